/*
 * Prepares the external evaluation result form each time this handler runs. It reads global
 * session data, the evaluation's settings and the evaluated person's record. Each value is pushed
 * to the client with AssignAttri, and a few also get signed hash fields. It then shows, hides,
 * enables or disables many controls according to the permission string, the evaluation flags, the
 * competency type of the first result item, the caller and the display mode. Two subroutines, S112
 * and S122, run in between, and either can end the handler early through returnInSub. Last, it
 * builds encrypted links to related pages and writes "Ext" into the web session.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Work flows in a fixed order: load data, send it to the client, set visibility and enabled
      /// state, then build links. Later checks read variables filled by the earlier calls, so
      /// reordering the loads would leave those checks reading defaults.
      /// </summary>
      protected void E134O2( )
      {
         // Clearing the flag first means the checks after S112 and S122 react only to a return
         // requested during this run, not to a value left over from an earlier one.
         returnInSub = false;
         tblOcultas_Visible = 0;
         // AssignProp sends the property as text, so visibility 0 goes to the client as "0"
         // through LTrimStr with 5 digits and no decimals.
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         // The global SDT supplies the permission string and the Aplicacion code. Both are read
         // again further down to decide on buttons and links.
         new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV52SdtGlobal) ;
         // Only the single character at position 112 of the permission string is compared with
         // "M". Any other character hides the enter button. The same test reappears below for the
         // modify image.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV52SdtGlobal.gxTpr_Permisos, 112, 1), "M") != 0 )
         {
            bttBtnenter_Visible = 0;
            AssignProp("", false, bttBtnenter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnenter_Visible), 5, 0), true);
         }
         // Loads the evaluation's settings by AV11EvId into the ref variables: names, date ranges,
         // method, include flags, the postulation limit, the EEG id and the boolean switches.
         // Every value is forwarded to the client right after.
         new GeneXus.Programs.levaluacion(context ).execute(  AV11EvId, ref  AV15EvNom, ref  AV7EvDesc, ref  AV10EvFecIni, ref  AV9EvFecFin, ref  AV13EvIngIni, ref  AV12EvIngFin, ref  AV14EvMetodo, ref  AV53EvIncObservaciones, ref  AV54EvIncPuntos, ref  AV55EvIncRecomendaciones, ref  AV77EvCantMaxPost, ref  AV81EEGId, ref  AV86EvObsEvaluado, ref  AV87EvFecIngDObsEv, ref  AV88EvFecIngHObsEv, ref  AV90EvAutEDFecIng, ref  AV91EvAutEHFecIng, ref  AV93EvComentarios, ref  AV95EvJuicioGlobal, ref  AV94EvFunExcelente, ref  AV105EvCNFecIni, ref  AV106EvCNFecFin, ref  AV104EvIncSeguimiento, ref  AV103EvSegFecIni, ref  AV107EvSegFecFin, ref  AV116EvPostular) ;
         AssignAttri("", false, "AV15EvNom", AV15EvNom);
         AssignAttri("", false, "AV7EvDesc", AV7EvDesc);
         // Dates are formatted with the "99/99/99" picture, so the client receives them as
         // two-digit day, month and year parts.
         AssignAttri("", false, "AV10EvFecIni", context.localUtil.Format(AV10EvFecIni, "99/99/99"));
         AssignAttri("", false, "AV9EvFecFin", context.localUtil.Format(AV9EvFecFin, "99/99/99"));
         AssignAttri("", false, "AV13EvIngIni", context.localUtil.Format(AV13EvIngIni, "99/99/99"));
         AssignAttri("", false, "AV12EvIngFin", context.localUtil.Format(AV12EvIngFin, "99/99/99"));
         AssignAttri("", false, "AV14EvMetodo", StringUtil.LTrimStr( (decimal)(AV14EvMetodo), 2, 0));
         // Besides the plain value, a hidden field carries a secure signed token of the same
         // formatted text. The picture used here ("Z9") must match the one the value is rendered
         // with, or the token will not match. Only method, max postulations, EEG id and the three
         // boolean switches get such a field in this handler.
         GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14EvMetodo), "Z9"), context));
         // The include flags are single digits, formatted with Str at length 1 and no decimals.
         // The visibility rules below compare them with 0 or 1.
         AssignAttri("", false, "AV53EvIncObservaciones", StringUtil.Str( (decimal)(AV53EvIncObservaciones), 1, 0));
         AssignAttri("", false, "AV54EvIncPuntos", StringUtil.Str( (decimal)(AV54EvIncPuntos), 1, 0));
         AssignAttri("", false, "AV55EvIncRecomendaciones", StringUtil.Str( (decimal)(AV55EvIncRecomendaciones), 1, 0));
         AssignAttri("", false, "AV77EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV77EvCantMaxPost), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCANTMAXPOST", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV77EvCantMaxPost), "ZZ9"), context));
         AssignAttri("", false, "AV81EEGId", StringUtil.LTrimStr( (decimal)(AV81EEGId), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV81EEGId), "ZZZ9"), context));
         AssignAttri("", false, "AV86EvObsEvaluado", StringUtil.Str( (decimal)(AV86EvObsEvaluado), 1, 0));
         AssignAttri("", false, "AV87EvFecIngDObsEv", context.localUtil.Format(AV87EvFecIngDObsEv, "99/99/99"));
         AssignAttri("", false, "AV88EvFecIngHObsEv", context.localUtil.Format(AV88EvFecIngHObsEv, "99/99/99"));
         AssignAttri("", false, "AV90EvAutEDFecIng", context.localUtil.Format(AV90EvAutEDFecIng, "99/99/99"));
         AssignAttri("", false, "AV91EvAutEHFecIng", context.localUtil.Format(AV91EvAutEHFecIng, "99/99/99"));
         AssignAttri("", false, "AV93EvComentarios", AV93EvComentarios);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV93EvComentarios, context));
         AssignAttri("", false, "AV95EvJuicioGlobal", AV95EvJuicioGlobal);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVJUICIOGLOBAL", GetSecureSignedToken( "", AV95EvJuicioGlobal, context));
         AssignAttri("", false, "AV94EvFunExcelente", AV94EvFunExcelente);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFUNEXCELENTE", GetSecureSignedToken( "", AV94EvFunExcelente, context));
         AssignAttri("", false, "AV105EvCNFecIni", context.localUtil.Format(AV105EvCNFecIni, "99/99/99"));
         AssignAttri("", false, "AV106EvCNFecFin", context.localUtil.Format(AV106EvCNFecFin, "99/99/99"));
         AssignAttri("", false, "AV104EvIncSeguimiento", StringUtil.Str( (decimal)(AV104EvIncSeguimiento), 1, 0));
         AssignAttri("", false, "AV103EvSegFecIni", context.localUtil.Format(AV103EvSegFecIni, "99/99/99"));
         AssignAttri("", false, "AV107EvSegFecFin", context.localUtil.Format(AV107EvSegFecFin, "99/99/99"));
         AssignAttri("", false, "AV116EvPostular", AV116EvPostular);
         // "E" is a default only. lgeevaluado receives this variable by ref and may replace it,
         // which is why it is sent to the client again after that call.
         AV100EvPermEdicion = "E";
         AssignAttri("", false, "AV100EvPermEdicion", AV100EvPermEdicion);
         // Reads the evaluated person's record in mode "L", keyed by evaluation, evaluated person,
         // position and evaluator. It fills observations, strengths, weaknesses, grades,
         // postulation data, the last modification time and the feedback flag.
         new GeneXus.Programs.lgeevaluado(context ).execute(  "L",  AV11EvId,  AV19EvOFunId,  AV17EvOCarId,  AV23EvRFunId, ref  AV110EVODcArId, ref  AV111EVODcDepId, ref  AV99EVCFunId, ref  AV8EvFec, ref  AV24EvRObs, ref  AV20EvOObs, ref  AV38EvPuntFuertes, ref  AV39EvPuntDebiles, ref  AV40EvRecomendaciones, ref  AV71EvFundExc, ref  AV43EvCalifREval, ref  AV42EvCalifAEval, ref  AV78EvPostulado, ref  AV79EvPostFund, ref  AV80EEGId1, ref  AV89EvUltFecModEvaluado, ref  AV96EvJuiGlobal, ref  AV97EvFunPublicar, ref  AV100EvPermEdicion, ref  AV102EvFeedback, ref  AV115EvObsPostulado) ;
         AssignAttri("", false, "AV110EVODcArId", StringUtil.LTrimStr( (decimal)(AV110EVODcArId), 4, 0));
         AssignAttri("", false, "AV111EVODcDepId", StringUtil.LTrimStr( (decimal)(AV111EVODcDepId), 4, 0));
         AssignAttri("", false, "AV99EVCFunId", StringUtil.LTrimStr( (decimal)(AV99EVCFunId), 9, 0));
         AssignAttri("", false, "AV8EvFec", context.localUtil.Format(AV8EvFec, "99/99/99"));
         AssignAttri("", false, "AV24EvRObs", AV24EvRObs);
         AssignAttri("", false, "AV20EvOObs", AV20EvOObs);
         AssignAttri("", false, "AV38EvPuntFuertes", AV38EvPuntFuertes);
         AssignAttri("", false, "AV39EvPuntDebiles", AV39EvPuntDebiles);
         AssignAttri("", false, "AV40EvRecomendaciones", AV40EvRecomendaciones);
         AssignAttri("", false, "AV71EvFundExc", AV71EvFundExc);
         AssignAttri("", false, "AV43EvCalifREval", StringUtil.LTrimStr( (decimal)(AV43EvCalifREval), 3, 0));
         // The grade is already decimal, so it is formatted without a cast at 7 digits with 2
         // decimals. For example, 85.5 becomes "85.50".
         AssignAttri("", false, "AV42EvCalifAEval", StringUtil.LTrimStr( AV42EvCalifAEval, 7, 2));
         AssignAttri("", false, "AV78EvPostulado", StringUtil.Str( (decimal)(AV78EvPostulado), 1, 0));
         AssignAttri("", false, "AV79EvPostFund", AV79EvPostFund);
         AssignAttri("", false, "AV80EEGId1", StringUtil.LTrimStr( (decimal)(AV80EEGId1), 2, 0));
         // TToC renders the date and time with a 10-character date, an 8-character time, "/" as
         // the date separator and ":" as the time separator.
         AssignAttri("", false, "AV89EvUltFecModEvaluado", context.localUtil.TToC( AV89EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
         AssignAttri("", false, "AV96EvJuiGlobal", AV96EvJuiGlobal);
         AssignAttri("", false, "AV97EvFunPublicar", AV97EvFunPublicar);
         AssignAttri("", false, "AV100EvPermEdicion", AV100EvPermEdicion);
         AssignAttri("", false, "AV102EvFeedback", StringUtil.Str( (decimal)(AV102EvFeedback), 1, 0));
         AssignAttri("", false, "AV115EvObsPostulado", AV115EvObsPostulado);
         // Keeps the loaded EEGId1 aside. The combo for it may be cleared and rebuilt below, and
         // this copy is written back afterwards.
         AV109EEGId1Aux = AV80EEGId1;
         // GXt_char1 acts as a shared temporary for the out parameter. Each of the three lookups
         // copies it into its own variable before the next call reuses it.
         GXt_char1 = AV18EvOFunApeNom;
         new GeneXus.Programs.pgetfunapenom(context ).execute(  AV19EvOFunId, out  GXt_char1) ;
         AV18EvOFunApeNom = GXt_char1;
         AssignAttri("", false, "AV18EvOFunApeNom", AV18EvOFunApeNom);
         GXt_char1 = AV22EvRFunApeNom;
         new GeneXus.Programs.pgetfunapenom(context ).execute(  AV23EvRFunId, out  GXt_char1) ;
         AV22EvRFunApeNom = GXt_char1;
         AssignAttri("", false, "AV22EvRFunApeNom", AV22EvRFunApeNom);
         GXt_char1 = AV98EVCFunApeNom;
         new GeneXus.Programs.pgetfunapenom(context ).execute(  AV99EVCFunId, out  GXt_char1) ;
         AV98EVCFunApeNom = GXt_char1;
         AssignAttri("", false, "AV98EVCFunApeNom", AV98EVCFunApeNom);
         // Only when the global application code is "H" do the evaluated, evaluator and third
         // person names become links, each opening ficfuncional.aspx in a new window.
         if ( StringUtil.StrCmp(AV52SdtGlobal.gxTpr_Aplicacion, "H") == 0 )
         {
            edtavEvofunapenom_Linktarget = "_blank";
            AssignProp("", false, edtavEvofunapenom_Internalname, "Linktarget", edtavEvofunapenom_Linktarget, true);
            // If the GX_SESSION_ID cookie is missing or blank, it is created from the encryption
            // key encrypted with the server key. The next line decrypts it back into GXKey, which
            // encrypts the link parameters.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", System.DateTime.MinValue, "", context.GetHttpSecure( ));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The text to protect is the page name followed by the URL-encoded id. For id 1234 it
            // is "ficfuncional.aspx1234". A 6-character checksum of it is appended, the result is
            // encrypted with GXKey, and it becomes the query string.
            GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(AV19EvOFunId,9,0));
            edtavEvofunapenom_Link = formatLink("ficfuncional.aspx")  + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AssignProp("", false, edtavEvofunapenom_Internalname, "Link", edtavEvofunapenom_Link, true);
            edtavEvrfunapenom_Linktarget = "_blank";
            AssignProp("", false, edtavEvrfunapenom_Internalname, "Linktarget", edtavEvrfunapenom_Linktarget, true);
            // Each link repeats the cookie check before decrypting GXKey, so every link is built
            // with the key currently in the cookie.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", System.DateTime.MinValue, "", context.GetHttpSecure( ));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(AV23EvRFunId,9,0));
            edtavEvrfunapenom_Link = formatLink("ficfuncional.aspx")  + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AssignProp("", false, edtavEvrfunapenom_Internalname, "Link", edtavEvrfunapenom_Link, true);
            edtavEvcfunapenom_Linktarget = "_blank";
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Linktarget", edtavEvcfunapenom_Linktarget, true);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", System.DateTime.MinValue, "", context.GetHttpSecure( ));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(AV99EVCFunId,9,0));
            edtavEvcfunapenom_Link = formatLink("ficfuncional.aspx")  + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Link", edtavEvcfunapenom_Link, true);
         }
         GXt_char1 = AV16EvOCarDesc1;
         // Looks up the description for the evaluated person's position id through the same
         // temporary-variable pattern used for the names.
         new GeneXus.Programs.pgetcardesc1(context ).execute(  AV17EvOCarId, out  GXt_char1) ;
         AV16EvOCarDesc1 = GXt_char1;
         AssignAttri("", false, "AV16EvOCarDesc1", AV16EvOCarDesc1);
         // The modify image is hidden when the caller code is "C" or when position 112 of the
         // permissions is not "M". It is shown otherwise, so its visibility is always set
         // explicitly here.
         if ( ( StringUtil.StrCmp(AV51llamador, "C") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV52SdtGlobal.gxTpr_Permisos, 112, 1), "M") != 0 ) )
         {
            imgImgmodificar_Visible = 0;
            AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
         }
         else
         {
            imgImgmodificar_Visible = 1;
            AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
         }
         // All postulation controls and the EEG id combo start hidden. Only the competency-type-2
         // branch below can make them visible again.
         chkavEvpostulado.Visible = 0;
         AssignProp("", false, chkavEvpostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Visible), 5, 0), true);
         lblTextblockevpostulado_Visible = 0;
         AssignProp("", false, lblTextblockevpostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevpostulado_Visible), 5, 0), true);
         edtavEvpostfund_Visible = 0;
         AssignProp("", false, edtavEvpostfund_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Visible), 5, 0), true);
         lblTextblockevpostfund_Visible = 0;
         AssignProp("", false, lblTextblockevpostfund_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevpostfund_Visible), 5, 0), true);
         lblTextblockeegid1_Visible = 0;
         AssignProp("", false, lblTextblockeegid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockeegid1_Visible), 5, 0), true);
         cmbavEegid1.Visible = 0;
         AssignProp("", false, cmbavEegid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Visible), 5, 0), true);
         edtavEvobspostulado_Visible = 0;
         AssignProp("", false, edtavEvobspostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Visible), 5, 0), true);
         lblTextblockevobspostu_Visible = 0;
         AssignProp("", false, lblTextblockevobspostu_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevobspostu_Visible), 5, 0), true);
         // If S112 asks to return, the rest of the handler is skipped. Controls keep the state set
         // so far, and none of the links below are built.
         S112 ();
         if (returnInSub) return;
         // A false global judgment switch hides both its label and its field. Nothing here makes
         // them visible again when the switch is true.
         if ( ! AV95EvJuicioGlobal )
         {
            lblTextblockevjuiglobal_Visible = 0;
            AssignProp("", false, lblTextblockevjuiglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevjuiglobal_Visible), 5, 0), true);
            edtavEvjuiglobal_Visible = 0;
            AssignProp("", false, edtavEvjuiglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Visible), 5, 0), true);
         }
         // A false excellence switch hides the justification label and field.
         if ( ! AV94EvFunExcelente )
         {
            lblTextblockevfundexc_Visible = 0;
            AssignProp("", false, lblTextblockevfundexc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfundexc_Visible), 5, 0), true);
            edtavEvfundexc_Visible = 0;
            AssignProp("", false, edtavEvfundexc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvfundexc_Visible), 5, 0), true);
         }
         // The branch is chosen by the competency type of item 1 of AV33SDTResEval. Type 1 hides
         // the excellence justification even when its switch is on. Type 2 hides the summary image
         // and may enable postulation. Other types change nothing here.
         if ( ( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(1)).gxTpr_Coccomptipo == 1 ) )
         {
            lblTextblockevfundexc_Visible = 0;
            AssignProp("", false, lblTextblockevfundexc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfundexc_Visible), 5, 0), true);
            edtavEvfundexc_Visible = 0;
            AssignProp("", false, edtavEvfundexc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvfundexc_Visible), 5, 0), true);
         }
         else if ( ( ((SdtSDTResEvalExt_Competencias)AV33SDTResEval.Item(1)).gxTpr_Coccomptipo == 2 ) )
         {
            imgImgresumido_Visible = 0;
            AssignProp("", false, imgImgresumido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgresumido_Visible), 5, 0), true);
            // Postulation controls appear only when both conditions hold. For example, a limit of
            // 3 with EEG id 7 shows them, while a limit of 0 or EEG id 0 leaves them hidden.
            if ( ( AV77EvCantMaxPost > 0 ) && ( AV81EEGId != 0 ) )
            {
               chkavEvpostulado.Visible = 1;
               AssignProp("", false, chkavEvpostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Visible), 5, 0), true);
               lblTextblockevpostulado_Visible = 1;
               AssignProp("", false, lblTextblockevpostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevpostulado_Visible), 5, 0), true);
               edtavEvpostfund_Visible = 1;
               AssignProp("", false, edtavEvpostfund_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Visible), 5, 0), true);
               lblTextblockevpostfund_Visible = 1;
               AssignProp("", false, lblTextblockevpostfund_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevpostfund_Visible), 5, 0), true);
               edtavEvobspostulado_Visible = 1;
               AssignProp("", false, edtavEvobspostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Visible), 5, 0), true);
               lblTextblockevobspostu_Visible = 1;
               AssignProp("", false, lblTextblockevobspostu_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevobspostu_Visible), 5, 0), true);
               // The postulation observation is shown but always read-only in this handler.
               edtavEvobspostulado_Enabled = 0;
               AssignProp("", false, edtavEvobspostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Enabled), 5, 0), true);
               GXt_boolean2 = AV82puede;
               // Asks whether postulation is allowed for this evaluation, evaluator and evaluated
               // person, passing 0 as the fourth argument. A false answer disables the checkbox
               // and its justification, but they stay visible.
               new GeneXus.Programs.evpuedepostular(context ).execute(  AV11EvId,  AV23EvRFunId,  AV19EvOFunId, 0, out  GXt_boolean2) ;
               AV82puede = GXt_boolean2;
               if ( ! AV82puede )
               {
                  chkavEvpostulado.Enabled = 0;
                  AssignProp("", false, chkavEvpostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Enabled), 5, 0), true);
                  edtavEvpostfund_Enabled = 0;
                  AssignProp("", false, edtavEvpostfund_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Enabled), 5, 0), true);
               }
               // The EEG id combo is shown only when evaluator and evaluated person are different
               // people, so a self-evaluation never gets it.
               if ( AV23EvRFunId != AV19EvOFunId )
               {
                  lblTextblockeegid1_Visible = 1;
                  AssignProp("", false, lblTextblockeegid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockeegid1_Visible), 5, 0), true);
                  cmbavEegid1.Visible = 1;
                  AssignProp("", false, cmbavEegid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Visible), 5, 0), true);
                  // The item list is rebuilt from scratch. Item "0" with an empty description
                  // comes first, so a zero value has an entry to match.
                  cmbavEegid1.removeAllItems();
                  cmbavEegid1.addItem("0", "", 0);
                  /* Using cursor H004O2 */
                  pr_default.execute(0, new Object[] {AV81EEGId});
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A1422EEGId = H004O2_A1422EEGId[0];
                     A1429EEGDesc = H004O2_A1429EEGDesc[0];
                     A1428EEGId1 = H004O2_A1428EEGId1[0];
                     // Each row adds an item whose value is the trimmed EEGId1 (for example "4")
                     // and whose text is the trimmed description.
                     cmbavEegid1.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1428EEGId1), 2, 0)), StringUtil.Trim( A1429EEGDesc), 0);
                     pr_default.readNext(0);
                  }
                  pr_default.close(0);
                  // Writes back the saved value and sends it to the client, so the combo's
                  // selection matches the loaded record after its items were replaced.
                  AV80EEGId1 = AV109EEGId1Aux;
                  AssignAttri("", false, "AV80EEGId1", StringUtil.LTrimStr( (decimal)(AV80EEGId1), 2, 0));
               }
            }
         }
         // In "DSP" mode every editable field, checkbox and combo is disabled and the button table
         // is hidden. Any other mode leaves the enabled states as set above.
         if ( StringUtil.StrCmp(AV37modo, "DSP") == 0 )
         {
            edtavEvfec_Enabled = 0;
            AssignProp("", false, edtavEvfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfec_Enabled), 5, 0), true);
            chkavCtlselecc.Enabled = 0;
            // Controls inside a grid pass the negated grid refreshing flag (grid 175 here, grid
            // 159 for the comment field) as the last argument instead of true.
            AssignProp("", false, chkavCtlselecc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc.Enabled), 5, 0), !bGXsfl_175_Refreshing);
            cmbavCtlevconeid1.Enabled = 0;
            AssignProp("", false, cmbavCtlevconeid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlevconeid1.Enabled), 5, 0), !bGXsfl_175_Refreshing);
            edtavEvrobs_Enabled = 0;
            AssignProp("", false, edtavEvrobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Enabled), 5, 0), true);
            edtavEvpuntdebiles_Enabled = 0;
            AssignProp("", false, edtavEvpuntdebiles_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Enabled), 5, 0), true);
            edtavEvpuntfuertes_Enabled = 0;
            AssignProp("", false, edtavEvpuntfuertes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Enabled), 5, 0), true);
            edtavEvfundexc_Enabled = 0;
            AssignProp("", false, edtavEvfundexc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfundexc_Enabled), 5, 0), true);
            cmbavEegid1.Enabled = 0;
            AssignProp("", false, cmbavEegid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Enabled), 5, 0), true);
            chkavEvpostulado.Enabled = 0;
            AssignProp("", false, chkavEvpostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Enabled), 5, 0), true);
            edtavEvpostfund_Enabled = 0;
            AssignProp("", false, edtavEvpostfund_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Enabled), 5, 0), true);
            tblTblbotones_Visible = 0;
            AssignProp("", false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
            edtavCtlevingcomentario_Enabled = 0;
            AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_159_Refreshing);
            edtavEvjuiglobal_Enabled = 0;
            AssignProp("", false, edtavEvjuiglobal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Enabled), 5, 0), true);
            chkavEvfeedback.Enabled = 0;
            AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
         }
         else
         {
         }
         // Only a value of 1 shows table 13, with the evaluated person's observation read-only.
         // Any other value hides the table.
         if ( AV86EvObsEvaluado == 1 )
         {
            tblTable13_Visible = 1;
            AssignProp("", false, tblTable13_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable13_Visible), 5, 0), true);
            edtavEvoobs_Enabled = 0;
            AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
         }
         else
         {
            tblTable13_Visible = 0;
            AssignProp("", false, tblTable13_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable13_Visible), 5, 0), true);
         }
         // Each include flag hides its section only when it equals 0. A value of 1, or any other
         // non-zero value, leaves the section as it was.
         if ( AV53EvIncObservaciones == 0 )
         {
            lblTextblockevrobs_Visible = 0;
            AssignProp("", false, lblTextblockevrobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevrobs_Visible), 5, 0), true);
            edtavEvrobs_Visible = 0;
            AssignProp("", false, edtavEvrobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Visible), 5, 0), true);
            lblTextblockevultfecmodevaluado_Visible = 0;
            AssignProp("", false, lblTextblockevultfecmodevaluado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevultfecmodevaluado_Visible), 5, 0), true);
            edtavEvultfecmodevaluado_Visible = 0;
            AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Visible), 5, 0), true);
         }
         if ( AV54EvIncPuntos == 0 )
         {
            lblTextblockevpuntosfuertes_Visible = 0;
            AssignProp("", false, lblTextblockevpuntosfuertes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevpuntosfuertes_Visible), 5, 0), true);
            lblTextblockevpuntosdebiles_Visible = 0;
            AssignProp("", false, lblTextblockevpuntosdebiles_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevpuntosdebiles_Visible), 5, 0), true);
            edtavEvpuntdebiles_Visible = 0;
            AssignProp("", false, edtavEvpuntdebiles_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Visible), 5, 0), true);
            edtavEvpuntfuertes_Visible = 0;
            AssignProp("", false, edtavEvpuntfuertes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Visible), 5, 0), true);
         }
         if ( AV55EvIncRecomendaciones == 0 )
         {
            lblTextblockevrecomendaciones_Visible = 0;
            AssignProp("", false, lblTextblockevrecomendaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevrecomendaciones_Visible), 5, 0), true);
            tblTablerecomendaciones_Visible = 0;
            AssignProp("", false, tblTablerecomendaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablerecomendaciones_Visible), 5, 0), true);
         }
         if ( AV104EvIncSeguimiento == 0 )
         {
            lblTextblockevseguimiento_Visible = 0;
            AssignProp("", false, lblTextblockevseguimiento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevseguimiento_Visible), 5, 0), true);
            tblTableseguimiento_Visible = 0;
            AssignProp("", false, tblTableseguimiento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableseguimiento_Visible), 5, 0), true);
         }
         // The feedback checkbox is hidden for a self-evaluation. It is also hidden whenever the
         // recommendations flag is anything other than exactly 1.
         if ( AV19EvOFunId == AV23EvRFunId )
         {
            chkavEvfeedback.Visible = 0;
            AssignProp("", false, chkavEvfeedback_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Visible), 5, 0), true);
         }
         else if ( AV55EvIncRecomendaciones != 1 )
         {
            chkavEvfeedback.Visible = 0;
            AssignProp("", false, chkavEvfeedback_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Visible), 5, 0), true);
         }
         // The comments switch maps true to 1 and false to 0 for both the label and the grid
         // field, so these two controls are set either way.
         lblTbcomentarios_Visible = (AV93EvComentarios ? 1 : 0);
         AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_159_Refreshing);
         edtavCtlevingcomentario_Visible = (AV93EvComentarios ? 1 : 0);
         AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_159_Refreshing);
         // S122 runs after all visibility rules. If it asks to return, the saved copies and the
         // links below are not set.
         S122 ();
         if (returnInSub) return;
         // Copies the loaded date, observation, strengths, weaknesses and excellence justification
         // into separate variables, keeping the values as they were read.
         AV57AEvFec = AV8EvFec;
         AV58AEvOObs = AV20EvOObs;
         AV60AEvPuntFuertes = AV38EvPuntFuertes;
         AV61AEvPuntDebiles = AV39EvPuntDebiles;
         AV69AEvFundExc = AV71EvFundExc;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", System.DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The summary image link passes nine comma-separated parameters in this order: mode,
         // evaluation, evaluated person, position, evaluator, caller, area, department and
         // Puntaje. Each is URL-encoded before the checksum and encryption.
         GXEncryptionTmp = "resulevalcomp_u.aspx"+UrlEncode(StringUtil.RTrim(AV37modo))+","+UrlEncode(StringUtil.LTrimStr(AV11EvId,8,0))+","+UrlEncode(StringUtil.LTrimStr(AV19EvOFunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(AV17EvOCarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV23EvRFunId,9,0))+","+UrlEncode(StringUtil.RTrim(AV51llamador))+","+UrlEncode(StringUtil.LTrimStr(AV110EVODcArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV111EVODcDepId,4,0))+","+UrlEncode(StringUtil.RTrim(AV72Puntaje));
         imgImgresumido_Link = formatLink("resulevalcomp_u.aspx")  + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AssignProp("", false, imgImgresumido_Internalname, "Link", imgImgresumido_Link, true);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", System.DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The modify link reopens this same page with the same parameter order, but the mode is
         // fixed to "UPD" instead of the current mode.
         GXEncryptionTmp = "resulevalext_u.aspx"+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(StringUtil.LTrimStr(AV11EvId,8,0))+","+UrlEncode(StringUtil.LTrimStr(AV19EvOFunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(AV17EvOCarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV23EvRFunId,9,0))+","+UrlEncode(StringUtil.RTrim(AV51llamador))+","+UrlEncode(StringUtil.LTrimStr(AV110EVODcArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV111EVODcDepId,4,0))+","+UrlEncode(StringUtil.RTrim(AV72Puntaje));
         imgImgmodificar_Link = formatLink("resulevalext_u.aspx")  + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AssignProp("", false, imgImgmodificar_Internalname, "Link", imgImgmodificar_Link, true);
         imgImgimprimir_Linktarget = "_blank";
         AssignProp("", false, imgImgimprimir_Internalname, "Linktarget", imgImgimprimir_Linktarget, true);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", System.DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The print link opens in a new window. It passes evaluation, position, evaluated person
         // and evaluator ids, three empty strings, a literal 0 and the method. Its order differs
         // from the two links above.
         GXEncryptionTmp = "aimpevaluacion.aspx"+UrlEncode(StringUtil.LTrimStr(AV11EvId,8,0))+","+UrlEncode(StringUtil.LTrimStr(AV17EvOCarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV19EvOFunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(AV23EvRFunId,9,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.LTrimStr(AV14EvMetodo,2,0));
         imgImgimprimir_Link = formatLink("aimpevaluacion.aspx")  + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AssignProp("", false, imgImgimprimir_Internalname, "Link", imgImgimprimir_Link, true);
         // The session key "ResulEvalExtComp" is set to "Ext" only when the handler reaches its
         // end, after both subroutines ran without asking to return.
         AV27webSession.Set("ResulEvalExtComp", "Ext");
      }

   }

}
