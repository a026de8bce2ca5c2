/*
 * Event handlers for a web panel whose grid shows records filtered by name, id, document number,
 * status, work place and position, with one grid row for each matching position of a record. The
 * start routine (E21142) restores the filters from the web session and the sort value from a
 * cookie, and reads the permission string and profile number from the global SDT. It also builds
 * an encrypted print link. The refresh routine (E22142) runs at most once per request; it saves
 * the filters back to the session and the sort value to the cookie, and re-derives the
 * descriptions from their ids. The grid load routine (E23142) uses the A81FunId already set for
 * the current record, reads that record's positions through cursor 1 and sends rows page by page.
 * The button routines open popups with encrypted parameters and then request an Ajax refresh.
 */
using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class lisficfuncional : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine. The permission character and profile number loaded here are read later by
      /// the grid load routine, so this routine must run before any row is loaded.
      /// </summary>
      protected void E21142( )
      {
         /* Start Routine */
         returnInSub = false;
         // get_sdtglobal fills AV29SdtGlobal through its out parameter; the lines below read its
         // Permisos and Prfcorrelativo members.
         new get_sdtglobal(context ).execute( out  AV29SdtGlobal) ;
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         // Takes one character of the permission string at offset 110. The grid load routine
         // compares this character with "S" to decide whether records with no work place are
         // shown.
         AV31GHSinLugarTra = StringUtil.Substring( AV29SdtGlobal.gxTpr_Permisos, 110, 1);
         AssignAttri("", false, "AV31GHSinLugarTra", AV31GHSinLugarTra);
         // Writes a signed token for the value into a hidden field, so a later request can check
         // the value the client sends back against it.
         GxWebStd.gx_hidden_field( context, "gxhash_vGHSINLUGARTRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31GHSinLugarTra, "")), context));
         AV28PrfCorrelativo = AV29SdtGlobal.gxTpr_Prfcorrelativo;
         AssignAttri("", false, "AV28PrfCorrelativo", StringUtil.LTrimStr( (decimal)(AV28PrfCorrelativo), 3, 0));
         // The token is computed from the value formatted with the "ZZ9" picture, which holds up
         // to three digits.
         GxWebStd.gx_hidden_field( context, "gxhash_vPRFCORRELATIVO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28PrfCorrelativo), "ZZ9"), context));
         // "A" is the default status. It holds only when the session has no saved filters, because
         // the block below overwrites it.
         AV12FunActEgr = "A";
         AssignAttri("", false, "AV12FunActEgr", AV12FunActEgr);
         // Saved filters are restored only when the session entry is non-empty. The refresh
         // routine writes this entry and the clear-filters routine removes it, so the filters
         // survive leaving the panel and coming back within the same session.
         if ( StringUtil.StrCmp(AV16webSession.Get("SDTLisFicFunFiltros"), "") != 0 )
         {
            AV15SDTLisFicFunFiltros.FromXml(AV16webSession.Get("SDTLisFicFunFiltros"), null, "", "");
            AV6FunApeNom = AV15SDTLisFicFunFiltros.gxTpr_Funapenom;
            AssignAttri("", false, "AV6FunApeNom", AV6FunApeNom);
            AV9FunId = AV15SDTLisFicFunFiltros.gxTpr_Funid;
            AssignAttri("", false, "AV9FunId", StringUtil.LTrimStr( (decimal)(AV9FunId), 9, 0));
            AV8FunDocumNro = AV15SDTLisFicFunFiltros.gxTpr_Fundocumnro;
            AssignAttri("", false, "AV8FunDocumNro", AV8FunDocumNro);
            AV12FunActEgr = AV15SDTLisFicFunFiltros.gxTpr_Funactegr;
            AssignAttri("", false, "AV12FunActEgr", AV12FunActEgr);
            AV11TraId = AV15SDTLisFicFunFiltros.gxTpr_Traid;
            AssignAttri("", false, "AV11TraId", StringUtil.LTrimStr( (decimal)(AV11TraId), 3, 0));
            AV10TraDesc = AV15SDTLisFicFunFiltros.gxTpr_Tradesc;
            AssignAttri("", false, "AV10TraDesc", AV10TraDesc);
            AV23CarId = AV15SDTLisFicFunFiltros.gxTpr_Carid;
            AssignAttri("", false, "AV23CarId", StringUtil.LTrimStr( (decimal)(AV23CarId), 4, 0));
            AV21CarDesc1 = AV15SDTLisFicFunFiltros.gxTpr_Cardesc1;
            AssignAttri("", false, "AV21CarDesc1", AV21CarDesc1);
         }
         // The sort value is read from the "Humano-orden" cookie only while it is still 0. The
         // text is parsed with "." as the decimal separator, so a cookie "2" gives 2. The refresh
         // routine writes the cookie back.
         if ( AV36Orden == 0 )
         {
            AV36Orden = (short)(NumberUtil.Val( context.GetCookie( "Humano-orden"), "."));
            AssignAttri("", false, "AV36Orden", StringUtil.Str( (decimal)(AV36Orden), 1, 0));
         }
         // A non-empty name filter is converted by pbusquizar and prefixed with "%". This happens
         // here because the print link built below carries the converted value. An empty name
         // leaves AV7FunApeNomAux unchanged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6FunApeNom)) )
         {
            GXt_char1 = AV7FunApeNomAux;
            new pbusquizar(context ).execute(  AV6FunApeNom, out  GXt_char1) ;
            AV7FunApeNomAux = "%" + GXt_char1;
            AssignAttri("", false, "AV7FunApeNomAux", AV7FunApeNomAux);
         }
         imgImgimprimir_Linktarget = "_Blank";
         AssignProp("", false, imgImgimprimir_Internalname, "Linktarget", imgImgimprimir_Linktarget, true);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Plain-text parameters are joined by commas after the page name, in this order: FunId (9
         // digits), name pattern, document, status, CarId (4 digits), TraId (3 digits). For
         // example, FunId 123, empty name and document, status "A", CarId 0 and TraId 5 give
         // "prefimpficfuncional.aspx123,,,A,0,5" before URL encoding.
         GXEncryptionTmp = "prefimpficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(AV9FunId,9,0))+","+UrlEncode(StringUtil.RTrim(AV7FunApeNomAux))+","+UrlEncode(StringUtil.RTrim(AV8FunDocumNro))+","+UrlEncode(StringUtil.RTrim(AV12FunActEgr))+","+UrlEncode(StringUtil.LTrimStr(AV23CarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV11TraId,3,0));
         // A 6-character checksum of the plain text is appended, and the whole string is encrypted
         // with GXKey. The link therefore depends on the key taken from this session's cookie.
         imgImgimprimir_Link = formatLink("prefimpficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AssignProp("", false, imgImgimprimir_Internalname, "Link", imgImgimprimir_Link, true);
         // S112 runs after the link is built. If it sets returnInSub, the routine ends here.
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Refresh routine. The gx_refresh_fired flag makes it run at most once per request; later
      /// calls return at once.
      /// </summary>
      protected void E22142( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         AV32btnImprimir = context.GetImagePath( "8d7b1bbb-8772-4502-b4f4-5b3c003996c5", "", context.GetTheme( ));
         // When the image path is empty, the bitmap falls back to the URL kept in
         // AV45Btnimprimir_GXI; otherwise the path is converted to a relative URL.
         AssignProp("", false, edtavBtnimprimir_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV32btnImprimir)) ? AV45Btnimprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV32btnImprimir))), !bGXsfl_80_Refreshing);
         AssignProp("", false, edtavBtnimprimir_Internalname, "SrcSet", context.GetImageSrcSet( AV32btnImprimir), true);
         AV45Btnimprimir_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8d7b1bbb-8772-4502-b4f4-5b3c003996c5", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnimprimir_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV32btnImprimir)) ? AV45Btnimprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV32btnImprimir))), !bGXsfl_80_Refreshing);
         AssignProp("", false, edtavBtnimprimir_Internalname, "SrcSet", context.GetImageSrcSet( AV32btnImprimir), true);
         // Saves the sort value, formatted one digit wide, in a cookie that expires 30 days after
         // Gx_date. The start routine reads this cookie back.
         AV37retN = context.SetCookie( "Humano-orden", StringUtil.Str( (decimal)(AV36Orden), 1, 0), "", DateTimeUtil.DAdd(Gx_date,30), "", 0);
         // Copies the current filter values into the SDT and stores its XML under the same session
         // key that the start routine reads.
         AV15SDTLisFicFunFiltros.gxTpr_Funapenom = AV6FunApeNom;
         AV15SDTLisFicFunFiltros.gxTpr_Funid = AV9FunId;
         AV15SDTLisFicFunFiltros.gxTpr_Fundocumnro = AV8FunDocumNro;
         AV15SDTLisFicFunFiltros.gxTpr_Funactegr = AV12FunActEgr;
         AV15SDTLisFicFunFiltros.gxTpr_Traid = AV11TraId;
         AV15SDTLisFicFunFiltros.gxTpr_Tradesc = AV10TraDesc;
         AV15SDTLisFicFunFiltros.gxTpr_Carid = AV23CarId;
         AV15SDTLisFicFunFiltros.gxTpr_Cardesc1 = AV21CarDesc1;
         AV16webSession.Set("SDTLisFicFunFiltros", AV15SDTLisFicFunFiltros.ToXml(false, true, "", ""));
         // Recomputes the "%"-prefixed name pattern, because the name filter may have changed
         // since the start routine ran.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6FunApeNom)) )
         {
            GXt_char1 = AV7FunApeNomAux;
            new pbusquizar(context ).execute(  AV6FunApeNom, out  GXt_char1) ;
            AV7FunApeNomAux = "%" + GXt_char1;
            AssignAttri("", false, "AV7FunApeNomAux", AV7FunApeNomAux);
         }
         // Descriptions are looked up again from the ids, so an id typed by the user replaces any
         // stale description shown beside it.
         GXt_char1 = AV10TraDesc;
         new pgettradesc(context ).execute(  AV11TraId, out  GXt_char1) ;
         AV10TraDesc = GXt_char1;
         AssignAttri("", false, "AV10TraDesc", AV10TraDesc);
         GXt_char1 = AV21CarDesc1;
         new pgetcardesc1(context ).execute(  AV23CarId, out  GXt_char1) ;
         AV21CarDesc1 = GXt_char1;
         AssignAttri("", false, "AV21CarDesc1", AV21CarDesc1);
         // Sends the updated filter SDT to the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTLisFicFunFiltros", AV15SDTLisFicFunFiltros);
      }

      /// <summary>
      /// Grid load routine. It can add no rows, one row, or one row for each position of the record
      /// identified by A81FunId.
      /// </summary>
      private void E23142( )
      {
         /* Grdfichafunc_Load Routine */
         returnInSub = false;
         // Sets the delete button image for the row and keeps its URL form in AV47Btneliminar_GXI.
         AV18BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignAttri("", false, edtavBtneliminar_Internalname, AV18BtnEliminar);
         AV47Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         // Clears the descriptions on every call, so values from the previous record do not carry
         // over into a row that gets no position.
         AV19TraDescGrid = "";
         AssignAttri("", false, edtavTradescgrid_Internalname, AV19TraDescGrid);
         AV22FunCarDesc1Grid = "";
         AssignAttri("", false, edtavFuncardesc1grid_Internalname, AV22FunCarDesc1Grid);
         // Records whether cursor 1 returned any row at all for this record. The fallback block
         // after the loop depends on it.
         AV24hayCargos = false;
         // Records whose status is "E" skip the cursor entirely. They can appear only through the
         // fallback block, and only when the permission character is "S".
         if ( StringUtil.StrCmp(A118FunActEgr, "E") != 0 )
         {
            /* Using cursor H00143 */
            pr_default.execute(1, new Object[] {A81FunId});
            // Cursor 1 is opened with A81FunId and read until its status is 101, which ends the
            // loop.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Copies the cursor buffers into attributes; each n-prefixed flag marks the
               // matching value as null.
               A151FunFecBaja = H00143_A151FunFecBaja[0];
               n151FunFecBaja = H00143_n151FunFecBaja[0];
               A129TraId = H00143_A129TraId[0];
               n129TraId = H00143_n129TraId[0];
               A125FunCarId = H00143_A125FunCarId[0];
               n125FunCarId = H00143_n125FunCarId[0];
               A130TraDesc = H00143_A130TraDesc[0];
               n130TraDesc = H00143_n130TraDesc[0];
               A126FunCarDesc = H00143_A126FunCarDesc[0];
               n126FunCarDesc = H00143_n126FunCarDesc[0];
               A1485AreaIdRel = H00143_A1485AreaIdRel[0];
               n1485AreaIdRel = H00143_n1485AreaIdRel[0];
               A1487AreaIdRelD = H00143_A1487AreaIdRelD[0];
               A1484DeptoIdRel = H00143_A1484DeptoIdRel[0];
               n1484DeptoIdRel = H00143_n1484DeptoIdRel[0];
               A1489DeptoRelDe = H00143_A1489DeptoRelDe[0];
               A130TraDesc = H00143_A130TraDesc[0];
               n130TraDesc = H00143_n130TraDesc[0];
               A126FunCarDesc = H00143_A126FunCarDesc[0];
               n126FunCarDesc = H00143_n126FunCarDesc[0];
               A1487AreaIdRelD = H00143_A1487AreaIdRelD[0];
               A1489DeptoRelDe = H00143_A1489DeptoRelDe[0];
               AV25TraIdAux = A129TraId;
               // AV24hayCargos is set before the filters are applied, so a position that gets
               // filtered out still blocks the fallback row.
               AV24hayCargos = true;
               // && binds tighter than ||, so a row is skipped when the TraId filter is set and
               // differs, or when the CarId filter is set and differs. For example, with AV11TraId
               // 3 a row with TraId 5 is skipped; with AV11TraId 0 the work place is not checked
               // at all.
               if ( ( AV11TraId != 0 ) && ( A129TraId != AV11TraId ) || ( AV23CarId != 0 ) && ( A125FunCarId != AV23CarId ) )
               {
                  pr_default.readNext(1);
                  continue;
               }
               // perlugtrabajo returns the permission for this row's work place and the profile
               // number into AV26LugarTraPermiso.
               new perlugtrabajo(context ).execute(  AV25TraIdAux,  AV28PrfCorrelativo, out  AV26LugarTraPermiso) ;
               // A row is shown when that permission is "S". It is also shown when the row has no
               // work place (TraId 0 or null) and the permission character from the start routine
               // is "S".
               if ( ( StringUtil.StrCmp(AV26LugarTraPermiso, "S") == 0 ) || ( ( A129TraId == 0 ) || H00143_n129TraId[0] ) && ( StringUtil.StrCmp(AV31GHSinLugarTra, "S") == 0 ) )
               {
                  AV19TraDescGrid = A130TraDesc;
                  AssignAttri("", false, edtavTradescgrid_Internalname, AV19TraDescGrid);
                  AV22FunCarDesc1Grid = A126FunCarDesc;
                  AssignAttri("", false, edtavFuncardesc1grid_Internalname, AV22FunCarDesc1Grid);
                  edtFunApeNom_Linktarget = "_blank";
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                  // The name link carries only the record id, encrypted with the same key,
                  // checksum and procedure as the start routine's link.
                  GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
                  edtFunApeNom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
                  AV39AreaIdRel = A1485AreaIdRel;
                  AssignAttri("", false, dynavAreaidrel_Internalname, StringUtil.LTrimStr( (decimal)(AV39AreaIdRel), 4, 0));
                  AV41AreaIdRelDesc = A1487AreaIdRelD;
                  AssignAttri("", false, edtavAreaidreldesc_Internalname, AV41AreaIdRelDesc);
                  AV40DeptoIdRel = A1484DeptoIdRel;
                  AssignAttri("", false, edtavDeptoidrel_Internalname, StringUtil.LTrimStr( (decimal)(AV40DeptoIdRel), 4, 0));
                  AV42DeptoRelDesc = A1489DeptoRelDe;
                  AssignAttri("", false, edtavDeptoreldesc_Internalname, AV42DeptoRelDesc);
                  edtavBtnimprimir_Linktarget = "_blank";
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                  // The row's print link carries only the record id; the other five parameters are
                  // sent blank or 0.
                  GXEncryptionTmp = "prefimpficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.LTrimStr(0,1,0));
                  edtavBtnimprimir_Link = formatLink("prefimpficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
                  if ( ( wbStart != -1 ) )
                  {
                     wbStart = 80;
                  }
                  // A row is sent when the grid is in last-page mode, or when the current index
                  // lies within the page. With 10 records per page and a page starting at 20,
                  // indexes 20 to 29 are sent.
                  if ( ( subGrdfichafunc_Islastpage == 1 ) || ( GRDFICHAFUNC_nCurrentRecord >= GRDFICHAFUNC_nFirstRecordOnPage ) && ( GRDFICHAFUNC_nCurrentRecord < GRDFICHAFUNC_nFirstRecordOnPage + subGrdfichafunc_fnc_Recordsperpage( ) ) )
                  {
                     sendrow_802( ) ;
                     GRDFICHAFUNC_nEOF = 1;
                     GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nEOF), 1, 0, ".", "")));
                     // In last-page mode, the page start moves to each index that is a multiple of
                     // the page size. For example, with 10 records per page, index 30 makes 30 the
                     // new page start.
                     if ( ( subGrdfichafunc_Islastpage == 1 ) && ( ((int)((GRDFICHAFUNC_nCurrentRecord) % (subGrdfichafunc_fnc_Recordsperpage( )))) == 0 ) )
                     {
                        GRDFICHAFUNC_nFirstRecordOnPage = GRDFICHAFUNC_nCurrentRecord;
                     }
                  }
                  // Reaching the end of the page sets the end-of-file flag back to 0, which tells
                  // the client that more rows follow.
                  if ( GRDFICHAFUNC_nCurrentRecord >= GRDFICHAFUNC_nFirstRecordOnPage + subGrdfichafunc_fnc_Recordsperpage( ) )
                  {
                     GRDFICHAFUNC_nEOF = 0;
                     GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nEOF), 1, 0, ".", "")));
                  }
                  // The index grows for every row that passes the filters, whether or not it was
                  // sent, so the paging tests count skipped rows as well.
                  GRDFICHAFUNC_nCurrentRecord = (long)(GRDFICHAFUNC_nCurrentRecord+1);
                  if ( isFullAjaxMode( ) && ( ! bGXsfl_80_Refreshing ) )
                  {
                     // In full Ajax mode, and when the grid is not being refreshed, the row is
                     // sent to the client immediately.
                     context.DoAjaxLoad(80, GrdfichafuncRow);
                  }
               }
               pr_default.readNext(1);
            }
            // Closes cursor 1 after the loop.
            pr_default.close(1);
         }
         // Fallback row for a record with no positions. It is allowed only when the permission
         // character is "S", and its descriptions are the blanks set at the start of this routine.
         if ( ! AV24hayCargos && ( StringUtil.StrCmp(AV31GHSinLugarTra, "S") == 0 ) )
         {
            edtFunApeNom_Linktarget = "_blank";
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
            edtFunApeNom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            if ( ( wbStart != -1 ) )
            {
               wbStart = 80;
            }
            // Uses the same paging rules as inside the loop, so the fallback row takes up one
            // index.
            if ( ( subGrdfichafunc_Islastpage == 1 ) || ( GRDFICHAFUNC_nCurrentRecord >= GRDFICHAFUNC_nFirstRecordOnPage ) && ( GRDFICHAFUNC_nCurrentRecord < GRDFICHAFUNC_nFirstRecordOnPage + subGrdfichafunc_fnc_Recordsperpage( ) ) )
            {
               sendrow_802( ) ;
               GRDFICHAFUNC_nEOF = 1;
               GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nEOF), 1, 0, ".", "")));
               if ( ( subGrdfichafunc_Islastpage == 1 ) && ( ((int)((GRDFICHAFUNC_nCurrentRecord) % (subGrdfichafunc_fnc_Recordsperpage( )))) == 0 ) )
               {
                  GRDFICHAFUNC_nFirstRecordOnPage = GRDFICHAFUNC_nCurrentRecord;
               }
            }
            if ( GRDFICHAFUNC_nCurrentRecord >= GRDFICHAFUNC_nFirstRecordOnPage + subGrdfichafunc_fnc_Recordsperpage( ) )
            {
               GRDFICHAFUNC_nEOF = 0;
               GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nEOF), 1, 0, ".", "")));
            }
            GRDFICHAFUNC_nCurrentRecord = (long)(GRDFICHAFUNC_nCurrentRecord+1);
            if ( isFullAjaxMode( ) && ( ! bGXsfl_80_Refreshing ) )
            {
               context.DoAjaxLoad(80, GrdfichafuncRow);
            }
         }
         // S112 runs after this record's rows are emitted.
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Opens fundatpers.aspx with "DLT" and the current row's id as encrypted parameters, then
      /// requests a refresh and resends the filter SDT.
      /// </summary>
      protected void E24142( )
      {
         /* 'EnviarNov_O' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "fundatpers.aspx"+UrlEncode(StringUtil.RTrim("DLT"))+","+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
         context.PopUp(formatLink("fundatpers.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTLisFicFunFiltros", AV15SDTLisFicFunFiltros);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Opens fundatpers.aspx with "INS" and id 0, using the same encryption steps as the other
      /// links.
      /// </summary>
      protected void E11142( )
      {
         /* 'EnviarNov' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "fundatpers.aspx"+UrlEncode(StringUtil.RTrim("INS"))+","+UrlEncode(StringUtil.LTrimStr(0,1,0));
         context.PopUp(formatLink("fundatpers.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTLisFicFunFiltros", AV15SDTLisFicFunFiltros);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Opens the gx01m0 selection popup with empty parameters. Its two return values are bound to
      /// AV11TraId and AV10TraDesc.
      /// </summary>
      protected void E12142( )
      {
         /* 'DoBuscaTra' Routine */
         returnInSub = false;
         context.PopUp(formatLink("gx01m0.aspx", new object[] {UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {"pTraId","pTraDesc"}) , new Object[] {"AV11TraId","AV10TraDesc"});
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTLisFicFunFiltros", AV15SDTLisFicFunFiltros);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// The gx00j0 popup returns only AV23CarId. The description is filled in later by E15142 or
      /// by the refresh routine.
      /// </summary>
      protected void E13142( )
      {
         /* 'DoBuscaCar' Routine */
         returnInSub = false;
         context.PopUp(formatLink("gx00j0.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"pCarId"}) , new Object[] {"AV23CarId"});
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTLisFicFunFiltros", AV15SDTLisFicFunFiltros);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Looks up the work-place description again from AV11TraId after the popup changes the id.
      /// </summary>
      protected void E14142( )
      {
         /* 'RefreshPopupTra' Routine */
         returnInSub = false;
         GXt_char1 = AV10TraDesc;
         new pgettradesc(context ).execute(  AV11TraId, out  GXt_char1) ;
         AV10TraDesc = GXt_char1;
         AssignAttri("", false, "AV10TraDesc", AV10TraDesc);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Looks up the position description again from AV23CarId.
      /// </summary>
      protected void E15142( )
      {
         /* 'RefreshPopupCar' Routine */
         returnInSub = false;
         GXt_char1 = AV21CarDesc1;
         new pgetcardesc1(context ).execute(  AV23CarId, out  GXt_char1) ;
         AV21CarDesc1 = GXt_char1;
         AssignAttri("", false, "AV21CarDesc1", AV21CarDesc1);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Resets every filter to the same defaults the start routine uses, including status "A". It
      /// removes the session entry so a later start restores nothing, then requests a refresh.
      /// </summary>
      protected void E16142( )
      {
         /* 'DoLimpiarFiltros' Routine */
         returnInSub = false;
         AV6FunApeNom = "";
         AssignAttri("", false, "AV6FunApeNom", AV6FunApeNom);
         AV9FunId = 0;
         AssignAttri("", false, "AV9FunId", StringUtil.LTrimStr( (decimal)(AV9FunId), 9, 0));
         AV8FunDocumNro = "";
         AssignAttri("", false, "AV8FunDocumNro", AV8FunDocumNro);
         AV12FunActEgr = "A";
         AssignAttri("", false, "AV12FunActEgr", AV12FunActEgr);
         AV11TraId = 0;
         AssignAttri("", false, "AV11TraId", StringUtil.LTrimStr( (decimal)(AV11TraId), 3, 0));
         AV10TraDesc = "";
         AssignAttri("", false, "AV10TraDesc", AV10TraDesc);
         AV23CarId = 0;
         AssignAttri("", false, "AV23CarId", StringUtil.LTrimStr( (decimal)(AV23CarId), 4, 0));
         AV21CarDesc1 = "";
         AssignAttri("", false, "AV21CarDesc1", AV21CarDesc1);
         AV16webSession.Remove("SDTLisFicFunFiltros");
         context.DoAjaxRefresh();
         // Sets the status combo to the reset value and sends its values to the client, so the
         // control matches AV12FunActEgr.
         cmbavFunactegr.CurrentValue = StringUtil.RTrim( AV12FunActEgr);
         AssignProp("", false, cmbavFunactegr_Internalname, "Values", cmbavFunactegr.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTLisFicFunFiltros", AV15SDTLisFicFunFiltros);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// E17142 to E20142 only request a refresh and resend the filter SDT; the refresh routine
      /// then saves the filters and re-derives the descriptions.
      /// </summary>
      protected void E17142( )
      {
         returnInSub = false;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTLisFicFunFiltros", AV15SDTLisFicFunFiltros);
      }

      protected void E18142( )
      {
         returnInSub = false;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTLisFicFunFiltros", AV15SDTLisFicFunFiltros);
      }

      protected void E19142( )
      {
         returnInSub = false;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTLisFicFunFiltros", AV15SDTLisFicFunFiltros);
      }

      protected void E20142( )
      {
         returnInSub = false;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTLisFicFunFiltros", AV15SDTLisFicFunFiltros);
      }

   }
}
