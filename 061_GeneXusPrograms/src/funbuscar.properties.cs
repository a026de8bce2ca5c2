/*
 * Sets the starting state of the search page's controls before the page is drawn: the theme, grid
 * styles and paging, which tables, images and edit or delete buttons show, which grid cells can be
 * edited, and the form caption. initialize_properties calls init_default_properties first and then
 * assigns values of its own, so any field set in both places ends with the value assigned here. On
 * single-page-app requests, JavaScript output is switched off for the duration of these
 * assignments. The two small overrides at the end report to the GXDataArea base that the page
 * handles Ajax events and give its session-timeout behaviour.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Printer;
namespace GeneXus.Programs {
   public partial class funbuscar : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs on a partial of the page class, so every field assigned here belongs to the same
      /// funbuscar instance that the other parts of the class read when rendering.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is set before any image path is resolved, because the GetImagePath calls
         // below pass context.GetTheme() and so depend on this value.
         context.SetDefaultTheme("Humano");
         // JavaScript output is disabled here and re-enabled by the matching check at the end of
         // the method; both checks test the same condition, so they must stay paired or output
         // would stay off for SPA requests.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Defaults are applied before the assignments below, so a field set both there and here
         // ends with the value written in this method.
         init_default_properties( ) ;
         edtavTradesc_Jsonclick = "" ;
         edtFunId_Jsonclick = "" ;
         edtFunApeNom_Jsonclick = "" ;
         edtIdentifica_Jsonclick = "" ;
         edtWBId_Jsonclick = "" ;
         edtavCtlvalores1_Jsonclick = "" ;
         edtavCtldescripcion1_Jsonclick = "" ;
         edtavBtneliminaridi_Jsonclick = "" ;
         // The button controls use -1 for Visible, while the tables and images further down use 1;
         // keep each control's existing convention when changing these values.
         edtavBtneliminaridi_Visible = -1 ;
         edtavBtneliminaridi_Enabled = 1 ;
         edtavBtnmodificaridi_Jsonclick = "" ;
         edtavBtnmodificaridi_Visible = -1 ;
         edtavBtnmodificaridi_Enabled = 1 ;
         edtavCtllinea1_Jsonclick = "" ;
         cmbavCtlandor1_Jsonclick = "" ;
         cmbavCtlandor1.Visible = -1 ;
         cmbavCtlandor1.Enabled = 1 ;
         edtavCtlnro1_Jsonclick = "" ;
         edtavBtndown_Jsonclick = "" ;
         edtavBtndown_Visible = -1 ;
         edtavBtndown_Enabled = 1 ;
         edtavBtnup_Jsonclick = "" ;
         edtavBtnup_Visible = -1 ;
         edtavBtnup_Enabled = 1 ;
         edtavBtneliminaredu_Jsonclick = "" ;
         edtavBtneliminaredu_Visible = -1 ;
         edtavBtneliminaredu_Enabled = 1 ;
         edtavBtnmodificaredu_Jsonclick = "" ;
         edtavBtnmodificaredu_Visible = -1 ;
         edtavBtnmodificaredu_Enabled = 1 ;
         cmbavCtlparentesiscierra_Jsonclick = "" ;
         cmbavCtlparentesiscierra.Visible = -1 ;
         cmbavCtlparentesiscierra.Enabled = 1 ;
         edtavCtllinea_Jsonclick = "" ;
         edtavNo_Jsonclick = "" ;
         edtavNo_Visible = -1 ;
         cmbavCtlparentesisabre_Jsonclick = "" ;
         cmbavCtlparentesisabre.Visible = -1 ;
         cmbavCtlparentesisabre.Enabled = 1 ;
         cmbavCtlandor_Jsonclick = "" ;
         cmbavCtlandor.Visible = -1 ;
         cmbavCtlandor.Enabled = 1 ;
         edtavCtlnro_Jsonclick = "" ;
         edtavCtlayudacargo_Jsonclick = "" ;
         edtavCtlvalorescargo_Jsonclick = "" ;
         edtavValorescargo_Jsonclick = "" ;
         edtavCtldescripcion2_Jsonclick = "" ;
         edtavCtlayudafamiliar_Jsonclick = "" ;
         edtavCtlvaloresfamiliar_Jsonclick = "" ;
         edtavValoresfamiliar_Jsonclick = "" ;
         edtavCtldescripcionfamiliar_Jsonclick = "" ;
         edtavCtlayuda_Jsonclick = "" ;
         edtavCtlvalores_Jsonclick = "" ;
         edtavValoresdatpers_Jsonclick = "" ;
         edtavCompara_Jsonclick = "" ;
         edtavCtldescripcion_Jsonclick = "" ;
         imgImgeliminadatos_Visible = 1 ;
         // The same image id and the current theme are used for all four "modify" images (personal
         // data, family, position and documents), so they all show the same bitmap unless one of
         // these ids is changed.
         imgImgmodifdatos_Bitmap = (String)(context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
         subGriddatpers_Allowcollapsing = 0 ;
         subGriddatpers_Allowselection = 0 ;
         edtavCtlayuda_Tooltiptext = "" ;
         // This Enabled value of 0 does not last: the block near the end of the method sets
         // edtavCtlayuda_Enabled to -1, and that later value is the one the page uses.
         edtavCtlayuda_Enabled = 0 ;
         edtavCtlvalores_Tooltiptext = "" ;
         edtavCtlvalores_Enabled = 0 ;
         edtavCompara_Enabled = 0 ;
         edtavCtldescripcion_Enabled = 0 ;
         subGriddatpers_Header = "" ;
         // The filter grids all share the "GridFiltros" class. The results grid further down uses
         // "Grid", so a style change made for the filters does not reach the results.
         subGriddatpers_Class = "GridFiltros" ;
         imgImgeliminafamiliar_Visible = 1 ;
         imgImgmodiffamiliar_Bitmap = (String)(context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
         subGriddatfamiliar_Allowcollapsing = 0 ;
         subGriddatfamiliar_Allowselection = 0 ;
         edtavCtlayudafamiliar_Enabled = 0 ;
         edtavCtlvaloresfamiliar_Tooltiptext = "" ;
         edtavCtlvaloresfamiliar_Enabled = 0 ;
         edtavValoresfamiliar_Enabled = 0 ;
         edtavCtldescripcionfamiliar_Enabled = 0 ;
         subGriddatfamiliar_Header = "" ;
         subGriddatfamiliar_Class = "GridFiltros" ;
         imgImgeliminadatoscargo_Visible = 1 ;
         imgImgmodifdatoscargo_Bitmap = (String)(context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
         subGriddatcargo_Allowcollapsing = 0 ;
         subGriddatcargo_Allowselection = 0 ;
         edtavCtlayudacargo_Tooltiptext = "" ;
         edtavCtlayudacargo_Enabled = 0 ;
         edtavCtlvalorescargo_Tooltiptext = "" ;
         edtavCtlvalorescargo_Enabled = 0 ;
         edtavValorescargo_Enabled = 0 ;
         edtavCtldescripcion2_Enabled = 0 ;
         subGriddatcargo_Header = "" ;
         subGriddatcargo_Class = "GridFiltros" ;
         subGrideducacion_Allowcollapsing = 0 ;
         subGrideducacion_Allowselection = 0 ;
         edtavCtllinea_Tooltiptext = "" ;
         edtavCtllinea_Enabled = 0 ;
         // edtavNo is the only cell in the education grid set to 1 here. The line and number cells
         // are set to 0 and are later overwritten with -1.
         edtavNo_Enabled = 1 ;
         edtavCtlnro_Enabled = 0 ;
         subGrideducacion_Header = "" ;
         subGrideducacion_Class = "GridFiltros" ;
         subGrididioma_Allowcollapsing = 0 ;
         subGrididioma_Allowselection = 0 ;
         edtavCtllinea1_Tooltiptext = "" ;
         edtavCtllinea1_Enabled = 0 ;
         edtavCtlnro1_Enabled = 0 ;
         subGrididioma_Header = "" ;
         subGrididioma_Class = "GridFiltros" ;
         imgImgeliminadocum_Visible = 1 ;
         imgImgmodifdocum_Bitmap = (String)(context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
         subGriddocumento_Allowcollapsing = 0 ;
         subGriddocumento_Allowselection = 0 ;
         // As with the other grids, these 0 values are replaced by -1 in the closing block, so
         // editing them here has no effect on the final state.
         edtavCtlvalores1_Enabled = 0 ;
         edtavCtldescripcion1_Enabled = 0 ;
         subGriddocumento_Header = "" ;
         subGriddocumento_Class = "GridFiltros" ;
         subGridresultados_Allowcollapsing = 0 ;
         subGridresultados_Allowselection = 0 ;
         edtavTradesc_Enabled = 0 ;
         edtFunApeNom_Linktarget = "" ;
         // The name cell starts with an empty link and target, so nothing set in this method makes
         // it clickable.
         edtFunApeNom_Link = "" ;
         subGridresultados_Header = "" ;
         subGridresultados_Class = "Grid" ;
         edtavCantfunc_Jsonclick = "" ;
         edtavCantfunc_Enabled = 1 ;
         lblCantregistros_Visible = 1 ;
         bttBtnexportar_Visible = 1 ;
         edtavModifico_Jsonclick = "" ;
         edtavIndex_Jsonclick = "" ;
         edtavProceso_Jsonclick = "" ;
         edtavRespuesta_Jsonclick = "" ;
         tblTbldocumentos_Visible = 1 ;
         tblTblidiomas_Visible = 1 ;
         tblTbleducacion_Visible = 1 ;
         tblTbldatcargo_Visible = 1 ;
         tblTbldatgenerales_Visible = 1 ;
         tblTablefamiliar_Visible = 1 ;
         tblTable13_Visible = 1 ;
         tblTable12_Visible = 1 ;
         tblTable11_Visible = 1 ;
         tblTable10_Visible = 1 ;
         tblTable8_Visible = 1 ;
         edtavCantfunc_Visible = 1 ;
         tblTable2_Visible = 1 ;
         imgImgmodifdocum_Tooltiptext = "" ;
         imgImgmodifdatoscargo_Tooltiptext = "" ;
         imgImgmodiffamiliar_Tooltiptext = "" ;
         imgImgmodifdatos_Tooltiptext = "" ;
         tblOculta_Visible = 1 ;
         // Each grid that has a title background gets white (0xFFFFFF) together with back-color
         // style 3. The results grid gets the same style 3 but no title color.
         subGriddocumento_Titlebackcolor = (int)(0xFFFFFF) ;
         subGriddocumento_Backcolorstyle = 3 ;
         subGridresultados_Backcolorstyle = 3 ;
         subGrididioma_Titlebackcolor = (int)(0xFFFFFF) ;
         subGrididioma_Backcolorstyle = 3 ;
         subGrideducacion_Titlebackcolor = (int)(0xFFFFFF) ;
         subGrideducacion_Backcolorstyle = 3 ;
         subGriddatfamiliar_Titlebackcolor = (int)(0xFFFFFF) ;
         subGriddatfamiliar_Backcolorstyle = 3 ;
         subGriddatcargo_Titlebackcolor = (int)(0xFFFFFF) ;
         subGriddatcargo_Backcolorstyle = 3 ;
         subGriddatpers_Titlebackcolor = (int)(0xFFFFFF) ;
         subGriddatpers_Backcolorstyle = 3 ;
         // The fifteen assignments in this block set the Enabled flag of grid cells to -1,
         // replacing the 0 values set earlier in the method. Only the last assignment counts, so
         // any change to these cells' starting state belongs here.
         edtavCtlvalores1_Enabled = -1 ;
         edtavCtldescripcion1_Enabled = -1 ;
         edtavCtllinea1_Enabled = -1 ;
         edtavCtlnro1_Enabled = -1 ;
         edtavCtllinea_Enabled = -1 ;
         edtavCtlnro_Enabled = -1 ;
         edtavCtlayudacargo_Enabled = -1 ;
         edtavCtlvalorescargo_Enabled = -1 ;
         edtavCtldescripcion2_Enabled = -1 ;
         edtavCtlayudafamiliar_Enabled = -1 ;
         edtavCtlvaloresfamiliar_Enabled = -1 ;
         edtavCtldescripcionfamiliar_Enabled = -1 ;
         edtavCtlayuda_Enabled = -1 ;
         edtavCtlvalores_Enabled = -1 ;
         edtavCtldescripcion_Enabled = -1 ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Textcolor = 0 ;
         // The form background uses the same white as the grid titles, and the caption "Buscar" is
         // the page title.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Buscar" ;
         // The results grid is given 20 rows; the record-count label and export button above are
         // shown alongside it.
         subGridresultados_Rows = 20;
         context.GX_msglist.DisplayMode = 1;
         // Restores JavaScript output that was turned off at the start of the method for SPA
         // requests.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }
      /// <summary>
      /// Returning true tells the GXDataArea base that this page handles Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }
      /// <summary>
      /// The returned "Warn" is the page's answer to the base class when a session times out during
      /// an Ajax request.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }
   }
}
