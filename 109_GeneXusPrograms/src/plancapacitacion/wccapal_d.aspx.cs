/*
 * Implements an embeddable web component that lists rows in a paged grid, with per-row edit and
 * delete image buttons, plus add and attendance image buttons. On a postback, STRUP9F0 first runs
 * the start event E139F2 and then reads the posted parameter values and the current grid row's
 * inputs back into fields. Out-of-range numbers are rejected and reset to zero. E149F2 fills each
 * grid row from the current record's attributes, looks up a name, and sends only the rows inside
 * the visible page. The refresh event E159F2 sets button images and, depending on the flags
 * AV22respuesta and AV19FlagRefresh, either opens a confirmation window or raises a global event.
 * The attendance click handler E119F2 sets AV19FlagRefresh, so that flag links a click to the next
 * refresh.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Storage;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapal_d : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start-up sequence: stand-alone formulas, then the start event E139F2, then either the
      /// postback restore or dynload_actions. E139F2 runs before any posted value is read, so its
      /// visibility decisions use AV24Llamador and AV18EstadoOrden as they stand before this
      /// request's inputs are applied.
      /// </summary>
      protected void STRUP9F0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E139F2 */
         E139F2 ();
         // wbGlbDoneStart is held at 0 while E139F2 runs and is raised to 1 only after it returns.
         // nDoneStart is also set, so the start work is recorded as done.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // The posted event name is read on every request, before deciding whether this is a
         // postback.
         sXEvt = cgiGet( "_EventName");
         // The restore block runs only when the component was not just created and the request
         // method is POST. Any other case goes to dynload_actions instead.
         if ( ! ( ( GetJustCreated( )) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            // Restores the grid's posted row count and the earlier values of the component
            // parameters from hidden fields named with the component prefix. Numbers are parsed
            // with "," as thousands and "." as decimal separator.
            nRC_GXsfl_20 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_20"), ",", "."));
            wcpOA1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1512CapaCabId"), ",", "."));
            wcpOA1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1517CapaLinId"), ",", "."));
            wcpOA1521CapaLinArI = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1521CapaLinArI"), ",", "."));
            wcpOA1523CapaLinDep = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1523CapaLinDep"), ",", "."));
            wcpOAV15CapaLinTipo = cgiGet( sPrefix+"wcpOAV15CapaLinTipo");
            wcpOAV5CurInterno = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV5CurInterno"));
            wcpOAV18EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV18EstadoOrden"), ",", "."));
            wcpOAV24Llamador = cgiGet( sPrefix+"wcpOAV24Llamador");
            wcpOAV20Modo = cgiGet( sPrefix+"wcpOAV20Modo");
            // The grid paging position (first record on the page and end-of-data flag) survives
            // postbacks through these hidden fields.
            GRIDCURDOC_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDCURDOC_nFirstRecordOnPage"), ",", "."));
            GRIDCURDOC_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDCURDOC_nEOF"), ",", "."));
            // Rebuilds the four-digit row suffix from the posted row number. For example, 7
            // becomes "7" after trimming and "0007" after left-padding with zeros. The suffix is
            // computed before SubsflControlProps_202 is called.
            nGXsfl_20_idx = (int)(context.localUtil.CToN( cgiGet( subGridcurdoc_Internalname+"_ROW"), ",", "."));
            sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
            SubsflControlProps_202( ) ;
            // The row's inputs are read only when a row number above zero was posted. Otherwise
            // the row variables keep their current values.
            if ( ( nGXsfl_20_idx > 0 ) )
            {
               // Accepts 0 to 9999999999 (ten digits). Anything outside, such as "-5", adds the
               // GXM_badnum message for vCAPAIDRCD, moves focus there, sets wbErr and stores 0. A
               // value of "123" is stored as 123 and echoed back trimmed.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPAIDRCD");
                  GX_FocusControl = edtavCapaidrcd_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV25CapaIdRCD = 0;
                  AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV25CapaIdRCD), 10, 0));
               }
               else
               {
                  AV25CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV25CapaIdRCD), 10, 0));
               }
               // Same ten-digit range rule as above, applied to the line id input; a bad value
               // becomes 0 and sets wbErr.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINID");
                  GX_FocusControl = edtavCapalinid_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV14CapaLinId = 0;
                  AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV14CapaLinId), 10, 0));
               }
               else
               {
                  AV14CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV14CapaLinId), 10, 0));
               }
               // Same ten-digit range rule for the header id input.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPACABID");
                  GX_FocusControl = edtavCapacabid_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV9CapaCabid = 0;
                  AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabid), 10, 0));
               }
               else
               {
                  AV9CapaCabid = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabid), 10, 0));
               }
               // This field allows up to fifteen digits (0 to 999999999999999), matching the width
               // of 15 used when it is echoed back.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINGEN");
                  GX_FocusControl = edtavCapalingen_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV13CapaLinGen = 0;
                  AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaLinGen), 15, 0));
               }
               else
               {
                  AV13CapaLinGen = (long)(context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaLinGen), 15, 0));
               }
               AV21NomGen = cgiGet( edtavNomgen_Internalname);
               AssignAttri(sPrefix, false, edtavNomgen_Internalname, AV21NomGen);
               // Stores a signed token of the right-trimmed name in a hidden field keyed by prefix
               // and row suffix, so each row carries its own token.
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN_"+sGXsfl_20_idx, GetSecureSignedToken( sPrefix+sGXsfl_20_idx, StringUtil.RTrim( context.localUtil.Format( AV21NomGen, "")), context));
               AV6AreaIdRelDesc = cgiGet( edtavAreaidreldesc_Internalname);
               AssignAttri(sPrefix, false, edtavAreaidreldesc_Internalname, AV6AreaIdRelDesc);
               AV17DeptoRelDesc = cgiGet( edtavDeptoreldesc_Internalname);
               AssignAttri(sPrefix, false, edtavDeptoreldesc_Internalname, AV17DeptoRelDesc);
               AV16CarDesc1 = cgiGet( edtavCardesc1_Internalname);
               AssignAttri(sPrefix, false, edtavCardesc1_Internalname, AV16CarDesc1);
               // The combo value and the order state below are read from the post only when
               // sPrefix is empty; with a non-empty prefix they keep their existing values.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  cmbavCapalintipo.Name = cmbavCapalintipo_Internalname;
                  cmbavCapalintipo.CurrentValue = cgiGet( cmbavCapalintipo_Internalname);
                  AV15CapaLinTipo = cgiGet( cmbavCapalintipo_Internalname);
                  AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV15CapaLinTipo);
               }
               // The check box value is converted from its posted text with StrToBool.
               AV11CapaLinAsist = StringUtil.StrToBool( cgiGet( chkavCapalinasist_Internalname));
               AssignAttri(sPrefix, false, chkavCapalinasist_Internalname, AV11CapaLinAsist);
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  AV18EstadoOrden = (short)(context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV18EstadoOrden), 4, 0));
               }
               // The two button values are read as plain strings, with no range check.
               AV8BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
               AV7BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
            }
            // Rebuilds GXKey by decrypting the GX_SESSION_ID cookie with the server key; the click
            // and refresh handlers rebuild it the same way before encrypting URLs.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Alternate entry that runs only the start event; the returnInSub check lets a subroutine
      /// stop it early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E139F2 */
         E139F2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Chooses button visibility from AV24Llamador and AV18EstadoOrden. "Agregar" or "Eliminar"
      /// hides add, delete, edit and attendance. "Modificar" with state 2 hides add, delete and
      /// edit but shows attendance. "Acta" with state 2 hides add and delete but shows edit and
      /// attendance. With state 1, or any other caller, nothing is changed.
      /// </summary>
      protected void E139F2( )
      {
         /* Start Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(AV24Llamador, "Agregar") == 0 ) || ( StringUtil.StrCmp(AV24Llamador, "Eliminar") == 0 ) )
         {
            imgBtnagregar_Visible = 0;
            AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
            edtavBtneliminar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_20_Refreshing);
            edtavBtnmodificar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_20_Refreshing);
            imgBtnasistencia_Visible = 0;
            AssignProp(sPrefix, false, imgBtnasistencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnasistencia_Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(AV24Llamador, "Modificar") == 0 )
         {
            if ( AV18EstadoOrden > 1 )
            {
               imgBtnagregar_Visible = 0;
               AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_20_Refreshing);
               edtavBtnmodificar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_20_Refreshing);
               imgBtnasistencia_Visible = 1;
               AssignProp(sPrefix, false, imgBtnasistencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnasistencia_Visible), 5, 0), true);
            }
         }
         if ( StringUtil.StrCmp(AV24Llamador, "Acta") == 0 )
         {
            if ( AV18EstadoOrden > 1 )
            {
               imgBtnagregar_Visible = 0;
               AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_20_Refreshing);
               edtavBtnmodificar_Visible = 1;
               AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_20_Refreshing);
               imgBtnasistencia_Visible = 1;
               AssignProp(sPrefix, false, imgBtnasistencia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnasistencia_Visible), 5, 0), true);
            }
         }
      }

      /// <summary>
      /// Runs once per record during grid load: copies the record's attributes into the row
      /// variables and echoes each one to the client. It then fills the name and runs S112 before
      /// deciding whether to send the row.
      /// </summary>
      private void E149F2( )
      {
         /* Gridcurdoc_Load Routine */
         returnInSub = false;
         AV9CapaCabid = A1512CapaCabId;
         AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabid), 10, 0));
         AV14CapaLinId = A1517CapaLinId;
         AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV14CapaLinId), 10, 0));
         AV25CapaIdRCD = A1540CapaIdRCD;
         AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV25CapaIdRCD), 10, 0));
         AV13CapaLinGen = A1531CapaLinGen;
         AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaLinGen), 15, 0));
         AV11CapaLinAsist = A1534CapaLinAsi;
         AssignAttri(sPrefix, false, chkavCapalinasist_Internalname, AV11CapaLinAsist);
         AV18EstadoOrden = A1500EstadoOrde;
         AssignAttri(sPrefix, false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV18EstadoOrden), 4, 0));
         GXt_char1 = AV21NomGen;
         // The name is obtained from pbuscanombrecapacitado using the record's CapaLinGen value
         // and returned through the out temporary, which is first seeded with the current name.
         new pbuscanombrecapacitado(context ).execute( A1531CapaLinGen, out  GXt_char1) ;
         AV21NomGen = GXt_char1;
         AssignAttri(sPrefix, false, edtavNomgen_Internalname, AV21NomGen);
         // The name's signed token is refreshed for this row, just as when the row is read back on
         // a postback.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN_"+sGXsfl_20_idx, GetSecureSignedToken( sPrefix+sGXsfl_20_idx, StringUtil.RTrim( context.localUtil.Format( AV21NomGen, "")), context));
         // If S112 sets returnInSub, the load stops here: the row is not sent and the record
         // counter is not advanced.
         S112 ();
         if (returnInSub) return;
         /* Load Method */
         if ( ( subGridcurdoc_Islastpage == 1 ) || ( ( GRIDCURDOC_nCurrentRecord >= GRIDCURDOC_nFirstRecordOnPage ) && ( GRIDCURDOC_nCurrentRecord < GRIDCURDOC_nFirstRecordOnPage + subGridcurdoc_fnc_Recordsperpage( ) ) ) )
         {
            sendrow_202( ) ;
         }
         // The counter advances for every loaded record, including those outside the page, so the
         // window test above stays aligned with record positions.
         GRIDCURDOC_nCurrentRecord = (long)(GRIDCURDOC_nCurrentRecord+1);
         // In full Ajax mode, and outside a grid refresh, each loaded row is pushed to the client
         // for grid 20.
         if ( isFullAjaxMode( ) && ! bGXsfl_20_Refreshing )
         {
            context.DoAjaxLoad(20, GridcurdocRow);
         }
      }

      /// <summary>
      /// Refresh event. After gx_refresh_fired is set, any later call returns at once, so its body
      /// runs at most once while the flag stays true.
      /// </summary>
      protected void E159F2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // Repeats the start-event visibility rules for add, delete and edit, but leaves the
         // attendance button unchanged.
         if ( ( StringUtil.StrCmp(AV24Llamador, "Agregar") == 0 ) || ( StringUtil.StrCmp(AV24Llamador, "Eliminar") == 0 ) )
         {
            imgBtnagregar_Visible = 0;
            AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
            edtavBtneliminar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_20_Refreshing);
            edtavBtnmodificar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_20_Refreshing);
         }
         if ( StringUtil.StrCmp(AV24Llamador, "Modificar") == 0 )
         {
            if ( AV18EstadoOrden > 1 )
            {
               imgBtnagregar_Visible = 0;
               AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_20_Refreshing);
               edtavBtnmodificar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_20_Refreshing);
            }
         }
         if ( StringUtil.StrCmp(AV24Llamador, "Acta") == 0 )
         {
            if ( AV18EstadoOrden > 1 )
            {
               imgBtnagregar_Visible = 0;
               AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_20_Refreshing);
               edtavBtnmodificar_Visible = 1;
               AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_20_Refreshing);
            }
         }
         /* Object Property */
         AV7BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         // The delete image is resolved by the theme and then applied as value, Bitmap and SrcSet.
         // Bitmap falls back to AV28Btneliminar_GXI only when the resolved path is empty.
         AssignAttri(sPrefix, false, edtavBtneliminar_Internalname, context.convertURL( AV7BtnEliminar));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV28Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnEliminar))), !bGXsfl_20_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnEliminar), true);
         // The fallback URL is computed after the first Bitmap assignment, so the Bitmap and
         // SrcSet are assigned again with the updated fallback.
         AV28Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV28Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnEliminar))), !bGXsfl_20_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnEliminar), true);
         // The edit image follows the same two-pass pattern, with AV29Btnmodificar_GXI as its
         // fallback.
         AV8BtnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignAttri(sPrefix, false, edtavBtnmodificar_Internalname, context.convertURL( AV8BtnModificar));
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV29Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnModificar))), !bGXsfl_20_Refreshing);
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnModificar), true);
         AV29Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV29Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnModificar))), !bGXsfl_20_Refreshing);
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnModificar), true);
         // When AV22respuesta is "S", it is cleared first and sent to the client, so a later
         // refresh does not open the window again.
         if ( StringUtil.StrCmp(AV22respuesta, "S") == 0 )
         {
            AV22respuesta = "";
            AssignAttri(sPrefix, false, "AV22respuesta", AV22respuesta);
            // A GX_SESSION_ID cookie is created only when sPrefix is empty and no cookie exists.
            // GXKey is then always re-derived from the cookie.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Builds seven comma-separated, URL-encoded values, including the constants "D" and
            // "DLT". Numbers are trimmed to widths 10, 10, 10, 15 and 4. The page name is
            // prepended with no separator, and that whole string is what gets checksummed.
            GXEncryptionTmp = "plancapacitacion.capali2.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV25CapaIdRCD,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV13CapaLinGen,15,0)) + "," + UrlEncode(StringUtil.RTrim("D")) + "," + UrlEncode(StringUtil.LTrimStr(AV18EstadoOrden,4,0)) + "," + UrlEncode(StringUtil.RTrim("DLT"));
            // The query string is the parameter text plus a six-character checksum, encrypted with
            // GXKey.
            AV23Window.Url = formatLink("plancapacitacion.capali2.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            // Return values map back, by position, onto the listed fields. The constant "D" and
            // "DLT" slots have empty names, so nothing is returned for them.
            AV23Window.SetReturnParms(new Object[] {"A1512CapaCabId","A1517CapaLinId","AV25CapaIdRCD","AV13CapaLinGen","","AV18EstadoOrden",""});
            AV23Window.Width = 800;
            AV23Window.Height = 300;
            // The window opens at 800 by 300, and then the component itself is refreshed.
            context.NewWindow(AV23Window);
            context.DoAjaxRefreshCmp(sPrefix);
         }
         // Both flag values are handled the same way: the flag is cleared and sent to the client,
         // then the RefWCCapL_D global event is raised with no arguments.
         if ( ( StringUtil.StrCmp(AV19FlagRefresh, "AgregarFun") == 0 ) || ( StringUtil.StrCmp(AV19FlagRefresh, "AsistenciaMasiva") == 0 ) )
         {
            AV19FlagRefresh = "";
            AssignAttri(sPrefix, false, "AV19FlagRefresh", AV19FlagRefresh);
            executeExternalObjectMethod(sPrefix, false, "GlobalEvents", "RefWCCapL_D",  new Object[] {}, true);
         }
      }

      /// <summary>
      /// Attendance click: opens a popup for the current header, line, area and department values,
      /// then sets AV19FlagRefresh to "AsistenciaMasiva". It then requests a component refresh, so
      /// the next E159F2 raises the global event.
      /// </summary>
      protected void E119F2( )
      {
         /* Imgbtnasistencia_Click Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // As in the refresh event, the cookie is created only for a top-level component and
            // only when it is missing.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Four values are sent, trimmed to widths 10, 10, 4 and 4. The page name is prepended
         // without a separator before checksumming, matching the delete window's scheme.
         GXEncryptionTmp = "plancapacitacion.capal_d.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1521CapaLinArI,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1523CapaLinDep,4,0));
         // The popup's return values are mapped back onto the four listed attribute fields.
         context.PopUp(formatLink("plancapacitacion.capal_d.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"A1512CapaCabId","A1517CapaLinId","A1521CapaLinArI","A1523CapaLinDep"});
         // The flag must be set before the refresh request, because E159F2 checks it to decide
         // whether to raise the global event.
         AV19FlagRefresh = "AsistenciaMasiva";
         AssignAttri(sPrefix, false, "AV19FlagRefresh", AV19FlagRefresh);
         context.DoAjaxRefreshCmp(sPrefix);
      }
   }
}
