/*
 * Event handlers and helper routines for a web component that work on the record identified by
 * A81FunId and the entry number in AV5FunAL. The button handlers open other pages in a window, a
 * popup or by redirect. Each target page and its arguments go into GXEncryptionTmp, get a
 * six-character checksum, and are encrypted into a query string with GXKey, which is recovered
 * from the GX_SESSION_ID cookie just before use. Most handlers store "5" under the session key
 * "FicFuncionalTab" before sending the browser back to ficfuncional.aspx. The S routines set
 * control visibility from a permission string and from cursor 4 data, and E192Q6 fills grid 69
 * from cursor 5.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class fundatoslaborables : GXWebComponent
   {
      /// <summary>
      /// Opens carfu.aspx in a 1000 by 350 window in "INS" mode, then redirects to
      /// ficfuncional.aspx. The third argument is the literal 0 in place of an entry number,
      /// because no entry exists yet.
      /// </summary>
      protected void E112Q2( )
      {
         /* 'DoNuevo' Routine */
         returnInSub = false;
         // An empty sPrefix means the component is not embedded under a prefix, so it may create
         // the session cookie itself. When the cookie already exists, it is kept, so GXKey stays
         // the same across requests.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( ))) ;
            }
         }
         // GXKey must be derived here, after the cookie is known to exist, because every encrypted
         // URL below depends on it.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The page name and the first argument are joined with no separator, and later arguments
         // are joined by commas. For example, with A81FunId = 123 this gives
         // "carfu.aspxINS,123,0". LTrimStr(…, 9, 0) renders the id as a left-trimmed integer of up
         // to nine digits.
         GXEncryptionTmp = "carfu.aspx"+UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId), 9, 0)) + "," + UrlEncode(StringUtil.LTrimStr(0, 1, 0));
         // The checksum is appended before encryption, so the plaintext that is encrypted is the
         // parameter string followed by its checksum.
         AV48window.Url = formatLink("carfu.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // An empty return-parameter list means the window hands no values back to this component.
         AV48window.SetReturnParms(new Object[] {});
         AV48window.Width = 1000;
         AV48window.Height = 350;
         context.NewWindow(AV48window);
         // This session value is set before the redirect so that ficfuncional.aspx can read it
         // when it loads.
         AV47WebSession.Set("FicFuncionalTab", "5");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( ))) ;
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The redirect carries only A81FunId. For example, 123 gives "ficfuncional.aspx123"
         // before the checksum is added.
         GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId), 9, 0));
         CallWebObject(formatLink("ficfuncional.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Follows the same path as E112Q2 in "UPD" mode, but also passes AV5FunAL and uses a smaller
      /// 900 by 300 window.
      /// </summary>
      protected void E152Q2( )
      {
         /* Btnmodificar_Click Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( ))) ;
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // AV5FunAL is formatted with LTrimStr(…, 3, 0), so it is shown as an integer of at most
         // three digits. For example, 7 gives "carfu.aspxUPD,123,7".
         GXEncryptionTmp = "carfu.aspx"+UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId), 9, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV5FunAL), 3, 0));
         AV48window.Url = formatLink("carfu.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV48window.SetReturnParms(new Object[] {});
         AV48window.Width = 900;
         AV48window.Height = 300;
         context.NewWindow(AV48window);
         AV47WebSession.Set("FicFuncionalTab", "5");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( ))) ;
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId), 9, 0));
         CallWebObject(formatLink("ficfuncional.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Delete handler. It first refuses when both AV32Sincro and AV29Hay are "S". Otherwise it
      /// checks cursor 3 for matching rows. If any exist, it shows a message and stops. If none
      /// exist, it opens a confirmation popup.
      /// </summary>
      protected void E162Q2( )
      {
         /* Btneliminar_Click Routine */
         returnInSub = false;
         // The check needs both flags: if only one of them is "S", the deletion path continues.
         if ( ( StringUtil.StrCmp(AV32Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV29Hay, "S") == 0 ) )
         {
            GX_msglist.addItem("No puede eliminar cargos porque esta tabla se copia automáticamente.");
         }
         else
         {
            // AV74GXLvl176 records whether cursor 3 returned a row. It starts at 0 and becomes 1
            // on the first row.
            AV74GXLvl176 = 0;
            /* Using cursor H002Q5 */
            pr_default.execute(3, new Object[] {A81FunId, AV5FunAL});
            // The loop is a "first row only" read. It takes at most one row and then breaks, so
            // only the presence of a row matters. The fields loaded from that row are not used
            // below.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A586HAL = H002Q5_A586HAL[0];
               n586HAL = H002Q5_n586HAL[0];
               A570HMovTipo = H002Q5_A570HMovTipo[0];
               n570HMovTipo = H002Q5_n570HMovTipo[0];
               AV74GXLvl176 = 1;
               AV30puedoEliminar = "N";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed whether or not a row was found.
            pr_default.close(3);
            // With no matching row the deletion is allowed: AV30puedoEliminar ends as "S", and
            // otherwise it stays "N".
            if ( AV74GXLvl176 == 0 )
            {
               AV30puedoEliminar = "S";
            }
            if ( StringUtil.StrCmp(AV30puedoEliminar, "N") == 0 )
            {
               // Str(…, 10, 0) followed by Trim gives the entry number and id as plain integers
               // inside the message.
               Gx_msg = "No se puede eliminar la acumulación "+StringUtil.Trim( StringUtil.Str( (decimal)(AV5FunAL), 10, 0))+" del funcionario "+StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 10, 0))+" hay información en el histórico";
               GX_msglist.addItem(Gx_msg);
            }
            else
            {
               // The confirmation text includes AV5FunAL. For example, entry 7 yields a question
               // ending in "7?".
               Gx_msg = "¿Confirma eliminación de acumulación laboral "+StringUtil.Trim( StringUtil.Str( (decimal)(AV5FunAL), 10, 0))+"?";
               // AV5FunAL is copied into AV28FunALP and pushed to the client through AssignAttri
               // before the popup opens.
               AV28FunALP = AV5FunAL;
               AssignAttri(sPrefix, false, "AV28FunALP", StringUtil.LTrimStr( (decimal)(AV28FunALP), 3, 0));
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( ))) ;
                  }
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               // confirm.aspx gets three comma-separated arguments: an empty string, the message
               // text and another empty string.
               GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
               // The popup's result is returned into AV31respuesta. After that, the component is
               // refreshed through Ajax.
               context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV31respuesta"});
               context.DoAjaxRefreshCmp(sPrefix);
            }
         }
      }

      /// <summary>
      /// Copy handler. It is blocked under the same AV32Sincro/AV29Hay condition as deletion.
      /// Otherwise it opens funalcopia.aspx with the id and entry number, then redirects to
      /// ficfuncional.aspx.
      /// </summary>
      protected void E172Q2( )
      {
         /* Btncopiar_Click Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(AV32Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV29Hay, "S") == 0 ) )
         {
            GX_msglist.addItem("No puede copiar cargos porque esta tabla se copia automaticamente.");
         }
         else
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( ))) ;
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // For example, id 123 and entry 7 give "funalcopia.aspx123,7".
            GXEncryptionTmp = "funalcopia.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId), 9, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV5FunAL), 3, 0));
            // The popup is given no return parameters, and the handler continues straight on to
            // the redirect below.
            context.PopUp(formatLink("funalcopia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
            AV47WebSession.Set("FicFuncionalTab", "5");
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( ))) ;
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId), 9, 0));
            CallWebObject(formatLink("ficfuncional.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Opens pidefechadoc.aspx in a 400 by 200 window. It passes the id, the entry number and the
      /// current AV51Cancela. Unlike the other handlers, it does not redirect afterwards.
      /// </summary>
      protected void E182Q2( )
      {
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( ))) ;
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The third argument is AV51Cancela after RTrim, so trailing blanks are dropped from the
         // value sent.
         GXEncryptionTmp = "pidefechadoc.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId), 9, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV5FunAL), 3, 0)) + "," + UrlEncode(StringUtil.RTrim(AV51Cancela));
         AV48window.Url = formatLink("pidefechadoc.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // AV51Cancela is listed as a return parameter, so the window can send a new value back
         // into it.
         AV48window.SetReturnParms(new Object[] {"AV51Cancela"});
         AV48window.Height = 200;
         AV48window.Width = 400;
         context.NewWindow(AV48window);
         // The component is refreshed after the window is requested, so values returned through
         // AV51Cancela can be shown.
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Sets the visibility of the add image and four grid buttons from a single character of
      /// AV21SdtGlobal.gxTpr_Permisos, taken at position 106. "M" shows all five controls. "C"
      /// hides add, modify, delete and copy but shows documents. Any other character leaves every
      /// visibility unchanged.
      /// </summary>
      protected void S112( )
      {
         /* 'SEGURIDAD DE LAS FUNCIONES' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Substring( AV21SdtGlobal.gxTpr_Permisos, 106, 1), "M") == 0 )
         {
            imgImgagregar_Visible = 1;
            AssignProp(sPrefix, false, imgImgagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregar_Visible), 5, 0), true);
            edtavBtnmodificar_Visible = 1;
            // The add image is sent with a flag of true, but the grid-column buttons pass
            // !bGXsfl_42_Refreshing. That flag differs between the two while grid 42 is
            // refreshing.
            AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_42_Refreshing);
            edtavBtneliminar_Visible = 1;
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_42_Refreshing);
            edtavBtncopiar_Visible = 1;
            AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_42_Refreshing);
            edtavBtndocumentos_Visible = 1;
            AssignProp(sPrefix, false, edtavBtndocumentos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtndocumentos_Visible), 5, 0), !bGXsfl_42_Refreshing);
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.Substring( AV21SdtGlobal.gxTpr_Permisos, 106, 1), "C") == 0 )
            {
               imgImgagregar_Visible = 0;
               AssignProp(sPrefix, false, imgImgagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregar_Visible), 5, 0), true);
               edtavBtnmodificar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_42_Refreshing);
               edtavBtneliminar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_42_Refreshing);
               edtavBtncopiar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_42_Refreshing);
               edtavBtndocumentos_Visible = 1;
               AssignProp(sPrefix, false, edtavBtndocumentos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtndocumentos_Visible), 5, 0), !bGXsfl_42_Refreshing);
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Shows each of four date/cause columns only if at least one row of cursor 4 for A81FunId
      /// has a value in it. It then hides label, edit and description controls for any of four
      /// reference fields that is empty.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         // The flags are reset first so that values from an earlier run cannot keep a column
         // visible.
         AV36visibleFunFecIngreso = false;
         AV35visibleFunContVto = false;
         AV22visibleFunFecBaja = false;
         AV34visibleFunCauBaja = false;
         /* Using cursor H002Q6 */
         pr_default.execute(4, new Object[] {A81FunId});
         // Every row is scanned and the flags only ever change from false to true. For example, if
         // one of three rows has a non-default FunFecBaja, that column is shown. If no rows are
         // returned, all four columns are hidden.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A145FunFecIngr = H002Q6_A145FunFecIngr[0];
            n145FunFecIngr = H002Q6_n145FunFecIngr[0];
            A185FunContVto = H002Q6_A185FunContVto[0];
            n185FunContVto = H002Q6_n185FunContVto[0];
            A151FunFecBaja = H002Q6_A151FunFecBaja[0];
            n151FunFecBaja = H002Q6_n151FunFecBaja[0];
            A152FunCauBaja = H002Q6_A152FunCauBaja[0];
            n152FunCauBaja = H002Q6_n152FunCauBaja[0];
            // DateTime.MinValue is treated as the "no date" value, so only dates other than
            // MinValue count.
            if ( DateTime.MinValue != A145FunFecIngr )
            {
               AV36visibleFunFecIngreso = true;
            }
            if ( DateTime.MinValue != A185FunContVto )
            {
               AV35visibleFunContVto = true;
            }
            if ( DateTime.MinValue != A151FunFecBaja )
            {
               AV22visibleFunFecBaja = true;
            }
            // For the cause field, zero counts as empty.
            if ( 0 != A152FunCauBaja )
            {
               AV34visibleFunCauBaja = true;
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // Each flag becomes 1 or 0 for the edit control's Visible property.
         edtavFunfecingreso_Visible = (AV36visibleFunFecIngreso ? 1 : 0);
         AssignProp(sPrefix, false, edtavFunfecingreso_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFunfecingreso_Visible), 5, 0), !bGXsfl_42_Refreshing);
         edtavFuncontvto_Visible = (AV35visibleFunContVto ? 1 : 0);
         AssignProp(sPrefix, false, edtavFuncontvto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFuncontvto_Visible), 5, 0), !bGXsfl_42_Refreshing);
         edtavFunfecbaja_Visible = (AV22visibleFunFecBaja ? 1 : 0);
         AssignProp(sPrefix, false, edtavFunfecbaja_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFunfecbaja_Visible), 5, 0), !bGXsfl_42_Refreshing);
         edtavFuncaubaja_Visible = (AV34visibleFunCauBaja ? 1 : 0);
         AssignProp(sPrefix, false, edtavFuncaubaja_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFuncaubaja_Visible), 5, 0), !bGXsfl_42_Refreshing);
         // These blocks only ever hide controls: when AV41HorTraId is nonzero, nothing here sets
         // them visible again.
         if ( 0 == AV41HorTraId )
         {
            lblTbhortraid_Visible = 0;
            AssignProp(sPrefix, false, lblTbhortraid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbhortraid_Visible), 5, 0), true);
            edtavHortraid_Visible = 0;
            AssignProp(sPrefix, false, edtavHortraid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHortraid_Visible), 5, 0), true);
            edtavHortradesc_Visible = 0;
            AssignProp(sPrefix, false, edtavHortradesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHortradesc_Visible), 5, 0), true);
         }
         if ( 0 == AV39LocId )
         {
            lblTblocid_Visible = 0;
            AssignProp(sPrefix, false, lblTblocid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTblocid_Visible), 5, 0), true);
            edtavLocid_Visible = 0;
            AssignProp(sPrefix, false, edtavLocid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavLocid_Visible), 5, 0), true);
            edtavLocdesc_Visible = 0;
            AssignProp(sPrefix, false, edtavLocdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavLocdesc_Visible), 5, 0), true);
         }
         if ( 0 == AV46CobId )
         {
            lblTbcobid_Visible = 0;
            AssignProp(sPrefix, false, lblTbcobid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcobid_Visible), 5, 0), true);
            edtavCobid_Visible = 0;
            AssignProp(sPrefix, false, edtavCobid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCobid_Visible), 5, 0), true);
            edtavCobdesc_Visible = 0;
            AssignProp(sPrefix, false, edtavCobdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCobdesc_Visible), 5, 0), true);
         }
         // AV44GHId counts as empty when it is blank after RTrim. A value made only of spaces also
         // hides the group.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV44GHId), "") == 0 )
         {
            lblTbghid_Visible = 0;
            AssignProp(sPrefix, false, lblTbghid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbghid_Visible), 5, 0), true);
            edtavGhid_Visible = 0;
            AssignProp(sPrefix, false, edtavGhid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGhid_Visible), 5, 0), true);
            edtavGhdesc_Visible = 0;
            AssignProp(sPrefix, false, edtavGhdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Loads grid 69 from cursor 5, filtered by A81FunId. For each row it copies the description,
      /// entry number and value into AV57FunADescripcion, AV59FunAlAtAdic and AV58FunAValor, sends
      /// them to the client, and emits one grid row through sendrow_696.
      /// </summary>
      private void E192Q6( )
      {
         returnInSub = false;
         /* Using cursor H002Q7 */
         pr_default.execute(5, new Object[] {A81FunId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1136FunAId = H002Q7_A1136FunAId[0];
            A1140FunATabla = H002Q7_A1140FunATabla[0];
            n1140FunATabla = H002Q7_n1140FunATabla[0];
            A1135FunADescri = H002Q7_A1135FunADescri[0];
            n1135FunADescri = H002Q7_n1135FunADescri[0];
            A1146FunAValor = H002Q7_A1146FunAValor[0];
            n1146FunAValor = H002Q7_n1146FunAValor[0];
            A82FunAL = H002Q7_A82FunAL[0];
            A1140FunATabla = H002Q7_A1140FunATabla[0];
            n1140FunATabla = H002Q7_n1140FunATabla[0];
            A1135FunADescri = H002Q7_A1135FunADescri[0];
            n1135FunADescri = H002Q7_n1135FunADescri[0];
            AV57FunADescripcion = A1135FunADescri;
            // AssignAttri is called once per row, so after the loop the client fields hold the
            // values of the last row read.
            AssignAttri(sPrefix, false, edtavFunadescripcion_Internalname, AV57FunADescripcion);
            AV59FunAlAtAdic = A82FunAL;
            AssignAttri(sPrefix, false, edtavFunalatadic_Internalname, StringUtil.LTrimStr( (decimal)(AV59FunAlAtAdic), 3, 0));
            AV58FunAValor = A1146FunAValor;
            AssignAttri(sPrefix, false, edtavFunavalor_Internalname, AV58FunAValor);
            // wbStart is set to 69 unless it is -1. A value of -1 is left as it is.
            if ( wbStart != -1 )
            {
               wbStart = 69;
            }
            sendrow_696( ) ;
            // In full Ajax mode each row is also pushed through DoAjaxLoad, except while grid 69
            // itself is refreshing.
            if ( isFullAjaxMode( ) && !bGXsfl_69_Refreshing )
            {
               context.DoAjaxLoad(69, GridatadicionalesRow);
            }
            // Moves to the next row. The loop stops once the cursor status reads 101, and the
            // cursor is then closed.
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

   }

}
