/*
 * Event handlers for a web panel that records competency evaluation results in a grid, one row per
 * item of the AV32SDTResEval2 collection. The refresh handler shows or hides the evaluator fields
 * according to AV15EvMetodo and AV77EVCFunId and looks up people's names, while the grid load
 * handler sends one row per collection item. Enter validates the evaluation date and the required
 * comments, then saves the header through lgeevaluado and each competency through lgeevresulc,
 * recalculates grades, warns when the evaluation is incomplete and reloads the panel in "DSP"
 * mode. The ClickC handlers take one column's value from the clicked row, run S132 and re-render
 * the grid while keeping the row index. The handlers share gx_refresh_fired, returnInSub, the
 * collection with its CurrentItem, and the grid row index nGXsfl_164_idx.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Webpanels;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Refresh event handler. The gx_refresh_fired guard makes it run only once per request, unless
      /// an event that changes the page data clears the guard before requesting another refresh.
      /// </summary>
      protected void E144P2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         // The guard is set before any work, so a second refresh call in the same request returns
         // at the check above until a handler clears it.
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // When AV15EvMetodo is 1, the evaluator label, evaluator name field and edit-permission
         // combo are hidden. For any other value the label and name are shown, and the combo
         // appears only once an evaluator id is set.
         if ( AV15EvMetodo == 1 )
         {
            lblTextblockevcfunid_Visible = 0;
            // AssignProp sends the visibility to the client as text, so LTrimStr(value, 5, 0)
            // turns 0 into "0" and 1 into "1".
            AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcfunid_Visible), 5, 0), true);
            edtavEvcfunapenom_Visible = 0;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
            lblTextblockpermedicion_Visible = 0;
            AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
            cmbavEvpermedicion.Visible = 0;
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
         }
         else
         {
            lblTextblockevcfunid_Visible = 1;
            AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcfunid_Visible), 5, 0), true);
            edtavEvcfunapenom_Visible = 1;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
            // This condition is true exactly when AV77EVCFunId is zero, meaning no evaluator is
            // chosen, so the permission combo stays hidden.
            if ( (AV77EVCFunId==0) || (AV77EVCFunId==0) )
            {
               lblTextblockpermedicion_Visible = 0;
               AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
               cmbavEvpermedicion.Visible = 0;
               AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
            }
            else
            {
               lblTextblockpermedicion_Visible = 1;
               AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
               cmbavEvpermedicion.Visible = 1;
               AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
               // GXt_char1 is a shared temporary for the out parameter. The name returned by
               // pgetfunapenom is copied into AV76EVCFunApeNom and then pushed to the client by
               // AssignAttri.
               GXt_char1 = AV76EVCFunApeNom;
               new pgetfunapenom(context ).execute(  AV77EVCFunId, out  GXt_char1) ;
               AV76EVCFunApeNom = GXt_char1;
               AssignAttri("", false, "AV76EVCFunApeNom", AV76EVCFunApeNom);
            }
         }
         // The reviewer's name is looked up only for a nonzero AV24EvRFunId. When the id is zero,
         // AV23EvRFunApeNom keeps whatever value it already had.
         if ( ! (0==AV24EvRFunId) )
         {
            GXt_char1 = AV23EvRFunApeNom;
            new pgetfunapenom(context ).execute(  AV24EvRFunId, out  GXt_char1) ;
            AV23EvRFunApeNom = GXt_char1;
            AssignAttri("", false, "AV23EvRFunApeNom", AV23EvRFunApeNom);
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Grid load walks the whole collection and renders one grid row per item.
      /// </summary>
      private void E154P2( )
      {
         /* Gridevresult_Load Routine */
         returnInSub = false;
         // AV99GXV1 is a 1-based position, so Item(1) is the first element. An empty collection
         // never enters the loop and no rows are sent.
         AV99GXV1 = 1;
         while ( AV99GXV1 <= AV32SDTResEval2.Count )
         {
            // CurrentItem is set before S152 and sendrow_1642 so that both work on this item.
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
            S152 ();
            // If S152 sets returnInSub, loading stops here and the remaining items get no rows.
            if (returnInSub) return;
            /* Load Method */
            if ( wbStart != -1 )
            {
               // wbStart is moved to the grid number 164 unless it holds the -1 marker.
               wbStart = 164;
            }
            sendrow_1642( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_164_Refreshing )
            {
               // In full Ajax mode, and only while the grid itself is not being refreshed, the row
               // is also pushed to the client through DoAjaxLoad for grid 164.
               context.DoAjaxLoad(164, GridevresultRow);
            }
            AV99GXV1 = (int)(AV99GXV1+1);
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Entry point for the Enter action. All the work happens in E114P2.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E114P2 ();
         if (returnInSub) return;
      }

      protected void E114P2( )
      {
         // nGXsfl_164_idx holds the grid row that raised the event. CurrentItem changes only for
         // positions 1 to Count; any other index leaves the previous CurrentItem in place.
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // AV31mal is "N" while every check passes. Each failed check adds a message and sets it
         // to "S", and the later stages run only while it is still "N".
         AV31mal = "N";
         // DateTime.MinValue stands for an empty date. The second check compares whole days after
         // ResetTime, so an evaluation dated on the same day as the end of the period counts as
         // not later and is rejected.
         if ( AV9EvFec == DateTime.MinValue )
         {
            GX_msglist.addItem("Falta indicar la fecha de evaluación");
            AV31mal = "S";
         }
         else if ( DateTimeUtil.ResetTime ( AV9EvFec ) <= DateTimeUtil.ResetTime ( AV10EvFecFin ) )
         {
            GX_msglist.addItem("La fecha de evaluación debe ser posterior a período evaluado");
            AV31mal = "S";
         }
         if ( StringUtil.StrCmp(AV31mal, "N") == 0 )
         {
            // This check runs only when AV72EvComentarios is true. It looks only at items whose
            // Covisuhu is "VE", treats a comment of only spaces as empty after RTrim, and stops at
            // the first offender, so at most one comment message is added.
            if ( AV72EvComentarios )
            {
               AV124GXV26 = 1;
               while ( AV124GXV26 <= AV32SDTResEval2.Count )
               {
                  AV33SDTResEval2Competencias = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV124GXV26));
                  if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV33SDTResEval2Competencias.gxTpr_Evingcomentario)) ) && ( StringUtil.StrCmp(AV33SDTResEval2Competencias.gxTpr_Covisuhu, "VE") == 0 ) )
                  {
                     GX_msglist.addItem("Falta indicar comentarios en la competencia "+AV33SDTResEval2Competencias.gxTpr_Cocnom);
                     AV31mal = "S";
                     break;
                  }
                  AV124GXV26 = (int)(AV124GXV26+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV31mal, "N") == 0 )
         {
            // GXt_char1 is cleared before being passed by ref as the last argument, and what the
            // call leaves in it is not read afterwards.
            GXt_char1 = "";
            // The header is saved with "G". Because the header fields are passed by ref, whatever
            // the procedure leaves in them is what this handler uses next, for example
            // AV91EVODcArId and AV90EVODcDepId go on into previsaevincompleta and the reload URL.
            new lgeevaluado(context ).execute(  "G",  AV12EvId,  AV20EvOFunId,  AV18EvOCarId,  AV24EvRFunId, ref  AV91EVODcArId, ref  AV90EVODcDepId, ref  AV77EVCFunId, ref  AV9EvFec, ref  AV25EvRObs, ref  AV21EvOObs, ref  AV37EvPuntFuertes, ref  AV38EvPuntDebiles, ref  AV39EvRecomendaciones, ref  AV59EvFundExc, ref  AV42EvCalifREval, ref  AV41EvCalifAEval, ref  AV62EvPostulado, ref  AV61EvPostFund, ref  AV64EEGId1, ref  AV68EvUltFecModEvaluado, ref  AV75EvJuiGlobal, ref  AV78EvFunPublicar, ref  AV79EvPermEdicion, ref  AV82EvFeedback, ref  GXt_char1) ;
            AV125GXV27 = 1;
            while ( AV125GXV27 <= AV32SDTResEval2.Count )
            {
               AV33SDTResEval2Competencias = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV125GXV27));
               AV6CoCId = AV33SDTResEval2Competencias.gxTpr_Cocid;
               AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
               // The result and the AV30hayResult flag are reset for each item, so an item with no
               // selected column does not carry over the previous item's value.
               AV22EvResul = 0;
               AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
               AV30hayResult = false;
               // The selection flags are tested from c1 to c10 and the first true one wins. For
               // example, if c3 and c5 are both selected, AV22EvResul takes Coeid1_c3. The value
               // is shown with 4 digits and 1 decimal.
               if ( AV33SDTResEval2Competencias.gxTpr_Selecc_c1 )
               {
                  AV22EvResul = (decimal)(AV33SDTResEval2Competencias.gxTpr_Coeid1_c1);
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AV30hayResult = true;
               }
               else if ( AV33SDTResEval2Competencias.gxTpr_Selecc_c2 )
               {
                  AV22EvResul = (decimal)(AV33SDTResEval2Competencias.gxTpr_Coeid1_c2);
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AV30hayResult = true;
               }
               else if ( AV33SDTResEval2Competencias.gxTpr_Selecc_c3 )
               {
                  AV22EvResul = (decimal)(AV33SDTResEval2Competencias.gxTpr_Coeid1_c3);
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AV30hayResult = true;
               }
               else if ( AV33SDTResEval2Competencias.gxTpr_Selecc_c4 )
               {
                  AV22EvResul = (decimal)(AV33SDTResEval2Competencias.gxTpr_Coeid1_c4);
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AV30hayResult = true;
               }
               else if ( AV33SDTResEval2Competencias.gxTpr_Selecc_c5 )
               {
                  AV22EvResul = (decimal)(AV33SDTResEval2Competencias.gxTpr_Coeid1_c5);
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AV30hayResult = true;
               }
               else if ( AV33SDTResEval2Competencias.gxTpr_Selecc_c6 )
               {
                  AV22EvResul = (decimal)(AV33SDTResEval2Competencias.gxTpr_Coeid1_c6);
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AV30hayResult = true;
               }
               else if ( AV33SDTResEval2Competencias.gxTpr_Selecc_c7 )
               {
                  AV22EvResul = (decimal)(AV33SDTResEval2Competencias.gxTpr_Coeid1_c7);
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AV30hayResult = true;
               }
               else if ( AV33SDTResEval2Competencias.gxTpr_Selecc_c8 )
               {
                  AV22EvResul = (decimal)(AV33SDTResEval2Competencias.gxTpr_Coeid1_c8);
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AV30hayResult = true;
               }
               else if ( AV33SDTResEval2Competencias.gxTpr_Selecc_c9 )
               {
                  AV22EvResul = (decimal)(AV33SDTResEval2Competencias.gxTpr_Coeid1_c9);
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AV30hayResult = true;
               }
               else if ( AV33SDTResEval2Competencias.gxTpr_Selecc_c10 )
               {
                  AV22EvResul = (decimal)(AV33SDTResEval2Competencias.gxTpr_Coeid1_c10);
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AV30hayResult = true;
               }
               // The comment is copied whether or not a column is selected, so it reaches
               // lgeevresulc in both branches.
               AV71EvIngComentario = AV33SDTResEval2Competencias.gxTpr_Evingcomentario;
               AssignAttri("", false, "AV71EvIngComentario", AV71EvIngComentario);
               // lgeevresulc gets "G" when a column was selected and "E" when none was, with the
               // same evaluation and competency keys. Its AV29hayEval output is not read here.
               if ( AV30hayResult )
               {
                  new lgeevresulc(context ).execute(  "G",  AV12EvId,  AV20EvOFunId,  AV18EvOCarId,  AV24EvRFunId,  AV6CoCId, ref  AV22EvResul, ref  AV71EvIngComentario, out  AV29hayEval) ;
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AssignAttri("", false, "AV71EvIngComentario", AV71EvIngComentario);
               }
               else
               {
                  new lgeevresulc(context ).execute(  "E",  AV12EvId,  AV20EvOFunId,  AV18EvOCarId,  AV24EvRFunId,  AV6CoCId, ref  AV22EvResul, ref  AV71EvIngComentario, out  AV29hayEval) ;
                  AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
                  AssignAttri("", false, "AV71EvIngComentario", AV71EvIngComentario);
               }
               AV125GXV27 = (int)(AV125GXV27+1);
            }
            // Grades are recalculated only after every competency is processed.
            // previsaevincompleta then reports through AV94Incompleta whether the evaluation is
            // still incomplete.
            new evcalcalificacionescomp_u(context ).execute(  AV12EvId,  AV20EvOFunId,  AV18EvOCarId,  AV24EvRFunId) ;
            new previsaevincompleta(context ).execute(  AV12EvId,  AV20EvOFunId,  AV18EvOCarId,  AV24EvRFunId,  AV91EVODcArId,  AV90EVODcDepId, out  AV94Incompleta) ;
            // When the evaluation is incomplete, a message box popup is opened with three
            // comma-separated parameters. The handler does not stop there and still continues to
            // the reload below.
            if ( AV94Incompleta )
            {
               // If the GX_SESSION_ID cookie is missing, it is created holding the encryption key
               // encrypted with the server key. It is then decrypted into GXKey, which encrypts
               // the URL parameters. Every navigation in this file repeats this pattern.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The query text is the page name followed by URL-encoded, comma-separated
               // parameters. A 6-character checksum of that text is appended before the whole
               // string is encrypted with GXKey.
               GXEncryptionTmp = "msgbox.aspx"+UrlEncode(StringUtil.RTrim("Aviso")) + "," + UrlEncode(StringUtil.RTrim("La evaluación se guardará incompleta")) + "," + UrlEncode(StringUtil.RTrim("Confirmar"));
               context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new object[] {});
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The panel reloads itself in "DSP" mode with the same evaluation keys, caller and org
            // ids, plus a trailing empty parameter. This is the same URL that Btn_dset builds.
            GXEncryptionTmp = "resulevalcomp_u.aspx"+UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.LTrimStr(AV12EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV18EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV24EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV50llamador)) + "," + UrlEncode(StringUtil.LTrimStr(AV91EVODcArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV90EVODcDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(""));
            CallWebObject(formatLink("resulevalcomp_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // These outputs are sent even when validation failed, so the client always gets the
         // current competency item and the permission combo value resynced from AV79EvPermEdicion.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTResEval2Competencias", AV33SDTResEval2Competencias);
         cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV79EvPermEdicion);
         AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Opens the staff selection window and re-arms the refresh so that the page reflects the
      /// chosen evaluator.
      /// </summary>
      protected void E164P2( )
      {
         /* 'ElegirFuncionarioA' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // selfuncionario receives 2, "N", the current evaluator id and AV80CarId. SetReturnParms
         // maps the values it returns back into AV77EVCFunId and AV80CarId.
         GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.LTrimStr(AV77EVCFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV80CarId,4,0));
         AV81window.Url = formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV81window.SetReturnParms(new Object[] {"AV77EVCFunId","AV80CarId"});
         AV81window.Width = 400;
         AV81window.Height = 350;
         context.NewWindow(AV81window);
         // Clearing the guard lets DoAjaxRefresh run E144P2 again. With a nonzero AV77EVCFunId,
         // that run shows the permission combo and fetches the evaluator's name.
         gx_refresh_fired = false;
         context.DoAjaxRefresh();
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Reloads the panel in "DSP" mode without saving, using the same encrypted URL as the end of
      /// Enter.
      /// </summary>
      protected void E124P2( )
      {
         /* 'Btn_dset' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "resulevalcomp_u.aspx"+UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.LTrimStr(AV12EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV18EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV24EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV50llamador)) + "," + UrlEncode(StringUtil.LTrimStr(AV91EVODcArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV90EVODcDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(""));
         CallWebObject(formatLink("resulevalcomp_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// The ClickC handlers E174P2, E184P2 and E194P2 are identical except for the column number
      /// and which _cN fields they read.
      /// </summary>
      protected void E174P2( )
      {
         /* 'ClickC1' Routine */
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // The values come from CurrentItem. If the row index was out of range above, this reads
         // whichever item was current before.
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Coeid1_c1;
         // AV28columna records the clicked column and AV34selecc its current selection flag before
         // S132 runs. AV7CoEId1 holds the column's value but is not sent to the client here.
         AV28columna = 1;
         AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
         AV34selecc = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Selecc_c1;
         AssignAttri("", false, "AV34selecc", AV34selecc);
         // If S132 sets returnInSub, the outputs and the grid refresh below are skipped.
         S132 ();
         if (returnInSub) return;
         // Both the single item and the whole collection are sent back so that the client copy
         // matches the server state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTResEval2Competencias", AV33SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTResEval2", AV32SDTResEval2);
         // The row index is saved before the grid refresh and restored after it. sGXsfl_164_idx is
         // then rebuilt as a four-digit string, so index 7 becomes "0007", and
         // SubsflControlProps_1642 recomputes the control names for the clicked row.
         nGXsfl_164_bak_idx = nGXsfl_164_idx;
         gxgrGridevresult_refresh( AV15EvMetodo, AV77EVCFunId, AV24EvRFunId, AV32SDTResEval2, AV36modo, AV82EvFeedback, AV34selecc, AV72EvComentarios, AV12EvId, AV20EvOFunId, AV18EvOCarId, AV50llamador, AV89Puntaje, AV16EvNom, AV8EvDesc, AV11EvFecIni, AV10EvFecFin, AV14EvIngIni, AV13EvIngFin) ;
         nGXsfl_164_idx = nGXsfl_164_bak_idx;
         sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
         SubsflControlProps_1642( ) ;
      }

      /// <summary>
      /// Same flow as ClickC1, using column 2 and the _c2 fields.
      /// </summary>
      protected void E184P2( )
      {
         /* 'ClickC2' Routine */
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Coeid1_c2;
         AV28columna = 2;
         AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
         AV34selecc = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Selecc_c2;
         AssignAttri("", false, "AV34selecc", AV34selecc);
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTResEval2Competencias", AV33SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTResEval2", AV32SDTResEval2);
         nGXsfl_164_bak_idx = nGXsfl_164_idx;
         gxgrGridevresult_refresh( AV15EvMetodo, AV77EVCFunId, AV24EvRFunId, AV32SDTResEval2, AV36modo, AV82EvFeedback, AV34selecc, AV72EvComentarios, AV12EvId, AV20EvOFunId, AV18EvOCarId, AV50llamador, AV89Puntaje, AV16EvNom, AV8EvDesc, AV11EvFecIni, AV10EvFecFin, AV14EvIngIni, AV13EvIngFin) ;
         nGXsfl_164_idx = nGXsfl_164_bak_idx;
         sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
         SubsflControlProps_1642( ) ;
      }

      /// <summary>
      /// Same flow as ClickC1, using column 3 and the _c3 fields.
      /// </summary>
      protected void E194P2( )
      {
         /* 'ClickC3' Routine */
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Coeid1_c3;
         AV28columna = 3;
         AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
         AV34selecc = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Selecc_c3;
         AssignAttri("", false, "AV34selecc", AV34selecc);
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTResEval2Competencias", AV33SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTResEval2", AV32SDTResEval2);
         nGXsfl_164_bak_idx = nGXsfl_164_idx;
         gxgrGridevresult_refresh( AV15EvMetodo, AV77EVCFunId, AV24EvRFunId, AV32SDTResEval2, AV36modo, AV82EvFeedback, AV34selecc, AV72EvComentarios, AV12EvId, AV20EvOFunId, AV18EvOCarId, AV50llamador, AV89Puntaje, AV16EvNom, AV8EvDesc, AV11EvFecIni, AV10EvFecFin, AV14EvIngIni, AV13EvIngFin) ;
         nGXsfl_164_idx = nGXsfl_164_bak_idx;
         sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
         SubsflControlProps_1642( ) ;
      }
   }

}
