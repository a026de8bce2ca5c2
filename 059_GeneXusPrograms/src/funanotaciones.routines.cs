/*
 * Keeps a list of employees (SDTFuncionarios) for an annotations web component, and stores that
 * list in the HTTP session as XML under "SDTFuncionariosAnotaciones" so it survives between
 * requests. The refresh event E165E2 is the hub. It takes a single FunId, a comma-separated list
 * of ids or document numbers, or an observation text returned from a popup, and merges them into
 * the list. It then reloads the list from the session when AV16CargaSDT is "S". The subroutines
 * share the component fields AV5SDTFuncionarios, AV25FunIdControl, AV26ExisteFuncionario and
 * returnInSub. E185E2 then renders the list into the paged grid, and E175E2 opens the observations
 * popup.
 */
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Http;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.XMLSerializer;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class funanotaciones : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh event. It normalises the input fields into the session-backed list, and every
      /// branch that changes the list sets AV16CargaSDT to "S" so the list is reloaded from the
      /// session and its names are filled in near the end.
      /// </summary>
      protected void E165E2( )
      {
         // gx_refresh_fired makes the routine run at most once per request, even if the framework
         // fires the refresh more than once.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // Each button image is resolved against the current theme. The Bitmap property gets the
         // local path turned into a relative URL, or the _GXI URL when that path is blank.
         AV19BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV19BtnEliminar)) ? AV43Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV19BtnEliminar))), !bGXsfl_13_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV19BtnEliminar), true);
         AV43Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV19BtnEliminar)) ? AV43Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV19BtnEliminar))), !bGXsfl_13_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV19BtnEliminar), true);
         AV32BtnObservaciones = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtnobservaciones_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV32BtnObservaciones)) ? AV44Btnobservaciones_GXI : context.convertURL( context.PathToRelativeUrl( AV32BtnObservaciones))), !bGXsfl_13_Refreshing);
         AssignProp(sPrefix, false, edtavBtnobservaciones_Internalname, "SrcSet", context.GetImageSrcSet( AV32BtnObservaciones), true);
         AV44Btnobservaciones_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtnobservaciones_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV32BtnObservaciones)) ? AV44Btnobservaciones_GXI : context.convertURL( context.PathToRelativeUrl( AV32BtnObservaciones))), !bGXsfl_13_Refreshing);
         AssignProp(sPrefix, false, edtavBtnobservaciones_Internalname, "SrcSet", context.GetImageSrcSet( AV32BtnObservaciones), true);
         // The tooltip wording depends on whether AV34Tipoedu is blank: "Modificar anotación" when
         // it is, "Modificar observaciones" otherwise.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34Tipoedu)) )
         {
            edtavBtnobservaciones_Tooltiptext = "Modificar anotación";
            AssignProp(sPrefix, false, edtavBtnobservaciones_Internalname, "Tooltiptext", edtavBtnobservaciones_Tooltiptext, !bGXsfl_13_Refreshing);
         }
         else
         {
            edtavBtnobservaciones_Tooltiptext = "Modificar observaciones";
            AssignProp(sPrefix, false, edtavBtnobservaciones_Internalname, "Tooltiptext", edtavBtnobservaciones_Tooltiptext, !bGXsfl_13_Refreshing);
         }
         // A non-zero AV6FunId is a single employee typed into the hidden FunId field. It is
         // copied into AV25FunIdControl because S122 compares against that field, not against
         // AV6FunId.
         if ( AV6FunId != 0 )
         {
            AV25FunIdControl = AV6FunId;
            AssignAttri(sPrefix, false, "AV25FunIdControl", StringUtil.LTrimStr( (decimal)(AV25FunIdControl), 9, 0));
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNIDCONTROL", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV25FunIdControl), "ZZZZZZZZ9"), context));
            // After each subroutine call, the caller returns at once if the subroutine left
            // returnInSub set, so an early exit propagates up the chain.
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // The id is not in the list yet, so it is appended, the grid is marked for rebinding
            // (gx_BV13) and the list is saved to the session before the reload below.
            if ( StringUtil.StrCmp(AV26ExisteFuncionario, "N") == 0 )
            {
               AV8SDTFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
               AV8SDTFuncionariosItem.gxTpr_Funid = AV6FunId;
               AV5SDTFuncionarios.Add(AV8SDTFuncionariosItem, 0);
               gx_BV13 = true;
               AV6FunId = 0;
               AssignAttri(sPrefix, false, "AV6FunId", StringUtil.LTrimStr( (decimal)(AV6FunId), 9, 0));
               S112 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               AV16CargaSDT = "S";
               AssignAttri(sPrefix, false, "AV16CargaSDT", AV16CargaSDT);
            }
            else
            {
               // The id is already in the list, so duplicates are dropped silently. The input is
               // cleared either way so the next refresh does not process it again.
               AV6FunId = 0;
               AssignAttri(sPrefix, false, "AV6FunId", StringUtil.LTrimStr( (decimal)(AV6FunId), 9, 0));
            }
         }
         // A non-empty bulk list is parsed by S132. The session value "ListaPor" picks the parse
         // mode, and only mode 2 accepts letters and looks up document numbers.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20ListaFuncionarios)) )
         {
            // NumberUtil.Val turns the session string into a number. For example "2" gives 2,
            // which the hidden field then formats with the one-digit picture "9".
            AV28Opcion = (short)(NumberUtil.Val( AV12Session.Get("ListaPor"), "."));
            AssignAttri(sPrefix, false, "AV28Opcion", StringUtil.Str( (decimal)(AV28Opcion), 1, 0));
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vOPCION", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV28Opcion), "9"), context));
            S132 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV20ListaFuncionarios = "";
            AssignAttri(sPrefix, false, "AV20ListaFuncionarios", AV20ListaFuncionarios);
            AV16CargaSDT = "S";
            AssignAttri(sPrefix, false, "AV16CargaSDT", AV16CargaSDT);
         }
         // A session flag "CargaDesde" equal to "3" forces one reload. The key is removed so later
         // refreshes do not reload again.
         AV21CargaDesde = AV12Session.Get("CargaDesde");
         if ( StringUtil.StrCmp(AV21CargaDesde, "3") == 0 )
         {
            AV16CargaSDT = "S";
            AssignAttri(sPrefix, false, "AV16CargaSDT", AV16CargaSDT);
            AV21CargaDesde = "";
            AV12Session.Remove("CargaDesde");
         }
         // A non-empty AV33EdObservaciones is the text returned by the popup opened in E175E2. It
         // is written into the list's CurrentItem, which is whichever row was last made current,
         // then saved and cleared.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33EdObservaciones)) )
         {
            ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.CurrentItem).gxTpr_Edobservaciones = AV33EdObservaciones;
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV33EdObservaciones = "";
            AssignAttri(sPrefix, false, "AV33EdObservaciones", AV33EdObservaciones);
            AV16CargaSDT = "S";
            AssignAttri(sPrefix, false, "AV16CargaSDT", AV16CargaSDT);
         }
         // Reload happens after every merge step above, so the names shown always come from the
         // list that was just saved.
         if ( StringUtil.StrCmp(AV16CargaSDT, "S") == 0 )
         {
            S142 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV16CargaSDT = "N";
            AssignAttri(sPrefix, false, "AV16CargaSDT", AV16CargaSDT);
         }
         // The loop adds one per element, so AV31CntFuncionarios ends equal to the list's Count.
         // For example, a three-item list gives 3, and an empty list gives 0.
         AV31CntFuncionarios = 0;
         AssignAttri(sPrefix, false, "AV31CntFuncionarios", StringUtil.LTrimStr( (decimal)(AV31CntFuncionarios), 4, 0));
         AV45GXV6 = 1;
         while ( AV45GXV6 <= AV5SDTFuncionarios.Count )
         {
            AV8SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV45GXV6));
            AV31CntFuncionarios = (short)(AV31CntFuncionarios+1);
            AssignAttri(sPrefix, false, "AV31CntFuncionarios", StringUtil.LTrimStr( (decimal)(AV31CntFuncionarios), 4, 0));
            AV45GXV6 = (int)(AV45GXV6+1);
         }
         // The updated list is pushed to the client so the grid and other client code see the
         // merged items.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV5SDTFuncionarios", AV5SDTFuncionarios);
      }

      /// <summary>
      /// Serialises the whole list to XML in the session. S142 reads the list back from this same
      /// key, so the two must keep the key and root name "SDTFuncionarios" in step.
      /// </summary>
      protected void S112( )
      {
         /* 'ACTUALIZASDT' Routine */
         returnInSub = false;
         AV12Session.Set("SDTFuncionariosAnotaciones", AV5SDTFuncionarios.ToXml(false, true, "SDTFuncionarios", ""));
      }

      /// <summary>
      /// Replaces the in-memory list with the session copy, fills each item's Funapenom through
      /// pgetfunapenom, and stores the enriched list back.
      /// </summary>
      protected void S142( )
      {
         /* 'CARGARSDT' Routine */
         returnInSub = false;
         // FromXml must come first. The name lookup below then runs on the session copy, so
         // observations saved by S112 are kept and only the names are recomputed.
         AV5SDTFuncionarios.FromXml(AV12Session.Get("SDTFuncionariosAnotaciones"), null, "SDTFuncionarios", "");
         gx_BV13 = true;
         AV46GXV7 = 1;
         while ( AV46GXV7 <= AV5SDTFuncionarios.Count )
         {
            AV8SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV46GXV7));
            GXt_char1 = "";
            // The procedure is called once per item with that item's Funid, and its out value
            // becomes the displayed name.
            new pgetfunapenom(context ).execute(  AV8SDTFuncionariosItem.gxTpr_Funid, out  GXt_char1) ;
            AV8SDTFuncionariosItem.gxTpr_Funapenom = GXt_char1;
            AV46GXV7 = (int)(AV46GXV7+1);
         }
         AV12Session.Set("SDTFuncionariosAnotaciones", AV5SDTFuncionarios.ToXml(false, true, "SDTFuncionarios", ""));
      }

      /// <summary>
      /// Scans AV20ListaFuncionarios one character at a time and builds a token in AV24FunIdStr.
      /// Each comma, and the end of the string, closes a token, which is then added to the list if
      /// it is not already there.
      /// </summary>
      protected void S132( )
      {
         /* 'PUNTEOSDT' Routine */
         returnInSub = false;
         AV22Puntero = 1;
         AV24FunIdStr = "";
         while ( AV22Puntero <= StringUtil.Len( AV20ListaFuncionarios) )
         {
            AV23Caracter = StringUtil.Substring( AV20ListaFuncionarios, AV22Puntero, 1);
            // Letters A–Z, in either case, are kept only in mode 2 (AV28Opcion == 2), where tokens
            // may be document numbers with letters. In other modes letters are skipped.
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV23Caracter), "A") >= 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV23Caracter), "Z") <= 0 ) && ( AV28Opcion == 2 ) )
            {
               AV24FunIdStr += AV23Caracter;
            }
            else
            {
               // Digits are always kept. Any character that is not kept and is not a comma, such
               // as a space, "." or "-", is skipped. For example, "1.234.567-8" becomes the token
               // "12345678".
               if ( ( StringUtil.StrCmp(AV23Caracter, "0") >= 0 ) && ( StringUtil.StrCmp(AV23Caracter, "9") <= 0 ) )
               {
                  AV24FunIdStr += AV23Caracter;
               }
               else
               {
                  // A comma closes the token. The trimmed text becomes AV29FunDocumNro and its
                  // numeric value becomes AV25FunIdControl. For example, in "12,34" the first
                  // comma closes "12" and sets the control id to 12.
                  if ( StringUtil.StrCmp(AV23Caracter, ",") == 0 )
                  {
                     AV29FunDocumNro = StringUtil.Trim( AV24FunIdStr);
                     AssignAttri(sPrefix, false, "AV29FunDocumNro", AV29FunDocumNro);
                     GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNDOCUMNRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV29FunDocumNro, "")), context));
                     AV25FunIdControl = (int)(NumberUtil.Val( AV24FunIdStr, "."));
                     AssignAttri(sPrefix, false, "AV25FunIdControl", StringUtil.LTrimStr( (decimal)(AV25FunIdControl), 9, 0));
                     GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNIDCONTROL", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV25FunIdControl), "ZZZZZZZZ9"), context));
                     // In mode 2 the token is matched against stored document numbers. On a match,
                     // S152 replaces AV25FunIdControl and AV24FunIdStr with the matching FunId.
                     if ( AV28Opcion == 2 )
                     {
                        S152 ();
                        if ( returnInSub )
                        {
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     // S122 recomputes AV26ExisteFuncionario from the list alone and starts by
                     // resetting it to "N", which overwrites the "S" that S152 may have set.
                     // Whether an item is added therefore depends only on list membership.
                     S122 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                     if ( StringUtil.StrCmp(AV26ExisteFuncionario, "N") == 0 )
                     {
                        AV8SDTFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
                        AV8SDTFuncionariosItem.gxTpr_Funid = (int)(NumberUtil.Val( AV24FunIdStr, "."));
                        AV5SDTFuncionarios.Add(AV8SDTFuncionariosItem, 0);
                        gx_BV13 = true;
                        // The token is cleared in both branches so the next characters start a
                        // fresh token.
                        AV24FunIdStr = "";
                        S112 ();
                        if ( returnInSub )
                        {
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     else
                     {
                        AV24FunIdStr = "";
                     }
                  }
               }
            }
            AV22Puntero = (short)(AV22Puntero+1);
         }
         // The last token has no comma after it, so it is handled here the same way. In "12,34",
         // the "34" is added here.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24FunIdStr)) )
         {
            AV29FunDocumNro = StringUtil.Trim( AV24FunIdStr);
            AssignAttri(sPrefix, false, "AV29FunDocumNro", AV29FunDocumNro);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNDOCUMNRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV29FunDocumNro, "")), context));
            AV25FunIdControl = (int)(NumberUtil.Val( AV24FunIdStr, "."));
            AssignAttri(sPrefix, false, "AV25FunIdControl", StringUtil.LTrimStr( (decimal)(AV25FunIdControl), 9, 0));
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNIDCONTROL", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV25FunIdControl), "ZZZZZZZZ9"), context));
            if ( AV28Opcion == 2 )
            {
               S152 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            if ( StringUtil.StrCmp(AV26ExisteFuncionario, "N") == 0 )
            {
               AV8SDTFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
               AV8SDTFuncionariosItem.gxTpr_Funid = (int)(NumberUtil.Val( AV24FunIdStr, "."));
               AV5SDTFuncionarios.Add(AV8SDTFuncionariosItem, 0);
               gx_BV13 = true;
               AV24FunIdStr = "";
               S112 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV24FunIdStr = "";
            }
         }
      }

      /// <summary>
      /// Sets AV26ExisteFuncionario to "S" if any list item's Funid equals AV25FunIdControl,
      /// otherwise "N". An empty list always gives "N". Each value is also published as a signed
      /// hidden token.
      /// </summary>
      protected void S122( )
      {
         /* 'VERIFICAEXISTE' Routine */
         returnInSub = false;
         AV26ExisteFuncionario = "N";
         AssignAttri(sPrefix, false, "AV26ExisteFuncionario", AV26ExisteFuncionario);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXISTEFUNCIONARIO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV26ExisteFuncionario, "")), context));
         AV47GXV8 = 1;
         while ( AV47GXV8 <= AV5SDTFuncionarios.Count )
         {
            AV8SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV47GXV8));
            // The scan stops at the first match, so any duplicate Funid in the list does not
            // change the result.
            if ( AV8SDTFuncionariosItem.gxTpr_Funid == AV25FunIdControl )
            {
               AV26ExisteFuncionario = "S";
               AssignAttri(sPrefix, false, "AV26ExisteFuncionario", AV26ExisteFuncionario);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXISTEFUNCIONARIO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV26ExisteFuncionario, "")), context));
               if (true) break;
            }
            AV47GXV8 = (int)(AV47GXV8+1);
         }
      }

      /// <summary>
      /// Walks the rows of cursor H005E2 looking for an employee whose normalised document number
      /// equals AV29FunDocumNro.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         /* Using cursor H005E2 */
         pr_default.execute(0);
         // Rows are read until getStatus returns 101, and each pass ends with readNext.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A510FunNomCony = H005E2_A510FunNomCony[0];
            n510FunNomCony = H005E2_n510FunNomCony[0];
            A120FunDocumNr = H005E2_A120FunDocumNr[0];
            n120FunDocumNr = H005E2_n120FunDocumNr[0];
            A81FunId = H005E2_A81FunId[0];
            // The stored number is trimmed and stripped of ".", "-" and "/", matching how S132
            // drops those characters from the typed token. For example, "4.567.890-1" becomes
            // "45678901".
            AV30FunDocumNroAux = StringUtil.Trim( A120FunDocumNr);
            AV30FunDocumNroAux = StringUtil.StringReplace( AV30FunDocumNroAux, ".", "");
            AV30FunDocumNroAux = StringUtil.StringReplace( AV30FunDocumNroAux, "-", "");
            AV30FunDocumNroAux = StringUtil.StringReplace( AV30FunDocumNroAux, "/", "");
            // The comparison ignores case, so a stored "ab123" matches a typed "AB123".
            if ( StringUtil.StrCmp(StringUtil.Upper( AV30FunDocumNroAux), StringUtil.Upper( AV29FunDocumNro)) == 0 )
            {
               AV25FunIdControl = A81FunId;
               AssignAttri(sPrefix, false, "AV25FunIdControl", StringUtil.LTrimStr( (decimal)(AV25FunIdControl), 9, 0));
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNIDCONTROL", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV25FunIdControl), "ZZZZZZZZ9"), context));
               AV24FunIdStr = StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
               AV26ExisteFuncionario = "S";
               AssignAttri(sPrefix, false, "AV26ExisteFuncionario", AV26ExisteFuncionario);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXISTEFUNCIONARIO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV26ExisteFuncionario, "")), context));
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.readNext(0);
         }
         // The cursor is closed on both exits, whether a row matched and broke the loop or the
         // rows ran out.
         pr_default.close(0);
      }

      /// <summary>
      /// Click on the observations button. It opens ingobservaciones.aspx with the current type and
      /// text, naming AV33EdObservaciones as the variable that receives the result, which the
      /// refresh routine then stores.
      /// </summary>
      protected void E175E2( )
      {
         /* Btnobservaciones_Click Routine */
         returnInSub = false;
         // Only a component without a prefix creates the session cookie, and only when the cookie
         // is missing. Its value is the encryption key encrypted with the server key.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
         }
         // The per-session key recovered from the cookie encrypts the popup's query string.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The plaintext is the page name followed by the URL-encoded Tipoedu and observation text
         // separated by a comma. The six-character checksum below is computed over this whole
         // string.
         GXEncryptionTmp = "ingobservaciones.aspx"+UrlEncode(StringUtil.RTrim(AV34Tipoedu)) + "," + UrlEncode(StringUtil.RTrim(AV33EdObservaciones));
         context.PopUp(formatLink("ingobservaciones.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey), new Object[] {"AV33EdObservaciones"});
         context.DoAjaxRefreshCmp(sPrefix);
         // If the list was rebound during this request, it is resent and the grid is refreshed
         // with all the values its refresh needs.
         if ( gx_BV13 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV5SDTFuncionarios", AV5SDTFuncionarios);
            // The grid refresh moves the current row index, so it is saved and restored, and the
            // row-control properties are reapplied to the same row afterwards.
            nGXsfl_13_bak_idx = nGXsfl_13_idx;
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV34Tipoedu, AV6FunId, AV26ExisteFuncionario, AV5SDTFuncionarios, AV20ListaFuncionarios, AV33EdObservaciones, AV16CargaSDT, AV25FunIdControl, AV28Opcion, A510FunNomCony, A120FunDocumNr, AV29FunDocumNro, A81FunId, sPrefix) ;
            nGXsfl_13_idx = nGXsfl_13_bak_idx;
            // The row suffix is the index zero-padded to four digits, so index 7 becomes "0007".
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
         }
      }

      /// <summary>
      /// Grid load. It visits every list item in order and sends only the rows that fall on the
      /// current page.
      /// </summary>
      private void E185E2( )
      {
         /* Grdfuncionarios_Load Routine */
         returnInSub = false;
         AV38GXV1 = 1;
         while ( AV38GXV1 <= AV5SDTFuncionarios.Count )
         {
            // Making each item current is what sendrow_132 renders. It is also the item that a
            // later observation write in E165E2 targets.
            AV5SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1));
            // A wbStart of -1 is kept as it is. Any other value is set to 13.
            if ( wbStart != -1 )
            {
               wbStart = 13;
            }
            // A row is sent on the last page, or when its index lies in [first, first + rows per
            // page). For example, with first 10 and 10 per page, records 10 to 19 are sent.
            if ( ( subGrdfuncionarios_Islastpage == 1 ) || ( ( GRDFUNCIONARIOS_nCurrentRecord >= GRDFUNCIONARIOS_nFirstRecordOnPage ) && ( GRDFUNCIONARIOS_nCurrentRecord < GRDFUNCIONARIOS_nFirstRecordOnPage + subGrdfuncionarios_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_132( ) ;
               GRDFUNCIONARIOS_nEOF = 0;
               GxWebStd.gx_hidden_field( context, sPrefix+"GRDFUNCIONARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nEOF), 1, 0, ".", "")));
               // EOF is raised once the next index would reach the record count. With 15 records,
               // sending record 14 sets it to 1.
               if ( ( GRDFUNCIONARIOS_nCurrentRecord + 1 >= subGrdfuncionarios_fnc_Recordcount( )) )
               {
                  GRDFUNCIONARIOS_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, sPrefix+"GRDFUNCIONARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nEOF), 1, 0, ".", "")));
               }
            }
            // The counter advances for every item, sent or not, so the paging window above is
            // measured against the full list position.
            GRDFUNCIONARIOS_nCurrentRecord = (long)(GRDFUNCIONARIOS_nCurrentRecord+1);
            // In full Ajax mode, outside a grid refresh, each row is pushed to the client as it is
            // loaded.
            if ( isFullAjaxMode( ) && ! bGXsfl_13_Refreshing )
            {
               context.DoAjaxLoad(13, GrdfuncionariosRow);
            }
            AV38GXV1 = (int)(AV38GXV1+1);
         }
      }

      /// <summary>
      /// Renders the hidden "Ocultas" table. Its inputs hold the FunId, name, bulk list and
      /// observation values that the refresh routine reads on the next request.
      /// </summary>
      protected void wb_table2_31_5E2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The table is hidden with display:none when its Visible property is 0.
            if ( tblOcultas_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
            // The FunId field accepts integers only, checked on the client on change and on blur,
            // and is shown with the nine-digit picture "ZZZZZZZZ9".
            GxWebStd.gx_single_line_edit( context, edtavFunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6FunId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV6FunId), "ZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,34);\"", "'"+sPrefix+"'"+",false"+",''", "", "", "", "", edtavFunid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FunAnotaciones.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFunapenom_Internalname, StringUtil.RTrim( AV10FunApeNom), StringUtil.RTrim( context.localUtil.Format( AV10FunApeNom, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,35);\"", "'"+sPrefix+"'"+",false"+",''", "", "", "", "", edtavFunapenom_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 35, "chr", 1, "row", 35, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunAnotaciones.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The bulk-list textarea takes the comma-separated ids or document numbers that S132
            // parses.
            GxWebStd.gx_html_textarea( context, edtavListafuncionarios_Internalname, StringUtil.RTrim( AV20ListaFuncionarios), "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,36);\"", 0, 1, 1, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "", "'"+sPrefix+"'"+",false"+",''", 0, "HLP_FunAnotaciones.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The observation textarea holds the text that E165E2 copies into the current list
            // item and then clears.
            GxWebStd.gx_html_textarea( context, edtavEdobservaciones_Internalname, StringUtil.RTrim( AV33EdObservaciones), "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,37);\"", 0, 1, 1, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "", "'"+sPrefix+"'"+",false"+",''", 0, "HLP_FunAnotaciones.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The closing routine is called with true after the table markup is written.
            wb_table2_31_5E2e( true) ;
         }
         else
         {
            // With wbgen false nothing is written here, but the closing routine is still called,
            // with false.
            wb_table2_31_5E2e( false) ;
         }
      }
   }
}
