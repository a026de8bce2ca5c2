/*
 * Code-behind for a web page that lists an evaluation's objectives, each with its scale values,
 * lets the user edit compliance, and saves the header and every objective back. S112 fills the
 * shared collection AV57SDTEvObjRes from a cursor and calls S133 to attach each objective's scale
 * rows. E158Q2 and E168Q5 emit the outer grid 132 and, per outer row, the nested grid 167 from
 * that collection. E148Q2 recomputes one row's result and refreshes the grid. E118Q2 validates and
 * saves, and E128Q2 reloads without saving. S122 and S142 locate the employee photo on disk and
 * publish a copy for display.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
   public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Save handler: it validates the evaluation date, persists the header and each objective,
      /// recalculates, warns when the evaluation is incomplete, and reloads the page in DSP mode.
      /// Nothing is saved if validation fails.
      /// </summary>
      protected void E118Q2( )
      {
         // Points the collection's CurrentItem at the grid row that raised the event, but only
         // when the 1-based index falls inside 1..Count, so a zero index or a stale one past the
         // end leaves CurrentItem unchanged.
         AV92GXV1 = nGXsfl_132_idx;
         if ( ( AV92GXV1 > 0 ) && ( AV57SDTEvObjRes.Count >= AV92GXV1 ) )
         {
            AV57SDTEvObjRes.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1));
         }
         // Same for the nested scale grid; it also re-checks the outer index because the nested
         // collection belongs to that outer item.
         AV96GXV5 = nGXsfl_167_idx;
         if ( ( AV92GXV1 > 0 ) && ( AV57SDTEvObjRes.Count >= AV92GXV1 ) && ( AV96GXV5 > 0 ) && ( ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Count >= AV96GXV5 ) )
         {
            ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5));
         }
         // AV49mal acts as the validation flag: "N" means no error so far, and any failed check
         // sets it to "S" and adds a message.
         returnInSub = false;
         AV49mal = "N";
         // The first check is a missing date (MinValue). Otherwise times are stripped from both
         // dates, so an evaluation date on the same day as the period end, or earlier, is
         // rejected; only a later day passes.
         if ( AV11EvFec == DateTime.MinValue )
         {
            GX_msglist.addItem("Falta indicar la fecha de evaluación");
            AV49mal = "S";
         }
         else if ( DateTimeUtil.ResetTime( AV11EvFec ) <= DateTimeUtil.ResetTime( AV12EvFecFin ) )
         {
            GX_msglist.addItem("La fecha de evaluación debe ser posterior a período evaluado");
            AV49mal = "S";
         }
         // All saving happens inside this branch, so a validation error leaves the messages on
         // screen and skips both the save and the navigation.
         if ( StringUtil.StrCmp(AV49mal, "N") == 0 )
         {
            // Called with mode "G" and many ref arguments; the values that come back replace the
            // page variables, which is why each one is pushed to the client right after.
            new lgeevaluado(context ).execute( "G", AV14EvId, AV25EvOFunId, AV23EvOCarId, AV29EvRFunId, ref  AV85EVODcArId, ref  AV84EVODcDepId, ref  AV79EVCFunId, ref  AV11EvFec, ref  AV30EvRObs, ref  AV26EvOObs, ref  AV41EvPuntFuertes, ref  AV40EvPuntDebiles, ref  AV42EvRecomendaciones, ref  AV62EvFundExc, ref  AV9EvCalifREval, ref  AV8EvCalifAEval, ref  AV65EvPostulado, ref  AV64EvPostFund, ref  AV67EEGId1, ref  AV71EvUltFecModEvaluado, ref  AV77EvJuiGlobal, ref  AV80EvFunPublicar, ref  AV81EvPermEdicion, ref  AV82EvFeedback, ref  AV88EvObsPostulado) ;
            // Each AssignAttri formats the value as the client field expects: for example
            // LTrimStr(x, 4, 0) renders area 12 as "12" with no padding and no decimals.
            AssignAttri("", false, "AV85EVODcArId", StringUtil.LTrimStr( (decimal)(AV85EVODcArId), 4, 0));
            AssignAttri("", false, "AV84EVODcDepId", StringUtil.LTrimStr( (decimal)(AV84EVODcDepId), 4, 0));
            AssignAttri("", false, "AV79EVCFunId", StringUtil.LTrimStr( (decimal)(AV79EVCFunId), 9, 0));
            AssignAttri("", false, "AV11EvFec", context.localUtil.Format(AV11EvFec, "99/99/99"));
            AssignAttri("", false, "AV30EvRObs", AV30EvRObs);
            AssignAttri("", false, "AV26EvOObs", AV26EvOObs);
            AssignAttri("", false, "AV41EvPuntFuertes", AV41EvPuntFuertes);
            AssignAttri("", false, "AV40EvPuntDebiles", AV40EvPuntDebiles);
            AssignAttri("", false, "AV42EvRecomendaciones", AV42EvRecomendaciones);
            AssignAttri("", false, "AV62EvFundExc", AV62EvFundExc);
            AssignAttri("", false, "AV9EvCalifREval", StringUtil.LTrimStr( (decimal)(AV9EvCalifREval), 3, 0));
            // AV8EvCalifAEval keeps two decimals (width 7, 2 decimals), unlike the integer scores
            // above.
            AssignAttri("", false, "AV8EvCalifAEval", StringUtil.LTrimStr( AV8EvCalifAEval, 7, 2));
            AssignAttri("", false, "AV65EvPostulado", StringUtil.Str( (decimal)(AV65EvPostulado), 1, 0));
            AssignAttri("", false, "AV64EvPostFund", AV64EvPostFund);
            AssignAttri("", false, "AV67EEGId1", StringUtil.LTrimStr( (decimal)(AV67EEGId1), 2, 0));
            // The last-modified timestamp is sent as date plus time, using "/" and ":" as
            // separators.
            AssignAttri("", false, "AV71EvUltFecModEvaluado", context.localUtil.TToC( AV71EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            AssignAttri("", false, "AV77EvJuiGlobal", AV77EvJuiGlobal);
            AssignAttri("", false, "AV80EvFunPublicar", AV80EvFunPublicar);
            AssignAttri("", false, "AV81EvPermEdicion", AV81EvPermEdicion);
            AssignAttri("", false, "AV82EvFeedback", StringUtil.Str( (decimal)(AV82EvFeedback), 1, 0));
            AssignAttri("", false, "AV88EvObsPostulado", AV88EvObsPostulado);
            // Loops over every objective with a 1-based index, matching the collection's Item()
            // numbering.
            AV102GXV11 = 1;
            while ( AV102GXV11 <= AV57SDTEvObjRes.Count )
            {
               AV58SDTEvObjResItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV102GXV11));
               // The item's properties are copied into temporaries because the procedure takes
               // them by ref; the results are written back afterwards.
               GXt_char7 = AV58SDTEvObjResItem.gxTpr_Evobnom;
               GXt_char8 = AV58SDTEvObjResItem.gxTpr_Evobdesc;
               GXt_int3 = AV58SDTEvObjResItem.gxTpr_Escoid;
               GXt_int9 = AV58SDTEvObjResItem.gxTpr_Evobpond;
               GXt_int10 = AV58SDTEvObjResItem.gxTpr_Evobcump;
               GXt_int11 = AV58SDTEvObjResItem.gxTpr_Evobres;
               GXt_char12 = AV58SDTEvObjResItem.gxTpr_Evobobs;
               // Mode "G" per objective, keyed by the four evaluation keys plus the objective's
               // Evobid.
               new lgeevobjres(context ).execute( "G", AV14EvId, AV25EvOFunId, AV23EvOCarId, AV29EvRFunId, AV58SDTEvObjResItem.gxTpr_Evobid, ref  GXt_char7, ref  GXt_char8, ref  GXt_int3, ref  GXt_int9, ref  GXt_int10, ref  GXt_int11, ref  GXt_char12) ;
               AV58SDTEvObjResItem.gxTpr_Evobnom = GXt_char7;
               AV58SDTEvObjResItem.gxTpr_Evobdesc = GXt_char8;
               // The numeric temporaries are cast back to short because the item's properties are
               // short.
               AV58SDTEvObjResItem.gxTpr_Escoid = (short)(GXt_int3);
               AV58SDTEvObjResItem.gxTpr_Evobpond = (short)(GXt_int9);
               AV58SDTEvObjResItem.gxTpr_Evobcump = (short)(GXt_int10);
               AV58SDTEvObjResItem.gxTpr_Evobres = (short)(GXt_int11);
               AV58SDTEvObjResItem.gxTpr_Evobobs = GXt_char12;
               AV102GXV11 = (int)(AV102GXV11+1);
            }
            // Runs only after the header and every objective have been written, so the
            // recalculation sees the saved values.
            new evcalcalificacionesobj(context ).execute(  AV14EvId,  AV25EvOFunId,  AV23EvOCarId,  AV29EvRFunId) ;
            // AV87Incompleta is an out value that decides whether the warning popup is shown
            // before the page reloads.
            new previsaevincompleta(context ).execute(  AV14EvId,  AV25EvOFunId,  AV23EvOCarId,  AV29EvRFunId,  AV85EVODcArId,  AV84EVODcDepId, out  AV87Incompleta) ;
            if ( AV87Incompleta )
            {
               // If the GX_SESSION_ID cookie is empty, it is first created from the encryption key
               // encrypted with the server key; GXKey is then derived from that cookie.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               // The popup's parameters are URL-encoded, joined with commas, followed by a
               // 6-character checksum of that string, and the whole is encrypted with GXKey before
               // it goes into the query string.
               GXEncryptionTmp = "msgbox.aspx"+UrlEncode(StringUtil.RTrim("Aviso")) + "," + UrlEncode(StringUtil.RTrim("La evaluacion se guardará incompleta")) + "," + UrlEncode(StringUtil.RTrim("Confirmar"));
               context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
            }
            // The same cookie/key preparation is repeated because the popup branch may not have
            // run.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // Reload parameters are mode "DSP", the six keys formatted to their widths without
            // padding (for example EvId 345 becomes "345"), and the trimmed AV83Puntaje.
            GXEncryptionTmp = "resulevalobj.aspx"+UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV25EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV29EvRFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV85EVODcArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV84EVODcDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV83Puntaje));
            CallWebObject(formatLink("resulevalobj.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // Set after CallWebObject so the current form is disabled while the browser moves to
            // the new URL.
            context.wjLocDisableFrm = 1;
         }
         // Sent on every exit path, including a failed validation, so the client always receives
         // the current AV58SDTEvObjResItem.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTEvObjResItem", AV58SDTEvObjResItem);
      }

      /// <summary>
      /// Reloads this page in DSP mode with the current keys and AV83Puntaje, without validating or
      /// saving anything.
      /// </summary>
      protected void E128Q2( )
      {
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Same encrypted URL as in the save handler: comma-joined, URL-encoded parameters plus a
         // 6-character checksum, encrypted with GXKey.
         GXEncryptionTmp = "resulevalobj.aspx"+UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV25EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV29EvRFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV85EVODcArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV84EVODcDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV83Puntaje));
         CallWebObject(formatLink("resulevalobj.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Handler that recomputes the result of the objective in the active grid row, sends the
      /// collection to the client, and refreshes grid 132.
      /// </summary>
      protected void E148Q2( )
      {
         // Positions CurrentItem from the grid row index, with the same range checks as the save
         // handler; the loop below relies on it.
         AV92GXV1 = nGXsfl_132_idx;
         if ( ( AV92GXV1 > 0 ) && ( AV57SDTEvObjRes.Count >= AV92GXV1 ) )
         {
            AV57SDTEvObjRes.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1));
         }
         AV96GXV5 = nGXsfl_167_idx;
         if ( ( AV92GXV1 > 0 ) && ( AV57SDTEvObjRes.Count >= AV92GXV1 ) && ( AV96GXV5 > 0 ) && ( ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Count >= AV96GXV5 ) )
         {
            ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5));
         }
         returnInSub = false;
         // Finds the objective by matching Evobid against CurrentItem rather than using the row
         // index directly.
         AV103GXV12 = 1;
         while ( AV103GXV12 <= AV57SDTEvObjRes.Count )
         {
            AV58SDTEvObjResItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV103GXV12));
            if ( AV58SDTEvObjResItem.gxTpr_Evobid == ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.CurrentItem).gxTpr_Evobid )
            {
               // Result equals weight times compliance divided by 100, truncated to short: weight
               // 30 and compliance 85 give 2550 / 100 = 25.5, stored as 25.
               AV58SDTEvObjResItem.gxTpr_Evobres = (short)(AV58SDTEvObjResItem.gxTpr_Evobpond*AV58SDTEvObjResItem.gxTpr_Evobcump/ (decimal)(100));
               // Stops at the first match; if no item matches, no result changes, but the refresh
               // below still runs.
               break;
            }
            AV103GXV12 = (int)(AV103GXV12+1);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTEvObjResItem", AV58SDTEvObjResItem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV57SDTEvObjRes", AV57SDTEvObjRes);
         // The grid refresh changes the row index, so it is saved here and restored afterwards.
         nGXsfl_132_bak_idx = nGXsfl_132_idx;
         gxgrGrid_refresh( AV55selecc, AV14EvId, AV25EvOFunId, AV23EvOCarId, AV29EvRFunId, AV50modo, AV83Puntaje, AV21EvNom, AV10EvDesc, AV13EvFecIni, AV12EvFecFin, AV19EvIngIni, AV18EvIngFin, AV72EvAutEDFecIng, AV73EvAutEHFecIng) ;
         nGXsfl_132_idx = nGXsfl_132_bak_idx;
         // Rebuilds the 4-digit zero-padded row suffix from the restored index, for example 7
         // becomes "0007", before the row's control names are set again.
         sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
         SubsflControlProps_1322( ) ;
      }

      /// <summary>
      /// Rebuilds AV57SDTEvObjRes from the database: one item per objective of the evaluation
      /// selected by the four keys, each with its scale values attached.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGARLISTADO' Routine */
         returnInSub = false;
         // Cleared first, so calling this again replaces the list instead of appending duplicates;
         // gx_BV132 marks grid 132 for rebinding.
         AV57SDTEvObjRes.Clear();
         gx_BV132 = true;
         /* Using cursor H008Q2 */
         pr_default.execute(0, new Object[] {AV14EvId, AV25EvOFunId, AV23EvOCarId, AV29EvRFunId});
         // Reads rows until the cursor reports status 101, advancing with readNext at the end of
         // each pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1274EvRFunId = H008Q2_A1274EvRFunId[0];
            A1277EvOCarId = H008Q2_A1277EvOCarId[0];
            A1273EvOFunId = H008Q2_A1273EvOFunId[0];
            A1265EvId = H008Q2_A1265EvId[0];
            A1396EvObId = H008Q2_A1396EvObId[0];
            A1476EvObNom = H008Q2_A1476EvObNom[0];
            n1476EvObNom = H008Q2_n1476EvObNom[0];
            A1402EvObDesc = H008Q2_A1402EvObDesc[0];
            A1394EsCOId = H008Q2_A1394EsCOId[0];
            A1397EsCONom = H008Q2_A1397EsCONom[0];
            A1403EvObPond = H008Q2_A1403EvObPond[0];
            n1403EvObPond = H008Q2_n1403EvObPond[0];
            A1404EvObCump = H008Q2_A1404EvObCump[0];
            n1404EvObCump = H008Q2_n1404EvObCump[0];
            A1405EvObRes = H008Q2_A1405EvObRes[0];
            n1405EvObRes = H008Q2_n1405EvObRes[0];
            A1406EvObObs = H008Q2_A1406EvObObs[0];
            n1406EvObObs = H008Q2_n1406EvObObs[0];
            A1295EvCalifAEv = H008Q2_A1295EvCalifAEv[0];
            A1295EvCalifAEv = H008Q2_A1295EvCalifAEv[0];
            A1397EsCONom = H008Q2_A1397EsCONom[0];
            // A new item per row; the text fields are trimmed, and the ids, weight and compliance
            // are cast to short.
            AV58SDTEvObjResItem = new SdtSDTEvObjRes_SDTEvObjResItem(context);
            AV58SDTEvObjResItem.gxTpr_Evobid = (short)(A1396EvObId);
            AV58SDTEvObjResItem.gxTpr_Evobnom = StringUtil.Trim( A1476EvObNom);
            AV58SDTEvObjResItem.gxTpr_Evobdesc = StringUtil.Trim( A1402EvObDesc);
            AV58SDTEvObjResItem.gxTpr_Escoid = (short)(A1394EsCOId);
            AV58SDTEvObjResItem.gxTpr_Esconom = StringUtil.Trim( A1397EsCONom);
            AV58SDTEvObjResItem.gxTpr_Evobpond = (short)(A1403EvObPond);
            AV58SDTEvObjResItem.gxTpr_Evobcump = (short)(A1404EvObCump);
            AV58SDTEvObjResItem.gxTpr_Evobres = A1405EvObRes;
            AV58SDTEvObjResItem.gxTpr_Evobobs = StringUtil.Trim( A1406EvObObs);
            // S133 reads the scale id from AV59EsCoId and adds into AV58SDTEvObjResItem, so both
            // must be set before calling it.
            AV59EsCoId = A1394EsCOId;
            AssignAttri("", false, "AV59EsCoId", StringUtil.LTrimStr( (decimal)(AV59EsCoId), 4, 0));
            S133 ();
            // If the subroutine asked to return, the open cursor is closed before leaving so
            // cursor 0 is not left open.
            if (returnInSub) 
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // The item is added only after its scales are filled, so every listed objective
            // carries its scale values.
            AV57SDTEvObjRes.Add(AV58SDTEvObjResItem, 0);
            gx_BV132 = true;
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Loads the scale values for AV59EsCoId from cursor 1 and appends them to the Escalas
      /// collection of the current AV58SDTEvObjResItem; it reads both as shared state and has no
      /// parameters.
      /// </summary>
      protected void S133( )
      {
         /* 'CARGAARRAYESCALAS' Routine */
         returnInSub = false;
         /* Using cursor H008Q3 */
         pr_default.execute(1, new Object[] {AV59EsCoId});
         // Reads rows until the cursor reports status 101; a scale id with no rows leaves Escalas
         // as it was.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1394EsCOId = H008Q3_A1394EsCOId[0];
            A1399EsCoVAcl = H008Q3_A1399EsCoVAcl[0];
            A1401EsCoVPorD = H008Q3_A1401EsCoVPorD[0];
            n1401EsCoVPorD = H008Q3_n1401EsCoVPorD[0];
            A1400EsCoVPorH = H008Q3_A1400EsCoVPorH[0];
            n1400EsCoVPorH = H008Q3_n1400EsCoVPorH[0];
            A1395EsCoVId = H008Q3_A1395EsCoVId[0];
            // A new EscalasItem per row, with the trimmed text and the from/to values copied
            // directly.
            AV60EscalaItem = new SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem(context);
            AV60EscalaItem.gxTpr_Escovid = A1395EsCoVId;
            AV60EscalaItem.gxTpr_Escovacl = StringUtil.Trim( A1399EsCoVAcl);
            AV60EscalaItem.gxTpr_Escovpord = A1401EsCoVPorD;
            AV60EscalaItem.gxTpr_Escovporh = A1400EsCoVPorH;
            AV58SDTEvObjResItem.gxTpr_Escalas.Add(AV60EscalaItem, 0);
            pr_default.readNext(1);
         }
         // Cursor 1 is closed here so the next objective's call to S133 can execute it again.
         pr_default.close(1);
      }

      /// <summary>
      /// Looks for the employee's photo in the configured folder, trying .jpg, then .bmp, then
      /// .gif, and shows the first match. It shows the image registered under the given identifier
      /// for the current theme when the folder or the file is missing.
      /// </summary>
      protected void S122( )
      {
         /* 'FOTOFUNCIONARIO' Routine */
         returnInSub = false;
         // pparlc is called with "Funciona", "RutaFotos" and 0, and returns the folder path by
         // ref.
         GXt_char12 = "Funciona";
         GXt_char8 = "RutaFotos";
         GXt_int11 = 0;
         new pparlc(context ).execute( ref  GXt_char12, ref  GXt_char8, ref  GXt_int11, ref  AV51rutafotos) ;
         AssignAttri("", false, "AV51rutafotos", AV51rutafotos);
         // The path is trimmed, and the client is sent the trimmed value again.
         AV51rutafotos = StringUtil.Trim( AV51rutafotos);
         AssignAttri("", false, "AV51rutafotos", AV51rutafotos);
         AV47largo = (short)(StringUtil.Len( AV51rutafotos));
         // An empty path skips the whole lookup, so the image control keeps its current bitmap and
         // no message is shown.
         if ( AV47largo != 0 )
         {
            AV7directory.Source = AV51rutafotos;
            if ( ! AV7directory.Exists() )
            {
               GX_msglist.addItem("Carpeta de fotos de funcionarios \""+AV51rutafotos+"\" no existe o es inaccesible");
               // A missing or inaccessible folder adds a message and shows the themed image from
               // that identifier.
               imgFoto_Bitmap = (String)context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( ));
               AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
               AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
            }
            else
            {
               // Substring here is 1-based, so position AV47largo is the last character; a path
               // already ending in a backslash gets no extra separator.
               if ( StringUtil.StrCmp(StringUtil.Substring( AV51rutafotos, (int)(AV47largo), 1), "\\") == 0 )
               {
                  AV34barra = "";
               }
               else
               {
                  AV34barra = "\\";
               }
               // File name is the evaluated employee id with no padding plus the extension, for
               // example folder C:\Fotos and id 4521 give C:\Fotos\4521.jpg.
               AV31file.Source = StringUtil.Trim( AV51rutafotos) + AV34barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV25EvOFunId), 10, 0)) + ".jpg";
               // AV43ext records which extension was found; S142 uses it to name the copy.
               if ( AV31file.Exists() )
               {
                  AV43ext = "jpg";
                  AssignAttri("", false, "AV43ext", AV43ext);
                  S142 ();
                  if (returnInSub) return;
               }
               else
               {
                  // Second attempt: the same base name with .bmp.
                  AV31file.Source = StringUtil.Trim( AV51rutafotos) + AV34barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV25EvOFunId), 10, 0)) + ".bmp";
                  if ( AV31file.Exists() )
                  {
                     AV43ext = "bmp";
                     AssignAttri("", false, "AV43ext", AV43ext);
                     S142 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     // Third and last attempt: .gif.
                     AV31file.Source = StringUtil.Trim( AV51rutafotos) + AV34barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV25EvOFunId), 10, 0)) + ".gif";
                     if ( AV31file.Exists() )
                     {
                        AV43ext = "gif";
                        AssignAttri("", false, "AV43ext", AV43ext);
                        S142 ();
                        if (returnInSub) return;
                     }
                     else
                     {
                        // None of the three files exists, so the themed image from that identifier
                        // is shown instead.
                        imgFoto_Bitmap = (String)context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( ));
                        AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
                        AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Copies the found photo into the application's PublicTempStorage folder and points the
      /// image control at its relative URL. It relies on AV31file and AV43ext set by S122.
      /// </summary>
      protected void S142( )
      {
         /* 'COPIARIMAGEN' Routine */
         returnInSub = false;
         // The temporary is seeded with the current value, but getpathapplication overwrites it
         // through its out parameter.
         GXt_char12 = AV52rutaImagen;
         new getpathapplication(context ).execute( out  GXt_char12) ;
         // Destination is <application path>\PublicTempStorage\<id>.<ext>, for example
         // ...\PublicTempStorage\4521.jpg.
         AV52rutaImagen = GXt_char12 + "\\" + "PublicTempStorage\\" + StringUtil.Trim( StringUtil.Str( (decimal)(AV25EvOFunId), 10, 0)) + "." + AV43ext;
         // Success is judged afterwards from ErrCode, not by an exception.
         AV31file.Copy(AV52rutaImagen);
         if ( AV31file.ErrCode == 0 )
         {
            // The web path mirrors the disk destination with forward slashes, so the browser loads
            // the copied file.
            AV44foto = "/PublicTempStorage/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV25EvOFunId), 10, 0)) + "." + AV43ext;
            imgFoto_Bitmap = AV44foto;
            AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
            AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
         }
         else
         {
            // On failure the image control is left unchanged and the message includes the
            // destination and the error text.
            GX_msglist.addItem("Error al copiar a '"+AV52rutaImagen+"' :"+AV31file.ErrDescription);
         }
      }

      /// <summary>
      /// Loads grid 132 by emitting one row per objective in collection order. AV92GXV1 stays at
      /// the current outer index while each row is sent, and E168Q5 reads it.
      /// </summary>
      private void E158Q2( )
      {
         returnInSub = false;
         // Starts at 1 because the collection's Item() is 1-based.
         AV92GXV1 = 1;
         while ( AV92GXV1 <= AV57SDTEvObjRes.Count )
         {
            AV57SDTEvObjRes.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1));
            // Sets wbStart to this grid's id unless it is already -1.
            if ( ( wbStart != -1 ) )
            {
               wbStart = 132;
            }
            sendrow_1322( ) ;
            // In full Ajax mode, and only while the grid is not refreshing, the row is also pushed
            // to the client immediately.
            if ( isFullAjaxMode( ) && ! bGXsfl_132_Refreshing )
            {
               context.DoAjaxLoad(132, GridRow);
            }
            AV92GXV1 = (int)(AV92GXV1+1);
         }
      }

      /// <summary>
      /// Loads the nested grid 167 with the scale values of the outer item selected by AV92GXV1, so
      /// it must run while that index is valid, such as inside E158Q2's row loop.
      /// </summary>
      private void E168Q5( )
      {
         returnInSub = false;
         AV96GXV5 = 1;
         // The bound is re-read each pass from the same outer item, and an item with no scales
         // sends no rows.
         while ( AV96GXV5 <= ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Count )
         {
            ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1)).gxTpr_Escalas.Item(AV96GXV5));
            // Sets wbStart to the nested grid's id unless it is already -1, as the outer grid
            // does.
            if ( ( wbStart != -1 ) )
            {
               wbStart = 167;
            }
            // Each scale row is sent with CurrentItem already set, so the row's controls read that
            // scale.
            sendrow_1675( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_167_Refreshing )
            {
               context.DoAjaxLoad(167, GridescalasRow);
            }
            AV96GXV5 = (int)(AV96GXV5+1);
         }
      }

   }
}
