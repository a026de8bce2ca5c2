/*
 * Event handlers for the funbuscar web page. Most handlers open a popup page, set AV60Modifico to
 * 1, send the changed variables back in the Ajax response and, when gx_BV30 is set, reload the
 * grid through gxgrGriddatpers_refresh. The removal handlers also store a tag in AV11proceso and
 * name AV12respuesta as the variable the confirm popup returns into. Both of those values are then
 * passed to the grid refresh. Popups that take parameters get an encrypted, checksummed query
 * string, keyed by a value kept in the GX_SESSION_ID cookie. The two option-click handlers first
 * point each SDT collection's CurrentItem at the row the event came from.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services;
namespace GeneXus.Programs
{
    public partial class funbuscar : GXDataArea,System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Opens busdatcargo.aspx with no parameters and no return variables, marks the page as
        /// modified and reloads the grid.
        /// </summary>
        protected void E123E2( )
        {
            /* 'RegistrarDatosCargo' Routine */
            returnInSub = false;
            // The empty object array means the popup writes nothing back into this page's
            // variables, unlike the confirm popups below.
            context.PopUp(formatLink("busdatcargo.aspx") , new Object[] {});
            AV60Modifico = 1;
            // StringUtil.Str(1, 1, 0) formats the flag as the one-character string "1" before it
            // is assigned to the client-side attribute AV60Modifico.
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            // The Ajax refresh is requested before the grid block, so both run in the same
            // response.
            context.DoAjaxRefresh();
            // The grid is reloaded only when gx_BV30 is set; otherwise only the attribute
            // assignments above reach the client.
            if ( gx_BV30 )
            {
                 // The whole AV13SDTFunBuscar structure is sent to the client so that the grid and
                 // the client state agree.
                 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTFunBuscar", AV13SDTFunBuscar);
                // The refresh can move nGXsfl_30_idx while it loads rows, so the current row index
                // is saved here and put back after the call.
                nGXsfl_30_bak_idx = nGXsfl_30_idx;
                gxgrGriddatpers_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal) ;
                nGXsfl_30_idx = nGXsfl_30_bak_idx;
                // Rebuilds the string row index from the restored number as four zero-padded
                // digits: for example, 7 becomes "7" after LTrimStr and then "0007" after PadL.
                sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
                // Called only after both the numeric and the string index are restored, so the
                // control properties are set for the original row.
                SubsflControlProps_302( ) ;
            }
         }

         /// <summary>
         /// Asks for confirmation through confirm.aspx, tags the request as "Cargo" in AV11proceso
         /// and reloads the grid with that tag and AV12respuesta.
         /// </summary>
         protected void E133E2( )
         {
            /* 'RemDatosCargo' Routine */
            returnInSub = false;
            // The session cookie counts as missing when its right-trimmed value equals the empty
            // string.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               // A new cookie holds the encryption key encrypted with the server key. The result
               // of SetCookie is kept in gxcookieaux and not used further here.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            // GXKey is recovered by decrypting the cookie value with the server key, the reverse
            // of the encryption in the branch above. It becomes the key for the query string
            // below.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The plain parameter string is the page name followed by three URL-encoded values
            // separated by commas: a title, a question and an empty third value.
            GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("Confirmación")) + "," + UrlEncode(StringUtil.RTrim("¿Elimina Búsqueda por Datos del cargo?")) + "," + UrlEncode(StringUtil.RTrim(""));
            // The checksum of the plain string is appended before the whole string is encrypted
            // with GXKey. AV12respuesta is named as the variable the popup fills.
            context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)   , GXKey), new Object[] {"AV12respuesta"});
            // The tag is assigned both on the server and on the client, so the grid refresh below
            // and later requests see the same process name.
            AV11proceso = "Cargo";
            AssignAttri("", false, "AV11proceso", AV11proceso);
            AV60Modifico = 1;
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            context.DoAjaxRefresh();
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
         /// Same flow as E123E2, but it opens busfamiliar.aspx without parameters or return
         /// variables.
         /// </summary>
         protected void E143E2( )
         {
            /* 'RegistrarFamiliar' Routine */
            returnInSub = false;
            context.PopUp(formatLink("busfamiliar.aspx") , new Object[] {});
            AV60Modifico = 1;
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            context.DoAjaxRefresh();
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
         /// Same confirmation flow as E133E2, with its own question text and the tag "Familiar".
         /// </summary>
         protected void E153E2( )
         {
            /* 'RemDatosFamiliar' Routine */
            returnInSub = false;
            // The cookie and key steps are repeated in every encrypted-link handler, because each
            // one needs GXKey before it builds its URL.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("Confirmación")) + "," + UrlEncode(StringUtil.RTrim("¿Elimina Búsqueda por Familiar?")) + "," + UrlEncode(StringUtil.RTrim(""));
            context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)   , GXKey), new Object[] {"AV12respuesta"});
            // This tag, not the popup page, is what tells the grid refresh which kind of removal
            // AV12respuesta belongs to.
            AV11proceso = "Familiar";
            AssignAttri("", false, "AV11proceso", AV11proceso);
            AV60Modifico = 1;
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            context.DoAjaxRefresh();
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
         /// Same flow as E123E2, opening busdatpers.aspx with no parameters.
         /// </summary>
         protected void E163E2( )
         {
            /* 'RegistrardatosPers' Routine */
            returnInSub = false;
            context.PopUp(formatLink("busdatpers.aspx") , new Object[] {});
            AV60Modifico = 1;
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            context.DoAjaxRefresh();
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
         /// Same confirmation flow as E133E2, with the tag "Datos".
         /// </summary>
         protected void E173E2( )
         {
            /* 'RemoverDatosPers' Routine */
            returnInSub = false;
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("Confirmación")) + "," + UrlEncode(StringUtil.RTrim("¿Elimina Búsqueda por Datos generales?")) + "," + UrlEncode(StringUtil.RTrim(""));
            context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)   , GXKey), new Object[] {"AV12respuesta"});
            // "Datos" is passed to gxgrGriddatpers_refresh together with whatever AV12respuesta
            // holds when the refresh runs.
            AV11proceso = "Datos";
            AssignAttri("", false, "AV11proceso", AV11proceso);
            AV60Modifico = 1;
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            context.DoAjaxRefresh();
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
         /// Opens buseducacion.aspx with an encrypted parameter of 0 and no return variables, then
         /// marks the page as modified and reloads the grid.
         /// </summary>
         protected void E183E2( )
         {
            /* 'AgregaEducacion' Routine */
            returnInSub = false;
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // StringUtil.LTrimStr(0, 1, 0) yields "0", so the plain string is "buseducacion.aspx0"
            // before the checksum and encryption are added.
            GXEncryptionTmp = "buseducacion.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0));
            context.PopUp(formatLink("buseducacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)   , GXKey), new Object[] {});
            AV60Modifico = 1;
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            context.DoAjaxRefresh();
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
         /// Runs when an option is picked on a grid row. It sets each collection's CurrentItem from
         /// its grid's row index, then opens buseducacion.aspx for the selected education item.
         /// </summary>
         protected void E323E2( )
         {
            /* Tboptionssddespliegue_Onoptionclicked Routine */
            AV71GXV1 = nGXsfl_30_idx;
            // Row indexes are one-based and checked against Count: with 3 items, index 3 selects
            // the last one, while index 0 or 4 is skipped and leaves CurrentItem unchanged.
            if ( ( AV71GXV1 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatpers.Count >= AV71GXV1 ) )
            {
               AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1));
            }
            // The same bounds check is repeated for each grid, pairing grid 55 with Funfamiliar,
            // 79 with Fundatcargo, 102 with Funeducacion, 131 with Funidioma and 156 with
            // Fundocumentos.
            AV75GXV5 = nGXsfl_55_idx;
            if ( ( AV75GXV5 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funfamiliar.Count >= AV75GXV5 ) )
            {
               AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem = ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5));
            }
            AV79GXV9 = nGXsfl_79_idx;
            if ( ( AV79GXV9 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatcargo.Count >= AV79GXV9 ) )
            {
               AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem = ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9));
            }
            AV83GXV13 = nGXsfl_102_idx;
            // Only this education selection is read later in this handler; the other collections
            // are positioned but not used here.
            if ( ( AV83GXV13 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13 ) )
            {
               AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13));
            }
            AV89GXV19 = nGXsfl_131_idx;
            if ( ( AV89GXV19 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funidioma.Count >= AV89GXV19 ) )
            {
               AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19));
            }
            AV93GXV23 = nGXsfl_156_idx;
            if ( ( AV93GXV23 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundocumentos.Count >= AV93GXV23 ) )
            {
               AV13SDTFunBuscar.gxTpr_Fundocumentos.CurrentItem = ((SdtSDTFunBuscar_FunDocumentosItem)AV13SDTFunBuscar.gxTpr_Fundocumentos.Item(AV93GXV23));
            }
            returnInSub = false;
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Nro of the current education item is left-trimmed with length 4 and no decimals. For
            // example, Nro 12 gives "buseducacion.aspx12". If the bounds check above was skipped,
            // CurrentItem keeps its earlier value.
            GXEncryptionTmp = "buseducacion.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem).gxTpr_Nro,4,0));
            context.PopUp(formatLink("buseducacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)   , GXKey), new Object[] {});
            AV60Modifico = 1;
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            context.DoAjaxRefresh();
            // Unlike the button handlers, this one reloads the grid without checking gx_BV30.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTFunBuscar", AV13SDTFunBuscar);
            nGXsfl_30_bak_idx = nGXsfl_30_idx;
            gxgrGriddatpers_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal) ;
            nGXsfl_30_idx = nGXsfl_30_bak_idx;
            sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
            SubsflControlProps_302( ) ;
         }

         /// <summary>
         /// Positions every collection the same way as E323E2, then asks for confirmation with the
         /// tag "Educa". It records which education item the answer applies to.
         /// </summary>
         protected void E333E2( )
         {
            /* Tboptionssddespliegue1_Onoptionclicked Routine */
            AV71GXV1 = nGXsfl_30_idx;
            if ( ( AV71GXV1 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatpers.Count >= AV71GXV1 ) )
            {
               AV13SDTFunBuscar.gxTpr_Fundatpers.CurrentItem = ((SdtSDTFunBuscar_FunDatPersItem)AV13SDTFunBuscar.gxTpr_Fundatpers.Item(AV71GXV1));
            }
            AV75GXV5 = nGXsfl_55_idx;
            if ( ( AV75GXV5 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funfamiliar.Count >= AV75GXV5 ) )
            {
               AV13SDTFunBuscar.gxTpr_Funfamiliar.CurrentItem = ((SdtSDTFunBuscar_FunFamiliarItem)AV13SDTFunBuscar.gxTpr_Funfamiliar.Item(AV75GXV5));
            }
            AV79GXV9 = nGXsfl_79_idx;
            if ( ( AV79GXV9 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundatcargo.Count >= AV79GXV9 ) )
            {
               AV13SDTFunBuscar.gxTpr_Fundatcargo.CurrentItem = ((SdtSDTFunBuscar_FunDatCargoItem)AV13SDTFunBuscar.gxTpr_Fundatcargo.Item(AV79GXV9));
            }
            AV83GXV13 = nGXsfl_102_idx;
            if ( ( AV83GXV13 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funeducacion.Count >= AV83GXV13 ) )
            {
               AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem = ((SdtSDTFunBuscar_FunEducacionItem)AV13SDTFunBuscar.gxTpr_Funeducacion.Item(AV83GXV13));
            }
            AV89GXV19 = nGXsfl_131_idx;
            if ( ( AV89GXV19 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Funidioma.Count >= AV89GXV19 ) )
            {
               AV13SDTFunBuscar.gxTpr_Funidioma.CurrentItem = ((SdtSDTFunBuscar_FunIdiomaItem)AV13SDTFunBuscar.gxTpr_Funidioma.Item(AV89GXV19));
            }
            AV93GXV23 = nGXsfl_156_idx;
            if ( ( AV93GXV23 > 0 ) && ( AV13SDTFunBuscar.gxTpr_Fundocumentos.Count >= AV93GXV23 ) )
            {
               AV13SDTFunBuscar.gxTpr_Fundocumentos.CurrentItem = ((SdtSDTFunBuscar_FunDocumentosItem)AV13SDTFunBuscar.gxTpr_Fundocumentos.Item(AV93GXV23));
            }
            returnInSub = false;
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("Confirmación")) + "," + UrlEncode(StringUtil.RTrim("¿Elimina Búsqueda por Educación?")) + "," + UrlEncode(StringUtil.RTrim(""));
            context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)   , GXKey), new Object[] {"AV12respuesta"});
            // The tag "Educa" makes the refresh treat AV12respuesta as an answer about the
            // education collection.
            AV11proceso = "Educa";
            AssignAttri("", false, "AV11proceso", AV11proceso);
            AV60Modifico = 1;
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            // AV17index is the position of the selected education item, taken from IndexOf after
            // the bounds-checked selection above. It is passed to gxgrGriddatpers_refresh as an
            // argument.
            AV17index = (long)(AV13SDTFunBuscar.gxTpr_Funeducacion.IndexOf(AV13SDTFunBuscar.gxTpr_Funeducacion.CurrentItem));
            // The index is sent to the client as a left-trimmed string of up to 10 digits, so 2
            // becomes "2".
            AssignAttri("", false, "AV17index", StringUtil.LTrimStr( (decimal)(AV17index), 10, 0));
            context.DoAjaxRefresh();
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13SDTFunBuscar", AV13SDTFunBuscar);
            nGXsfl_30_bak_idx = nGXsfl_30_idx;
            // AV17index and AV11proceso are both set before this call, so the refresh receives the
            // tag and the matching item position together.
            gxgrGriddatpers_refresh( subGridresultados_Rows, AV12respuesta, AV17index, AV13SDTFunBuscar, AV11proceso, AV60Modifico, AV56SdtGlobal) ;
            nGXsfl_30_idx = nGXsfl_30_bak_idx;
            sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
            SubsflControlProps_302( ) ;
         }

         /// <summary>
         /// Same flow as E183E2, but it opens busidioma.aspx with an encrypted parameter of 0.
         /// </summary>
         protected void E193E2( )
         {
            /* 'AgregaIdioma' Routine */
            returnInSub = false;
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // As in E183E2, the value 0 formats to "0", so the plain string is "busidioma.aspx0"
            // before the checksum is appended.
            GXEncryptionTmp = "busidioma.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0));
            context.PopUp(formatLink("busidioma.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)   , GXKey), new Object[] {});
            AV60Modifico = 1;
            AssignAttri("", false, "AV60Modifico", StringUtil.Str( (decimal)(AV60Modifico), 1, 0));
            context.DoAjaxRefresh();
            // As in the other button handlers, the grid is reloaded only when gx_BV30 is set.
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
    }
}
