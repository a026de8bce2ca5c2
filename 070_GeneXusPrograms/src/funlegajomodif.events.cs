/*
 * Event handlers for a web form that edits one annotation record, keyed by AV25FunId and
 * AV18FicCorrel, and lists its attached documents in grid 71. The start routine E161I2 loads
 * settings and, outside insert mode, takes the existing record number. Enter (E141I2) validates
 * the input, stores the record through pgenanotacion and returns to the caller. Several actions
 * open popup windows whose answers come back in the variables named in SetReturnParms. The refresh
 * routine E171I2 acts on those answers on the next round trip: a delete confirmation in
 * AV27respuesta, a chosen file in AV10ArchUpload and AV29select, and the AV44BorraFechas flag.
 * Each handler copies changed variables to the client with AssignAttri so that their values
 * survive between requests.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.DB;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class funlegajomodif : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine: hides tblOcultas, hides imgImage1 unless a permission flag allows it, and
      /// reads two settings into AV16FicCod and AV14carpetaAdjuntos. In update or display mode it
      /// also copies the record number from AV26pFicCorrel and calls S112.
      /// </summary>
      protected void E161I2( )
      {
         /* Start Routine */
         returnInSub = false;
         // AV31SdtGlobal supplies the permission string tested below.
         new get_sdtglobal(context ).execute( out  AV31SdtGlobal) ;
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         // Only the single character at position 46 of Permisos is checked, and any value other
         // than "S" hides imgImage1.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV31SdtGlobal.gxTpr_Permisos, 46, 1), "S") != 0 )
         {
            imgImage1_Visible = 0;
            AssignProp("", false, imgImage1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImage1_Visible), 5, 0), true);
         }
         GXt_char1 = "Ficha";
         GXt_char2 = "Otros";
         GXt_int3 = 0;
         // pparlc receives the three key values by reference and writes its result into
         // AV16FicCod; Enter later passes the same keys to ppargc.
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV16FicCod) ;
         AssignAttri("", false, "AV16FicCod", AV16FicCod);
         GXt_char4 = "funciona";
         GXt_char5 = "RutaAdjun";
         GXt_int6 = (short)(0);
         // Same call with other keys, giving the folder where attachment files are kept; the grid
         // and the delete step both build file paths from it.
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV14carpetaAdjuntos) ;
         AssignAttri("", false, "AV14carpetaAdjuntos", AV14carpetaAdjuntos);
         // The hidden gxhash field carries a signed token of the folder value. It is written again
         // after trimming so that the token matches the value that is kept.
         GxWebStd.gx_hidden_field( context, "gxhash_vCARPETAADJUNTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14carpetaAdjuntos, "")), context));
         AV14carpetaAdjuntos = StringUtil.Trim( AV14carpetaAdjuntos);
         AssignAttri("", false, "AV14carpetaAdjuntos", AV14carpetaAdjuntos);
         GxWebStd.gx_hidden_field( context, "gxhash_vCARPETAADJUNTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14carpetaAdjuntos, "")), context));
         // Any mode other than insert works on an existing record, whose number arrives in
         // AV26pFicCorrel.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            AV18FicCorrel = AV26pFicCorrel;
            AssignAttri("", false, "AV18FicCorrel", StringUtil.LTrimStr( (decimal)(AV18FicCorrel), 6, 0));
            S112 ();
            // S112 can request an early exit through returnInSub, and the display-mode lockdown
            // below is then skipped.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // In display mode the four input fields are disabled and the add and delete buttons
            // are hidden, so nothing can be edited.
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               edtavFicfec_Enabled = 0;
               AssignProp("", false, edtavFicfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicfec_Enabled), 5, 0), true);
               edtavFiccod_Enabled = 0;
               AssignProp("", false, edtavFiccod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiccod_Enabled), 5, 0), true);
               edtavFicanot_Enabled = 0;
               AssignProp("", false, edtavFicanot_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicanot_Enabled), 5, 0), true);
               edtavFicnumero_Enabled = 0;
               AssignProp("", false, edtavFicnumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicnumero_Enabled), 5, 0), true);
               imgBtnagregar_Visible = 0;
               AssignProp("", false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp("", false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_71_Refreshing);
            }
         }
      }

      /// <summary>
      /// The EXCLUIR action only runs S122, the same step that Enter and SELECCIONAR run after
      /// their validation.
      /// </summary>
      protected void E111I2( )
      {
         /* 'EXCLUIR' Routine */
         returnInSub = false;
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Refresh routine. Besides setting the delete icon and the code description, it completes
      /// actions begun in popups whose answers were returned into form variables.
      /// </summary>
      protected void E171I2( )
      {
         // Once gx_refresh_fired is set, further calls return at once, so the pending actions
         // below run at most once while the flag stays set.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // The delete button bitmap uses the relative URL of AV12BtnEliminar when that path is
         // non-empty, and otherwise the URL in AV49Btneliminar_GXI.
         AV12BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignProp("", false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV12BtnEliminar)) ? AV49Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV12BtnEliminar))), !bGXsfl_71_Refreshing);
         AssignProp("", false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV12BtnEliminar), true);
         AV49Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         AssignProp("", false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV12BtnEliminar)) ? AV49Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV12BtnEliminar))), !bGXsfl_71_Refreshing);
         AssignProp("", false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV12BtnEliminar), true);
         // pleeficcod takes the code by reference and fills AV20FicDesc. This keeps the shown
         // description in step with the code, including a code just picked in the CODIGOS popup.
         new pleeficcod(context ).execute( ref  AV16FicCod, ref  AV20FicDesc) ;
         AssignAttri("", false, "AV16FicCod", AV16FicCod);
         AssignAttri("", false, "AV20FicDesc", AV20FicDesc);
         // AV44BorraFechas is set to 1 by BORRAFECHAS. It is reset before S112 runs, so one click
         // leads to one S112 call.
         if ( AV44BorraFechas == 1 )
         {
            AV44BorraFechas = 0;
            AssignAttri("", false, "AV44BorraFechas", StringUtil.Str( (decimal)(AV44BorraFechas), 1, 0));
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // "S" is the answer written by confirm.aspx, which the delete button opens. The record
         // number, attachment number and audit text saved by that handler are used here, then all
         // of them are cleared so that a later refresh does not delete again.
         if ( StringUtil.StrCmp(AV27respuesta, "S") == 0 )
         {
            new pdeladjunto(context ).execute( ref  AV25FunId, ref  AV19FicCorrelPant, ref  AV17FicCorrAdjPant, ref  AV14carpetaAdjuntos) ;
            AssignAttri("", false, "AV25FunId", StringUtil.LTrimStr( (decimal)(AV25FunId), 9, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25FunId), "ZZZZZZZZ9"), context));
            AssignAttri("", false, "AV19FicCorrelPant", StringUtil.LTrimStr( (decimal)(AV19FicCorrelPant), 6, 0));
            AssignAttri("", false, "AV17FicCorrAdjPant", StringUtil.LTrimStr( (decimal)(AV17FicCorrAdjPant), 6, 0));
            AssignAttri("", false, "AV14carpetaAdjuntos", AV14carpetaAdjuntos);
            GxWebStd.gx_hidden_field( context, "gxhash_vCARPETAADJUNTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14carpetaAdjuntos, "")), context));
            GXt_int6 = (short)(2);
            // auditoria is called with the value 2 and the description built in E191I2.
            new auditoria(context ).execute( ref  GXt_int6, ref  AV11AudDescripcionPant) ;
            AssignAttri("", false, "AV11AudDescripcionPant", AV11AudDescripcionPant);
            AV27respuesta = "";
            AssignAttri("", false, "AV27respuesta", AV27respuesta);
            AV19FicCorrelPant = 0;
            AssignAttri("", false, "AV19FicCorrelPant", StringUtil.LTrimStr( (decimal)(AV19FicCorrelPant), 6, 0));
            AV17FicCorrAdjPant = 0;
            AssignAttri("", false, "AV17FicCorrAdjPant", StringUtil.LTrimStr( (decimal)(AV17FicCorrAdjPant), 6, 0));
            AV11AudDescripcionPant = "";
            AssignAttri("", false, "AV11AudDescripcionPant", AV11AudDescripcionPant);
         }
         // Both the file and the select value must have come back from selfile.aspx, opened by
         // SELECCIONAR, before S132 runs. They are cleared afterwards so the same file is not
         // processed on the next refresh.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ArchUpload)) || String.IsNullOrEmpty(StringUtil.RTrim( AV29select)) ) )
         {
            S132 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV10ArchUpload = "";
            AssignAttri("", false, "AV10ArchUpload", AV10ArchUpload);
            AV29select = "";
            AssignAttri("", false, "AV29select", AV29select);
         }
      }

      /// <summary>
      /// Grid load: reads cursor 1, filtered by AV25FunId, AV18FicCorrel and the code. For each
      /// attachment row it sets the row variables and a download link when the file exists, and
      /// sends the row if it falls on the current page.
      /// </summary>
      private void E181I2( )
      {
         /* Gridadjuntos_Load Routine */
         returnInSub = false;
         /* Using cursor H001I3 */
         pr_default.execute(1, new Object[] {AV25FunId, AV18FicCorrel, n228FicCod, A228FicCod});
         // A status of 101 marks the end of the cursor, and each pass ends with readNext.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A476FicCorrel = H001I3_A476FicCorrel[0];
            A81FunId = H001I3_A81FunId[0];
            A482FicCorrAdj = H001I3_A482FicCorrAdj[0];
            A483FicDocAdju = H001I3_A483FicDocAdju[0];
            n483FicDocAdju = H001I3_n483FicDocAdju[0];
            AV5FicCorrAdj = A482FicCorrAdj;
            AssignAttri("", false, edtavFiccorradj_Internalname, StringUtil.LTrimStr( (decimal)(AV5FicCorrAdj), 6, 0));
            // Each row gets its own signed hidden field, suffixed with the row index
            // sGXsfl_71_idx.
            GxWebStd.gx_hidden_field( context, "gxhash_vFICCORRADJ_"+sGXsfl_71_idx, GetSecureSignedToken( sGXsfl_71_idx, context.localUtil.Format( (decimal)(AV5FicCorrAdj), "ZZZZZ9"), context));
            AV6FicDocAdjunto = A483FicDocAdju;
            AssignAttri("", false, edtavFicdocadjunto_Internalname, AV6FicDocAdjunto);
            GxWebStd.gx_hidden_field( context, "gxhash_vFICDOCADJUNTO_"+sGXsfl_71_idx, GetSecureSignedToken( sGXsfl_71_idx, StringUtil.RTrim( context.localUtil.Format( AV6FicDocAdjunto, "")), context));
            // The file path is the folder, a backslash and the stored file name; for example,
            // folder C:\docs and name a.pdf give C:\docs\a.pdf.
            AV7file.Source = AV14carpetaAdjuntos+"\\"+AV6FicDocAdjunto;
            if ( AV7file.Exists() )
            {
               // The GX_SESSION_ID cookie is created when missing because the key for encrypting
               // link parameters is decrypted from it. The same steps recur in every handler that
               // opens another page.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               // The parameters are the page name followed by the URL-encoded file name, an empty
               // value and the full path, joined by commas. A checksum of length 6 is appended
               // before the whole string is encrypted with GXKey.
               GXEncryptionTmp = "adownload.aspx" + UrlEncode(StringUtil.RTrim(AV6FicDocAdjunto)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(AV14carpetaAdjuntos+"\\"+AV6FicDocAdjunto));
               edtavFicdocadjunto_Link = formatLink("adownload.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               edtavFicdocadjunto_Tooltiptext = "Descarga el documento adjunto";
            }
            else
            {
               // A missing or unreadable file clears the link and the tooltip and adds a message
               // naming the full path, but the row is still shown.
               edtavFicdocadjunto_Link = "";
               edtavFicdocadjunto_Tooltiptext = "";
               GX_msglist.addItem("Archivo adjunto '"+AV14carpetaAdjuntos+"\\"+AV6FicDocAdjunto+"' no existe o no es posible accederlo");
            }
            // A row is sent when the grid is on its last page, or when its index lies in [first,
            // first + page size). For example, with 10 rows per page and a first record of 20,
            // rows 20 to 29 are sent.
            if ( ( subGridadjuntos_Islastpage == 1 ) || ( ( GRIDADJUNTOS_nCurrentRecord >= GRIDADJUNTOS_nFirstRecordOnPage ) && ( GRIDADJUNTOS_nCurrentRecord < GRIDADJUNTOS_nFirstRecordOnPage + subGridadjuntos_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_712( ) ;
               GRIDADJUNTOS_nEOF = 1;
               GxWebStd.gx_hidden_field( context, "GRIDADJUNTOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nEOF), 1, 0, ".", "")));
               // On the last page the page start moves to each index that is a multiple of the
               // page size, so with 10 per page and 25 rows the page ends up starting at 20.
               if ( ( subGridadjuntos_Islastpage == 1 ) && ( GRIDADJUNTOS_nCurrentRecord % subGridadjuntos_fnc_Recordsperpage( ) == 0 ) )
               {
                  GRIDADJUNTOS_nFirstRecordOnPage = GRIDADJUNTOS_nCurrentRecord;
               }
            }
            // Any row beyond the current page sets nEOF back to 0, telling the client that more
            // rows follow; otherwise it stays at 1 from the last row sent.
            if ( GRIDADJUNTOS_nCurrentRecord >= GRIDADJUNTOS_nFirstRecordOnPage + subGridadjuntos_fnc_Recordsperpage( ) )
            {
               GRIDADJUNTOS_nEOF = 0;
               GxWebStd.gx_hidden_field( context, "GRIDADJUNTOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nEOF), 1, 0, ".", "")));
            }
            GRIDADJUNTOS_nCurrentRecord = (long)(GRIDADJUNTOS_nCurrentRecord+1);
            if ( isFullAjaxMode( ) && ! bGXsfl_71_Refreshing )
            {
               context.DoAjaxLoad(71, GridadjuntosRow);
            }
            /* End function Gridadjuntos_Load */
            pr_default.readNext(1);
         }
         // The loop reads every row of the cursor, not just those on the page, before cursor 1 is
         // closed.
         pr_default.close(1);
      }

      /// <summary>
      /// CODIGOS opens selcodigoanotacion.aspx with the current code in a 285 by 350 window. The
      /// chosen code comes back in AV16FicCod, and the refresh then updates its description.
      /// </summary>
      protected void E121I2( )
      {
         /* 'CODIGOS' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         GXEncryptionTmp = "selcodigoanotacion.aspx" + UrlEncode(StringUtil.RTrim(AV16FicCod));
         AV37window.Url = formatLink("selcodigoanotacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV37window.SetReturnParms(new Object[] {"AV16FicCod"});
         AV37window.Width = 285;
         AV37window.Height = 350;
         context.NewWindow( AV37window);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// SELECCIONAR validates like Enter and runs S122, then opens the file selection page if an
      /// attachment folder is configured.
      /// </summary>
      protected void E131I2( )
      {
         /* 'SELECCIONAR' Routine */
         returnInSub = false;
         AV8Mal = "N";
         // A code or an annotation text is required; with both blank, AV8Mal becomes "S" and the
         // later steps are skipped.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16FicCod)) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV15FicAnot)) ) )
         {
            GX_msglist.addItem("Debe indicar código o anotación.");
            AV8Mal = "S";
         }
         if ( StringUtil.StrCmp(AV8Mal, "N") == 0 )
         {
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( StringUtil.StrCmp(AV8Mal, "N") == 0 )
         {
            // Without a folder only a message is shown, and no popup opens.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14carpetaAdjuntos)) )
            {
               GX_msglist.addItem("Falta definir la Carpeta de documentos adjuntos en Herramientas/Configuración.");
            }
            else
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               // The selfile.aspx parameters are the filter "*", the title and the current file
               // and select values. Both values come back through SetReturnParms and are handled
               // in the refresh routine.
               GXEncryptionTmp = "selfile.aspx" + UrlEncode(StringUtil.RTrim("*")) + "," + UrlEncode(StringUtil.RTrim("Seleccione archivo")) + "," + UrlEncode(StringUtil.RTrim(AV10ArchUpload)) + "," + UrlEncode(StringUtil.RTrim(AV29select));
               AV37window.Url = formatLink("selfile.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               AV37window.SetReturnParms(new Object[] {"AV10ArchUpload","AV29select"});
               AV37window.Width = 500;
               AV37window.Height = 50;
               context.NewWindow( AV37window);
               context.DoAjaxRefresh();
            }
         }
      }

      /// <summary>
      /// Delete button of a grid row: asks for confirmation in confirm.aspx and prepares what the
      /// refresh routine needs once the answer "S" arrives in AV27respuesta.
      /// </summary>
      protected void E191I2( )
      {
         /* Btneliminar_Click Routine */
         returnInSub = false;
         Gx_msg = "¿Confirma eliminación del documento "+AV6FicDocAdjunto+"?";
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         GXEncryptionTmp = "confirm.aspx" + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV27respuesta));
         AV37window.Url = formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV37window.SetReturnParms(new Object[] {"AV27respuesta"});
         AV37window.Width = 350;
         AV37window.Height = 150;
         // NewWindow does not wait for the answer. The audit text and the record and attachment
         // numbers are therefore stored in form variables here, for use on the later refresh.
         context.NewWindow( AV37window);
         AV11AudDescripcionPant = "Elimina documento adjunto: " + StringUtil.Trim( AV6FicDocAdjunto) + ", funcionario = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV25FunId), 9, 0));
         AssignAttri("", false, "AV11AudDescripcionPant", AV11AudDescripcionPant);
         // The date is added only when AV22FicFec is set, meaning it is not DateTime.MinValue.
         if ( DateTime.MinValue != AV22FicFec )
         {
            AV11AudDescripcionPant = AV11AudDescripcionPant + ", Fecha = " + context.localUtil.Format( AV22FicFec, "99/99/99");
            AssignAttri("", false, "AV11AudDescripcionPant", AV11AudDescripcionPant);
         }
         // The number goes through Str with length 7 and 2 decimals and is then trimmed; for
         // example, 12.5 gives "12.50".
         AV11AudDescripcionPant = AV11AudDescripcionPant + ", Código anotación = " + AV16FicCod + ", Anotación = " + AV15FicAnot + ", Número = " + StringUtil.Trim( StringUtil.Str( AV23FicNumero, 7, 2));
         AssignAttri("", false, "AV11AudDescripcionPant", AV11AudDescripcionPant);
         // The record number and the current row's attachment number are copied into the Pant
         // variables that pdeladjunto later receives.
         AV19FicCorrelPant = AV18FicCorrel;
         AssignAttri("", false, "AV19FicCorrelPant", StringUtil.LTrimStr( (decimal)(AV19FicCorrelPant), 6, 0));
         AV17FicCorrAdjPant = AV5FicCorrAdj;
         AssignAttri("", false, "AV17FicCorrAdjPant", StringUtil.LTrimStr( (decimal)(AV17FicCorrAdjPant), 6, 0));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Entry point for the Enter event; it delegates to E141I2.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E141I2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter: after the same validation and S122, it passes the code to ppargc and draws a number
      /// for a new record. It then stores the record with pgenanotacion, runs S142 and ends the
      /// event.
      /// </summary>
      protected void E141I2( )
      {
         /* Enter Routine */
         returnInSub = false;
         AV8Mal = "N";
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16FicCod)) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV15FicAnot)) ) )
         {
            GX_msglist.addItem("Debe indicar código o anotación.");
            AV8Mal = "S";
         }
         if ( StringUtil.StrCmp(AV8Mal, "N") == 0 )
         {
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( StringUtil.StrCmp(AV8Mal, "N") == 0 )
         {
            GXt_char5 = "Ficha";
            GXt_char4 = "Otros";
            GXt_int6 = (short)(0);
            // ppargc gets the same three keys that the start routine passed to pparlc, together
            // with the current code.
            new ppargc(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV16FicCod) ;
            AssignAttri("", false, "AV16FicCod", AV16FicCod);
            // A number is drawn only in insert mode while AV18FicCorrel is still 0; a non-zero
            // value is kept.
            if ( ( AV18FicCorrel == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               GXt_int7 = AV18FicCorrel;
               GXt_char5 = "FichaCorr";
               // pnumera9 takes the name "FichaCorr" and the number by reference, and the value it
               // returns becomes the record number.
               new pnumera9(context ).execute( ref  GXt_char5, ref  GXt_int7) ;
               AV18FicCorrel = GXt_int7;
               AssignAttri("", false, "AV18FicCorrel", StringUtil.LTrimStr( (decimal)(AV18FicCorrel), 6, 0));
            }
            // pgenanotacion receives every field value plus 0 and returns the record number by
            // reference, so S142 runs with it set.
            new pgenanotacion(context ).execute(  AV25FunId,  AV22FicFec,  AV16FicCod,  AV15FicAnot,  AV23FicNumero,  AV39FicFecLeida,  AV40FicHorLeida,  0, ref  AV18FicCorrel) ;
            AssignAttri("", false, "AV18FicCorrel", StringUtil.LTrimStr( (decimal)(AV18FicCorrel), 6, 0));
            S142 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // No values are handed back to the caller; nUserReturn = 1 and returnInSub end the
            // event here.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = (short)(1);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// BORRAFECHAS clears the read date and time and stores the record again through
      /// pgenanotacion with those blank values. It then sets AV44BorraFechas so that the refresh it
      /// triggers calls S112 once.
      /// </summary>
      protected void E151I2( )
      {
         /* 'BORRAFECHAS' Routine */
         returnInSub = false;
         // DateTime.MinValue serves as the empty date and is shown through the picture 99/99/99.
         AV39FicFecLeida = DateTime.MinValue;
         AssignAttri("", false, "AV39FicFecLeida", context.localUtil.Format(AV39FicFecLeida, "99/99/99"));
         AV40FicHorLeida = "";
         AssignAttri("", false, "AV40FicHorLeida", AV40FicHorLeida);
         new pgenanotacion(context ).execute(  AV25FunId,  AV22FicFec,  AV16FicCod,  AV15FicAnot,  AV23FicNumero,  AV39FicFecLeida,  AV40FicHorLeida,  0, ref  AV18FicCorrel) ;
         AssignAttri("", false, "AV18FicCorrel", StringUtil.LTrimStr( (decimal)(AV18FicCorrel), 6, 0));
         AV44BorraFechas = 1;
         AssignAttri("", false, "AV44BorraFechas", StringUtil.Str( (decimal)(AV44BorraFechas), 1, 0));
         context.DoAjaxRefresh();
      }

   }

}
