/*
 * Runs a web component that lists capacitadores in grid 19 (GRIDCURDOC) for one training line and
 * reacts to its add, modify and delete buttons. E139E2 fills one grid row: it copies the record
 * keys into row variables, gets the name from pgetfunapenom or getnomcapacitadorext depending on
 * AV5CurInterno, and, for internal ones, gets the position text through S112. E149E2 runs on
 * refresh: it hides the action buttons by caller and order state, and it completes work that the
 * popups hand back through AV20FLAGREFRESH and AV17respuesta. E119E2, E159E2 and E169E2 each build
 * an encrypted, checksummed URL from a key kept in the GX_SESSION_ID cookie, then open a popup or
 * window and refresh the component. The wb_table methods write the HTML table around the grid,
 * each ending by calling the next.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Xml.Serialization;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapal_c : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      private void E139E2( )
      {
         // Copies each key of the current record into its row variable and sends it to the client
         // as trimmed text, up to 10 digits with no decimals.
         returnInSub = false;
         AV8CapaCabid = A1512CapaCabId;
         AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV8CapaCabid), 10, 0));
         AV10CapaLinId = A1517CapaLinId;
         AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV10CapaLinId), 10, 0));
         AV21CapaIdRCD = A1540CapaIdRCD;
         AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaIdRCD), 10, 0));
         AV9CapaLinGen = A1531CapaLinGen;
         AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaLinGen), 10, 0));
         // Internal capacitadores get their name from pgetfunapenom and show the position column;
         // external ones get theirs from getnomcapacitadorext and hide that column.
         if ( AV5CurInterno )
         {
            GXt_char1 = AV16NomGen;
            new pgetfunapenom(context ).execute( (int)(A1531CapaLinGen), out  GXt_char1) ;
            AV16NomGen = GXt_char1;
            AssignAttri(sPrefix, false, edtavNomgen_Internalname, AV16NomGen);
            // Writes a hidden field holding a signed token built from the formatted, right-trimmed
            // name, keyed by prefix plus row index, so the value can be checked on a later
            // request.
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN_"+sGXsfl_19_idx, GetSecureSignedToken( sPrefix+sGXsfl_19_idx, StringUtil.RTrim( context.localUtil.Format( AV16NomGen, "")), context));
            AV14InternoExterno = "Interno";
            AssignAttri(sPrefix, false, edtavInternoexterno_Internalname, AV14InternoExterno);
            edtavCardesc1_Visible = (int)(1);
            // S112 fills AV12CarDesc1 for this row; the row handling stops early if the subroutine
            // has set returnInSub.
            S112 ();
            if (returnInSub) return;
         }
         else
         {
            GXt_char1 = AV16NomGen;
            GXt_int2 = (int)(A1531CapaLinGen);
            // This procedure takes the code by ref and may write it back, so the result is stored
            // in A1531CapaLinGen and sent to the client again.
            new getnomcapacitadorext(context ).execute( ref  GXt_int2, ref  GXt_char1) ;
            A1531CapaLinGen = GXt_int2;
            AssignAttri(sPrefix, false, "A1531CapaLinGen", StringUtil.LTrimStr( (decimal)(A1531CapaLinGen), 10, 0));
            AV16NomGen = GXt_char1;
            AssignAttri(sPrefix, false, edtavNomgen_Internalname, AV16NomGen);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN_"+sGXsfl_19_idx, GetSecureSignedToken( sPrefix+sGXsfl_19_idx, StringUtil.RTrim( context.localUtil.Format( AV16NomGen, "")), context));
            AV14InternoExterno = "Externo";
            AssignAttri(sPrefix, false, edtavInternoexterno_Internalname, AV14InternoExterno);
            // Only the visibility field is set here for external rows, which hides the position
            // column for them.
            edtavCardesc1_Visible = 0;
         }
         // Sends the row only on the last page or when its index falls within the current page.
         // Example: first record 10 with 10 per page sends records 10 to 19. The counter rises for
         // every record either way.
         if ( ( subGridcurdoc_Islastpage == 1 ) || ( ( GRIDCURDOC_nCurrentRecord >= GRIDCURDOC_nFirstRecordOnPage ) && ( GRIDCURDOC_nCurrentRecord < GRIDCURDOC_nFirstRecordOnPage + subGridcurdoc_fnc_Recordsperpage( ) ) ) )
         {
            sendrow_192( ) ;
         }
         GRIDCURDOC_nCurrentRecord = (long)(GRIDCURDOC_nCurrentRecord+1);
         // In full Ajax mode, outside a grid refresh, each loaded row is pushed to the client at
         // once.
         if ( isFullAjaxMode( ) && ! bGXsfl_19_Refreshing )
         {
            context.DoAjaxLoad(19, GridcurdocRow);
         }
      }

      protected void E149E2( )
      {
         // The refresh body runs at most once while gx_refresh_fired stays true.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true ;
         returnInSub = false;
         // When the caller is Agregar or Eliminar, the add, delete and modify buttons are always
         // hidden.
         if ( ( StringUtil.StrCmp(AV19Llamador, "Agregar") == 0 ) || ( StringUtil.StrCmp(AV19Llamador, "Eliminar") == 0 ) )
         {
            imgBtnagregar_Visible = 0;
            AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
            edtavBtneliminar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
            edtavBtnmodificar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
         }
         if ( StringUtil.StrCmp(AV19Llamador, "Modificar") == 0 )
         {
            // For Modificar and Acta callers, the buttons are hidden only when the order state is
            // above 1. For example, state 1 keeps them and state 2 hides them.
            if ( AV13EstadoOrden > 1 )
            {
               imgBtnagregar_Visible = 0;
               AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
               edtavBtnmodificar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
            }
         }
         if ( StringUtil.StrCmp(AV19Llamador, "Acta") == 0 )
         {
            if ( AV13EstadoOrden > 1 )
            {
               imgBtnagregar_Visible = 0;
               AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
               edtavBtnmodificar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
            }
         }
         // E119E2 sets this flag before opening its popup. The next refresh clears it first and
         // then raises the RefWCCapL_D global event, so each add sends the notification once.
         if ( StringUtil.StrCmp(AV20FLAGREFRESH, "AgregarFun") == 0 )
         {
            AV20FLAGREFRESH = "";
            AssignAttri(sPrefix, false, "AV20FLAGREFRESH", AV20FLAGREFRESH);
            executeExternalObjectMethod(sPrefix, false, "GlobalEvents", "RefWCCapL_D", new Object[] {}, true);
         }
         // Loads the theme image for the delete button. The Bitmap property uses that path when it
         // is not empty and otherwise falls back to AV24Btneliminar_GXI; the same is done for the
         // modify button below.
         AV6BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) ) ? AV24Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnEliminar))), !bGXsfl_19_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnEliminar), true);
         AV24Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnEliminar)) ) ? AV24Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnEliminar))), !bGXsfl_19_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnEliminar), true);
         AV7BtnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnModificar)) ) ? AV25Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnModificar))), !bGXsfl_19_Refreshing);
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnModificar), true);
         AV25Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnModificar)) ) ? AV25Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnModificar))), !bGXsfl_19_Refreshing);
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnModificar), true);
         // The confirm popup opened by E169E2 returns its answer in AV17respuesta. On "S" the
         // answer is cleared first, so the delete window opens only once, and capali2 is then
         // opened in DLT mode.
         if ( StringUtil.StrCmp(AV17respuesta, "S") == 0 )
         {
            AV17respuesta = "";
            AssignAttri(sPrefix, false, "AV17respuesta", AV17respuesta);
            // The session cookie is created only when the component has no prefix, that is, when
            // it is not nested inside another object. An existing cookie is left as is.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            // The key used to encrypt the URL parameters is read back from the cookie and
            // decrypted with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // Joins the target page name and the comma-separated, URL-encoded parameters into one
            // string, then encrypts it together with a 6-character checksum. Example: keys 12 and
            // 3, RCD 7, code 45 and state 2 give "plancapacitacion.capali2.aspx12,3,7,45,C,2,DLT".
            GXEncryptionTmp = "plancapacitacion.capali2.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21CapaIdRCD,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV9CapaLinGen,10,0)) + "," + UrlEncode(StringUtil.RTrim("C")) + "," + UrlEncode(StringUtil.LTrimStr(AV13EstadoOrden,4,0)) + "," + UrlEncode(StringUtil.RTrim("DLT"));
            AV18Window.Url = formatLink("plancapacitacion.capali2.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
            // Values coming back from the window are mapped by position into these attributes and
            // variables. The empty entries line up with the fixed "C" and "DLT" parameters.
            AV18Window.SetReturnParms(new Object[] {"A1512CapaCabId","A1517CapaLinId","AV21CapaIdRCD","AV9CapaLinGen","","AV13EstadoOrden",""});
            AV18Window.Width = 800;
            AV18Window.Height = 300;
            context.NewWindow(AV18Window);
            context.DoAjaxRefreshCmp(sPrefix);
         }
      }

      /// <summary>
      /// Opens the selrescapa popup to add capacitadores, passing both keys, "C" and the internal
      /// flag.
      /// </summary>
      protected void E119E2( )
      {
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "plancapacitacion.selrescapa.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim("C")) + "," + UrlEncode(StringUtil.BoolToStr(AV5CurInterno));
         context.PopUp(formatLink("plancapacitacion.selrescapa.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         // Marks that an add was requested, so the next refresh of this component raises the
         // global event.
         AV20FLAGREFRESH = "AgregarFun";
         AssignAttri(sPrefix, false, "AV20FLAGREFRESH", AV20FLAGREFRESH);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Opens capali2 in UPD mode for the current row, with the same parameters, return mapping
      /// and 800 by 300 window used for deletion.
      /// </summary>
      protected void E159E2( )
      {
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "plancapacitacion.capali2.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21CapaIdRCD,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV9CapaLinGen,10,0)) + "," + UrlEncode(StringUtil.RTrim("C")) + "," + UrlEncode(StringUtil.LTrimStr(AV13EstadoOrden,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD"));
         AV18Window.Url = formatLink("plancapacitacion.capali2.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
         AV18Window.SetReturnParms(new Object[] {"A1512CapaCabId","A1517CapaLinId","AV21CapaIdRCD","AV9CapaLinGen","","AV13EstadoOrden",""});
         AV18Window.Width = 800;
         AV18Window.Height = 300;
         context.NewWindow(AV18Window);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Asks for confirmation before a deletion. The popup writes its answer into AV17respuesta,
      /// and E149E2 acts on that answer during the refresh that follows.
      /// </summary>
      protected void E169E2( )
      {
         returnInSub = false;
         // The question includes the trimmed name of the capacitador held in AV16NomGen.
         Gx_msg = "¿Desea elminar capacitador "+StringUtil.Trim( AV16NomGen)+"?";
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // Passes three parameters to confirm.aspx: a title, the question text and an empty third
         // value.
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("Confirma eliminación")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV17respuesta"});
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Reads the rows of cursor H009E4 that match AV9CapaLinGen and copies each row's position
      /// description into AV12CarDesc1.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADGRID' Routine */
         returnInSub = false;
         /* Using cursor H009E4 */
         pr_default.execute(2, new Object[] {AV9CapaLinGen});
         // Loops until the cursor reports status 101. The loop stops at the first row with no
         // discharge date (FunFecBaja equal to DateTime.MinValue), so AV12CarDesc1 ends with that
         // row's description. If no row qualifies it keeps the last row read, and if there are no
         // rows it is left unchanged.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A125FunCarId = H009E4_A125FunCarId[0];
            n125FunCarId = H009E4_n125FunCarId[0];
            A81FunId = H009E4_A81FunId[0];
            A126FunCarDesc = H009E4_A126FunCarDesc[0];
            n126FunCarDesc = H009E4_n126FunCarDesc[0];
            A82FunAL = H009E4_A82FunAL[0];
            A147FunFecReco = H009E4_A147FunFecReco[0];
            n147FunFecReco = H009E4_n147FunFecReco[0];
            A151FunFecBaja = H009E4_A151FunFecBaja[0];
            n151FunFecBaja = H009E4_n151FunFecBaja[0];
            A126FunCarDesc = H009E4_A126FunCarDesc[0];
            n126FunCarDesc = H009E4_n126FunCarDesc[0];
            AV12CarDesc1 = A126FunCarDesc;
            AssignAttri(sPrefix, false, edtavCardesc1_Internalname, AV12CarDesc1);
            if ( DateTime.MinValue == A151FunFecBaja )
            {
               if (true) break;
            }
            pr_default.readNext(2);
         }
         // Closes the cursor whether the loop ended by break or by running out of rows.
         pr_default.close(2);
      }

      /// <summary>
      /// Opens the outer full-size table and an empty first row, then starts the cell that holds
      /// the nested table. When wbgen is false, nothing is written and only the call chain runs.
      /// </summary>
      protected void wb_table1_3_9E2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\">") ;
            wb_table2_8_9E2( true) ;
         }
         else
         {
            wb_table2_8_9E2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell of the second table and opens the cell for the third.
      /// </summary>
      protected void wb_table2_8_9E2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table3_16_9E2( true) ;
         }
         else
         {
            wb_table3_16_9E2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the last nested cell and adds an empty row, a 20px spacer row and a row for the
      /// message list. It then closes the outer table and hands over to wb_table1_3_9E2e, which
      /// completes the chain in order.
      /// </summary>
      protected void wb_table3_16_9E2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // Shows the context's messages with the ErrorViewer class, in the display mode that
            // the message list sets.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_9E2e( true) ;
         }
         else
         {
            wb_table1_3_9E2e( false) ;
         }
         return  ;
      }
   }

}
