/*
 * Two event handlers of a web component set up an evaluation results screen and push each value
 * and visibility change to the client through AssignAttri and AssignProp, keyed by sPrefix. E23772
 * reads a global object whose gxTpr_Permisos string drives several visibility flags. It then
 * restores filters from web session keys, fills the cmbavEvocaridfiltro combo from cursor 2, and
 * loads the evaluation's header data through levaluacion, which decides the next round of
 * visibility. E11772 shares AV130MuestraTotales with E23772, which sets it to 0. E11772 reapplies
 * that flag to the totals table and, only when it is 1, recounts the evaluated people.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using GeneXus.Programs;
using System.Data.SqlTypes;
using System.Web.SessionState;
using System.Security;
namespace GeneXus.Programs
{
   public partial class evresultwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// AV35EvId is read by muestrarequerido, cursor 2 and levaluacion but is never assigned in
      /// this method, so it must already hold the evaluation id before E23772 runs.
      /// </summary>
      protected void E23772( )
      {
         // Clearing returnInSub first means only a value set during this call's S113 invocations
         // can stop the cursor loop below early.
         returnInSub = false;
         tblOcultas_Visible = 0;
         AssignProp(sPrefix, false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         // get_sdtglobal fills AV60SdtGlobal. Its gxTpr_Permisos string is read one character at a
         // time at fixed positions, here 110 into AV70GHSinLugarTra.
         new get_sdtglobal(context ).execute( out  AV60SdtGlobal) ;
         AV70GHSinLugarTra = StringUtil.Substring( AV60SdtGlobal.gxTpr_Permisos, 110, 1);
         AssignAttri(sPrefix, false, "AV70GHSinLugarTra", AV70GHSinLugarTra);
         // A signed token of the right-trimmed value goes into a hidden field named with sPrefix,
         // so the value sent to the client is paired with a signature. The same pattern is used
         // for AV71PrfCorrelativo, the two entry dates and AV135NotificacionesEvaluaciones.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vGHSINLUGARTRA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV70GHSinLugarTra, "")), context));
         AV71PrfCorrelativo = AV60SdtGlobal.gxTpr_Prfcorrelativo;
         AssignAttri(sPrefix, false, "AV71PrfCorrelativo", StringUtil.LTrimStr( (decimal)(AV71PrfCorrelativo), 3, 0));
         // The token is computed over the "ZZ9"-formatted text, a three-position picture that
         // matches the width of 3 used when the attribute is assigned just above.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPRFCORRELATIVO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV71PrfCorrelativo), "ZZ9"), context));
         // Any character other than "M" at position 112 hides add, copy, import and delete. Import
         // stays hidden further down for these users, even when the method is 1.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV60SdtGlobal.gxTpr_Permisos, 112, 1), "M") != 0 )
         {
            imgImgagregar_Visible = 0;
            AssignProp(sPrefix, false, imgImgagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregar_Visible), 5, 0), true);
            imgImgcopiar_Visible = 0;
            AssignProp(sPrefix, false, imgImgcopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgcopiar_Visible), 5, 0), true);
            imgImgimportar_Visible = 0;
            AssignProp(sPrefix, false, imgImgimportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgimportar_Visible), 5, 0), true);
            edtavBtneliminar_Visible = 0;
            // Grid-column controls pass !bGXsfl_116_Refreshing as the last AssignProp argument,
            // while form-level controls such as the images pass true.
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_116_Refreshing);
         }
         // Setting AV130MuestraTotales to 0 hides the totals table now and makes E11772 skip
         // cuentaevaluados for as long as it stays 0.
         AV130MuestraTotales = 0;
         AssignAttri(sPrefix, false, "AV130MuestraTotales", StringUtil.Str( (decimal)(AV130MuestraTotales), 1, 0));
         tblTabletotales_Visible = AV130MuestraTotales;
         AssignProp(sPrefix, false, tblTabletotales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletotales_Visible), 5, 0), true);
         // Each filter is restored from the web session only when the stored text is non-blank
         // after RTrim. Otherwise the variable keeps its current value. NumberUtil.Val parses with
         // "." as the decimal separator, and the explicit cast to short or int drops any fraction,
         // so "3.7" becomes 3. A value beyond the target type's range makes the cast throw.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17webSession.Get("EvResultWC.Estado"))) ) )
         {
            AV32Estado = (short)(NumberUtil.Val( AV17webSession.Get("EvResultWC.Estado"), "."));
            AssignAttri(sPrefix, false, "AV32Estado", StringUtil.Str( (decimal)(AV32Estado), 1, 0));
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17webSession.Get("EvResultWC.Cargo"))) ) )
         {
            AV39EvOCarIdFiltro = (short)(NumberUtil.Val( AV17webSession.Get("EvResultWC.Cargo"), "."));
            AssignAttri(sPrefix, false, "AV39EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV39EvOCarIdFiltro), 4, 0));
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17webSession.Get("EvResultWC.EvOFunId"))) ) )
         {
            AV41EvOFunIdFiltro = (int)(NumberUtil.Val( AV17webSession.Get("EvResultWC.EvOFunId"), "."));
            AssignAttri(sPrefix, false, "AV41EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV41EvOFunIdFiltro), 9, 0));
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17webSession.Get("EvResultWC.EvRFunId"))) ) )
         {
            AV43EvRFunIdFiltro = (int)(NumberUtil.Val( AV17webSession.Get("EvResultWC.EvRFunId"), "."));
            AssignAttri(sPrefix, false, "AV43EvRFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV43EvRFunIdFiltro), 9, 0));
         }
         // This filter reads its key under a different prefix from the EvResultWC keys around it,
         // so it follows whatever is stored under that name.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17webSession.Get("ConsolidadoEvaluaciones2.EvCFunId"))) ) )
         {
            AV96EVCFunIdFiltro = (int)(NumberUtil.Val( AV17webSession.Get("ConsolidadoEvaluaciones2.EvCFunId"), "."));
            AssignAttri(sPrefix, false, "AV96EVCFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV96EVCFunIdFiltro), 9, 0));
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17webSession.Get("EvResultWC.Orden"))) ) )
         {
            AV48Orden = (short)(NumberUtil.Val( AV17webSession.Get("EvResultWC.Orden"), "."));
            AssignAttri(sPrefix, false, "AV48Orden", StringUtil.Str( (decimal)(AV48Orden), 1, 0));
         }
         // The text filters are copied as stored, without conversion. A whitespace-only value
         // counts as empty and is skipped.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17webSession.Get("EvResultWC.Postulados"))) ) )
         {
            AV77postulados = AV17webSession.Get("EvResultWC.Postulados");
            AssignAttri(sPrefix, false, "AV77postulados", AV77postulados);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17webSession.Get("EvResultWC.ObsEvaluado"))) ) )
         {
            AV82ObsEvaluado = AV17webSession.Get("EvResultWC.ObsEvaluado");
            AssignAttri(sPrefix, false, "AV82ObsEvaluado", AV82ObsEvaluado);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17webSession.Get("EvResultWC.FunCCId100"))) ) )
         {
            AV87FunCCId100 = AV17webSession.Get("EvResultWC.FunCCId100");
            AssignAttri(sPrefix, false, "AV87FunCCId100", AV87FunCCId100);
         }
         // muestrarequerido runs after the filters are restored, so it receives the session
         // values. Its output becomes the Requerido column visibility directly.
         new muestrarequerido(context ).execute(  AV35EvId,  AV39EvOCarIdFiltro,  AV41EvOFunIdFiltro,  AV43EvRFunIdFiltro,  AV68EvRFunId, out  AV67RequeridoVisible) ;
         AssignAttri(sPrefix, false, "AV67RequeridoVisible", StringUtil.Str( (decimal)(AV67RequeridoVisible), 1, 0));
         edtavRequerido_Visible = AV67RequeridoVisible;
         AssignProp(sPrefix, false, edtavRequerido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRequerido_Visible), 5, 0), !bGXsfl_116_Refreshing);
         cmbavEvocaridfiltro.removeAllItems();
         cmbavEvocaridfiltro.addItem("0", "Todos", 0);
         /* Using cursor H00774 */
         pr_default.execute(2, new Object[] {AV35EvId});
         // Rows are read until getStatus(2) returns 101. Each row's id and description are copied
         // into AV38EvOCarIdAux and AV37EvOCarDesc1Aux before S113 runs once for that row.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1265EvId = H00774_A1265EvId[0];
            A1277EvOCarId = H00774_A1277EvOCarId[0];
            A1278EvOCarDesc = H00774_A1278EvOCarDesc[0];
            n1278EvOCarDesc = H00774_n1278EvOCarDesc[0];
            A1278EvOCarDesc = H00774_A1278EvOCarDesc[0];
            n1278EvOCarDesc = H00774_n1278EvOCarDesc[0];
            AV38EvOCarIdAux = A1277EvOCarId;
            AssignAttri(sPrefix, false, "AV38EvOCarIdAux", StringUtil.LTrimStr( (decimal)(AV38EvOCarIdAux), 4, 0));
            AV37EvOCarDesc1Aux = A1278EvOCarDesc;
            AssignAttri(sPrefix, false, "AV37EvOCarDesc1Aux", AV37EvOCarDesc1Aux);
            S113 ();
            // When returnInSub comes back true, the cursor is closed before returning. The rest of
            // E23772 then never runs: levaluacion, the method-based visibility, the postulados
            // check and pparln40.
            if ( returnInSub )
            {
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(2);
         }
         // Closing here covers the normal end of the loop. The early return above closes the
         // cursor on its own path.
         pr_default.close(2);
         // levaluacion fills 26 variables by ref for AV35EvId. Dates are sent with the "99/99/99"
         // picture, and only AV10EvIngIni and AV9EvIngFin also get signed-token hidden fields.
         new levaluacion(context ).execute( AV35EvId, ref  AV12EvNom, ref  AV6EvDesc, ref  AV8EvFecIni, ref  AV7EvFecFin, ref  AV10EvIngIni, ref  AV9EvIngFin, ref  AV11EvMetodo, ref  AV63EvIncObservaciones, ref  AV64EvIncPuntos, ref  AV65EvIncRecomendaciones, ref  AV76EvCantMaxPost, ref  AV78EEGId, ref  AV81EvObsEvaluado, ref  AV79EvFecIngDObsEv, ref  AV80EvFecIngHObsEv, ref  AV83EvAutEDFecIng, ref  AV84EvAutEHFecIng, ref  AV89EvComentarios, ref  AV91EvJuicioGlobal, ref  AV90EvFunExcelente, ref  AV100EvCNFecIni, ref  AV101EvCNFecFin, ref  AV102EvIncSeguimiento, ref  AV103EvSegFecIni, ref  AV104EvSegFecFin, ref  AV136EvPostular) ;
         AssignAttri(sPrefix, false, "AV12EvNom", AV12EvNom);
         AssignAttri(sPrefix, false, "AV6EvDesc", AV6EvDesc);
         AssignAttri(sPrefix, false, "AV8EvFecIni", context.localUtil.Format(AV8EvFecIni, "99/99/99"));
         AssignAttri(sPrefix, false, "AV7EvFecFin", context.localUtil.Format(AV7EvFecFin, "99/99/99"));
         AssignAttri(sPrefix, false, "AV10EvIngIni", context.localUtil.Format(AV10EvIngIni, "99/99/99"));
         // Unlike the numeric tokens, the date token is built from the date value itself rather
         // than a formatted string.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGINI", GetSecureSignedToken( sPrefix, AV10EvIngIni, context));
         AssignAttri(sPrefix, false, "AV9EvIngFin", context.localUtil.Format(AV9EvIngFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGFIN", GetSecureSignedToken( sPrefix, AV9EvIngFin, context));
         AssignAttri(sPrefix, false, "AV11EvMetodo", StringUtil.LTrimStr( (decimal)(AV11EvMetodo), 2, 0));
         AssignAttri(sPrefix, false, "AV63EvIncObservaciones", StringUtil.Str( (decimal)(AV63EvIncObservaciones), 1, 0));
         AssignAttri(sPrefix, false, "AV64EvIncPuntos", StringUtil.Str( (decimal)(AV64EvIncPuntos), 1, 0));
         AssignAttri(sPrefix, false, "AV65EvIncRecomendaciones", StringUtil.Str( (decimal)(AV65EvIncRecomendaciones), 1, 0));
         AssignAttri(sPrefix, false, "AV76EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV76EvCantMaxPost), 3, 0));
         AssignAttri(sPrefix, false, "AV78EEGId", StringUtil.LTrimStr( (decimal)(AV78EEGId), 4, 0));
         AssignAttri(sPrefix, false, "AV81EvObsEvaluado", StringUtil.Str( (decimal)(AV81EvObsEvaluado), 1, 0));
         AssignAttri(sPrefix, false, "AV79EvFecIngDObsEv", context.localUtil.Format(AV79EvFecIngDObsEv, "99/99/99"));
         AssignAttri(sPrefix, false, "AV80EvFecIngHObsEv", context.localUtil.Format(AV80EvFecIngHObsEv, "99/99/99"));
         AssignAttri(sPrefix, false, "AV83EvAutEDFecIng", context.localUtil.Format(AV83EvAutEDFecIng, "99/99/99"));
         AssignAttri(sPrefix, false, "AV84EvAutEHFecIng", context.localUtil.Format(AV84EvAutEHFecIng, "99/99/99"));
         AssignAttri(sPrefix, false, "AV89EvComentarios", AV89EvComentarios);
         AssignAttri(sPrefix, false, "AV91EvJuicioGlobal", AV91EvJuicioGlobal);
         AssignAttri(sPrefix, false, "AV90EvFunExcelente", AV90EvFunExcelente);
         AssignAttri(sPrefix, false, "AV100EvCNFecIni", context.localUtil.Format(AV100EvCNFecIni, "99/99/99"));
         AssignAttri(sPrefix, false, "AV101EvCNFecFin", context.localUtil.Format(AV101EvCNFecFin, "99/99/99"));
         AssignAttri(sPrefix, false, "AV102EvIncSeguimiento", StringUtil.Str( (decimal)(AV102EvIncSeguimiento), 1, 0));
         AssignAttri(sPrefix, false, "AV103EvSegFecIni", context.localUtil.Format(AV103EvSegFecIni, "99/99/99"));
         AssignAttri(sPrefix, false, "AV104EvSegFecFin", context.localUtil.Format(AV104EvSegFecFin, "99/99/99"));
         AssignAttri(sPrefix, false, "AV136EvPostular", AV136EvPostular);
         // Method 1 shows import and hides the consolidated-person filter and grid columns. Any
         // other value does the reverse. Import is shown here only for users who passed the
         // permission check.
         if ( AV11EvMetodo == 1 )
         {
            imgImgimportar_Visible = ((StringUtil.StrCmp(StringUtil.Substring( AV60SdtGlobal.gxTpr_Permisos, 112, 1), "M") == 0) ? 1 : 0);
            AssignProp(sPrefix, false, imgImgimportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgimportar_Visible), 5, 0), true);
            lblTextblock10_Visible = 0;
            AssignProp(sPrefix, false, lblTextblock10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock10_Visible), 5, 0), true);
            edtavEvcfunidfiltro_Visible = 0;
            AssignProp(sPrefix, false, edtavEvcfunidfiltro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunidfiltro_Visible), 5, 0), true);
            edtavEvcfunapenomfiltro_Visible = 0;
            AssignProp(sPrefix, false, edtavEvcfunapenomfiltro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenomfiltro_Visible), 5, 0), true);
            imgImgbusevcfunid_Visible = 0;
            AssignProp(sPrefix, false, imgImgbusevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbusevcfunid_Visible), 5, 0), true);
            edtEVCFunId_Visible = 0;
            AssignProp(sPrefix, false, edtEVCFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunId_Visible), 5, 0), !bGXsfl_116_Refreshing);
            edtEVCFunApeN_Visible = 0;
            AssignProp(sPrefix, false, edtEVCFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunApeN_Visible), 5, 0), !bGXsfl_116_Refreshing);
         }
         else
         {
            // In this branch import is hidden whatever the permission character is. Here the
            // consolidated-person filter, its label, search image and grid columns are all shown.
            imgImgimportar_Visible = 0;
            AssignProp(sPrefix, false, imgImgimportar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgimportar_Visible), 5, 0), true);
            lblTextblock10_Visible = 1;
            AssignProp(sPrefix, false, lblTextblock10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock10_Visible), 5, 0), true);
            edtavEvcfunidfiltro_Visible = 1;
            AssignProp(sPrefix, false, edtavEvcfunidfiltro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunidfiltro_Visible), 5, 0), true);
            edtavEvcfunapenomfiltro_Visible = 1;
            AssignProp(sPrefix, false, edtavEvcfunapenomfiltro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenomfiltro_Visible), 5, 0), true);
            imgImgbusevcfunid_Visible = 1;
            AssignProp(sPrefix, false, imgImgbusevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbusevcfunid_Visible), 5, 0), true);
            edtEVCFunId_Visible = 1;
            AssignProp(sPrefix, false, edtEVCFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunId_Visible), 5, 0), !bGXsfl_116_Refreshing);
            edtEVCFunApeN_Visible = 1;
            AssignProp(sPrefix, false, edtEVCFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunApeN_Visible), 5, 0), !bGXsfl_116_Refreshing);
         }
         // A maximum of zero hides the postulados label, combo and grid checkbox. It also clears
         // AV77postulados, which overrides any value restored from the session key earlier in this
         // method.
         if ( AV76EvCantMaxPost == 0 )
         {
            lblTextblockpostulados_Visible = 0;
            AssignProp(sPrefix, false, lblTextblockpostulados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpostulados_Visible), 5, 0), true);
            cmbavPostulados.Visible = 0;
            AssignProp(sPrefix, false, cmbavPostulados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPostulados.Visible), 5, 0), true);
            AV77postulados = "";
            AssignAttri(sPrefix, false, "AV77postulados", AV77postulados);
            chkEvPostulad.Visible = 0;
            AssignProp(sPrefix, false, chkEvPostulad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkEvPostulad.Visible), 5, 0), !bGXsfl_116_Refreshing);
         }
         // The two literal codes and the zero are passed through temporaries because pparln40
         // takes them by ref. The result, AV135NotificacionesEvaluaciones, is formatted with the
         // one-digit "9" picture for its token.
         GXt_char1 = "GENTEAG";
         GXt_char2 = "NOTIEVA";
         GXt_int3 = 0;
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV135NotificacionesEvaluaciones) ;
         AssignAttri(sPrefix, false, "AV135NotificacionesEvaluaciones", StringUtil.Str( (decimal)(AV135NotificacionesEvaluaciones), 1, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOTIFICACIONESEVALUACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV135NotificacionesEvaluaciones), "9"), context));
      }

      /// <summary>
      /// E11772 copies AV130MuestraTotales straight into the totals table visibility, so 0 hides
      /// the table and 1 shows it.
      /// </summary>
      protected void E11772( )
      {
         // returnInSub is reset to keep the flag consistent with E23772, although nothing in this
         // method reads it afterwards.
         returnInSub = false;
         tblTabletotales_Visible = AV130MuestraTotales;
         AssignProp(sPrefix, false, tblTabletotales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletotales_Visible), 5, 0), true);
         // Counts are refreshed only when the flag is exactly 1. Otherwise the four count
         // variables keep whatever values they already held.
         if ( AV130MuestraTotales == 1 )
         {
            // cuentaevaluados takes AV35EvId and a literal 0 and returns four counts through out
            // parameters. Each count is sent with a six-position width.
            new cuentaevaluados(context ).execute( AV35EvId,  0, out  AV51sinEvaluar, out  AV19aMedioEvaluar, out  AV34evaluados, out  AV52total) ;
            AssignAttri(sPrefix, false, "AV51sinEvaluar", StringUtil.LTrimStr( (decimal)(AV51sinEvaluar), 6, 0));
            AssignAttri(sPrefix, false, "AV19aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV19aMedioEvaluar), 6, 0));
            AssignAttri(sPrefix, false, "AV34evaluados", StringUtil.LTrimStr( (decimal)(AV34evaluados), 6, 0));
            AssignAttri(sPrefix, false, "AV52total", StringUtil.LTrimStr( (decimal)(AV52total), 6, 0));
         }
      }
   }

}
