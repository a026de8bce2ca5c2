/*
 * Event handlers for a web component that lists training-plan lines in grid 39. The load handler
 * runs once per row. It copies the row's attributes into screen variables, looks up the course and
 * state descriptions, and applies three filters. A row that fails any filter is left out before it
 * reaches the grid. The insert, update and delete handlers open popups with encrypted query
 * strings. Each popup returns a value into a variable: AV37DeNuevo for the maintenance page,
 * AV30respuesta for the confirmation page. The refresh handler reads those variables and the
 * AV27FLAGREFRESH flag to decide the follow-up work, clearing each value before acting on it.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Servlet;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Per-row load. It copies the current record's attributes into variables, fills lookup text
      /// from two single-record cursors, and counts recipients. It then sends the row to grid 39
      /// only if the row passes the modality, state and filter checks. A failed check sets the
      /// return parameters, sets returnInSub and returns before sendrow_392, so the row is not
      /// shown and GRIDCAPALIN_nCurrentRecord does not grow.
      /// </summary>
      private void E169C2( )
      {
         /* Load Routine */
         returnInSub = false;
         AV13CapaCabId = A1512CapaCabId;
         AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaCabId), 10, 0));
         AV21CapaLinId = A1517CapaLinId;
         AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaLinId), 10, 0));
         AV57CapaLinFRD = A1574CapaLinFRD;
         AssignAttri(sPrefix, false, edtavCapalinfrd_Internalname, context.localUtil.Format(AV57CapaLinFRD, "99/99/99"));
         AV14CapaLinArDesc = A1522CapaLinArD;
         AssignAttri(sPrefix, false, edtavCapalinardesc_Internalname, AV14CapaLinArDesc);
         AV17CapaLinDDep = A1524CapaLinDDe;
         AssignAttri(sPrefix, false, edtavCapalinddep_Internalname, AV17CapaLinDDep);
         AV22CurId = A1502CurId;
         AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV22CurId), 10, 0));
         AV26EstadoOrden = A1500EstadoOrde;
         AssignAttri(sPrefix, false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV26EstadoOrden), 4, 0));
         // Shown as a whole percentage. For example, A1535CapaLinAlc = 47.6 is rounded to 48,
         // formatted into a padded 10-character field, trimmed, and given a suffix, giving "48 %".
         // The budget text on the next pair of lines works the same way.
         AV46CapaLinAlcance = StringUtil.Trim( StringUtil.Str( NumberUtil.Round( (decimal)(A1535CapaLinAlc), 0), 10, 0)) + " %";
         AssignAttri(sPrefix, false, edtavCapalinalcance_Internalname, AV46CapaLinAlcance);
         AV48CapaLinPresup = StringUtil.Trim( StringUtil.Str( NumberUtil.Round( (decimal)(A1536CapaLinPre), 0), 10, 0)) + " %";
         AssignAttri(sPrefix, false, edtavCapalinpresup_Internalname, AV48CapaLinPresup);
         // Joins the trimmed area and department descriptions with a slash, e.g. "Ventas " and "
         // Norte" give "Ventas/Norte".
         AV33AreaDepto = StringUtil.Trim( AV14CapaLinArDesc) + "/" + StringUtil.Trim( AV17CapaLinDDep);
         AssignAttri(sPrefix, false, edtavAreadepto_Internalname, AV33AreaDepto);
         // Course name and modality are cleared first, so a course id that matches no record
         // leaves them empty instead of keeping the previous row's values.
         AV24CurNom = "";
         AssignAttri(sPrefix, false, edtavCurnom_Internalname, AV24CurNom);
         // A hidden field keyed by prefix and row index holds a signed token over the trimmed
         // course name. It is written again inside the lookup loop after the name changes, so the
         // token always matches the value being sent.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURNOM_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV24CurNom, "")), context));
         AV23CurModalidad = "";
         AssignAttri(sPrefix, false, cmbavCurmodalidad_Internalname, AV23CurModalidad);
         /* Using cursor H009C4 */
         pr_default.execute(2, new Object[] {AV22CurId});
         // Status 101 ends the cursor. The break after the first record means only the first
         // course matching AV22CurId supplies the name and modality.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1502CurId = H009C4_A1502CurId[0];
            AV24CurNom = A1503CurNom;
            AssignAttri(sPrefix, false, edtavCurnom_Internalname, AV24CurNom);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURNOM_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV24CurNom, "")), context));
            AV23CurModalidad = A1507CurModalid;
            AssignAttri(sPrefix, false, cmbavCurmodalidad_Internalname, AV23CurModalidad);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // Modality filter: an empty AV51Modalidad or "T" lets every row through. Otherwise the
         // course modality must match exactly. For example, a filter of "P" drops a row whose
         // course modality is "V".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51Modalidad)) && ( StringUtil.StrCmp(AV51Modalidad, "T") != 0 ) )
         {
            if ( StringUtil.StrCmp(AV23CurModalidad, AV51Modalidad) != 0 )
            {
               context.setWebReturnParms(new Object[] {A1512CapaCabId});
               context.setWebReturnParmsMetadata(new Object[] {"A1512CapaCabId"});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = (short)(1);
               returnInSub = true;
               if (true) return;
            }
         }
         // The acta button is hidden (0) when the row's state attribute is 1 and visible
         // otherwise. This reads the row value before the state cursor below assigns
         // A1500EstadoOrde.
         edtavBtnacta_Visible = (A1500EstadoOrde==1) ? 0 : 1;
         /* Using cursor H009C5 */
         pr_default.execute(3, new Object[] {AV26EstadoOrden});
         // Looks up the state description for AV26EstadoOrden, again keeping only the first
         // matching record.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1500EstadoOrde = H009C5_A1500EstadoOrde[0];
            AV25EstadoDescripcion = A1501EstadoDesc;
            AssignAttri(sPrefix, false, edtavEstadodescripcion_Internalname, AV25EstadoDescripcion);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         // State filter: zero or a negative AV50Estado means no filter. A positive value must
         // equal the row's state, or the row is dropped.
         if ( AV50Estado > 0 )
         {
            if ( AV26EstadoOrden != AV50Estado )
            {
               context.setWebReturnParms(new Object[] {A1512CapaCabId});
               context.setWebReturnParmsMetadata(new Object[] {"A1512CapaCabId"});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = (short)(1);
               returnInSub = true;
               if (true) return;
            }
         }
         // The recipient count is reset to 0, then the single aggregate value from cursor 4 for
         // this header and line is added. For example, 0 + 12 shows 12.
         AV34CantidadDestinatarios = 0;
         AssignAttri(sPrefix, false, edtavCantidaddestinatarios_Internalname, StringUtil.LTrimStr( (decimal)(AV34CantidadDestinatarios), 6, 0));
         /* Using cursor H009C6 */
         pr_default.execute(4, new Object[] {AV13CapaCabId, AV21CapaLinId});
         cV34CantidadDestinatarios = H009C6_AV34CantidadDestinatarios[0];
         AssignAttri(sPrefix, false, edtavCantidaddestinatarios_Internalname, StringUtil.LTrimStr( (decimal)(cV34CantidadDestinatarios), 6, 0));
         pr_default.close(4);
         AV34CantidadDestinatarios = (int)(AV34CantidadDestinatarios+cV34CantidadDestinatarios);
         AssignAttri(sPrefix, false, edtavCantidaddestinatarios_Internalname, StringUtil.LTrimStr( (decimal)(AV34CantidadDestinatarios), 6, 0));
         // With a nonzero AV54CapaLinGenFiltro, at least one record for this header, line and
         // filter value must exist. Any record sets AV53TieneResponsable; none drops the row. The
         // loop also copies the cursor's key columns into the A attributes.
         if ( ( 0 != AV54CapaLinGenFiltro ) && ( AV54CapaLinGenFiltro != 0 ) )
         {
            AV53TieneResponsable = false;
            /* Using cursor H009C7 */
            pr_default.execute(5, new Object[] {AV13CapaCabId, AV21CapaLinId, AV54CapaLinGenFiltro});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1531CapaLinGen = H009C7_A1531CapaLinGen[0];
               A1533CapaLinTip = H009C7_A1533CapaLinTip[0];
               n1533CapaLinTip = H009C7_n1533CapaLinTip[0];
               A1517CapaLinId = H009C7_A1517CapaLinId[0];
               A1512CapaCabId = H009C7_A1512CapaCabId[0];
               AV53TieneResponsable = true;
               pr_default.readNext(5);
            }
            pr_default.close(5);
            if ( ! AV53TieneResponsable )
            {
               context.setWebReturnParms(new Object[] {A1512CapaCabId});
               context.setWebReturnParmsMetadata(new Object[] {"A1512CapaCabId"});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = (short)(1);
               returnInSub = true;
               if (true) return;
            }
         }
         // Emits the row and advances the record counter. In full-Ajax mode, outside a grid
         // refresh, the row is also pushed to grid 39 directly.
         sendrow_392( ) ;
         GRIDCAPALIN_nCurrentRecord = (long)(GRIDCAPALIN_nCurrentRecord+1);
         if ( isFullAjaxMode( )  && ! bGXsfl_39_Refreshing )
         {
            context.DoAjaxLoad(39, GridcapalinRow);
         }
      }

      /// <summary>
      /// Refresh routine, guarded by gx_refresh_fired: once the flag is set, later calls return at
      /// once, and this handler never clears it. It resets the button images, then handles each
      /// pending signal left by earlier events or popups. Each signal's variable is cleared before
      /// it is acted on, so the same action does not repeat on the next refresh.
      /// </summary>
      protected void E179C2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // Each of the five buttons follows the same pattern. The themed image path is resolved,
         // and the Bitmap property gets that path as a relative URL when it is non-empty, or the
         // _GXI URL otherwise. Then the _GXI URL is recomputed from the same image and both
         // properties are sent again.
         AV9BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminar)) ? AV65Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV9BtnEliminar)))), !bGXsfl_39_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV9BtnEliminar), true);
         AV65Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminar)) ? AV65Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV9BtnEliminar)))), !bGXsfl_39_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV9BtnEliminar), true);
         AV12BtnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV12BtnModificar)) ? AV66Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV12BtnModificar)))), !bGXsfl_39_Refreshing);
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV12BtnModificar), true);
         AV66Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV12BtnModificar)) ? AV66Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV12BtnModificar)))), !bGXsfl_39_Refreshing);
         AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV12BtnModificar), true);
         AV8BtnActa = context.GetImagePath( "e9213a66-4295-4f41-81d0-f92a1976f274", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtnacta_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnActa)) ? AV67Btnacta_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnActa)))), !bGXsfl_39_Refreshing);
         AssignProp(sPrefix, false, edtavBtnacta_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnActa), true);
         AV67Btnacta_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e9213a66-4295-4f41-81d0-f92a1976f274", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtnacta_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnActa)) ? AV67Btnacta_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnActa)))), !bGXsfl_39_Refreshing);
         AssignProp(sPrefix, false, edtavBtnacta_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnActa), true);
         AV10BtnImprimir = context.GetImagePath( "8d7b1bbb-8772-4502-b4f4-5b3c003996c5", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV10BtnImprimir)) ? AV68Btnimprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV10BtnImprimir)))), !bGXsfl_39_Refreshing);
         AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "SrcSet", context.GetImageSrcSet( AV10BtnImprimir), true);
         AV68Btnimprimir_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8d7b1bbb-8772-4502-b4f4-5b3c003996c5", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV10BtnImprimir)) ? AV68Btnimprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV10BtnImprimir)))), !bGXsfl_39_Refreshing);
         AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "SrcSet", context.GetImageSrcSet( AV10BtnImprimir), true);
         AV11BtnLegajo = context.GetImagePath( "4393e230-5e04-4d58-9146-546fa370c256", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtnlegajo_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV11BtnLegajo)) ? AV69Btnlegajo_GXI : context.convertURL( context.PathToRelativeUrl( AV11BtnLegajo)))), !bGXsfl_39_Refreshing);
         AssignProp(sPrefix, false, edtavBtnlegajo_Internalname, "SrcSet", context.GetImageSrcSet( AV11BtnLegajo), true);
         AV69Btnlegajo_GXI = GXDbFile.PathToUrl( context.GetImagePath( "4393e230-5e04-4d58-9146-546fa370c256", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtnlegajo_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV11BtnLegajo)) ? AV69Btnlegajo_GXI : context.convertURL( context.PathToRelativeUrl( AV11BtnLegajo)))), !bGXsfl_39_Refreshing);
         AssignProp(sPrefix, false, edtavBtnlegajo_Internalname, "SrcSet", context.GetImageSrcSet( AV11BtnLegajo), true);
         // "S" is the answer the confirmation popup from the delete handler writes into
         // AV30respuesta. Clearing it first stops a later refresh from deleting again.
         if ( StringUtil.StrCmp(AV30respuesta, "S") == 0 )
         {
            AV30respuesta = "";
            AssignAttri(sPrefix, false, "AV30respuesta", AV30respuesta);
            AV28Llamador = "Eliminar";
            AssignAttri(sPrefix, false, "AV28Llamador", AV28Llamador);
            // Both keys are passed by reference, so the line id is redisplayed in case the call
            // changed it.
            new dltcapali2(context ).execute( ref  A1512CapaCabId, ref  AV21CapaLinId) ;
            AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaLinId), 10, 0));
            // Only when the component runs without a prefix is a missing GX_SESSION_ID cookie
            // created, holding the encryption key encrypted with the server key. GXKey is then
            // decrypted from that cookie and used to encrypt the popup's query string.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "plancapacitacion.capalin.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV28Llamador)) + "," + UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode(StringUtil.LTrimStr(AV37DeNuevo,1,0));
            // The popup returns into AV37DeNuevo. A value of 1 makes the next refresh open the
            // page again in update mode.
            context.PopUp(formatLink("plancapacitacion.capalin.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {"AV37DeNuevo"});
            context.DoAjaxRefreshCmp(sPrefix);
         }
         // DeNuevo is reset to 0 before it is passed to the new "UPD" popup. The popup's own
         // return then decides whether another round follows.
         if ( AV37DeNuevo == 1 )
         {
            AV37DeNuevo = 0;
            AssignAttri(sPrefix, false, "AV37DeNuevo", StringUtil.Str( (decimal)(AV37DeNuevo), 1, 0));
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "plancapacitacion.capalin.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV28Llamador)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV37DeNuevo,1,0));
            context.PopUp(formatLink("plancapacitacion.capalin.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {"AV37DeNuevo"});
         }
         // When AV30respuesta2 is "S", it is cleared and genanolegajo runs with 0, an empty string
         // and 2 plus the three ids. Because the ids are passed by reference, they are redisplayed
         // afterwards.
         if ( StringUtil.StrCmp(AV36respuesta2, "S") == 0 )
         {
            AV36respuesta2 = "";
            AssignAttri(sPrefix, false, "AV36respuesta2", AV36respuesta2);
            GXt_char2 = "";
            GXt_int3 = 2;
            new GeneXus.Programs.genanolegajo(context ).execute(  0, ref  GXt_char2, ref  GXt_int3, ref  AV13CapaCabId, ref  AV21CapaLinId, ref  AV22CurId) ;
            AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaCabId), 10, 0));
            AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaLinId), 10, 0));
            AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV22CurId), 10, 0));
            context.DoAjaxRefreshCmp(sPrefix);
         }
         // "UPDATE" is set by the update handler. Here the flag is cleared and the client-side
         // GlobalEvents event RefCapaCab is raised with no arguments.
         if ( StringUtil.StrCmp(AV27FLAGREFRESH, "UPDATE") == 0 )
         {
            AV27FLAGREFRESH = "";
            AssignAttri(sPrefix, false, "AV27FLAGREFRESH", AV27FLAGREFRESH);
            executeExternalObjectMethod(sPrefix, false, "GlobalEvents", "RefCapaCab", new Object[] {}, true);
         }
         // "SelFile" runs S122 only when a server file name is present. If S122 sets returnInSub,
         // the refresh stops at that point.
         if ( StringUtil.StrCmp(AV27FLAGREFRESH, "SelFile") == 0 )
         {
            AV27FLAGREFRESH = "";
            AssignAttri(sPrefix, false, "AV27FLAGREFRESH", AV27FLAGREFRESH);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41ArchivoServidor)) )
            {
               S122 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// Insert action. It opens the maintenance page in "INS" mode for header AV55MiCapaCabId,
      /// with the line id formatted from the literal 0 as "0". Header 15 gives
      /// "plancapacitacion.capalin.aspx15,0,Agregar,INS," followed by the DeNuevo digit. The return
      /// goes into AV37DeNuevo, and the component is refreshed.
      /// </summary>
      protected void E119C2( )
      {
         /* 'DoInsert' Routine */
         returnInSub = false;
         AV28Llamador = "Agregar";
         AssignAttri(sPrefix, false, "AV28Llamador", AV28Llamador);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "plancapacitacion.capalin.aspx"+UrlEncode(StringUtil.LTrimStr(AV55MiCapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV28Llamador)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.LTrimStr(AV37DeNuevo,1,0));
         context.PopUp(formatLink("plancapacitacion.capalin.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {"AV37DeNuevo"});
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Update action. It opens the maintenance page in "UPD" mode for the current header and line
      /// with caller "Modificar". It then sets AV27FLAGREFRESH to "UPDATE", so the refresh handler
      /// raises RefCapaCab and clears the flag.
      /// </summary>
      protected void E189C2( )
      {
         /* 'DoUpdate' Routine */
         returnInSub = false;
         AV28Llamador = "Modificar";
         AssignAttri(sPrefix, false, "AV28Llamador", AV28Llamador);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "plancapacitacion.capalin.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV28Llamador)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV37DeNuevo,1,0));
         context.PopUp(formatLink("plancapacitacion.capalin.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {"AV37DeNuevo"});
         AV27FLAGREFRESH = "UPDATE";
         AssignAttri(sPrefix, false, "AV27FLAGREFRESH", AV27FLAGREFRESH);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Delete action. Nothing is deleted here; it only opens a confirmation page whose answer
      /// lands in AV30respuesta. The refresh handler performs the deletion when that answer is "S".
      /// </summary>
      protected void E199C2( )
      {
         /* 'DoDelete' Routine */
         returnInSub = false;
         AV28Llamador = "Eliminar";
         AssignAttri(sPrefix, false, "AV28Llamador", AV28Llamador);
         // The course id is formatted into a 10-character field that keeps its padding. For
         // example, id 7 and name "Excel " give "¿Desea elminar el curso          7-Excel?".
         Gx_msg = "¿Desea elminar el curso " + StringUtil.Str( (decimal)(AV22CurId), 10, 0) + "-" + StringUtil.Trim( AV24CurNom) + "?";
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The confirmation page receives three comma-separated values: a title, the question, and
         // an empty third value. Checksum and encryption follow the same scheme as the other
         // popups.
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("Confirma eliminación")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {"AV30respuesta"});
         context.DoAjaxRefreshCmp(sPrefix);
      }

   }
}
