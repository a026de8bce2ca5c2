/*
 * Event handlers for a web component that lists the results of one evaluation, identified by
 * AV36EvId. E218O2 is the start routine. It hides controls according to characters of the
 * permission string, restores the filter values saved in session keys that begin with
 * "EvResultWC.", walks a cursor of charges through S113, loads the evaluation header with
 * levaluacion, and reads a notification parameter. E228O2 is the refresh routine. It sets the
 * button images, carries out the pending actions signalled by AV49respuesta, AV37EvIdCopiar and
 * AV88ArchUpload, writes the filters back to the session for the next start, and builds the
 * confirmation prompts. E118O2 shows or hides the totals table and, when it is shown, loads the
 * counts.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class evresultobjwc : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Start routine. It sets up visibility and filter state before the first refresh, and its
      /// results (AV108NotificacionesEvaluaciones, AV14EvMetodo, the filters) are read later by
      /// E228O2.
      /// </summary>
      protected void E218O2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The table of hidden fields is always hidden at start, whatever the permissions.
         tblOcultas_Visible = 0;
         AssignProp(sPrefix, false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         new get_sdtglobal(context ).execute( out  AV22SdtGlobal) ;
         // Only the single character at offset 110 of the permission string is kept. No
         // interpretation of it is done here.
         AV65GHSinLugarTra = StringUtil.Substring( AV22SdtGlobal.gxTpr_Permisos, 110, 1);
         AssignAttri(sPrefix, false, "AV65GHSinLugarTra", AV65GHSinLugarTra);
         // A signed token of the right-trimmed, formatted value goes into a prefixed hidden field,
         // so the value sent back by the client can be compared against it.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vGHSINLUGARTRA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV65GHSinLugarTra, "")), context));
         AV21PrfCorrelativo = AV22SdtGlobal.gxTpr_Prfcorrelativo;
         AssignAttri(sPrefix, false, "AV21PrfCorrelativo", StringUtil.LTrimStr( (decimal)(AV21PrfCorrelativo), 3, 0));
         // The "ZZ9" mask gives the same three-digit width as LTrimStr(…, 3, 0) above, so the
         // token and the assigned attribute are built from matching text.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPRFCORRELATIVO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV21PrfCorrelativo), "ZZ9"), context));
         // Any character other than "M" at offset 112 hides the add, copy, import and delete
         // controls. When it is "M", their visibility stays as it was, although import is decided
         // again below.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV22SdtGlobal.gxTpr_Permisos, 112, 1), "M") != 0 )
         {
            imgImgagregar_Visible = 0;
            AssignProp(sPrefix, false, imgImgagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregar_Visible), 5, 0), true);
            imgImgcopiar_Visible = 0;
            AssignProp(sPrefix, false, imgImgcopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgcopiar_Visible), 5, 0), true);
            imgImgimportar_Visible = 0;
            AssignProp(sPrefix, false, imgImgimportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgimportar_Visible), 5, 0), true);
            edtavBtneliminar_Visible = 0;
            // The delete control's update passes !bGXsfl_90_Refreshing as its last argument,
            // unlike the table controls, which pass true. It is therefore sent with false while
            // grid 90 is refreshing.
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_90_Refreshing);
         }
         // Totals start hidden. AV125MuestraTotales is the single source of the table's
         // visibility, and E118O2 copies it into tblTabletotales_Visible again.
         AV125MuestraTotales = 0;
         AssignAttri(sPrefix, false, "AV125MuestraTotales", StringUtil.Str( (decimal)(AV125MuestraTotales), 1, 0));
         tblTabletotales_Visible = AV125MuestraTotales;
         AssignProp(sPrefix, false, tblTabletotales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletotales_Visible), 5, 0), true);
         // Each filter is overwritten only when its session key is non-blank after RTrim, so a
         // first visit keeps the defaults. E228O2 stores the numbers with StringUtil.Str, which
         // pads them to a width. For example, Cargo 12 is stored as "  12" and NumberUtil.Val
         // turns it back into 12.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV23webSession.Get("EvResultWC.Estado")), "") != 0 )
         {
            // The parsed value is narrowed to short, and the Str width of 1 used when saving
            // limits the state to one digit.
            AV33Estado = (short)(NumberUtil.Val( AV23webSession.Get("EvResultWC.Estado"), "."));
            AssignAttri(sPrefix, false, "AV33Estado", StringUtil.Str( (decimal)(AV33Estado), 1, 0));
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV23webSession.Get("EvResultWC.Cargo")), "") != 0 )
         {
            AV38EvOCarIdFiltro = (short)(NumberUtil.Val( AV23webSession.Get("EvResultWC.Cargo"), "."));
            AssignAttri(sPrefix, false, "AV38EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV38EvOCarIdFiltro), 4, 0));
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV23webSession.Get("EvResultWC.EvOFunId")), "") != 0 )
         {
            // Person identifiers are kept as int and saved with a width of 9, so up to 999999999
            // survives the round trip.
            AV40EvOFunIdFiltro = (int)(NumberUtil.Val( AV23webSession.Get("EvResultWC.EvOFunId"), "."));
            AssignAttri(sPrefix, false, "AV40EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV40EvOFunIdFiltro), 9, 0));
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV23webSession.Get("EvResultWC.EvRFunId")), "") != 0 )
         {
            AV43EvRFunIdFiltro = (int)(NumberUtil.Val( AV23webSession.Get("EvResultWC.EvRFunId"), "."));
            AssignAttri(sPrefix, false, "AV43EvRFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV43EvRFunIdFiltro), 9, 0));
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV23webSession.Get("EvResultWC.Orden")), "") != 0 )
         {
            AV47Orden = (short)(NumberUtil.Val( AV23webSession.Get("EvResultWC.Orden"), "."));
            AssignAttri(sPrefix, false, "AV47Orden", StringUtil.Str( (decimal)(AV47Orden), 1, 0));
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV23webSession.Get("EvResultWC.ObsEvaluado")), "") != 0 )
         {
            // The observation filter is text, so it is restored as stored, without conversion.
            AV80ObsEvaluado = AV23webSession.Get("EvResultWC.ObsEvaluado");
            AssignAttri(sPrefix, false, "AV80ObsEvaluado", AV80ObsEvaluado);
         }
         cmbavEvocaridfiltro.removeAllItems();
         cmbavEvocaridfiltro.addItem("0", "Todos", 0);
         // The label, id field, lookup image and name field of the EvC filter are hidden
         // unconditionally. No branch here shows them again.
         lblTextblock10_Visible = 0;
         AssignProp(sPrefix, false, lblTextblock10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock10_Visible), 5, 0), true);
         edtavEvcfunidfiltro_Visible = 0;
         AssignProp(sPrefix, false, edtavEvcfunidfiltro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunidfiltro_Visible), 5, 0), true);
         imgImgbusevcfunid_Visible = 0;
         AssignProp(sPrefix, false, imgImgbusevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbusevcfunid_Visible), 5, 0), true);
         edtavEvcfunapenomfiltro_Visible = 0;
         AssignProp(sPrefix, false, edtavEvcfunapenomfiltro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenomfiltro_Visible), 5, 0), true);
         /* Using cursor H008O4 */
         pr_default.execute(2, new Object[] {AV36EvId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            // Row values are copied into the A variables, and n1278EvOCarDesc carries the null
            // indicator of the description.
            A1265EvId = H008O4_A1265EvId[0];
            A1277EvOCarId = H008O4_A1277EvOCarId[0];
            A1278EvOCarDesc = H008O4_A1278EvOCarDesc[0];
            n1278EvOCarDesc = H008O4_n1278EvOCarDesc[0];
            A1278EvOCarDesc = H008O4_A1278EvOCarDesc[0];
            n1278EvOCarDesc = H008O4_n1278EvOCarDesc[0];
            // The charge id and description are handed to S113 through AV64EvOCarIdAux and
            // AV68EvOCarDesc1Aux, so they must be set before each call.
            AV64EvOCarIdAux = A1277EvOCarId;
            AssignAttri(sPrefix, false, "AV64EvOCarIdAux", StringUtil.LTrimStr( (decimal)(AV64EvOCarIdAux), 4, 0));
            AV68EvOCarDesc1Aux = A1278EvOCarDesc;
            AssignAttri(sPrefix, false, "AV68EvOCarDesc1Aux", AV68EvOCarDesc1Aux);
            /* Execute user subroutine: S113 */
            S113 ();
            // When S113 raises returnInSub, the cursor is closed and the start routine ends at
            // once. The header load, the import visibility and the notification parameter below
            // are then skipped for this request.
            if ( returnInSub )
            {
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            // The loop advances one row only after S113 has handled the current one.
            pr_default.readNext(2);
         }
         // The cursor is closed after a normal end of rows, which balances the early-exit close
         // inside the loop.
         pr_default.close(2);
         // levaluacion fills every header field of evaluation AV36EvId through ref arguments. Each
         // one is then pushed to the client, with dates formatted as "99/99/99" and numbers at
         // their stored widths.
         new levaluacion(context ).execute(  AV36EvId, ref  AV15EvNom, ref  AV6EvDesc, ref  AV8EvFecIni, ref  AV7EvFecFin, ref  AV13EvIngIni, ref  AV12EvIngFin, ref  AV14EvMetodo, ref  AV9EvIncObservaciones, ref  AV10EvIncPuntos, ref  AV11EvIncRecomendaciones, ref  AV75EvCantMaxPost, ref  AV76EEGId, ref  AV79EvObsEvaluado, ref  AV77EvFecIngDObsEv, ref  AV78EvFecIngHObsEv, ref  AV81EvAutEDFecIng, ref  AV82EvAutEHFecIng, ref  AV84EvComentarios, ref  AV85EvJuicioGlobal, ref  AV86EvFunExcelente, ref  AV93EvCNFecIni, ref  AV94EvCNFecFin, ref  AV95EvIncSeguimiento, ref  AV96EvSegFecIni, ref  AV92EvSegFecFin, ref  AV126EvPostular) ;
         AssignAttri(sPrefix, false, "AV15EvNom", AV15EvNom);
         AssignAttri(sPrefix, false, "AV6EvDesc", AV6EvDesc);
         AssignAttri(sPrefix, false, "AV8EvFecIni", context.localUtil.Format(AV8EvFecIni, "99/99/99"));
         AssignAttri(sPrefix, false, "AV7EvFecFin", context.localUtil.Format(AV7EvFecFin, "99/99/99"));
         AssignAttri(sPrefix, false, "AV13EvIngIni", context.localUtil.Format(AV13EvIngIni, "99/99/99"));
         AssignAttri(sPrefix, false, "AV12EvIngFin", context.localUtil.Format(AV12EvIngFin, "99/99/99"));
         // AV14EvMetodo, pushed here, also decides the import button's visibility just below.
         AssignAttri(sPrefix, false, "AV14EvMetodo", StringUtil.LTrimStr( (decimal)(AV14EvMetodo), 2, 0));
         AssignAttri(sPrefix, false, "AV9EvIncObservaciones", StringUtil.Str( (decimal)(AV9EvIncObservaciones), 1, 0));
         AssignAttri(sPrefix, false, "AV10EvIncPuntos", StringUtil.Str( (decimal)(AV10EvIncPuntos), 1, 0));
         AssignAttri(sPrefix, false, "AV11EvIncRecomendaciones", StringUtil.Str( (decimal)(AV11EvIncRecomendaciones), 1, 0));
         AssignAttri(sPrefix, false, "AV75EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV75EvCantMaxPost), 3, 0));
         AssignAttri(sPrefix, false, "AV76EEGId", StringUtil.LTrimStr( (decimal)(AV76EEGId), 4, 0));
         AssignAttri(sPrefix, false, "AV79EvObsEvaluado", StringUtil.Str( (decimal)(AV79EvObsEvaluado), 1, 0));
         AssignAttri(sPrefix, false, "AV77EvFecIngDObsEv", context.localUtil.Format(AV77EvFecIngDObsEv, "99/99/99"));
         AssignAttri(sPrefix, false, "AV78EvFecIngHObsEv", context.localUtil.Format(AV78EvFecIngHObsEv, "99/99/99"));
         AssignAttri(sPrefix, false, "AV81EvAutEDFecIng", context.localUtil.Format(AV81EvAutEDFecIng, "99/99/99"));
         AssignAttri(sPrefix, false, "AV82EvAutEHFecIng", context.localUtil.Format(AV82EvAutEHFecIng, "99/99/99"));
         AssignAttri(sPrefix, false, "AV84EvComentarios", AV84EvComentarios);
         AssignAttri(sPrefix, false, "AV85EvJuicioGlobal", AV85EvJuicioGlobal);
         AssignAttri(sPrefix, false, "AV86EvFunExcelente", AV86EvFunExcelente);
         AssignAttri(sPrefix, false, "AV93EvCNFecIni", context.localUtil.Format(AV93EvCNFecIni, "99/99/99"));
         AssignAttri(sPrefix, false, "AV94EvCNFecFin", context.localUtil.Format(AV94EvCNFecFin, "99/99/99"));
         AssignAttri(sPrefix, false, "AV95EvIncSeguimiento", StringUtil.Str( (decimal)(AV95EvIncSeguimiento), 1, 0));
         AssignAttri(sPrefix, false, "AV96EvSegFecIni", context.localUtil.Format(AV96EvSegFecIni, "99/99/99"));
         AssignAttri(sPrefix, false, "AV92EvSegFecFin", context.localUtil.Format(AV92EvSegFecFin, "99/99/99"));
         AssignAttri(sPrefix, false, "AV126EvPostular", AV126EvPostular);
         // This runs after the permission check and sets import visibility in both branches. For
         // method 1 the import button is shown only when the permission check above allows it.
         if ( ( AV14EvMetodo == 1 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV22SdtGlobal.gxTpr_Permisos, 112, 1), "M") == 0 ) )
         {
            imgImgimportar_Visible = 1;
            AssignProp(sPrefix, false, imgImgimportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgimportar_Visible), 5, 0), true);
         }
         else
         {
            imgImgimportar_Visible = 0;
            AssignProp(sPrefix, false, imgImgimportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgimportar_Visible), 5, 0), true);
         }
         // The ref arguments of pparln40 need variables, so the two key strings and the zero are
         // placed in GXt temporaries. The result in AV108NotificacionesEvaluaciones is compared
         // with 1 in E228O2 to extend the confirmation texts.
         GXt_char1 = "GENTEAG";
         GXt_char2 = "NOTIEVA";
         GXt_int3 = 0;
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV108NotificacionesEvaluaciones) ;
         AssignAttri(sPrefix, false, "AV108NotificacionesEvaluaciones", StringUtil.LTrimStr( (decimal)(AV108NotificacionesEvaluaciones), 4, 0));
         // Like the other hidden hashes, the token uses the same "ZZZ9" width as the four-digit
         // LTrimStr above.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOTIFICACIONESEVALUACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV108NotificacionesEvaluaciones), "ZZZ9"), context));
      }

      /// <summary>
      /// Refresh routine. gx_refresh_fired makes repeated calls return at once, and nothing in this
      /// routine clears the flag.
      /// </summary>
      protected void E228O2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // Each button image follows one pattern. The themed path is resolved, Bitmap and SrcSet
         // are assigned, the _GXI URL is recomputed, and both properties are assigned again. The
         // _GXI fallback is used only when the path is blank after RTrim, so the second assignment
         // sees the fresh URL.
         AV28btnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV28btnEliminar)) ? AV132Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV28btnEliminar))), !bGXsfl_90_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV28btnEliminar), true);
         AV132Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV28btnEliminar)) ? AV132Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV28btnEliminar))), !bGXsfl_90_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV28btnEliminar), true);
         AV30btnVer = context.GetImagePath( "7d0a8fa5-5b11-465e-ba4e-ba7b0ff6b2c1", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30btnVer)) ? AV133Btnver_GXI : context.convertURL( context.PathToRelativeUrl( AV30btnVer))), !bGXsfl_90_Refreshing);
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "SrcSet", context.GetImageSrcSet( AV30btnVer), true);
         AV133Btnver_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7d0a8fa5-5b11-465e-ba4e-ba7b0ff6b2c1", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30btnVer)) ? AV133Btnver_GXI : context.convertURL( context.PathToRelativeUrl( AV30btnVer))), !bGXsfl_90_Refreshing);
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "SrcSet", context.GetImageSrcSet( AV30btnVer), true);
         AV29btnImprimir = context.GetImagePath( "8d7b1bbb-8772-4502-b4f4-5b3c003996c5", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV29btnImprimir)) ? AV134Btnimprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV29btnImprimir))), !bGXsfl_90_Refreshing);
         AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "SrcSet", context.GetImageSrcSet( AV29btnImprimir), true);
         AV134Btnimprimir_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8d7b1bbb-8772-4502-b4f4-5b3c003996c5", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV29btnImprimir)) ? AV134Btnimprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV29btnImprimir))), !bGXsfl_90_Refreshing);
         AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "SrcSet", context.GetImageSrcSet( AV29btnImprimir), true);
         AV27btnCargaObjetivos = context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtncargaobjetivos_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27btnCargaObjetivos)) ? AV135Btncargaobjetivos_GXI : context.convertURL( context.PathToRelativeUrl( AV27btnCargaObjetivos))), !bGXsfl_90_Refreshing);
         AssignProp(sPrefix, false, edtavBtncargaobjetivos_Internalname, "SrcSet", context.GetImageSrcSet( AV27btnCargaObjetivos), true);
         AV135Btncargaobjetivos_GXI = GXDbFile.PathToUrl( context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtncargaobjetivos_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27btnCargaObjetivos)) ? AV135Btncargaobjetivos_GXI : context.convertURL( context.PathToRelativeUrl( AV27btnCargaObjetivos))), !bGXsfl_90_Refreshing);
         AssignProp(sPrefix, false, edtavBtncargaobjetivos_Internalname, "SrcSet", context.GetImageSrcSet( AV27btnCargaObjetivos), true);
         // A respuesta of "S" triggers the delete: lgeevaluado runs in mode "E" with the keys held
         // in the Elim variables. The GXt temporaries are reset only so that they can be passed as
         // ref outputs, and their results are not used afterwards.
         if ( StringUtil.StrCmp(AV49respuesta, "S") == 0 )
         {
            GXt_int4 = 0;
            GXt_date5 = DateTime.MinValue;
            GXt_char2 = "";
            GXt_char1 = "";
            GXt_char6 = "";
            GXt_char7 = "";
            GXt_char8 = "";
            GXt_char9 = "";
            GXt_int3 = 0;
            GXt_decimal10 = 0;
            GXt_int11 = 0;
            GXt_char12 = "";
            GXt_int13 = 0;
            GXt_dtime14 = (DateTime)(DateTime.MinValue);
            GXt_char15 = "";
            GXt_boolean16 = false;
            GXt_char17 = "";
            GXt_int18 = 0;
            GXt_char19 = "";
            // A1490EVODcArId and A1497EVODcDepId are passed by ref, so this call can change them.
            new lgeevaluado(context ).execute(  "E",  AV36EvId,  AV17EvOFunIdElim,  AV16EvOCarIdElim,  AV18EvRFunIdElim, ref  A1490EVODcArId, ref  A1497EVODcDepId, ref  GXt_int4, ref  GXt_date5, ref  GXt_char2, ref  GXt_char1, ref  GXt_char6, ref  GXt_char7, ref  GXt_char8, ref  GXt_char9, ref  GXt_int3, ref  GXt_decimal10, ref  GXt_int11, ref  GXt_char12, ref  GXt_int13, ref  GXt_dtime14, ref  GXt_char15, ref  GXt_boolean16, ref  GXt_char17, ref  GXt_int18, ref  GXt_char19) ;
            // Clearing AV49respuesta stops the same delete from running again on the next refresh.
            AV49respuesta = "";
            AssignAttri(sPrefix, false, "AV49respuesta", AV49respuesta);
         }
         // A nonzero AV37EvIdCopiar copies results from that evaluation into AV36EvId and opens
         // the summary popup. It is reset to 0 so the copy runs once.
         if ( 0 != AV37EvIdCopiar )
         {
            new evresultcopia(context ).execute(  AV37EvIdCopiar,  AV36EvId) ;
            context.PopUp(formatLink("evresultcopiaresultado.aspx") , new Object[] {});
            AV37EvIdCopiar = 0;
            AssignAttri(sPrefix, false, "AV37EvIdCopiar", StringUtil.LTrimStr( (decimal)(AV37EvIdCopiar), 8, 0));
         }
         // The filters are saved with padded StringUtil.Str widths that match the parsing in
         // E218O2, so they survive a reload. Postulados is saved here, but the start routine does
         // not restore it.
         AV23webSession.Set("EvResultWC.Estado", StringUtil.Str( (decimal)(AV33Estado), 1, 0));
         AV23webSession.Set("EvResultWC.Cargo", StringUtil.Str( (decimal)(AV38EvOCarIdFiltro), 4, 0));
         AV23webSession.Set("EvResultWC.EvOFunId", StringUtil.Str( (decimal)(AV40EvOFunIdFiltro), 9, 0));
         AV23webSession.Set("EvResultWC.EvRFunId", StringUtil.Str( (decimal)(AV43EvRFunIdFiltro), 9, 0));
         AV23webSession.Set("EvResultWC.Orden", StringUtil.Str( (decimal)(AV47Orden), 1, 0));
         AV23webSession.Set("EvResultWC.ObsEvaluado", AV80ObsEvaluado);
         AV23webSession.Set("EvResultWC.Postulados", AV98postulados);
         // GXt_char19 is reused as the out buffer for both name lookups, so each result must be
         // copied out before the next call.
         GXt_char19 = AV39EvOFunApeNomFiltro;
         new pgetfunapenom(context ).execute(  AV40EvOFunIdFiltro, out  GXt_char19) ;
         AV39EvOFunApeNomFiltro = GXt_char19;
         AssignAttri(sPrefix, false, "AV39EvOFunApeNomFiltro", AV39EvOFunApeNomFiltro);
         GXt_char19 = AV42EvRFunApeNomFiltro;
         new pgetfunapenom(context ).execute(  AV43EvRFunIdFiltro, out  GXt_char19) ;
         AV42EvRFunApeNomFiltro = GXt_char19;
         AssignAttri(sPrefix, false, "AV42EvRFunApeNomFiltro", AV42EvRFunApeNomFiltro);
         // A non-blank AV88ArchUpload triggers the import into AV36EvId. The message popup opens
         // only when AV89retN is above zero, and the path is cleared in either case, so the import
         // runs once.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV88ArchUpload), "") != 0 )
         {
            new impevobjetivos(context ).execute(  AV88ArchUpload,  AV36EvId, out  AV89retN) ;
            if ( AV89retN > 0 )
            {
               // The GX_SESSION_ID cookie is created only when it is missing and the component has
               // no prefix. It holds the encryption key encrypted with the server key.
               if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
               {
                  if ( StringUtil.StrCmp(sPrefix, "") == 0 )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                  }
               }
               // The key is recovered from the cookie and used to encrypt the popup query.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The query is the page name followed by the encoded title. A six-character
               // checksum is appended before the whole string is encrypted, so a changed query
               // fails the check.
               GXEncryptionTmp = "msgimportacion.aspx"+UrlEncode(StringUtil.RTrim("Importacion evaluaciones por objetivos"));
               context.PopUp(formatLink("msgimportacion.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey), new Object[] {});
            }
            AV88ArchUpload = "";
            AssignAttri(sPrefix, false, "AV88ArchUpload", AV88ArchUpload);
         }
         // A message left under MSGPUBLICANOTIFICA is shown once with the success style, because
         // the key is removed as soon as it is read.
         Gx_msg = AV23webSession.Get("MSGPUBLICANOTIFICA");
         if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
         {
            AV23webSession.Remove("MSGPUBLICANOTIFICA");
            this_Class = "ErrorViewerSuccess";
            GX_msglist.addItem(Gx_msg);
         }
         // The publish prompt gets the email note only when AV108NotificacionesEvaluaciones is
         // exactly 1. Any other value leaves the base text.
         Gx_msg = "¿Confirma que desea publicar las evaluaciones?";
         if ( AV108NotificacionesEvaluaciones == 1 )
         {
            Gx_msg = Gx_msg + " Tenga en cuenta que las notificaciones por correo electrónico se encuentran habilitadas";
         }
         // The text is placed inside single quotes in a JavaScript confirm call, so a message
         // containing a single quote would end the string early.
         imgImgcopyadv_Jsonclick = "confirm( '"+ Gx_msg+"')";
         AssignProp(sPrefix, false, imgImgcopyadv_Internalname, "Jsonclick", imgImgcopyadv_Jsonclick, true);
         imgImgunchecked_Jsonclick = "confirm( '¿ Confirma que desea despublicar las evaluaciones ?')";
         AssignProp(sPrefix, false, imgImgunchecked_Internalname, "Jsonclick", imgImgunchecked_Jsonclick, true);
         // The per-row publish prompt follows the same rule as the bulk prompt, and its update is
         // sent with !bGXsfl_90_Refreshing like the other grid controls.
         Gx_msg = "¿Confirma que desea publicar/despublicar la evaluación seleccionada?";
         if ( AV108NotificacionesEvaluaciones == 1 )
         {
            Gx_msg = Gx_msg + " Tenga en cuenta que las notificaciones por correo electrónico se encuentran habilitadas";
         }
         edtavBtnpublicar_Jsonclick = "confirm( '"+ Gx_msg+"')";
         AssignProp(sPrefix, false, edtavBtnpublicar_Internalname, "Jsonclick", edtavBtnpublicar_Jsonclick, !bGXsfl_90_Refreshing);
      }

      /// <summary>
      /// The table's visibility is synced with AV125MuestraTotales, and the counts are loaded only
      /// when the value is 1. With 0 the counts stay as they were.
      /// </summary>
      protected void E118O2( )
      {
         /* E11 Routine */
         returnInSub = false;
         tblTabletotales_Visible = AV125MuestraTotales;
         AssignProp(sPrefix, false, tblTabletotales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletotales_Visible), 5, 0), true);
         if ( AV125MuestraTotales == 1 )
         {
            // cuentaevaluados returns, for AV36EvId with 0 as its second argument, the
            // not-evaluated, partly evaluated, evaluated and total counts. Each is shown at a
            // width of up to six digits.
            new cuentaevaluados(context ).execute(  AV36EvId,  0, out  AV50sinEvaluar, out  AV25aMedioEvaluar, out  AV34evaluados, out  AV52total) ;
            AssignAttri(sPrefix, false, "AV50sinEvaluar", StringUtil.LTrimStr( (decimal)(AV50sinEvaluar), 6, 0));
            AssignAttri(sPrefix, false, "AV25aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV25aMedioEvaluar), 6, 0));
            AssignAttri(sPrefix, false, "AV34evaluados", StringUtil.LTrimStr( (decimal)(AV34evaluados), 6, 0));
            AssignAttri(sPrefix, false, "AV52total", StringUtil.LTrimStr( (decimal)(AV52total), 6, 0));
         }
      }
   }

}
