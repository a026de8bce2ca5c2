/*
 * Refreshes the nested Grdescalas grid (index 175), whose rows are keyed to the current row of
 * grid 159. It also writes hidden fields, each paired with a signed gxhash_ token, and disables a
 * set of edit fields before formulas run. RF4O4 sets the container's properties, then calls E174O4
 * and WB4O0 unless the context will redirect. The paging functions for Grdcompetencias and
 * Grdescalas all return -1. The bGXsfl_175_Refreshing flag set by RF4O4 decides the last argument
 * passed to AssignProp for grid-175 cells in before_start_formulas.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Html;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Application;
using System.Web.SessionState;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each value is written twice: once as a plain hidden field and once as a gxhash_ field
      /// holding a secure signed token. Numeric tokens are signed over context.localUtil.Format
      /// with a picture ("Z9", "ZZZ9", "ZZ9") whose digit count matches the width given to NToC.
      /// Booleans and the SDT are signed directly.
      /// </summary>
      protected void send_integrity_lvl_hashes4O2( )
      {
         GxWebStd.gx_hidden_field( context, "vEVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EvMetodo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14EvMetodo), "Z9"), context));
         // The SDT goes out as an Ajax attribute on Ajax requests and as a hidden SDT otherwise;
         // in both cases the gxhash_vSDTRESEVAL token below is written.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTRESEVAL", AV33SDTResEval);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTRESEVAL", AV33SDTResEval);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTRESEVAL", GetSecureSignedToken( "", AV33SDTResEval, context));
         GxWebStd.gx_boolean_hidden_field( context, "vEVJUICIOGLOBAL", AV95EvJuicioGlobal);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVJUICIOGLOBAL", GetSecureSignedToken( "", AV95EvJuicioGlobal, context));
         GxWebStd.gx_boolean_hidden_field( context, "vEVFUNEXCELENTE", AV94EvFunExcelente);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFUNEXCELENTE", GetSecureSignedToken( "", AV94EvFunExcelente, context));
         GxWebStd.gx_hidden_field( context, "vEEGID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81EEGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV81EEGId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVCANTMAXPOST", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77EvCantMaxPost), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCANTMAXPOST", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV77EvCantMaxPost), "ZZ9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vEVCOMENTARIOS", AV93EvComentarios);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV93EvComentarios, context));
      }

      /// <summary>
      /// Rebuilds the Grdescalas container for the current parent row and renders it through E174O4
      /// and WB4O0, with wbStart and wbEnd both 175.
      /// </summary>
      protected void RF4O4( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // In Ajax call mode, existing rows are cleared before the grid is refilled.
         if ( isAjaxCallMode( ) )
         {
            GrdescalasContainer.ClearRows();
         }
         wbStart = 175;
         nGXsfl_175_idx = 1;
         // The row suffix is this grid's index, zero-padded to four digits, followed by the parent
         // row suffix sGXsfl_159_idx. For example, index 1 with parent "0003" gives "00010003".
         sGXsfl_175_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_175_idx), 4, 0), 4, "0")+sGXsfl_159_idx;
         SubsflControlProps_1754( ) ;
         bGXsfl_175_Refreshing = true;
         GrdescalasContainer.AddObjectProperty("GridName", "Grdescalas");
         GrdescalasContainer.AddObjectProperty("CmpContext", "");
         GrdescalasContainer.AddObjectProperty("InMasterPage", "false");
         GrdescalasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdescalasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GrdescalasContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GrdescalasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdescalasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdescalasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Backcolorstyle), 1, 0, ".", "")));
         GrdescalasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Borderwidth), 4, 0, ".", "")));
         // subGrdescalas_fnc_Recordsperpage returns -1 here, so PageSize is set to -1.
         GrdescalasContainer.PageSize = (int)(subGrdescalas_fnc_Recordsperpage( ));
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Rendering is skipped when a redirect is pending or nUserReturn is 1.
         // SubsflControlProps_1754 is called again here with the row suffix built above.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Refresh send */
            SubsflControlProps_1754( ) ;
            /* End function Refresh send */
            E174O4();
            wbEnd = 175;
            WB4O0( ) ;
         }
         // The flag is left true on exit. A later before_start_formulas call then passes false as
         // the last AssignProp argument for the grid-175 cells.
         bGXsfl_175_Refreshing = true;
      }

      /// <summary>
      /// No hidden fields or hashes are emitted at this level.
      /// </summary>
      protected void send_integrity_lvl_hashes4O4( )
      {
      }

      /// <summary>
      /// The Grdcompetencias paging functions return -1 for page count, record count, records per
      /// page and current page.
      /// </summary>
      protected int subGrdcompetencias_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdcompetencias_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdcompetencias_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdcompetencias_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// The Grdescalas paging functions also return -1 for every value; RF4O4 uses the
      /// records-per-page value as its page size.
      /// </summary>
      protected int subGrdescalas_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdescalas_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdescalas_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdescalas_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Resets context.Gx_err to 0 and makes each listed field read-only by setting its Enabled
      /// value to 0. Each change is sent to the client through AssignProp as the string "0".
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavEvnom_Enabled = 0;
         AssignProp("", false, edtavEvnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvnom_Enabled), 5, 0), true);
         edtavEvdesc_Enabled = 0;
         AssignProp("", false, edtavEvdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvdesc_Enabled), 5, 0), true);
         edtavEvfecini_Enabled = 0;
         AssignProp("", false, edtavEvfecini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecini_Enabled), 5, 0), true);
         edtavEvfecfin_Enabled = 0;
         AssignProp("", false, edtavEvfecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecfin_Enabled), 5, 0), true);
         edtavEvingini_Enabled = 0;
         AssignProp("", false, edtavEvingini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingini_Enabled), 5, 0), true);
         edtavEvingfin_Enabled = 0;
         AssignProp("", false, edtavEvingfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingfin_Enabled), 5, 0), true);
         edtavEvofunapenom_Enabled = 0;
         AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenom_Enabled), 5, 0), true);
         edtavEvocardesc1_Enabled = 0;
         AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvocardesc1_Enabled), 5, 0), true);
         edtavEvrfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
         edtavEvcfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Enabled), 5, 0), true);
         // For the combo box, the Enabled value is stored on the control object itself rather than
         // in a separate field.
         cmbavEvpermedicion.Enabled = 0;
         AssignProp("", false, cmbavEvpermedicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Enabled), 5, 0), true);
         edtavCtlcocnom_Enabled = 0;
         // For cells inside grid 159, the last AssignProp argument is the negation of
         // bGXsfl_159_Refreshing, so it is false while that grid is refreshing.
         AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_159_Refreshing);
         edtavCtlcocdes_Enabled = 0;
         AssignProp("", false, edtavCtlcocdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocdes_Enabled), 5, 0), !bGXsfl_159_Refreshing);
         edtavCtlcoegrado_Enabled = 0;
         // These two cells use bGXsfl_175_Refreshing, the flag RF4O4 sets and leaves true.
         AssignProp("", false, edtavCtlcoegrado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_Enabled), 5, 0), !bGXsfl_175_Refreshing);
         edtavCtlcocgdes_Enabled = 0;
         AssignProp("", false, edtavCtlcocgdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocgdes_Enabled), 5, 0), !bGXsfl_175_Refreshing);
         edtavCtlpuntaje_Enabled = 0;
         // Unlike the two cells above, Ctlpuntaje follows the grid-159 flag.
         AssignProp("", false, edtavCtlpuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlpuntaje_Enabled), 5, 0), !bGXsfl_159_Refreshing);
         edtavEvultfecmodevaluado_Enabled = 0;
         AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Enabled), 5, 0), true);
         // fix_multi_value_controls is called after every field has been disabled.
         fix_multi_value_controls();
      }

   }

}
