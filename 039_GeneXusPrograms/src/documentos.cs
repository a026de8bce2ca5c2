/*
 * Runs a web form that inserts, updates, deletes and displays one identity document of one
 * employee, keyed by employee id and document id. Process reads posted event names and sends them
 * to the start, after-transaction, type-validation and Enter handlers. Load32103 reads the row
 * into the A fields, and ZM32103 copies them into the Z fields. OnLoadActions32103 copies the O
 * fields into AV copies, which the update audit later compares with the edited A fields. After
 * each transaction E13322 checks the document number for one type and country, writes an audit
 * text, and passes the document data to actfundatos.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class documentos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Always returns null, so the page supplies no content info object.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// Handles only POST requests; any other method leaves the page without any event dispatch.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The event name, grid id and row id come from posted form fields; only the event name
            // decides the handler here.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( ( StringUtil.Len( sEvt) > 0 ) )
            {
               // The first character is the event kind. For example, "ESTART." gives kind "E", and
               // the rest, "START.", is kept in sEvt.
               sEvtType = StringUtil.Left( sEvt, 1);
               // Right with length minus one drops the kind character that Left just took.
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of kind "M" are skipped entirely and are not even marked as handled.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused here to hold the last character; only names ending in
                     // "." are dispatched, and the dot is then removed.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // Each recognized event is marked handled and runs dynload_actions
                           // before its handler.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12322 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E13322 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "TDOCID.ISVALID") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E14322 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // In display mode Enter is accepted but does nothing, so nothing is
                           // saved from a read-only view.
                           if ( IsDsp( ) )
                           {
                           }
                           else
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Every event that is not of kind "M" is marked handled, even one that matched
                  // no branch above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after a transaction has ended (trnEnded == 1). It shows the end message, runs
      /// the after-transaction routine, and then rebuilds the standalone state.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // E13322 runs before trnEnded is reset, so the audit and actfundatos calls see the
            // values that were just saved.
            E13322 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the form is reinitialized and the standalone routines run again, so
            // standaloneModal computes a new document id through calcdocid for the next entry.
            if ( IsIns( ) )
            {
               InitAll32103( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The end message is cleared in every case, so it cannot be shown twice.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Display mode hides the Enter button. Display and delete modes both lock the attributes. In
      /// every mode the enabled state of the two variable fields is pushed to the client.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes32103( ) ;
         }
         AssignProp("", false, edtavExistedoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavExistedoc_Enabled), 5, 0), true);
         AssignProp("", false, edtavOk_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavOk_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Adds a message only once confirmation has passed with no error: the delete-confirmation
      /// text in delete mode, otherwise the must-confirm text.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Validates before saving. Delete mode checks only the delete controls; the other modes
      /// check the extended table and close its cursors. IsConfirmed is set only if AnyError is
      /// still 0 after both steps.
      /// </summary>
      protected void CONFIRM_320( )
      {
         BeforeValidate32103( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls32103( ) ;
            }
            else
            {
               CheckExtendedTable32103( ) ;
               CloseExtendedTableCursors32103( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption320( )
      {
      }

      /// <summary>
      /// Start event: hides the tblOcultas table when the form opens.
      /// </summary>
      protected void E12322( )
      {
         returnInSub = false;
         /* Start Routine */
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
      }

      /// <summary>
      /// After-transaction routine, run both from the posted AFTER TRN event and from AfterTrn.
      /// </summary>
      protected void E13322( )
      {
         returnInSub = false;
         /* After Trn Routine */
         if ( ( A1153TDocId == 1 ) && ( StringUtil.StrCmp(A1157PaiDocId, "UY") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") == 0 || StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
         {
            new pdocumento(context ).execute(  A1148DocNro, out  AV20Ok) ;
            AssignAttri("", false, "AV20Ok", AV20Ok);
            // When the check returns "N", a small message window opens with a warning; the save
            // itself is not undone here.
            if ( StringUtil.StrCmp(AV20Ok, "N") == 0 )
            {
               // If there is no session cookie, one is created holding the encryption key
               // encrypted with the server key. The next line decrypts it back into GXKey.
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
               GXEncryptionTmp = "msgbox.aspx"+UrlEncode(StringUtil.RTrim("Documentos")) + "," +UrlEncode(StringUtil.RTrim("Aviso: Número de documento de identidad incorrecto (no verifica el dígito verificador)")) + "," +UrlEncode(StringUtil.RTrim("N"));
               // The message-box parameters are URL-encoded, given a 6-character checksum, and
               // encrypted with GXKey, so the popup link carries them only in encrypted form.
               AV22Window.Url = formatLink("msgbox.aspx") +"?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6) , GXKey);
               AV22Window.SetReturnParms(new Object[] {});
               AV22Window.Height = 100;
               AV22Window.Width = 200;
               context.NewWindow(AV22Window);
            }
         }
         // Delete mode writes the delete audit first, while the descriptive fields of the row are
         // still loaded.
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            /* Execute user subroutine: 'AUDITORIADEL' */
            S112 ();
            if (returnInSub) return;
            // On delete, actfundatos gets blank number and category strings and DateTime.MinValue
            // as the expiry date instead of the deleted row's values.
            AV12DocVtoDLT = DateTime.MinValue;
            GXt_char2 = "";
            GXt_char3 = "";
            new actfundatos(context ).execute( ref  A81FunId, ref  A1153TDocId, ref  GXt_char2, ref  GXt_char3, ref  AV12DocVtoDLT) ;
            // Employee id and type id are passed by ref, so they are sent back to the client
            // afterwards. The employee id also gets a new signed hash in its hidden field, so the
            // client's value still matches its token.
            AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
            AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
         }
         else
         {
            // Insert and update each write their own audit text before actfundatos receives the
            // current number, category and expiry date.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               /* Execute user subroutine: 'AUDITORIAINS' */
               S122 ();
               if (returnInSub) return;
            }
            if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               /* Execute user subroutine: 'AUDITORIAUPD' */
               S132 ();
               if (returnInSub) return;
            }
            new actfundatos(context ).execute( ref  A81FunId, ref  A1153TDocId, ref  A1148DocNro, ref  A1149DocCat, ref  A1150DocVto) ;
            AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
            AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
            AssignAttri("", false, "A1148DocNro", A1148DocNro);
            AssignAttri("", false, "A1149DocCat", A1149DocCat);
            // The date is sent in the "99/99/99" display format.
            AssignAttri("", false, "A1150DocVto", context.localUtil.Format(A1150DocVto, "99/99/99"));
         }
         // Ends the transaction flow: no return parameters, the form is disabled, and nUserReturn
         // and returnInSub are both set.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Type-validation event: existedocumento checks the employee id and type id and puts its
      /// result in AV13ExisteDoc.
      /// </summary>
      protected void E14322( )
      {
         returnInSub = false;
         /* Tdocid_Isvalid Routine */
         new existedocumento(context ).execute(  A81FunId,  A1153TDocId, out  AV13ExisteDoc) ;
         AssignAttri("", false, "AV13ExisteDoc", AV13ExisteDoc);
      }

      /// <summary>
      /// Insert audit. The text starts with the employee id, and each field is appended only if it
      /// is non-zero, non-blank or not MinValue. For example, employee 123, type 1 described "CI"
      /// and number "4567" give "Agrega documento Funcionario 123, Tipo documento = CI, Número =
      /// 4567".
      /// </summary>
      protected void S122( )
      {
         /* 'AUDITORIAINS' Routine */
         returnInSub = false;
         // Str with length 9 and 0 decimals is padded, so Trim removes the leading spaces around
         // the id.
         AV21TextoAudt = "Agrega documento Funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
         if ( 0 != A1153TDocId )
         {
            AV21TextoAudt = AV21TextoAudt + ", Tipo documento = " + StringUtil.Trim( A1154TDocDes);
         }
         if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A1157PaiDocId)) ) )
         {
            AV21TextoAudt = AV21TextoAudt + ", Pais del documento = " + StringUtil.Trim( A1158PaiDocNom);
         }
         if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A1148DocNro)) ) )
         {
            AV21TextoAudt = AV21TextoAudt + ", Número = " + StringUtil.Trim( A1148DocNro);
         }
         if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A1149DocCat)) ) )
         {
            AV21TextoAudt = AV21TextoAudt + ", Categoría = " + StringUtil.Trim( A1149DocCat);
         }
         if ( DateTime.MinValue != A1150DocVto )
         {
            // DToC with 2 and "/" formats the expiry date with slash separators.
            AV21TextoAudt = AV21TextoAudt + ", Vencimiento = " + context.localUtil.DToC( A1150DocVto, 2, "/");
         }
         if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A1378DocControl)) ) )
         {
            AV21TextoAudt = AV21TextoAudt + ", Controla = " + StringUtil.Trim( A1378DocControl);
         }
         // The literal 1 goes through a temporary because auditoria takes its first parameter by
         // ref.
         GXt_int1 = 1;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV21TextoAudt) ;
      }

      /// <summary>
      /// Update audit. A field is appended only when it differs from the AV copy that
      /// OnLoadActions32103 took from the O values. If only the number changed from "111" to "222"
      /// for employee 5, the text is "Modifica documento funcionario 5, Número = 222".
      /// </summary>
      protected void S132( )
      {
         /* 'AUDITORIAUPD' Routine */
         returnInSub = false;
         AV21TextoAudt = "Modifica documento funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
         if ( AV19ATDocId != A1153TDocId )
         {
            AV21TextoAudt = AV21TextoAudt + ", Tipo documento = " + StringUtil.Trim( A1154TDocDes);
         }
         if ( StringUtil.StrCmp(AV18APaiDocID, A1157PaiDocId) != 0 )
         {
            AV21TextoAudt = AV21TextoAudt + ", Pais del documento = " + StringUtil.Trim( A1158PaiDocNom);
         }
         if ( StringUtil.StrCmp(AV16ADocNro, A1148DocNro) != 0 )
         {
            AV21TextoAudt = AV21TextoAudt + ", Número = " + StringUtil.Trim( A1148DocNro);
         }
         if ( StringUtil.StrCmp(AV14ADocCat, A1149DocCat) != 0 )
         {
            AV21TextoAudt = AV21TextoAudt + ", Categoría = " + StringUtil.Trim( A1149DocCat);
         }
         // Dates are compared without their time part, and a cleared expiry date (MinValue) is
         // never logged as a change.
         if ( ( DateTimeUtil.ResetTime ( AV17ADocVto ) != DateTimeUtil.ResetTime ( A1150DocVto ) ) && ( DateTime.MinValue != A1150DocVto ) )
         {
            AV21TextoAudt = AV21TextoAudt + ", Vencimiento = " + context.localUtil.DToC( A1150DocVto, 2, "/");
         }
         if ( StringUtil.StrCmp(AV15ADocControla, A1378DocControl) != 0 )
         {
            AV21TextoAudt = AV21TextoAudt + ", Controla = " + StringUtil.Trim( A1378DocControl);
         }
         GXt_int1 = 1;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV21TextoAudt) ;
      }

      /// <summary>
      /// Delete audit. Type, number, country and category are always included, even when blank;
      /// only the expiry date is skipped when it is MinValue.
      /// </summary>
      protected void S112( )
      {
         /* 'AUDITORIADEL' Routine */
         returnInSub = false;
         AV21TextoAudt = "Elimina documento funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
         AV21TextoAudt = AV21TextoAudt + ", Tipo documento = " + StringUtil.Trim( A1154TDocDes) + ", Número = " + StringUtil.Trim( A1148DocNro);
         AV21TextoAudt = AV21TextoAudt + ", Pais del documento = " + StringUtil.Trim( A1158PaiDocNom) + ", Categoría = " + StringUtil.Trim( A1149DocCat);
         if ( DateTime.MinValue != A1150DocVto )
         {
            AV21TextoAudt = AV21TextoAudt + ", Vencimiento = " + context.localUtil.DToC( A1150DocVto, 2, "/");
         }
         GXt_int1 = 1;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV21TextoAudt) ;
      }

      /// <summary>
      /// Fills the Z fields that hold the comparison values of the row.
      /// </summary>
      protected void ZM32103( short GX_JID )
      {
         // With JID 23 or 0, the Z fields come from the T00323 buffers outside insert mode, and
         // from the current A values in insert mode.
         if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1378DocControl = T00323_A1378DocControl[0];
               Z1148DocNro = T00323_A1148DocNro[0];
               Z1149DocCat = T00323_A1149DocCat[0];
               Z1150DocVto = T00323_A1150DocVto[0];
               Z1153TDocId = T00323_A1153TDocId[0];
               Z1157PaiDocId = T00323_A1157PaiDocId[0];
            }
            else
            {
               Z1378DocControl = A1378DocControl;
               Z1148DocNro = A1148DocNro;
               Z1149DocCat = A1149DocCat;
               Z1150DocVto = A1150DocVto;
               Z1153TDocId = A1153TDocId;
               Z1157PaiDocId = A1157PaiDocId;
            }
         }
         // JID -23 is used by Load32103 right after a read. It also copies the key and the
         // descriptive fields (type description, flags, country name).
         if ( GX_JID == -23 )
         {
            Z1147DocId = A1147DocId;
            Z1378DocControl = A1378DocControl;
            Z1148DocNro = A1148DocNro;
            Z1149DocCat = A1149DocCat;
            Z1150DocVto = A1150DocVto;
            Z81FunId = A81FunId;
            Z1153TDocId = A1153TDocId;
            Z1157PaiDocId = A1157PaiDocId;
            Z1154TDocDes = A1154TDocDes;
            Z1155TDocObl = A1155TDocObl;
            Z1156TDocVto = A1156TDocVto;
            Z1158PaiDocNom = A1158PaiDocNom;
         }
      }

      /// <summary>
      /// Checks that the employee in A81FunId exists. Cursor 2 returning status 101 is treated as
      /// no row found: it adds a foreign-key error on FUNID and sets AnyError.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         pr_default.execute(2, new Object[] {A81FunId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Funcionarios'.", "ForeignKeyNotFound", 1, "FUNID");
            AnyError = 1;
         }
         // The cursor is closed on both paths.
         pr_default.close(2);
      }

      /// <summary>
      /// Sets the mode-dependent defaults. It runs after standaloneNotModal, both at the end of a
      /// transaction and after re-initialization in AfterTrn.
      /// </summary>
      protected void standaloneModal( )
      {
         // A non-zero AV10TDocId presets the document type for new records.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( 0 != AV10TDocId ) )
         {
            A1153TDocId = AV10TDocId;
            AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
         }
         // Outside insert the document id comes from AV8DocId. In insert mode calcdocid derives it
         // from the employee id.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            A1147DocId = AV8DocId;
            AssignAttri("", false, "A1147DocId", StringUtil.LTrimStr( (decimal)(A1147DocId), 4, 0));
         }
         else
         {
            if ( IsIns( ) )
            {
               GXt_int1 = A1147DocId;
               new calcdocid(context ).execute(  A81FunId, out  GXt_int1) ;
               A1147DocId = GXt_int1;
               AssignAttri("", false, "A1147DocId", StringUtil.LTrimStr( (decimal)(A1147DocId), 4, 0));
            }
         }
         // The Enter button is disabled in display mode and enabled in every other mode.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         // On insert, a blank control flag defaults to "S", but only while Gx_BScreen is 0.
         if ( ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A1378DocControl)) ) && ( Gx_BScreen == 0 ) )
         {
            A1378DocControl = "S";
            AssignAttri("", false, "A1378DocControl", A1378DocControl);
         }
         // On insert, cursor 3 loads the description and flags of the chosen type; its status is
         // not checked before element 0 is read.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T00325 */
            pr_default.execute(3, new Object[] {A1153TDocId});
            A1154TDocDes = T00325_A1154TDocDes[0];
            A1155TDocObl = T00325_A1155TDocObl[0];
            A1156TDocVto = T00325_A1156TDocVto[0];
            pr_default.close(3);
            // The expiry label, the expiry field and the control checkbox are shown only when the
            // type's expiry flag is "S" and hidden otherwise. The same rule is in
            // OnLoadActions32103.
            if ( ! ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 ) )
            {
               lblTextblockdocvto_Visible = 0;
               AssignProp("", false, lblTextblockdocvto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdocvto_Visible), 5, 0), true);
            }
            else
            {
               if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
               {
                  lblTextblockdocvto_Visible = 1;
                  AssignProp("", false, lblTextblockdocvto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdocvto_Visible), 5, 0), true);
               }
            }
            if ( ! ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 ) )
            {
               edtDocVto_Visible = 0;
               AssignProp("", false, edtDocVto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDocVto_Visible), 5, 0), true);
            }
            else
            {
               if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
               {
                  edtDocVto_Visible = 1;
                  AssignProp("", false, edtDocVto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDocVto_Visible), 5, 0), true);
               }
            }
            if ( ! ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 ) )
            {
               chkDocControl.Visible = 0;
               AssignProp("", false, chkDocControl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDocControl.Visible), 5, 0), true);
            }
            else
            {
               if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
               {
                  chkDocControl.Visible = 1;
                  AssignProp("", false, chkDocControl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDocControl.Visible), 5, 0), true);
               }
            }
            // Keeps the old type id and control flag so the update audit can compare them.
            AV19ATDocId = O1153TDocId;
            AssignAttri("", false, "AV19ATDocId", StringUtil.LTrimStr( (decimal)(AV19ATDocId), 3, 0));
            AV15ADocControla = O1378DocControl;
            AssignAttri("", false, "AV15ADocControla", AV15ADocControla);
         }
      }

      /// <summary>
      /// Reads the row with cursor 5 by employee id and document id. When a row is found, every
      /// column and its null flag is copied and pushed to the client, and the Z fields are filled
      /// with JID -23.
      /// </summary>
      protected void Load32103( )
      {
         /* Using cursor T00327 */
         pr_default.execute(5, new Object[] {A81FunId, A1147DocId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound103 = 1;
            A1378DocControl = T00327_A1378DocControl[0];
            AssignAttri("", false, "A1378DocControl", A1378DocControl);
            A1154TDocDes = T00327_A1154TDocDes[0];
            A1155TDocObl = T00327_A1155TDocObl[0];
            A1156TDocVto = T00327_A1156TDocVto[0];
            A1158PaiDocNom = T00327_A1158PaiDocNom[0];
            A1148DocNro = T00327_A1148DocNro[0];
            AssignAttri("", false, "A1148DocNro", A1148DocNro);
            A1149DocCat = T00327_A1149DocCat[0];
            // The n flags record which nullable columns (category, expiry date, country) came back
            // null.
            n1149DocCat = T00327_n1149DocCat[0];
            AssignAttri("", false, "A1149DocCat", A1149DocCat);
            A1150DocVto = T00327_A1150DocVto[0];
            n1150DocVto = T00327_n1150DocVto[0];
            AssignAttri("", false, "A1150DocVto", context.localUtil.Format(A1150DocVto, "99/99/99"));
            A1153TDocId = T00327_A1153TDocId[0];
            AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
            A1157PaiDocId = T00327_A1157PaiDocId[0];
            n1157PaiDocId = T00327_n1157PaiDocId[0];
            AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
            ZM32103( -23) ;
         }
         pr_default.close(5);
         // Runs even when no row was found, so visibility and snapshots are then based on the
         // values already in the fields.
         OnLoadActions32103( ) ;
      }

      /// <summary>
      /// Sets the visibility of the expiry controls from the type's expiry flag, then copies the O
      /// values into the AV copies that S132 compares with the edited values.
      /// </summary>
      protected void OnLoadActions32103( )
      {
         if ( ! ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 ) )
         {
            lblTextblockdocvto_Visible = 0;
            AssignProp("", false, lblTextblockdocvto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdocvto_Visible), 5, 0), true);
         }
         else
         {
            if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
            {
               lblTextblockdocvto_Visible = 1;
               AssignProp("", false, lblTextblockdocvto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdocvto_Visible), 5, 0), true);
            }
         }
         if ( ! ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 ) )
         {
            edtDocVto_Visible = 0;
            AssignProp("", false, edtDocVto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDocVto_Visible), 5, 0), true);
         }
         else
         {
            if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
            {
               edtDocVto_Visible = 1;
               AssignProp("", false, edtDocVto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDocVto_Visible), 5, 0), true);
            }
         }
         if ( ! ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 ) )
         {
            chkDocControl.Visible = 0;
            AssignProp("", false, chkDocControl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDocControl.Visible), 5, 0), true);
         }
         else
         {
            if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
            {
               chkDocControl.Visible = 1;
               AssignProp("", false, chkDocControl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDocControl.Visible), 5, 0), true);
            }
         }
         AV19ATDocId = O1153TDocId;
         AssignAttri("", false, "AV19ATDocId", StringUtil.LTrimStr( (decimal)(AV19ATDocId), 3, 0));
         AV18APaiDocID = O1157PaiDocId;
         AssignAttri("", false, "AV18APaiDocID", AV18APaiDocID);
         AV16ADocNro = O1148DocNro;
         AssignAttri("", false, "AV16ADocNro", AV16ADocNro);
         AV14ADocCat = O1149DocCat;
         AssignAttri("", false, "AV14ADocCat", AV14ADocCat);
         AV17ADocVto = O1150DocVto;
         AssignAttri("", false, "AV17ADocVto", context.localUtil.Format(AV17ADocVto, "99/99/99"));
         AV15ADocControla = O1378DocControl;
         AssignAttri("", false, "AV15ADocControla", AV15ADocControla);
         // The country name is stored in h1157PaiDocId, the field paired with the country id.
         h1157PaiDocId = A1158PaiDocNom;
         AssignAttri("", false, "h1157PaiDocId", h1157PaiDocId);
      }

      /// <summary>
      /// Z fields hold the comparison copy of the row that ZM32103 fills.
      /// </summary>
      private short Z1147DocId ;
      private short Z1153TDocId ;
      /// <summary>
      /// O fields hold the old values; standaloneModal and OnLoadActions32103 copy them into the AV
      /// audit copies.
      /// </summary>
      private short O1153TDocId ;
      private short AV8DocId ;
      /// <summary>
      /// A fields hold the current values of the record being edited.
      /// </summary>
      private short A1153TDocId ;
      private short AV10TDocId ;
      /// <summary>
      /// Set to 1 by CONFIRM_320 and read by set_caption.
      /// </summary>
      private short IsConfirmed ;
      /// <summary>
      /// Any non-zero value blocks confirmation; standaloneNotModal sets it to 1 when the employee
      /// is missing.
      /// </summary>
      private short AnyError ;
      private short A1147DocId ;
      /// <summary>
      /// Must be 0 for the insert-time defaults and the type lookup in standaloneModal to run;
      /// standaloneNotModal resets it to 0.
      /// </summary>
      private short Gx_BScreen ;
      private short AV19ATDocId ;
      private short A1155TDocObl ;
      /// <summary>
      /// Set to 1 by Load32103 when cursor 5 finds a row.
      /// </summary>
      private short RcdFound103 ;
      private short gxcookieaux ;
      private short GX_JID ;
      private short Z1155TDocObl ;
      private short GXt_int1 ;
      private int Z81FunId ;
      private int A81FunId ;
      /// <summary>
      /// Read by AfterTrn, which acts only when this is 1 and then resets it to 0.
      /// </summary>
      private int trnEnded ;
      private int lblTextblockdocvto_Visible ;
      private int edtDocVto_Visible ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int tblOcultas_Visible ;
      private int edtavExistedoc_Enabled ;
      private int edtavOk_Enabled ;
      private string Z1378DocControl ;
      private string Z1148DocNro ;
      private string Z1149DocCat ;
      private string Z1157PaiDocId ;
      private string O1378DocControl ;
      private string O1149DocCat ;
      private string O1148DocNro ;
      private string O1157PaiDocId ;
      private string A1158PaiDocNom ;
      private string h1157PaiDocId ;
      private string A1157PaiDocId ;
      /// <summary>
      /// Key decrypted from the session cookie and used to encrypt the message-box URL.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// Holds the mode string: "INS", "UPD", "DLT" or "DSP".
      /// </summary>
      private string Gx_mode ;
      private string A1378DocControl ;
      private string A1148DocNro ;
      private string A1149DocCat ;
      private string lblTextblockdocvto_Internalname ;
      private string edtDocVto_Internalname ;
      private string chkDocControl_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string tblOcultas_Internalname ;
      private string edtavExistedoc_Internalname ;
      private string AV13ExisteDoc ;
      private string edtavOk_Internalname ;
      private string AV20Ok ;
      private string A1156TDocVto ;
      /// <summary>
      /// AV copies of old values, taken on load, that the update audit compares with the A fields.
      /// </summary>
      private string AV18APaiDocID ;
      private string AV16ADocNro ;
      private string AV14ADocCat ;
      private string AV15ADocControla ;
      private string A1154TDocDes ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXEncryptionTmp ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string AV21TextoAudt ;
      private string Z1154TDocDes ;
      private string Z1156TDocVto ;
      private string Z1158PaiDocNom ;
      private DateTime Z1150DocVto ;
      private DateTime O1150DocVto ;
      private DateTime A1150DocVto ;
      private DateTime AV17ADocVto ;
      private DateTime AV12DocVtoDLT ;
      /// <summary>
      /// True when the matching column was read as null.
      /// </summary>
      private bool n1157PaiDocId ;
      private bool n1149DocCat ;
      private bool n1150DocVto ;
      /// <summary>
      /// Set to false when a handler or subroutine starts and to true at the end of E13322; callers
      /// return early when it is true.
      /// </summary>
      private bool returnInSub ;
      private GXCheckbox chkDocControl ;
      /// <summary>
      /// Data provider; cursors 2, 3 and 5 are opened, read and closed through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers of cursor 3; only element 0 is read.
      /// </summary>
      private string[] T00325_A1154TDocDes ;
      private short[] T00325_A1155TDocObl ;
      private string[] T00325_A1156TDocVto ;
      /// <summary>
      /// Output buffers of cursor 5, copied into the A fields by Load32103.
      /// </summary>
      private string[] T00327_A1378DocControl ;
      private string[] T00327_A1154TDocDes ;
      private short[] T00327_A1155TDocObl ;
      private string[] T00327_A1156TDocVto ;
      private string[] T00327_A1158PaiDocNom ;
      private string[] T00327_A1148DocNro ;
      private string[] T00327_A1149DocCat ;
      private bool[] T00327_n1149DocCat ;
      private DateTime[] T00327_A1150DocVto ;
      private bool[] T00327_n1150DocVto ;
      private short[] T00327_A1153TDocId ;
      private string[] T00327_A1157PaiDocId ;
      private bool[] T00327_n1157PaiDocId ;
      /// <summary>
      /// Buffers used as the comparison source by ZM32103 outside insert mode.
      /// </summary>
      private string[] T00323_A1378DocControl ;
      private string[] T00323_A1148DocNro ;
      private string[] T00323_A1149DocCat ;
      private DateTime[] T00323_A1150DocVto ;
      private short[] T00323_A1153TDocId ;
      private string[] T00323_A1157PaiDocId ;
      /// <summary>
      /// Popup window that E13322 configures and opens through context.NewWindow.
      /// </summary>
      private GXWindow AV22Window ;
   }
}
