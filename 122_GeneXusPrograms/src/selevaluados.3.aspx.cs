/*
 * Event handlers for a page whose grid 128 shows the items of the AV39SDTEvResult collection,
 * filtered by a set of ids and text variables. E334G2 is the refresh step: it fills description
 * fields from the entered ids, builds the AV44terminando pattern, picks the selection image, runs
 * S112 once when AV15carga is "S", and zeroes the selected count. E344G2 is the load step: it
 * walks the whole collection, counts items whose Selecc is "S", and sends only the rows of the
 * current page. E114G2 checks the two person ids, then runs S122 and sets AV15carga so the next
 * refresh runs S112. E354G2 flips one row's Selecc, and E124G2 to E164G2 open popup windows that
 * write values back into filter variables.
 */
namespace GeneXus.Programs {
   using System;
   using System.Drawing;
   using System.Web.UI.WebControls;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.DataAccess;
   using GeneXus.Encryption;
   using GeneXus.Procedure;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using GeneXus.Security;
   using GeneXus.Reports;
   using GeneXus.Resources;
   using GeneXus.Search;
   using GeneXus.Webservice;
   using GeneXus.Mail;
   using GeneXus.Xml;
   using GeneXus.Data.Events;
   using System.Web;
   using System.Web.SessionState;
   using GeneXus.Web.Security;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using System.Xml.Serialization;
   /// <summary>
   /// selevaluados
   /// </summary>
   public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler. Once gx_refresh_fired is set, any further call returns at once, so the
      /// lookups and the S112 load run at most once while the flag stays set.
      /// </summary>
      protected void E334G2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // GXt_char1 is one shared temporary for every lookup below. Each procedure fills it, the
         // result is copied into its own variable, and AssignAttri sends the new value to the
         // client.
         GXt_char1 = AV21EvRFunApeNom;
         new pgetfunapenom(context ).execute( AV22EvRFunId, out  GXt_char1) ;
         AV21EvRFunApeNom = GXt_char1;
         AssignAttri("", false, "AV21EvRFunApeNom", AV21EvRFunApeNom);
         GXt_char1 = AV66EVCFunApeNom;
         new pgetfunapenom(context ).execute( AV65EVCFunId, out  GXt_char1) ;
         AV66EVCFunApeNom = GXt_char1;
         AssignAttri("", false, "AV66EVCFunApeNom", AV66EVCFunApeNom);
         GXt_char1 = AV25FunCarDesc1;
         new pgetcardesc1(context ).execute( AV26FunCarId, out  GXt_char1) ;
         AV25FunCarDesc1 = GXt_char1;
         AssignAttri("", false, "AV25FunCarDesc1", AV25FunCarDesc1);
         GXt_char1 = AV45TraDesc;
         new pgettradesc(context ).execute( AV46TraId, out  GXt_char1) ;
         AV45TraDesc = GXt_char1;
         AssignAttri("", false, "AV45TraDesc", AV45TraDesc);
         GXt_char1 = AV29FunCCDesc;
         // pgetdesccosto takes both arguments by ref, so it may change AV30FunCCId as well as the
         // description. That is why the id is sent back to the client before the description.
         new pgetdesccosto(context ).execute( ref  AV30FunCCId, ref  GXt_char1) ;
         AssignAttri("", false, "AV30FunCCId", AV30FunCCId);
         AV29FunCCDesc = GXt_char1;
         AssignAttri("", false, "AV29FunCCDesc", AV29FunCCDesc);
         GXt_char1 = AV16CobDesc;
         new pgetdeslugcobro(context ).execute( AV5CobId, out  GXt_char1) ;
         AV16CobDesc = GXt_char1;
         AssignAttri("", false, "AV16CobDesc", AV16CobDesc);
         GXt_char1 = AV32GHDesc;
         // pgetdesturno also takes AV33GHId by ref. The id is re-sent for the same reason as the
         // cost-centre id above.
         new pgetdesturno(context ).execute( ref  AV33GHId, ref  GXt_char1) ;
         AssignAttri("", false, "AV33GHId", AV33GHId);
         AV32GHDesc = GXt_char1;
         AssignAttri("", false, "AV32GHDesc", AV32GHDesc);
         GXt_char1 = AV35LocDesc;
         new pgetdeslocal(context ).execute( AV36LocId, out  GXt_char1) ;
         AV35LocDesc = GXt_char1;
         AssignAttri("", false, "AV35LocDesc", AV35LocDesc);
         // The search text counts only if something is left after trailing spaces are trimmed.
         // pbusquizar derives AV44terminando from it, and a "%" is put in front. For example, an
         // output of "ABC" becomes "%ABC".
         if ( StringUtil.Len( StringUtil.RTrim( AV18comenzando)) != 0 )
         {
            new pbusquizar(context ).execute( AV18comenzando, out  AV44terminando) ;
            AssignAttri("", false, "AV44terminando", AV44terminando);
            // The gxhash_vTERMINANDO hidden field holds a signed token of the formatted value. It
            // is written again after the "%" prefix, so the token that ends up on the page matches
            // the final prefixed value.
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44terminando, "")), context));
            AV44terminando = "%" + AV44terminando;
            AssignAttri("", false, "AV44terminando", AV44terminando);
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44terminando, "")), context));
         }
         else
         {
            // With a blank search text the pattern is cleared. The hash field is still written,
            // for the empty value, so it is present after every refresh.
            AV44terminando = "";
            AssignAttri("", false, "AV44terminando", AV44terminando);
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44terminando, "")), context));
         }
         // Any AV56Seleccion value other than exactly "S" gives the first image, and "S" gives the
         // second. In both branches Bitmap and SrcSet are set twice: once from AV57imgSeleccionar,
         // and again after AV83Imgseleccionar_GXI has been updated. Bitmap falls back to the _GXI
         // URL only when AV57imgSeleccionar is blank.
         if ( StringUtil.StrCmp(AV56Seleccion, "S") != 0 )
         {
            AV57imgSeleccionar = context.GetImagePath( "9f50f564-ccb9-4e21-a80b-25923d6ca47b", "", context.GetTheme( ));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV57imgSeleccionar)) ? AV83Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV57imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV57imgSeleccionar), true);
            AV83Imgseleccionar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9f50f564-ccb9-4e21-a80b-25923d6ca47b", "", context.GetTheme( )));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV57imgSeleccionar)) ? AV83Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV57imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV57imgSeleccionar), true);
         }
         else
         {
            AV57imgSeleccionar = context.GetImagePath( "cb1da08c-f39f-4956-85f2-cc7fcbc95a08", "", context.GetTheme( ));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV57imgSeleccionar)) ? AV83Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV57imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV57imgSeleccionar), true);
            AV83Imgseleccionar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "cb1da08c-f39f-4956-85f2-cc7fcbc95a08", "", context.GetTheme( )));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV57imgSeleccionar)) ? AV83Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV57imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV57imgSeleccionar), true);
         }
         // AV15carga works as a one-shot request that E114G2 sets to "S". S112 runs, and then the
         // flag drops to "N" so later refreshes skip it. If S112 sets returnInSub, the method
         // returns at once: the flag stays "S" and the count below is not reset.
         if ( StringUtil.StrCmp(AV15carga, "S") == 0 )
         {
            S112 ();
            if (returnInSub) return;
            AV15carga = "N";
            AssignAttri("", false, "AV15carga", AV15carga);
         }
         // E344G2 only increments this count, so the number of selected items is counted from this
         // zero.
         AV14Cantseleccionados = 0;
         AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
         // Sends the whole collection, with its current Selecc values, in the Ajax response.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
      }

      /// <summary>
      /// Load handler. AV74GXV1 runs from 1 to Count, so the collection is indexed from 1, and an
      /// empty collection sends no rows. Items with Selecc "S" are counted across the whole
      /// collection, not only those on the visible page.
      /// </summary>
      private void E344G2( )
      {
         /* Gridevaluados_Load Routine */
         returnInSub = false;
         AV74GXV1 = 1;
         while ( AV74GXV1 <= AV39SDTEvResult.Count )
         {
            AV39SDTEvResult.CurrentItem = (SdtSDTEvResult_SDTEvResultItem)((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1)));
            if ( StringUtil.StrCmp(((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.CurrentItem).gxTpr_Selecc, "S") == 0 )
            {
               AV14Cantseleccionados = (int)(AV14Cantseleccionados+1);
               AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
            }
            // Changes wbStart to 128 only when it is not -1.
            if ( wbStart != -1 )
            {
               wbStart = 128;
            }
            // A row is sent when the grid is on its last page, or when the running record index
            // falls in the page window. For example, with first record 10 and 10 rows per page,
            // records 10 to 19 are sent. After each sent row nEOF is set to 0, then to 1 once the
            // current index plus one reaches the record count, which marks the final item.
            if ( ( subGridevaluados_Islastpage == 1 ) || ( ( GRIDEVALUADOS_nCurrentRecord >= GRIDEVALUADOS_nFirstRecordOnPage ) && ( GRIDEVALUADOS_nCurrentRecord < GRIDEVALUADOS_nFirstRecordOnPage + subGridevaluados_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_1282( ) ;
               GRIDEVALUADOS_nEOF = 0;
               GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nEOF), 1, 0, ".", "")));
               if ( ( GRIDEVALUADOS_nCurrentRecord + 1 >= subGridevaluados_fnc_Recordcount( ) ) )
               {
                  GRIDEVALUADOS_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nEOF), 1, 0, ".", "")));
               }
            }
            // The index advances for every item, sent or not, so the page-window test above lines
            // up with positions in the collection.
            GRIDEVALUADOS_nCurrentRecord = (long)(GRIDEVALUADOS_nCurrentRecord+1);
            // In full Ajax mode, outside a grid refresh, each item is also passed to DoAjaxLoad.
            if ( isFullAjaxMode( ) && ! bGXsfl_128_Refreshing )
            {
               context.DoAjaxLoad(128, GridevaluadosRow);
            }
            AV74GXV1 = (int)(AV74GXV1+1);
         }
      }

      /// <summary>
      /// Maps the clicked grid row to a collection position: row index plus first record on the
      /// page. For example, row 3 with first record 10 gives item 13. CurrentItem changes only when
      /// the position is between 1 and Count; otherwise the earlier current item stays.
      /// </summary>
      protected void E114G2( )
      {
         AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( AV74GXV1 > 0 )
         {
            if ( AV39SDTEvResult.Count >= AV74GXV1 )
            {
               AV39SDTEvResult.CurrentItem = (SdtSDTEvResult_SDTEvResultItem)((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1)));
            }
         }
         /* 'Refrescar' Routine */
         returnInSub = false;
         // AV10mal collects validation failures as "N" or "S". An id of 0 is not checked at all.
         // Each non-zero id whose lookup comes back blank adds its own message, so both messages
         // can show in one click.
         AV10mal = "N";
         if ( AV22EvRFunId != 0 )
         {
            GXt_char1 = AV21EvRFunApeNom;
            new pgetfunapenom(context ).execute( AV22EvRFunId, out  GXt_char1) ;
            AV21EvRFunApeNom = GXt_char1;
            AssignAttri("", false, "AV21EvRFunApeNom", AV21EvRFunApeNom);
            if ( StringUtil.Len( StringUtil.RTrim( AV21EvRFunApeNom)) == 0 )
            {
               GX_msglist.addItem("No existe el funcionario indicado como evaluador");
               AV10mal = "S";
            }
         }
         if ( AV65EVCFunId != 0 )
         {
            GXt_char1 = AV66EVCFunApeNom;
            new pgetfunapenom(context ).execute( AV65EVCFunId, out  GXt_char1) ;
            AV66EVCFunApeNom = GXt_char1;
            AssignAttri("", false, "AV66EVCFunApeNom", AV66EVCFunApeNom);
            if ( StringUtil.Len( StringUtil.RTrim( AV66EVCFunApeNom)) == 0 )
            {
               GX_msglist.addItem("No existe el funcionario indicado como coevaluador");
               AV10mal = "S";
            }
         }
         // Only when both checks pass does it run S122, set AV15carga to "S" so the next E334G2
         // runs S112, and request a page refresh. If S122 sets returnInSub, the handler returns
         // before any of this, and before the grid refresh below.
         if ( StringUtil.StrCmp(AV10mal, "N") == 0 )
         {
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
         // The grid row index is saved before gxgrGridevaluados_refresh, which may change it, and
         // restored afterwards. The string form is rebuilt as four zero-padded digits (7 becomes
         // "0007"), and SubsflControlProps_1282 re-runs for that row.
         nGXsfl_128_bak_idx = nGXsfl_128_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
         nGXsfl_128_idx = nGXsfl_128_bak_idx;
         sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
         SubsflControlProps_1282( ) ;
      }

      /// <summary>
      /// Maps the clicked row to a collection position in the same way as E114G2. When the position
      /// is out of range, the toggle below acts on whichever item was already current.
      /// </summary>
      protected void E354G2( )
      {
         AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( AV74GXV1 > 0 )
         {
            if ( AV39SDTEvResult.Count >= AV74GXV1 )
            {
               AV39SDTEvResult.CurrentItem = (SdtSDTEvResult_SDTEvResultItem)((SdtSDTEvResult_SDTEvResultItem)(AV39SDTEvResult.Item(AV74GXV1)));
            }
         }
         /* 'Seleccionar' Routine */
         returnInSub = false;
         // Toggles the row's Selecc: "S" becomes "N", and any other value, including blank,
         // becomes "S". The count changes only when the grid reloads through E344G2.
         if ( StringUtil.StrCmp(((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.CurrentItem).gxTpr_Selecc, "S") == 0 )
         {
            ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.CurrentItem).gxTpr_Selecc = "N";
         }
         else
         {
            ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.CurrentItem).gxTpr_Selecc = "S";
         }
         // Sends the changed collection to the client, then refreshes the grid while keeping the
         // current row index and its padded string form.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
         nGXsfl_128_bak_idx = nGXsfl_128_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
         nGXsfl_128_idx = nGXsfl_128_bak_idx;
         sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
         SubsflControlProps_1282( ) ;
      }

      /// <summary>
      /// E124G2 Routine
      /// </summary>
      protected void E124G2( )
      {
         // Makes sure a GX_SESSION_ID cookie exists. If it is blank, the encryption key is
         // encrypted under the server key and stored there. GXKey is then decrypted from that
         // cookie and used to encrypt the popup query string.
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", new DateTime( 1, 1, 1, 0, 0, 0), "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The plain text is the page name with the parameters joined by commas, and no comma
         // before the first one. For example, id 1234 and AV54FunCarId2 5 give
         // "selfuncionario.aspx2,N,1234,5". A 6-character checksum is then added before
         // encryption. The id is formatted to at most 9 digits and the second value to 4.
         GXEncryptionTmp = "selfuncionario.aspx" + UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.LTrimStr(AV22EvRFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV54FunCarId2,4,0));
         AV12window.Url = formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey);
         // The popup writes its results back into AV22EvRFunId and AV54FunCarId2, in that order.
         AV12window.SetReturnParms(new Object[] {"AV22EvRFunId","AV54FunCarId2"});
         AV12window.Width = 400;
         AV12window.Height = 350;
         context.NewWindow(AV12window);
         // After the refresh request, the grid is refreshed only when gx_BV128 is set. The row
         // index is saved and restored around the call, as in E114G2.
         context.DoAjaxRefresh();
         if ( gx_BV128 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
            nGXsfl_128_bak_idx = nGXsfl_128_idx;
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
            nGXsfl_128_idx = nGXsfl_128_bak_idx;
            sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
            SubsflControlProps_1282( ) ;
         }
      }

      /// <summary>
      /// E134G2 Routine
      /// </summary>
      protected void E134G2( )
      {
         // Same flow as E124G2, but it sends and receives the second person id, AV65EVCFunId,
         // while AV54FunCarId2 is shared with the first popup.
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", new DateTime( 1, 1, 1, 0, 0, 0), "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // For example, AV65EVCFunId 77 and AV54FunCarId2 3 give "selfuncionario.aspx2,N,77,3"
         // before the checksum and encryption.
         GXEncryptionTmp = "selfuncionario.aspx" + UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.LTrimStr(AV65EVCFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV54FunCarId2,4,0));
         AV12window.Url = formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey);
         AV12window.SetReturnParms(new Object[] {"AV65EVCFunId","AV54FunCarId2"});
         AV12window.Width = 400;
         AV12window.Height = 350;
         context.NewWindow(AV12window);
         context.DoAjaxRefresh();
         // The grid refresh again depends on gx_BV128, with the row index saved and restored
         // around it.
         if ( gx_BV128 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
            nGXsfl_128_bak_idx = nGXsfl_128_idx;
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
            nGXsfl_128_idx = nGXsfl_128_bak_idx;
            sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
            SubsflControlProps_1282( ) ;
         }
      }

      /// <summary>
      /// E144G2 Routine
      /// </summary>
      protected void E144G2( )
      {
         // Opens gx00j0.aspx with AV26FunCarId as the plain named parameter pCarId, formatted to 4
         // digits, with no encryption. The popup writes its choice back into the same variable,
         // and the window is 300 by 350.
         returnInSub = false;
         AV12window.Url = formatLink("gx00j0.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV26FunCarId,4,0))}, new string[] {"pCarId"}) ;
         AV12window.SetReturnParms(new Object[] {"AV26FunCarId"});
         AV12window.Width = 300;
         AV12window.Height = 350;
         context.NewWindow(AV12window);
         context.DoAjaxRefresh();
         if ( gx_BV128 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
            nGXsfl_128_bak_idx = nGXsfl_128_idx;
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
            nGXsfl_128_idx = nGXsfl_128_bak_idx;
            sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
            SubsflControlProps_1282( ) ;
         }
      }

      /// <summary>
      /// E154G2 Routine
      /// </summary>
      protected void E154G2( )
      {
         // Opens gx01m0.aspx with pTraId (3 digits) and pTraDesc with trailing spaces trimmed. The
         // popup returns both values, so AV46TraId and AV45TraDesc may change together.
         returnInSub = false;
         AV12window.Url = formatLink("gx01m0.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV46TraId,3,0)),UrlEncode(StringUtil.RTrim(AV45TraDesc))}, new string[] {"pTraId","pTraDesc"}) ;
         AV12window.SetReturnParms(new Object[] {"AV46TraId","AV45TraDesc"});
         AV12window.Width = 300;
         AV12window.Height = 350;
         context.NewWindow(AV12window);
         context.DoAjaxRefresh();
         if ( gx_BV128 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
            nGXsfl_128_bak_idx = nGXsfl_128_idx;
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
            nGXsfl_128_idx = nGXsfl_128_bak_idx;
            sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
            SubsflControlProps_1282( ) ;
         }
      }

      /// <summary>
      /// E164G2 Routine
      /// </summary>
      protected void E164G2( )
      {
         // Opens gx00o0.aspx with the cost-centre id, trimmed, as pCCId. The result goes back into
         // AV30FunCCId, and E334G2 later looks up its description. The window is 350 by 350.
         returnInSub = false;
         AV12window.Url = formatLink("gx00o0.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV30FunCCId))}, new string[] {"pCCId"}) ;
         AV12window.SetReturnParms(new Object[] {"AV30FunCCId"});
         AV12window.Width = 350;
         AV12window.Height = 350;
         context.NewWindow(AV12window);
         context.DoAjaxRefresh();
         // As in the other popup handlers, the grid refresh runs only when gx_BV128 is set,
         // keeping the current row index.
         if ( gx_BV128 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
            nGXsfl_128_bak_idx = nGXsfl_128_idx;
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
            nGXsfl_128_idx = nGXsfl_128_bak_idx;
            sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
            SubsflControlProps_1282( ) ;
         }
      }

   }

}
