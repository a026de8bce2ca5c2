/*
 * A web component's event handlers and table layout for the people assigned to a training line.
 * The add, modify and delete button handlers open encrypted popups that are keyed by the header
 * and line ids. The refresh handler hides those buttons depending on the caller and the order
 * state. It also finishes two-step actions through shared flags: AV22FlagRefresh, set after the
 * add popup, raises a global event, and AV18respuesta, filled by the delete confirmation, opens
 * the delete window. The wb_table methods write the layout HTML as a chain of calls, and with
 * wbgen false they walk the same chain without writing.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Services;
using GeneXus.Storage;
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapal_r : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler. gx_refresh_fired makes it run at most once per request, so a second
      /// refresh in the same round trip returns at once.
      /// </summary>
      protected void E149D2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // With caller "Agregar" or "Eliminar", all three action buttons are hidden whatever the
         // order state. The grid-cell buttons pass !bGXsfl_19_Refreshing as the last argument, so
         // that argument is false while grid 19 is refreshing. The add button always passes true.
         if ( StringUtil.StrCmp(AV20Llamador, "Agregar") == 0 || StringUtil.StrCmp(AV20Llamador, "Eliminar") == 0 )
         {
            imgBtnagregar_Visible = 0;
            AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
            edtavBtneliminar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
            edtavBtnmodificar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
         }
         // With caller "Modificar" the buttons are hidden only when AV15EstadoOrden exceeds 1. For
         // example, state 2 hides them and state 1 leaves them as they were.
         if ( StringUtil.StrCmp(AV20Llamador, "Modificar") == 0 )
         {
            if ( AV15EstadoOrden > 1 )
            {
               imgBtnagregar_Visible = 0;
               AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
               edtavBtnmodificar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
            }
         }
         // Caller "Acta" follows the same rule as "Modificar": the buttons are hidden only for a
         // state above 1.
         if ( StringUtil.StrCmp(AV20Llamador, "Acta") == 0 )
         {
            if ( AV15EstadoOrden > 1 )
            {
               imgBtnagregar_Visible = 0;
               AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
               edtavBtneliminar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_19_Refreshing);
               edtavBtnmodificar_Visible = 0;
               AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_19_Refreshing);
            }
         }
         // The Bitmap property gets the converted relative URL of the themed image path, or the
         // _GXI URL when that path is blank after trimming. SrcSet is sent next to it.
         AV7BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV25Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnEliminar))), !bGXsfl_19_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnEliminar), true);
         // The _GXI fallback URL is computed here, so the first Bitmap assignment above uses
         // whatever value the variable held before this line.
         AV25Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )), context);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV25Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnEliminar))), !bGXsfl_19_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnEliminar), true);
         AV8BtnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV26Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnModificar))), !bGXsfl_19_Refreshing);
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnModificar), true);
         AV26Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )), context);
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV26Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnModificar))), !bGXsfl_19_Refreshing);
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnModificar), true);
         // "AgregarFun" is set by E119D2 once the add popup is opened. The flag is cleared before
         // the RefWCCapL_D global event is raised, so the event fires once per add.
         if ( StringUtil.StrCmp(AV22FlagRefresh, "AgregarFun") == 0 )
         {
            AV22FlagRefresh = "";
            AssignAttri(sPrefix, false, "AV22FlagRefresh", AV22FlagRefresh);
            this.executeExternalObjectMethod(sPrefix, false, "GlobalEvents", "RefWCCapL_D", new Object[] {}, true);
         }
         // "S" is the answer the confirmation popup of E169D2 writes back into AV18respuesta.
         // Clearing it first stops a later refresh from opening the delete window again.
         if ( StringUtil.StrCmp(AV18respuesta, "S") == 0 )
         {
            AV18respuesta = "";
            AssignAttri(sPrefix, false, "AV18respuesta", AV18respuesta);
            // Only when the component has no prefix is a missing GX_SESSION_ID cookie created,
            // holding the encryption key encrypted with the server key. GXKey is then read back
            // from that cookie to encrypt the popup URL.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // The parameter string holds, in order, the header id, line id, AV21CapaIdRCD,
            // AV10CapaLinGen, the literal "R" and the state padded to 4 digits, comma-separated
            // and URL-encoded. The mode "DLT" is appended as a seventh value.
            GXEncryptionTmp = "plancapacitacion.capali2.aspx" + UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21CapaIdRCD,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV10CapaLinGen,10,0)) + "," + UrlEncode(StringUtil.RTrim("R")) + "," + UrlEncode(StringUtil.LTrimStr(AV15EstadoOrden,4,0));
            GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim("DLT"));
            // A checksum of 6 characters is appended to the plain string before it is encrypted
            // with GXKey, and the result forms the query string of capali2.aspx.
            AV19Window.Url = formatLink("plancapacitacion.capali2.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            // Return parameters map by position onto the seven URL values. The empty entries sit
            // where the literal "R" and the mode are, so those two come back into no variable.
            AV19Window.SetReturnParms(new Object[] {"A1512CapaCabId","A1517CapaLinId","AV21CapaIdRCD","AV10CapaLinGen","","AV15EstadoOrden",""});
            AV19Window.Width = 800;
            AV19Window.Height = 300;
            context.NewWindow(AV19Window);
            context.DoAjaxRefreshCmp(sPrefix);
         }
      }

      /// <summary>
      /// Add button handler. It opens selrescapa.aspx with the header id, line id, "R" and
      /// AV5CurInterno as a boolean string, in the same encrypted URL form. It then sets
      /// AV22FlagRefresh so that the next refresh raises the global event.
      /// </summary>
      protected void E119D2( )
      {
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         GXEncryptionTmp = "plancapacitacion.selrescapa.aspx" + UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim("R")) + "," + UrlEncode(StringUtil.BoolToStr(AV5CurInterno));
         context.PopUp(formatLink("plancapacitacion.selrescapa.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         AV22FlagRefresh = "AgregarFun";
         AssignAttri(sPrefix, false, "AV22FlagRefresh", AV22FlagRefresh);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Opens the same capali2.aspx window as the delete path in E149D2, with identical parameters
      /// and return mapping, but with mode "UPD" and with no confirmation first.
      /// </summary>
      protected void E159D2( )
      {
         /* Btnmodificar_Click Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         GXEncryptionTmp = "plancapacitacion.capali2.aspx" + UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21CapaIdRCD,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV10CapaLinGen,10,0)) + "," + UrlEncode(StringUtil.RTrim("R")) + "," + UrlEncode(StringUtil.LTrimStr(AV15EstadoOrden,4,0));
         GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim("UPD"));
         AV19Window.Url = formatLink("plancapacitacion.capali2.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV19Window.SetReturnParms(new Object[] {"A1512CapaCabId","A1517CapaLinId","AV21CapaIdRCD","AV10CapaLinGen","","AV15EstadoOrden",""});
         AV19Window.Width = 800;
         AV19Window.Height = 300;
         context.NewWindow(AV19Window);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      protected void E169D2( )
      {
         /* Btneliminar_Click Routine */
         returnInSub = false;
         // The confirmation text includes the trimmed AV17NomGen.
         Gx_msg = "¿Desea elminar el responsable " + StringUtil.Trim( AV17NomGen) + "?";
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         GXEncryptionTmp = "confirm.aspx" + UrlEncode(StringUtil.RTrim("Confirma eliminación")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
         // The popup writes its answer into AV18respuesta. Deletion is not done here: the refresh
         // requested on the next line lets E149D2 see an "S" answer and open the delete window.
         context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV18respuesta"});
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Reads cursor 2 for AV10CapaLinGen and copies the position, area and department
      /// descriptions of each row read into the screen variables. The loop stops at the first row
      /// whose FunFecBaja equals DateTime.MinValue, so that row's values are the ones left shown.
      /// If no row matches, the last row read wins. If the cursor returns nothing, the variables
      /// keep their previous values.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADCURRENTROW' Routine */
         returnInSub = false;
         /* Using cursor H009D4 */
         pr_default.execute(2, new Object[] {AV10CapaLinGen});
         // The loop continues until getStatus returns 101 for cursor 2.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A125FunCarId = H009D4_A125FunCarId[0];
            n125FunCarId = H009D4_n125FunCarId[0];
            A1485AreaIdRel = H009D4_A1485AreaIdRel[0];
            n1485AreaIdRel = H009D4_n1485AreaIdRel[0];
            A1484DeptoIdRel = H009D4_A1484DeptoIdRel[0];
            n1484DeptoIdRel = H009D4_n1484DeptoIdRel[0];
            A81FunId = H009D4_A81FunId[0];
            A126FunCarDesc = H009D4_A126FunCarDesc[0];
            n126FunCarDesc = H009D4_n126FunCarDesc[0];
            A1487AreaIdRelD = H009D4_A1487AreaIdRelD[0];
            A1489DeptoRelDe = H009D4_A1489DeptoRelDe[0];
            A82FunAL = H009D4_A82FunAL[0];
            A147FunFecReco = H009D4_A147FunFecReco[0];
            n147FunFecReco = H009D4_n147FunFecReco[0];
            A151FunFecBaja = H009D4_A151FunFecBaja[0];
            n151FunFecBaja = H009D4_n151FunFecBaja[0];
            A126FunCarDesc = H009D4_A126FunCarDesc[0];
            n126FunCarDesc = H009D4_n126FunCarDesc[0];
            A1487AreaIdRelD = H009D4_A1487AreaIdRelD[0];
            A1489DeptoRelDe = H009D4_A1489DeptoRelDe[0];
            AV13CarDesc1 = A126FunCarDesc;
            AssignAttri(sPrefix, false, edtavCardesc1_Internalname, AV13CarDesc1);
            AV6AreaIdRelDesc = A1487AreaIdRelD;
            AssignAttri(sPrefix, false, edtavAreaidreldesc_Internalname, AV6AreaIdRelDesc);
            AV14DeptoRelDesc = A1489DeptoRelDe;
            AssignAttri(sPrefix, false, edtavDeptoreldesc_Internalname, AV14DeptoRelDesc);
            if ( DateTime.MinValue == A151FunFecBaja )
            {
               break;
            }
            pr_default.readNext(2);
         }
         // The cursor is closed after both the break and the normal end of data.
         pr_default.close(2);
      }

      /// <summary>
      /// Opens the outer table and its first rows. It then passes control to wb_table2_8_9D2, which
      /// continues the chain through the methods ending in "e".
      /// </summary>
      protected void wb_table1_3_9D2( bool wbgen )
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
            wb_table2_8_9D2( true) ;
         }
         else
         {
            // With wbgen false the chain is still followed without writing, so every nested
            // section's end method still runs.
            wb_table2_8_9D2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell that held the second table and opens the cell that will hold the third.
      /// </summary>
      protected void wb_table2_8_9D2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table3_16_9D2( true) ;
         }
         else
         {
            wb_table3_16_9D2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the third table's cell and adds an empty row and a 20px spacer row. It then renders
      /// the message list with class ErrorViewer and the component prefix, closes the outer table,
      /// and calls wb_table1_3_9D2e to finish the outer section.
      /// </summary>
      protected void wb_table3_16_9D2e( bool wbgen )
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
            // The message list uses the context's current display mode, so messages queued by the
            // event handlers appear below the layout.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_9D2e( true) ;
         }
         else
         {
            wb_table1_3_9D2e( false) ;
         }
         return  ;
      }

   }

}
