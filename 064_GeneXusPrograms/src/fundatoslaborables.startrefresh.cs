/*
 * Event handlers of the fundatoslaborables web component, all working on the record keyed by
 * A81FunId. E122Q2 does setup. It reads two values through pparlc and, on a GET request, copies
 * the first H002Q2 row into screen variables. E132Q2 runs its body only while gx_refresh_fired is
 * false. If the answer is "S", it calls pelimcarfuncionario and redirects to ficfuncional.aspx,
 * and it turns a pending session document into a redirect to adownload.aspx. E142Q2 fills grid 42
 * from cursor 1 and then cursor 2, which share the GRIDCARGOS paging counters, so rows of the
 * second cursor continue the first one's numbering. Every link is built the same way: page name
 * plus parameters plus Crypto.CheckSum of that text, encrypted with a key taken from the
 * GX_SESSION_ID cookie.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class fundatoslaborables : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// On every call it hides tblOcultas and reloads AV21SdtGlobal through an out argument. The
      /// pparlc reads, S112 and the cursor read run only when the request method is exactly "GET",
      /// so any other method stops after get_sdtglobal.
      /// </summary>
      protected void E122Q2( )
      {
         // The flag is reset here so that the check after S112 reacts only to a return raised
         // during this call.
         returnInSub = false;
         tblOcultas_Visible = 0;
         // The visibility is sent to the client as text; LTrimStr(0,5,0) gives "0".
         AssignProp(sPrefix, false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         new get_sdtglobal(context ).execute( out  AV21SdtGlobal) ;
         if ( StringUtil.StrCmp(AV40httpRequest.Method, "GET") == 0 )
         {
            // The GXt_ variables go to pparlc by ref, so the call may overwrite them; that is why
            // they are loaded again before the second call instead of being reused.
            GXt_char1 = "SincroAuto";
            GXt_char2 = "FunCar";
            GXt_int3 = 0;
            new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV32Sincro) ;
            AssignAttri(sPrefix, false, "AV32Sincro", AV32Sincro);
            GXt_char4 = "SincroAuto";
            GXt_char5 = "Hay";
            GXt_int6 = 0;
            new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV29Hay) ;
            AssignAttri(sPrefix, false, "AV29Hay", AV29Hay);
            // If S112 sets returnInSub, the handler stops here, and AV56FunAlSelec and the H002Q2
            // values are not loaded on this request.
            S112 ();
            if (returnInSub) return;
            AV56FunAlSelec = 1;
            AssignAttri(sPrefix, false, "AV56FunAlSelec", StringUtil.LTrimStr( (decimal)(AV56FunAlSelec), 3, 0));
            /* Using cursor H002Q2 */
            pr_default.execute(0, new Object[] {A81FunId});
            // Cursor 0 is opened with A81FunId as its only parameter. Status 101 means no row: the
            // loop is skipped, and the location, schedule, coverage and GH screen variables keep
            // their earlier values.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A522LocId = H002Q2_A522LocId[0];
               n522LocId = H002Q2_n522LocId[0];
               A523LocDesc = H002Q2_A523LocDesc[0];
               n523LocDesc = H002Q2_n523LocDesc[0];
               A520HorTraId = H002Q2_A520HorTraId[0];
               n520HorTraId = H002Q2_n520HorTraId[0];
               A521HorTraDesc = H002Q2_A521HorTraDesc[0];
               n521HorTraDesc = H002Q2_n521HorTraDesc[0];
               A524CobId = H002Q2_A524CobId[0];
               n524CobId = H002Q2_n524CobId[0];
               A526CobDesc = H002Q2_A526CobDesc[0];
               n526CobDesc = H002Q2_n526CobDesc[0];
               A395GHId = H002Q2_A395GHId[0];
               n395GHId = H002Q2_n395GHId[0];
               A396GHDesc = H002Q2_A396GHDesc[0];
               n396GHDesc = H002Q2_n396GHDesc[0];
               A523LocDesc = H002Q2_A523LocDesc[0];
               n523LocDesc = H002Q2_n523LocDesc[0];
               A521HorTraDesc = H002Q2_A521HorTraDesc[0];
               n521HorTraDesc = H002Q2_n521HorTraDesc[0];
               A526CobDesc = H002Q2_A526CobDesc[0];
               n526CobDesc = H002Q2_n526CobDesc[0];
               A396GHDesc = H002Q2_A396GHDesc[0];
               n396GHDesc = H002Q2_n396GHDesc[0];
               // The location, schedule and coverage ids are narrowed to short and displayed with
               // up to 3 digits; AV44GHId is copied as it is, with no cast.
               AV39LocId = (short)(A522LocId);
               AssignAttri(sPrefix, false, "AV39LocId", StringUtil.LTrimStr( (decimal)(AV39LocId), 3, 0));
               AV38LocDesc = A523LocDesc;
               AssignAttri(sPrefix, false, "AV38LocDesc", AV38LocDesc);
               AV41HorTraId = (short)(A520HorTraId);
               AssignAttri(sPrefix, false, "AV41HorTraId", StringUtil.LTrimStr( (decimal)(AV41HorTraId), 3, 0));
               AV42HorTraDesc = A521HorTraDesc;
               AssignAttri(sPrefix, false, "AV42HorTraDesc", AV42HorTraDesc);
               AV46CobId = (short)(A524CobId);
               AssignAttri(sPrefix, false, "AV46CobId", StringUtil.LTrimStr( (decimal)(AV46CobId), 3, 0));
               AV45CobDesc = A526CobDesc;
               AssignAttri(sPrefix, false, "AV45CobDesc", AV45CobDesc);
               AV44GHId = A395GHId;
               AssignAttri(sPrefix, false, "AV44GHId", AV44GHId);
               AV43GHDesc = A396GHDesc;
               AssignAttri(sPrefix, false, "AV43GHDesc", AV43GHDesc);
               /* Only the first record is used. */
               break;
            }
            // The loop leaves by break without calling readNext, so this close is what releases
            // cursor 0, whether zero rows or one row was read.
            pr_default.close(0);
         }
      }

      /// <summary>
      /// The first call sets gx_refresh_fired. Any further call while the flag stays true returns
      /// at once, so the deletion, the redirects and S122 are not repeated until the flag is
      /// cleared.
      /// </summary>
      protected void E132Q2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // Only the exact text "S" triggers the call and the redirect. Afterwards AV31respuesta is
         // cleared and pushed to the client, so the next refresh does not repeat them.
         if ( StringUtil.StrCmp(AV31respuesta, "S") == 0 )
         {
            // Both arguments are passed by ref and are sent back to the client right after,
            // because pelimcarfuncionario may have changed either of them.
            new pelimcarfuncionario(context ).execute( ref  A81FunId, ref  AV28FunALP) ;
            AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
            AssignAttri(sPrefix, false, "AV28FunALP", StringUtil.LTrimStr( (decimal)(AV28FunALP), 3, 0));
            AV47WebSession.Set("FicFuncionalTab", "5");
            // The GX_SESSION_ID cookie is created only when sPrefix is empty. With a prefix, the
            // code relies on a cookie already being present, and GXKey is derived from whatever
            // value it holds.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            // The encryption key is the cookie value decrypted with the server key, so a link
            // built here depends on the current cookie value.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The encrypted text is the page name followed directly by the id. For example,
            // A81FunId 1234 gives "ficfuncional.aspx1234", and Crypto.CheckSum of that text is
            // appended before UriEncrypt64.
            GXEncryptionTmp = "ficfuncional.aspx" + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
            CallWebObject(formatLink("ficfuncional.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
            // wjLocDisableFrm is set to 1 for this redirect and to 2 for the download redirect
            // below.
            context.wjLocDisableFrm = 1;
            AV31respuesta = "";
            AssignAttri(sPrefix, false, "AV31respuesta", AV31respuesta);
         }
         // A CreaDocumento value that is non-blank after RTrim triggers the download. A value of
         // spaces alone counts as blank and is left in the session.
         AV52DocumentoFinal = AV47WebSession.Get("CreaDocumento");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52DocumentoFinal)) )
         {
            AV53NomArchivo = AV47WebSession.Get("NomArchivo");
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The three parameters are joined by commas, with an empty middle one. For example,
            // NomArchivo "a.pdf" and document "d1" give "adownload.aspxa.pdf,,d1" before the
            // checksum is appended.
            GXEncryptionTmp = "adownload.aspx"+UrlEncode(StringUtil.RTrim(AV53NomArchivo))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(AV52DocumentoFinal));
            CallWebObject(formatLink("adownload.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
            context.wjLocDisableFrm = 2;
            // Both session keys are removed once the redirect is issued, so a later refresh finds
            // no pending document and does not download it again.
            AV47WebSession.Remove("CreaDocumento");
            AV47WebSession.Remove("NomArchivo");
         }
         // S122 runs on every refresh that gets past the flag check, after both optional redirects
         // have been set up.
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the rows of grid 42. Each button image is kept twice: the theme path goes to the
      /// attribute, and the _GXI variable holds the same path turned into a URL by
      /// GXDbFile.PathToUrl.
      /// </summary>
      private void E142Q2( )
      {
         returnInSub = false;
         AV27BtnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignAttri(sPrefix, false, edtavBtnmodificar_Internalname, AV27BtnModificar);
         AV67Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AV26BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignAttri(sPrefix, false, edtavBtneliminar_Internalname, AV26BtnEliminar);
         AV68Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         AV25BtnCopiar = context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( ));
         AssignAttri(sPrefix, false, edtavBtncopiar_Internalname, AV25BtnCopiar);
         AV69Btncopiar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( )));
         AV50BtnDocumentos = context.GetImagePath( "e9213a66-4295-4f41-81d0-f92a1976f274", "", context.GetTheme( ));
         AssignAttri(sPrefix, false, edtavBtndocumentos_Internalname, AV50BtnDocumentos);
         AV70Btndocumentos_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e9213a66-4295-4f41-81d0-f92a1976f274", "", context.GetTheme( )));
         // If S112 sets returnInSub, no cursor is opened and this handler adds no rows to the
         // grid.
         S112 ();
         if (returnInSub) return;
         /* Using cursor H002Q3 */
         pr_default.execute(1, new Object[] {A81FunId});
         // Cursor 1, keyed by A81FunId, is read to its end. Every row goes through the paging
         // checks below, whether or not it is sent.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A129TraId = H002Q3_A129TraId[0];
            n129TraId = H002Q3_n129TraId[0];
            A151FunFecBaja = H002Q3_A151FunFecBaja[0];
            n151FunFecBaja = H002Q3_n151FunFecBaja[0];
            A82FunAL = H002Q3_A82FunAL[0];
            A126FunCarDesc = H002Q3_A126FunCarDesc[0];
            n126FunCarDesc = H002Q3_n126FunCarDesc[0];
            A125FunCarId = H002Q3_A125FunCarId[0];
            n125FunCarId = H002Q3_n125FunCarId[0];
            A121FunAdmObr = H002Q3_A121FunAdmObr[0];
            n121FunAdmObr = H002Q3_n121FunAdmObr[0];
            A122FunMenJor = H002Q3_A122FunMenJor[0];
            n122FunMenJor = H002Q3_n122FunMenJor[0];
            A130TraDesc = H002Q3_A130TraDesc[0];
            n130TraDesc = H002Q3_n130TraDesc[0];
            A185FunContVto = H002Q3_A185FunContVto[0];
            n185FunContVto = H002Q3_n185FunContVto[0];
            A152FunCauBaja = H002Q3_A152FunCauBaja[0];
            n152FunCauBaja = H002Q3_n152FunCauBaja[0];
            A1484AreaIdRel = H002Q3_A1484AreaIdRel[0];
            n1484AreaIdRel = H002Q3_n1484AreaIdRel[0];
            A1487AreaIdRelD = H002Q3_A1487AreaIdRelD[0];
            A1483DeptoIdRel = H002Q3_A1483DeptoIdRel[0];
            n1483DeptoIdRel = H002Q3_n1483DeptoIdRel[0];
            A1489DeptoRelDe = H002Q3_A1489DeptoRelDe[0];
            A145FunFecIngr = H002Q3_A145FunFecIngr[0];
            n145FunFecIngr = H002Q3_n145FunFecIngr[0];
            A130TraDesc = H002Q3_A130TraDesc[0];
            n130TraDesc = H002Q3_n130TraDesc[0];
            A126FunCarDesc = H002Q3_A126FunCarDesc[0];
            n126FunCarDesc = H002Q3_n126FunCarDesc[0];
            A1487AreaIdRelD = H002Q3_A1487AreaIdRelD[0];
            A1489DeptoRelDe = H002Q3_A1489DeptoRelDe[0];
            // FunAL is narrowed to short and shown with up to 3 digits.
            AV5FunAL = (short)(A82FunAL);
            AssignAttri(sPrefix, false, edtavFunal_Internalname, StringUtil.LTrimStr( (decimal)(AV5FunAL), 3, 0));
            // Each row writes a hidden field named with its row index sGXsfl_42_idx. It holds a
            // signed token of FunAL formatted with the picture "ZZ9", tied to that prefix and
            // index.
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNAL_"+sGXsfl_42_idx, GetSecureSignedToken( sPrefix+sGXsfl_42_idx, context.localUtil.Format( (decimal)(AV5FunAL), "ZZ9"), context));
            AV14FunCarDesc1 = A126FunCarDesc;
            AssignAttri(sPrefix, false, edtavFuncardesc1_Internalname, AV14FunCarDesc1);
            // The position description becomes a link that opens in a new window on
            // aabredesccargos.aspx with the encrypted FunCarId. For example, id 12 is encrypted as
            // "aabredesccargos.aspx12" plus its checksum.
            edtavFuncardesc1_Linktarget = "_blank";
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "aabredesccargos.aspx"+UrlEncode(StringUtil.LTrimStr(A125FunCarId,4,0));
            edtavFuncardesc1_Link = formatLink("aabredesccargos.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey);
            edtavFuncardesc1_Class = "AttributeLink";
            // The label is rebuilt from empty for each row. "A" gives "Adm/" and any other value,
            // empty included, gives "Obr/". Then "M" adds "Mens" and anything else adds "Jorn", so
            // "A" and "J" give "Adm/Jorn".
            AV23AdmObrMenJor = "";
            AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
            if ( StringUtil.StrCmp(A121FunAdmObr, "A") == 0 )
            {
               AV23AdmObrMenJor = "Adm/";
               AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
            }
            else
            {
               AV23AdmObrMenJor = "Obr/";
               AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
            }
            if ( StringUtil.StrCmp(A122FunMenJor, "M") == 0 )
            {
               AV23AdmObrMenJor += "Mens";
               AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
            }
            else
            {
               AV23AdmObrMenJor += "Jorn";
               AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
            }
            AV33TraDesc = A130TraDesc;
            AssignAttri(sPrefix, false, edtavTradesc_Internalname, AV33TraDesc);
            // The hire and leave dates use the two-digit-year picture "99/99/99", while the
            // contract date uses "99/99/9999".
            AV16FunFecingreso = A145FunFecIngr;
            AssignAttri(sPrefix, false, edtavFunfecingreso_Internalname, context.localUtil.Format(AV16FunFecingreso, "99/99/99"));
            AV20FunContVto = A185FunContVto;
            AssignAttri(sPrefix, false, edtavFuncontvto_Internalname, context.localUtil.Format(AV20FunContVto, "99/99/9999"));
            AV15FunFecBaja = A151FunFecBaja;
            AssignAttri(sPrefix, false, edtavFunfecbaja_Internalname, context.localUtil.Format(AV15FunFecBaja, "99/99/99"));
            AV19FunCauBaja = A152FunCauBaja;
            AssignAttri(sPrefix, false, edtavFuncaubaja_Internalname, StringUtil.LTrimStr( (decimal)(AV19FunCauBaja), 3, 0));
            // This first pass is the only place where the area and department variables are read
            // from a cursor row; each row overwrites the previous row's values.
            AV61AreaIdRel = A1484AreaIdRel;
            AssignAttri(sPrefix, false, dynavAreaidrel_Internalname, StringUtil.LTrimStr( (decimal)(AV61AreaIdRel), 4, 0));
            AV62AreaIdRelDesc = A1487AreaIdRelD;
            AssignAttri(sPrefix, false, edtavAreaidreldesc_Internalname, AV62AreaIdRelDesc);
            AV60DeptoIdRel = A1483DeptoIdRel;
            AssignAttri(sPrefix, false, edtavDeptoidrel_Internalname, StringUtil.LTrimStr( (decimal)(AV60DeptoIdRel), 4, 0));
            AV63DeptoRelDesc = A1489DeptoRelDe;
            AssignAttri(sPrefix, false, edtavDeptoreldesc_Internalname, AV63DeptoRelDesc);
            // wbStart is set to 42 only when it is still -1, that is, at the first row reached.
            if ( wbStart == -1 )
            {
               wbStart = 42;
            }
            // A row is sent when the grid is in last-page mode, or when its index falls in [first,
            // first + page size). For example, with 10 rows per page and first 20, rows 20 to 29
            // are sent and the rest are only counted.
            if ( ( subGridcargos_Islastpage == 1 ) || ( ( GRIDCARGOS_nCurrentRecord >= GRIDCARGOS_nFirstRecordOnPage ) && ( GRIDCARGOS_nCurrentRecord < GRIDCARGOS_nFirstRecordOnPage + subGridcargos_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_422( ) ;
               GRIDCARGOS_nEOF = 1;
               GxWebStd.gx_hidden_field(context, sPrefix+"GRIDCARGOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCARGOS_nEOF), 1, 0, ".", "")));
               // In last-page mode, each index that is a multiple of the page size moves the page
               // start to it. For example, with 10 per page and 25 rows, the start ends at 20.
               if ( ( subGridcargos_Islastpage == 1 ) && ( ((int)((GRIDCARGOS_nCurrentRecord) % (subGridcargos_fnc_Recordsperpage( )))) == 0 ) )
               {
                  GRIDCARGOS_nFirstRecordOnPage = GRIDCARGOS_nCurrentRecord;
               }
            }
            // An index at or past the page end sets nEOF to 0. If the cursor ends before that, the
            // last sent row leaves it at 1.
            if ( GRIDCARGOS_nCurrentRecord >= GRIDCARGOS_nFirstRecordOnPage + subGridcargos_fnc_Recordsperpage( ) )
            {
               GRIDCARGOS_nEOF = 0;
               GxWebStd.gx_hidden_field(context, sPrefix+"GRIDCARGOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCARGOS_nEOF), 1, 0, ".", "")));
            }
            // The counter is incremented after the checks, for sent and skipped rows alike, so its
            // value on entry is the index of the first row read.
            GRIDCARGOS_nCurrentRecord = (int)(GRIDCARGOS_nCurrentRecord+1);
            // In full Ajax mode each row is also pushed with DoAjaxLoad, except while
            // bGXsfl_42_Refreshing is set.
            if ( isFullAjaxMode( ) && ! bGXsfl_42_Refreshing )
            {
               context.DoAjaxLoad(42, GridcargosRow);
            }
            pr_default.readNext(1);
         }
         // Cursor 1 is closed before cursor 2 is opened; the two passes never overlap.
         pr_default.close(1);
         /* Using cursor H002Q4 */
         pr_default.execute(2, new Object[] {A81FunId});
         // Second pass over the positions grid with a different cursor (the positions without an
         // area and department). It feeds the same grid and the same paging counters; its rows show
         // no area and department (cleared here, else they kept the first pass's last ones).
         AV61AreaIdRel = 0;
         AV62AreaIdRelDesc = "";
         AV60DeptoIdRel = 0;
         AV63DeptoRelDesc = "";
         // If cursor 2 has no rows, status 101 ends the loop at once, and the grid keeps only the
         // first pass's rows.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A129TraId = H002Q4_A129TraId[0];
            n129TraId = H002Q4_n129TraId[0];
            A151FunFecBaja = H002Q4_A151FunFecBaja[0];
            n151FunFecBaja = H002Q4_n151FunFecBaja[0];
            A82FunAL = H002Q4_A82FunAL[0];
            A126FunCarDesc = H002Q4_A126FunCarDesc[0];
            n126FunCarDesc = H002Q4_n126FunCarDesc[0];
            A125FunCarId = H002Q4_A125FunCarId[0];
            n125FunCarId = H002Q4_n125FunCarId[0];
            A121FunAdmObr = H002Q4_A121FunAdmObr[0];
            n121FunAdmObr = H002Q4_n121FunAdmObr[0];
            A122FunMenJor = H002Q4_A122FunMenJor[0];
            n122FunMenJor = H002Q4_n122FunMenJor[0];
            A130TraDesc = H002Q4_A130TraDesc[0];
            n130TraDesc = H002Q4_n130TraDesc[0];
            A185FunContVto = H002Q4_A185FunContVto[0];
            n185FunContVto = H002Q4_n185FunContVto[0];
            A152FunCauBaja = H002Q4_A152FunCauBaja[0];
            n152FunCauBaja = H002Q4_n152FunCauBaja[0];
            A145FunFecIngr = H002Q4_A145FunFecIngr[0];
            n145FunFecIngr = H002Q4_n145FunFecIngr[0];
            A130TraDesc = H002Q4_A130TraDesc[0];
            n130TraDesc = H002Q4_n130TraDesc[0];
            A126FunCarDesc = H002Q4_A126FunCarDesc[0];
            n126FunCarDesc = H002Q4_n126FunCarDesc[0];
            // The steps up to the paging block repeat the first pass for each field except area
            // and department, so the link, label and date formats must be changed in both loops
            // together.
            AV5FunAL = (short)(A82FunAL);
            AssignAttri(sPrefix, false, edtavFunal_Internalname, StringUtil.LTrimStr( (decimal)(AV5FunAL), 3, 0));
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNAL_"+sGXsfl_42_idx, GetSecureSignedToken( sPrefix+sGXsfl_42_idx, context.localUtil.Format( (decimal)(AV5FunAL), "ZZ9"), context));
            AV14FunCarDesc1 = A126FunCarDesc;
            AssignAttri(sPrefix, false, edtavFuncardesc1_Internalname, AV14FunCarDesc1);
            edtavFuncardesc1_Linktarget = "_blank";
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "aabredesccargos.aspx"+UrlEncode(StringUtil.LTrimStr(A125FunCarId,4,0));
            edtavFuncardesc1_Link = formatLink("aabredesccargos.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey);
            edtavFuncardesc1_Class = "AttributeLink";
            AV23AdmObrMenJor = "";
            AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
            if ( StringUtil.StrCmp(A121FunAdmObr, "A") == 0 )
            {
               AV23AdmObrMenJor = "Adm/";
               AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
            }
            else
            {
               AV23AdmObrMenJor = "Obr/";
               AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
            }
            if ( StringUtil.StrCmp(A122FunMenJor, "M") == 0 )
            {
               AV23AdmObrMenJor += "Mens";
               AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
            }
            else
            {
               AV23AdmObrMenJor += "Jorn";
               AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
            }
            AV33TraDesc = A130TraDesc;
            AssignAttri(sPrefix, false, edtavTradesc_Internalname, AV33TraDesc);
            AV16FunFecingreso = A145FunFecIngr;
            AssignAttri(sPrefix, false, edtavFunfecingreso_Internalname, context.localUtil.Format(AV16FunFecingreso, "99/99/99"));
            AV20FunContVto = A185FunContVto;
            AssignAttri(sPrefix, false, edtavFuncontvto_Internalname, context.localUtil.Format(AV20FunContVto, "99/99/9999"));
            AV15FunFecBaja = A151FunFecBaja;
            AssignAttri(sPrefix, false, edtavFunfecbaja_Internalname, context.localUtil.Format(AV15FunFecBaja, "99/99/99"));
            AV19FunCauBaja = A152FunCauBaja;
            AssignAttri(sPrefix, false, edtavFuncaubaja_Internalname, StringUtil.LTrimStr( (decimal)(AV19FunCauBaja), 3, 0));
            if ( wbStart == -1 )
            {
               wbStart = 42;
            }
            // This paging block mirrors the first pass and works on the same
            // GRIDCARGOS_nCurrentRecord, GRIDCARGOS_nFirstRecordOnPage and nEOF. For example, 8
            // rows from cursor 1 make the first row here index 8 (counted from 0), which is
            // compared against the same page window.
            if ( ( subGridcargos_Islastpage == 1 ) || ( ( GRIDCARGOS_nCurrentRecord >= GRIDCARGOS_nFirstRecordOnPage ) && ( GRIDCARGOS_nCurrentRecord < GRIDCARGOS_nFirstRecordOnPage + subGridcargos_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_422( ) ;
               GRIDCARGOS_nEOF = 1;
               GxWebStd.gx_hidden_field(context, sPrefix+"GRIDCARGOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCARGOS_nEOF), 1, 0, ".", "")));
               if ( ( subGridcargos_Islastpage == 1 ) && ( ((int)((GRIDCARGOS_nCurrentRecord) % (subGridcargos_fnc_Recordsperpage( )))) == 0 ) )
               {
                  GRIDCARGOS_nFirstRecordOnPage = GRIDCARGOS_nCurrentRecord;
               }
            }
            if ( GRIDCARGOS_nCurrentRecord >= GRIDCARGOS_nFirstRecordOnPage + subGridcargos_fnc_Recordsperpage( ) )
            {
               GRIDCARGOS_nEOF = 0;
               GxWebStd.gx_hidden_field(context, sPrefix+"GRIDCARGOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCARGOS_nEOF), 1, 0, ".", "")));
            }
            GRIDCARGOS_nCurrentRecord = (int)(GRIDCARGOS_nCurrentRecord+1);
            if ( isFullAjaxMode( ) && ! bGXsfl_42_Refreshing )
            {
               context.DoAjaxLoad(42, GridcargosRow);
            }
            pr_default.readNext(2);
         }
         // The dropdown value below comes from AV61AreaIdRel. It was zeroed before the second loop
         // and not assigned inside it, so after both passes Str(0,4,0) trimmed gives "0".
         pr_default.close(2);
         // The area dropdown gets its value only after both passes.
         dynavAreaidrel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61AreaIdRel), 4, 0));
      }

   }

}
