/*
 * Sets up the web component's controls and their default display state. init_web_controls names
 * the per-row combo box and check box of grid 20 from the current row index, fills the combo's
 * three options and pushes the check box caption to the client. initialize_properties first calls
 * init_default_properties, which builds every control's internal name from sPrefix. It then sets
 * visibility, enabled state, grid styling and paging. JavaScript output is held back while this
 * runs for a top-level SPA request. Two overrides declare Ajax support and the session-timeout
 * response.
 */
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Metadata.Linq;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbase;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Printer;
using GeneXus.Xml;
using GeneXus.XML.Atom;
using GeneXus.Mime.Atom;
using Artech.Security;
using System.Web;
using System.Web.SessionState;
using System.Runtime.Caching;
namespace GeneXus.Programs.plancapacitacion
{
   public partial class wccapal_d : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void init_web_controls( )
      {
         // Appending the row index gives each grid row its own control name; with an index of
         // "0003" the name becomes "vCAPALINTIPO_0003". The same pattern is used for the check box
         // below.
         GXCCtl = "vCAPALINTIPO_" + sGXsfl_20_idx;
         cmbavCapalintipo.Name = GXCCtl;
         cmbavCapalintipo.WebTags = "";
         // The combo stores the one-letter code as its value and shows the word as its text.
         cmbavCapalintipo.addItem("C", "Capacitadores", 0);
         cmbavCapalintipo.addItem("R", "Responsables", 0);
         cmbavCapalintipo.addItem("D", "Destinatarios", 0);
         if ( cmbavCapalintipo.ItemCount > 0 )
         {
         }
         GXCCtl = "vCAPALINASIST_" + sGXsfl_20_idx;
         chkavCapalinasist.Name = GXCCtl;
         chkavCapalinasist.WebTags = "";
         chkavCapalinasist.Caption = "";
         // Sends the caption to the client through AssignProp. The last argument is the negation
         // of bGXsfl_20_Refreshing.
         AssignProp(sPrefix, false, chkavCapalinasist_Internalname, "TitleCaption", chkavCapalinasist.Caption, !bGXsfl_20_Refreshing);
         chkavCapalinasist.CheckedValue = "false";
      }

      protected void init_default_properties( )
      {
         // Every name is sPrefix plus a fixed suffix, so two instances of the component with
         // different prefixes get distinct control names.
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
         imgBtnagregar_Internalname = sPrefix+"BTNAGREGAR";
         imgBtnasistencia_Internalname = sPrefix+"BTNASISTENCIA";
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
         chkavCapalinasist_Internalname = sPrefix+"vCAPALINASIST";
         edtavEstadoorden_Internalname = sPrefix+"vESTADOORDEN";
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR";
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";
         tblTable5_Internalname = sPrefix+"TABLE5";
         tblTable2_Internalname = sPrefix+"TABLE2";
         Form.Internalname = sPrefix+"FORM";
         subGridcurdoc_Internalname = sPrefix+"GRIDCURDOC";
      }

      public override void initialize_properties( )
      {
         // An empty sPrefix is the only case in which the theme is set and JavaScript output is
         // toggled.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               // JS output is disabled before the defaults are applied and re-enabled at the end
               // of the method, so this pair must stay balanced.
               disableJsOutput();
            }
         }
         // Runs first so the internal names already exist when the property defaults below are
         // assigned.
         init_default_properties( ) ;
         edtavBtneliminar_Jsonclick = "";
         edtavBtneliminar_Enabled = 1;
         edtavBtnmodificar_Jsonclick = "";
         edtavBtnmodificar_Enabled = 1;
         edtavEstadoorden_Jsonclick = "";
         chkavCapalinasist.Caption = "";
         chkavCapalinasist.Visible = -1;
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
         // The two id columns are the only edit fields set to Visible 0; the other columns get -1.
         edtavCapacabid_Visible = 0;
         edtavCapalinid_Jsonclick = "";
         edtavCapalinid_Visible = 0;
         edtavCapaidrcd_Jsonclick = "";
         edtavCapaidrcd_Visible = -1;
         imgBtnasistencia_Visible = 1;
         imgBtnagregar_Visible = 1;
         subGridcurdoc_Allowcollapsing = 0;
         // Hovering and selection colours are given as integer colour values.
         subGridcurdoc_Hoveringcolor = (int)(0xC0C0FF);
         subGridcurdoc_Allowhovering = -1;
         subGridcurdoc_Selectioncolor = (int)(0xFFE0C0);
         subGridcurdoc_Allowselection = 1;
         edtavEstadoorden_Enabled = 0;
         chkavCapalinasist.Enabled = 1;
         // In the grid, the combo and the order-status field are disabled, while the check box and
         // the other edit fields stay enabled.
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
         subGridcurdoc_Sortable = -1;
         subGridcurdoc_Backcolorstyle = 3;
         // The grid shows pages of 10 rows.
         subGridcurdoc_Rows = 10;
         edtavBtnmodificar_Visible = -1;
         edtavBtneliminar_Visible = -1;
         context.GX_msglist.DisplayMode = 1;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      public override bool SupportAjaxEvent( )
      {
         // Always true, so the component's events are handled through Ajax.
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         // Returns the fixed mode "Warn" for handling an expired session during an Ajax call.
         return "Warn";
      }

   }
}
