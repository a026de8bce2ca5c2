/*
 * Sets up a web component whose main part is a paged grid. Each row shows text fields and a
 * per-row combo box offering three codes: C, R and D. init_default_properties gives every control
 * a name prefixed by sPrefix. initialize_properties calls it first, then sets defaults for
 * visibility, enabling, styling and paging. When sPrefix is empty, it also sets the theme and
 * suspends JavaScript output on SPA requests. The last two overrides turn on Ajax events and
 * choose the session-timeout response.
 */
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.Stubs;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Messaging.Data;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Http.Services;
using GeneXus.Themes;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.WebSocketsServlet;
using GeneXus.WrapperWebSocketsServlet;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapal_r : GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the row combo box, naming it for the grid row currently being processed.
      /// </summary>
      protected void init_web_controls( )
      {
         // The name combines a fixed stem with the row index, so each row gets its own control
         // name. For example, an index of "0001" gives "vCAPALINTIPO_0001".
         GXCCtl = "vCAPALINTIPO_" + sGXsfl_19_idx ;
         cmbavCapalintipo.Name = GXCCtl ;
         cmbavCapalintipo.WebTags = "" ;
         // Each stored code maps to a display label. The grid holds the code, not the label.
         cmbavCapalintipo.addItem("C", "Capacitadores", 0);
         cmbavCapalintipo.addItem("R", "Responsables", 0);
         cmbavCapalintipo.addItem("D", "Destinatarios", 0);
         if ( cmbavCapalintipo.ItemCount > 0 )
         {
         }
      }

      /// <summary>
      /// Must run before any control is looked up by internal name. initialize_properties calls it
      /// before setting other defaults.
      /// </summary>
      protected void init_default_properties( )
      {
         // Every name carries the same sPrefix. Two instances with different prefixes therefore
         // produce different control names.
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
         imgBtnagregar_Internalname = sPrefix+"BTNAGREGAR";
         tblTable7_Internalname = sPrefix+"TABLE7";
         edtavCapaidrcd_Internalname = sPrefix+"vCAPAIDRCD";
         edtavCapalinid_Internalname = sPrefix+"vCAPALINID";
         edtavCapacabid_Internalname = sPrefix+"vCAPACABID";
         edtavCapalingen_Internalname = sPrefix+"vCAPALINGEN";
         edtavNomgen_Internalname = sPrefix+"vNOMGEN";
         edtavAreaidreldesc_Internalname = sPrefix+"vAREAIDRELDESC";
         edtavDeptoreldesc_Internalname = sPrefix+"vDEPTORELDESC";
         edtavCardesc1_Internalname = sPrefix+"vCARDESC1";
         cmbavCapalintipo_Internalname = sPrefix+"vCAPALINTIPO";
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR";
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";
         tblTable5_Internalname = sPrefix+"TABLE5";
         tblTable2_Internalname = sPrefix+"TABLE2";
         Form.Internalname = sPrefix+"FORM";
         subGridcurdoc_Internalname = sPrefix+"GRIDCURDOC";
      }

      public override void initialize_properties( )
      {
         // Theme selection and the JavaScript toggling below happen only when sPrefix is empty.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // JavaScript output is suspended while defaults are applied. The matching
            // enableJsOutput at the end must stay paired with this call, or output would remain
            // off.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // Names are assigned first so the property defaults below apply to correctly named
         // controls.
         init_default_properties( ) ;
         edtavBtneliminar_Jsonclick = "";
         edtavBtneliminar_Enabled = 1;
         edtavBtnmodificar_Jsonclick = "";
         edtavBtnmodificar_Enabled = 1;
         cmbavCapalintipo_Jsonclick = "";
         edtavCardesc1_Jsonclick = "";
         edtavCardesc1_Visible = -1;
         edtavDeptoreldesc_Jsonclick = "";
         edtavDeptoreldesc_Visible = -1;
         edtavAreaidreldesc_Jsonclick = "";
         edtavAreaidreldesc_Visible = -1;
         edtavNomgen_Jsonclick = "";
         edtavNomgen_Visible = -1;
         edtavCapalingen_Jsonclick = "";
         edtavCapalingen_Visible = -1;
         edtavCapacabid_Jsonclick = "";
         // These two id fields get Visible 0, while the other fields get -1.
         edtavCapacabid_Visible = 0;
         edtavCapalinid_Jsonclick = "";
         edtavCapalinid_Visible = 0;
         edtavCapaidrcd_Jsonclick = "";
         edtavCapaidrcd_Visible = -1;
         imgBtnagregar_Visible = 1;
         subGridcurdoc_Allowcollapsing = 0;
         subGridcurdoc_Hoveringcolor = (int)(0xC0C0FF);
         subGridcurdoc_Allowhovering = -1;
         subGridcurdoc_Selectioncolor = (int)(0xFFE0C0);
         subGridcurdoc_Allowselection = 1;
         // The type combo is disabled, but the modify and delete columns stay enabled. So the type
         // is shown but cannot be edited in the grid.
         cmbavCapalintipo.Enabled = 0;
         edtavCardesc1_Enabled = 1;
         edtavDeptoreldesc_Enabled = 1;
         edtavAreaidreldesc_Enabled = 1;
         edtavNomgen_Enabled = 1;
         edtavCapalingen_Enabled = 1;
         edtavCapacabid_Enabled = 1;
         edtavCapalinid_Enabled = 1;
         edtavCapaidrcd_Enabled = 1;
         subGridcurdoc_Header = "";
         subGridcurdoc_Class = "Grid";
         subGridcurdoc_Sortable = 0;
         subGridcurdoc_Backcolorstyle = 3;
         // The grid shows 10 rows per page. It has no sorting and no collapsing.
         subGridcurdoc_Rows = 10;
         edtavBtnmodificar_Visible = -1;
         edtavBtneliminar_Visible = -1;
         context.GX_msglist.DisplayMode = 1;
         // Restores the output suspended above, under the same two conditions.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Always true, so this component accepts Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns "Warn" for every Ajax request made after the session has timed out.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

   }

}
