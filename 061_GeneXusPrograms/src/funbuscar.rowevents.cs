/*
 * Event handlers of the funbuscar web panel that edit the search criteria held in
 * AV13SDTFunBuscar, a structured variable with six item collections shown in grids. Most handlers
 * first point each collection's CurrentItem at the grid row the user acted on. They then open a
 * popup (busidioma.aspx, busdocumento.aspx or confirm.aspx), encrypting its parameters with a key
 * taken from the GX_SESSION_ID cookie. Each handler sets AV60Modifico to 1 and sends the changed
 * variables and the SDT back in the Ajax response. It then re-runs gxgrGriddatpers_refresh with
 * AV12respuesta, AV17index and AV11proceso, so the refresh gets the confirm answer and which
 * collection it targets.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class funbuscar : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens the busidioma.aspx popup for the language row the user clicked, passing that row's
      /// Nro as an encrypted parameter, then marks the form as modified and refreshes the grid.
      /// </summary>
      protected void E293E2( )
      {
         // Each grid row index is 1-based and is copied into CurrentItem only when it lies in
         // 1..Count; a 0 or out-of-range index leaves that collection's CurrentItem as this
         // handler found it.
         AV71GXV1 = nGXsfl_30_idx ;
         if ( ( AV71GXV1 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatpers.Count >= AV71GXV1 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1));
         }
         AV75GXV5 = nGXsfl_55_idx ;
         if ( ( AV75GXV5 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funfamiliar.Count >= AV75GXV5 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem = ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5));
         }
         AV79GXV9 = nGXsfl_79_idx ;
         if ( ( AV79GXV9 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatcargo.Count >= AV79GXV9 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem = ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9));
         }
         AV83GXV13 = nGXsfl_102_idx ;
         if ( ( AV83GXV13 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13));
         }
         AV89GXV19 = nGXsfl_131_idx ;
         if ( ( AV89GXV19 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funidioma.Count >= AV89GXV19 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19));
         }
         AV93GXV23 = nGXsfl_156_idx ;
         if ( ( AV93GXV23 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundocumentos.Count >= AV93GXV23 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundocumentos.CurrentItem = ((SdtSDTFunBuscar_FunDocumentosItem)AV13SDTFunBuscar.gxTpr_Fundocumentos.Item(AV93GXV23));
         }
         returnInSub = false;
         // The session cookie supplies the per-session key for encrypting popup parameters; when
         // it is blank, a new value is made by encrypting the encryption key with the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // Decrypting the cookie with the server key gives the key used below, so this must run
         // after the cookie is guaranteed to exist.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Nro is formatted with up to 4 digits and no decimals, so Nro 7 gives the text
         // "busidioma.aspx7", which is checksummed and encrypted.
         GXEncryptionTmp = "busidioma.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem).gxTpr_Nro), 4, 0));
         // A 6-character checksum of the text is appended before encrypting, and the encrypted
         // blob becomes the whole query string after "?".
         context.PopUp(formatLink("busidioma.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {});
         // AV60Modifico is both stored locally and assigned to the client so later requests see
         // the form as changed.
         AV60Modifico = 1;
         AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTFunBuscar", AV13SDTFunBuscar);
         // nGXsfl_30_idx is shared state that the grid refresh may move, so it is saved before the
         // call and restored after it.
         nGXsfl_30_bak_idx = nGXsfl_30_idx;
         gxgrGriddatpers_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal) ;
         nGXsfl_30_idx = nGXsfl_30_bak_idx;
         // The string form of the row index is zero-padded to 4 characters, e.g. 7 becomes "0007",
         // and the control properties are rebuilt for that row.
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
         SubsflControlProps_302( ) ;
      }

      /// <summary>
      /// Asks for confirmation before removing a language criterion; it records the process name
      /// and the position of the clicked row so the grid refresh can act on the answer.
      /// </summary>
      protected void E303E2( )
      {
         AV71GXV1 = nGXsfl_30_idx ;
         if ( ( AV71GXV1 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatpers.Count >= AV71GXV1 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1));
         }
         AV75GXV5 = nGXsfl_55_idx ;
         if ( ( AV75GXV5 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funfamiliar.Count >= AV75GXV5 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem = ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5));
         }
         AV79GXV9 = nGXsfl_79_idx ;
         if ( ( AV79GXV9 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatcargo.Count >= AV79GXV9 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem = ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9));
         }
         AV83GXV13 = nGXsfl_102_idx ;
         if ( ( AV83GXV13 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13));
         }
         AV89GXV19 = nGXsfl_131_idx ;
         if ( ( AV89GXV19 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funidioma.Count >= AV89GXV19 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19));
         }
         AV93GXV23 = nGXsfl_156_idx ;
         if ( ( AV93GXV23 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundocumentos.Count >= AV93GXV23 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundocumentos.CurrentItem = ((SdtSDTFunBuscar_FunDocumentosItem)AV13SDTFunBuscar.gxTpr_Fundocumentos.Item(AV93GXV23));
         }
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The confirm page gets three comma-separated, URL-encoded values: a title, a question
         // and an empty third value, all encrypted like the other popups.
         GXEncryptionTmp = "confirm.aspx" + UrlEncode(StringUtil.RTrim("Confirmación")) + "," + UrlEncode(StringUtil.RTrim("¿Elimina Búsqueda por Idiomas?")) + "," + UrlEncode(StringUtil.RTrim(""));
         // The object array names AV12respuesta as the variable that receives the popup's result.
         context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {"AV12respuesta"});
         // "Idioma" tells the refresh which collection the confirmation applies to.
         AV11proceso = "Idioma";
         AssignAttri("", false, "AV11proceso", AV11proceso);
         AV60Modifico = 1;
         AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
         // IndexOf relies on CurrentItem having been set from nGXsfl_131_idx above; the index is
         // pushed to the client and passed to the refresh.
         AV17index = AV13SDTFunBuscar.gxTpr_Funidioma.IndexOf(AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem);
         AssignAttri("", false, "AV17index", StringUtil.LTrimStr( (decimal)(AV17index), 10, 0));
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTFunBuscar", AV13SDTFunBuscar);
         nGXsfl_30_bak_idx = nGXsfl_30_idx;
         gxgrGriddatpers_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal) ;
         nGXsfl_30_idx = nGXsfl_30_bak_idx;
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
         SubsflControlProps_302( ) ;
      }

      /// <summary>
      /// Opens the document selector popup with no parameters, so no cookie key or checksum is
      /// needed, and flags the form as modified.
      /// </summary>
      protected void E203E2( )
      {
         /* 'AgregarDocumento' Routine */
         returnInSub = false;
         context.PopUp(formatLink("busdocumento.aspx") , new Object[] {});
         AV60Modifico = 1;
         AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
         context.DoAjaxRefresh();
         // The SDT is only resent and the grid only refreshed when gx_BV30 is set; otherwise only
         // the modified flag reaches the client.
         if ( gx_BV30 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTFunBuscar", AV13SDTFunBuscar);
            nGXsfl_30_bak_idx = nGXsfl_30_idx;
            gxgrGriddatpers_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal) ;
            nGXsfl_30_idx = nGXsfl_30_bak_idx;
            sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
            SubsflControlProps_302( ) ;
         }
      }

      /// <summary>
      /// Asks for confirmation before removing a document criterion, following the same encrypted
      /// confirm.aspx flow as the language removal.
      /// </summary>
      protected void E213E2( )
      {
         /* 'QuitarDocumento' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "confirm.aspx" + UrlEncode(StringUtil.RTrim("Confirmación")) + "," + UrlEncode(StringUtil.RTrim("¿Elimina Búsqueda por Documentos?")) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {"AV12respuesta"});
         // "Docum" marks the documents collection as the target of the pending confirmation.
         AV11proceso = "Docum";
         AssignAttri("", false, "AV11proceso", AV11proceso);
         AV60Modifico = 1;
         AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
         context.DoAjaxRefresh();
         // As in the add-document handler, the grid refresh depends on gx_BV30.
         if ( gx_BV30 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTFunBuscar", AV13SDTFunBuscar);
            nGXsfl_30_bak_idx = nGXsfl_30_idx;
            gxgrGriddatpers_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal) ;
            nGXsfl_30_idx = nGXsfl_30_bak_idx;
            sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
            SubsflControlProps_302( ) ;
         }
      }

      /// <summary>
      /// Moves the current education row up one place by exchanging its Nro, parentheses and AndOr
      /// values with the row whose Nro is one less, then sorting by Nro. Because those four fields
      /// are swapped, they stay with the position while the row's other fields move.
      /// </summary>
      protected void E343E2( )
      {
         /* 'ReordenarEducacion' Routine */
         AV71GXV1 = nGXsfl_30_idx ;
         if ( ( AV71GXV1 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatpers.Count >= AV71GXV1 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1));
         }
         AV75GXV5 = nGXsfl_55_idx ;
         if ( ( AV75GXV5 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funfamiliar.Count >= AV75GXV5 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem = ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5));
         }
         AV79GXV9 = nGXsfl_79_idx ;
         if ( ( AV79GXV9 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatcargo.Count >= AV79GXV9 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem = ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9));
         }
         AV83GXV13 = nGXsfl_102_idx ;
         if ( ( AV83GXV13 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13));
         }
         AV89GXV19 = nGXsfl_131_idx ;
         if ( ( AV89GXV19 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funidioma.Count >= AV89GXV19 ) )
         {
            AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19));
         }
         AV93GXV23 = nGXsfl_156_idx ;
         if ( ( AV93GXV23 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundocumentos.Count >= AV93GXV23 ) )
         {
            AV13SDTFunBuscar.gxTpr_Fundocumentos.CurrentItem = ((SdtSDTFunBuscar_FunDocumentosItem)AV13SDTFunBuscar.gxTpr_Fundocumentos.Item(AV93GXV23));
         }
         returnInSub = false;
         // AV41primero stays true only until the first loop pass ends; it tells the code whether
         // the clicked row was the first one.
         AV41primero = true;
         // AV16Nro is read from CurrentItem, so the sync above must run first.
         AV16Nro = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem).gxTpr_Nro;
         AV104GXV26 = 1;
         // The first pass only captures values: fields of the row with Nro equal to AV16Nro go
         // into the "1" variables, and fields of the row with Nro AV16Nro-1 go into the "2"
         // variables.
         while ( AV104GXV26 <= AV13SDTFunBuscar.gxTpr_Funeducacion.Count )
         {
            AV9FunEducacionItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV104GXV26));
            if ( AV16Nro == AV9FunEducacionItem.gxTpr_Nro )
            {
               // If the very first item already has the clicked Nro, it cannot move up; breaking
               // here keeps AV41primero true so no swap happens.
               if ( AV41primero )
               {
                  break;
               }
               // Each captured value is also assigned to the client.
               AV33Nro1 = AV9FunEducacionItem.gxTpr_Nro;
               AssignAttri("", false, "AV33Nro1", StringUtil.LTrimStr( (decimal)(AV33Nro1), 4, 0));
               AV36ParAbre1 = AV9FunEducacionItem.gxTpr_Parentesisabre;
               AssignAttri("", false, "AV36ParAbre1", AV36ParAbre1);
               AV39ParCierra1 = AV9FunEducacionItem.gxTpr_Parentesiscierra;
               AssignAttri("", false, "AV39ParCierra1", AV39ParCierra1);
               AV19AndOr1 = AV9FunEducacionItem.gxTpr_Andor;
               AssignAttri("", false, "AV19AndOr1", AV19AndOr1);
            }
            else
            {
               // For Nros 1,2,3 with the clicked row at 3, this branch captures the row with Nro 2
               // and the branch above captures the row with Nro 3.
               if ( AV16Nro - 1 == AV9FunEducacionItem.gxTpr_Nro )
               {
                  AV34Nro2 = AV9FunEducacionItem.gxTpr_Nro;
                  AssignAttri("", false, "AV34Nro2", StringUtil.LTrimStr( (decimal)(AV34Nro2), 4, 0));
                  AV37ParAbre2 = AV9FunEducacionItem.gxTpr_Parentesisabre;
                  AssignAttri("", false, "AV37ParAbre2", AV37ParAbre2);
                  AV40ParCierra2 = AV9FunEducacionItem.gxTpr_Parentesiscierra;
                  AssignAttri("", false, "AV40ParCierra2", AV40ParCierra2);
                  AV20AndOr2 = AV9FunEducacionItem.gxTpr_Andor;
                  AssignAttri("", false, "AV20AndOr2", AV20AndOr2);
               }
            }
            // Cleared after every completed pass, so an empty collection also leaves it true and
            // skips the swap.
            AV41primero = false;
            AV104GXV26 = (int)(AV104GXV26+1);
         }
         // The second pass visits each item once, so the two rows are each changed exactly once
         // whichever comes first.
         if ( ! AV41primero )
         {
            AV105GXV27 = 1;
            while ( AV105GXV27 <= AV13SDTFunBuscar.gxTpr_Funeducacion.Count )
            {
               AV9FunEducacionItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV105GXV27));
               if ( AV16Nro == AV9FunEducacionItem.gxTpr_Nro )
               {
                  // Continuing the example, the row with Nro 3 takes Nro 2 with that row's
                  // parentheses and AndOr.
                  AV9FunEducacionItem.gxTpr_Nro = AV34Nro2;
                  AV9FunEducacionItem.gxTpr_Parentesisabre = AV37ParAbre2;
                  AV9FunEducacionItem.gxTpr_Parentesiscierra = AV40ParCierra2;
                  AV9FunEducacionItem.gxTpr_Andor = AV20AndOr2;
               }
               else
               {
                  // The row with Nro 2 takes Nro 3 with the clicked row's parentheses and AndOr.
                  if ( AV16Nro - 1 == AV9FunEducacionItem.gxTpr_Nro )
                  {
                     AV9FunEducacionItem.gxTpr_Nro = AV33Nro1;
                     AV9FunEducacionItem.gxTpr_Parentesisabre = AV36ParAbre1;
                     AV9FunEducacionItem.gxTpr_Parentesiscierra = AV39ParCierra1;
                     AV9FunEducacionItem.gxTpr_Andor = AV19AndOr1;
                  }
               }
               AV105GXV27 = (int)(AV105GXV27+1);
            }
            // Sorting by Nro puts the swapped rows into their new order, e.g. the former third row
            // becomes second.
            AV13SDTFunBuscar.gxTpr_Funeducacion.Sort("Nro");
            // gx_BV102 flags the education grid for reloading.
            gx_BV102 = true;
            // The reordered SDT is saved as XML in the web session under "SDTFunBuscar".
            AV6Websession.Set("SDTFunBuscar", AV13SDTFunBuscar.ToXml(false, true, "", ""));
         }
         // The client gets the SDT and the grid refresh even when no swap took place.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTFunBuscar", AV13SDTFunBuscar);
         nGXsfl_30_bak_idx = nGXsfl_30_idx;
         gxgrGriddatpers_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal) ;
         nGXsfl_30_idx = nGXsfl_30_bak_idx;
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
         SubsflControlProps_302( ) ;
      }

   }
}
