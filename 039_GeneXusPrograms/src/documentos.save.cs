/*
 * Saves a Document row, keyed by employee id (FunId) and document id (DocId), from a web
 * transaction form, and writes the opening HTML of that form. Insert, Update and delete share one
 * pipeline: hook methods run first, then an optimistic-concurrency check compares the remembered Z
 * values with the current row, then AfterConfirm normalises the expiry fields, the write cursor
 * runs, and EndLevel commits or rolls back. Every step reads and sets the shared AnyError flag,
 * and a later step runs only while it is still 0. The Scan methods walk the documents of one FunId
 * through cursor 19. The rendering methods write the title, scripts and body tag, the form tag
 * with its encrypted action, and a hash of chosen hidden values.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   public partial class documentos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// In delete mode it first resolves the parent document from h1157PaiDocId. In update and
      /// delete mode it then re-reads the row with a lock and compares it to the values remembered
      /// when the row was loaded. It sets AnyError to 1 on an ambiguous parent name, a locked row,
      /// or a changed or missing row.
      /// </summary>
      protected void CheckOptimisticConcurrency32103( )
      {
         if ( IsDlt( ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( h1157PaiDocId)) )
            {
               A1157PaiDocId = "";
               n1157PaiDocId = false;
               AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
               // A1157PaiDocId was just set to "", so the null flag becomes true and the parent id
               // is stored as null.
               n1157PaiDocId = (String.IsNullOrEmpty(StringUtil.RTrim( A1157PaiDocId)) ? true : false);
            }
            else
            {
               // The typed value is treated as a parent document name, and cursor 13 looks for
               // rows with that name. The id of the first match, if there is one, is taken into
               // A1157PaiDocId.
               A1158PaiDocNom = h1157PaiDocId;
               AssignAttri("", false, "A1158PaiDocNom", A1158PaiDocNom);
               /* Using cursor T003215 */
               pr_default.execute(13, new Object[] {A1158PaiDocNom});
               A1157PaiDocId = T003215_A1157PaiDocId[0];
               n1157PaiDocId = T003215_n1157PaiDocId[0];
               AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
               A1157PaiDocId = T003215_A1157PaiDocId[0];
               n1157PaiDocId = T003215_n1157PaiDocId[0];
               AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
               // Status 101 is what the code treats as "no row". When a first match exists,
               // reading one more row tells a unique name from a name that several documents
               // share.
               if ( (pr_default.getStatus(13) != 101) )
               {
                  pr_default.readNext(13);
                  if ( (pr_default.getStatus(13) != 101) )
                  {
                     // Two or more documents carry the same name, so no single id can be chosen
                     // and focus moves to the parent id field.
                     GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "PAIDOCID");
                     AnyError = 1;
                     GX_FocusControl = edtPaiDocId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // No document has that name, so the null flag is set again from whether the id
                  // is blank.
                  n1157PaiDocId = (String.IsNullOrEmpty(StringUtil.RTrim( A1157PaiDocId)) ? true : false);
               }
               pr_default.close(13);
            }
            AssignAttri("", false, "h1157PaiDocId", h1157PaiDocId);
         }
         // Insert has no stored row to compare with, so only update and delete take this branch.
         // Cursor 0 stays open until EndLevel closes it.
         if ( ! ( IsIns( )) )
         {
            /* Using cursor T00322 */
            pr_default.execute(0, new Object[] {A81FunId, A1147DocId});
            // Status 103 means another session holds the row. It is reported as locked, and no
            // values are compared.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Document"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Gx_longc is set when the row is gone (status 101) or when any of five columns
               // differs from its Z value. Dates are compared with ResetTime, so the same day at
               // 10:00 and 15:00 counts as equal.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1378DocControl, T00322_A1378DocControl[0]) != 0 ) || ( StringUtil.StrCmp(Z1148DocNro, T00322_A1148DocNro[0]) != 0 ) || ( StringUtil.StrCmp(Z1149DocCat, T00322_A1149DocCat[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1150DocVto ) != DateTimeUtil.ResetTime ( T00322_A1150DocVto[0] ) ) || ( Z1153TDocId != T00322_A1153TDocId[0] ) )
               {
                  Gx_longc = true;
               }
               // PaiDocId is checked here beside the flag and leads to the same outcome, a logged
               // and rejected change.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1157PaiDocId, T00322_A1157PaiDocId[0]) != 0 ) )
               {
                  // Each column that differs is logged with its old and current value, so the log
                  // shows which columns changed. Only one user message is raised after the checks.
                  if ( ( StringUtil.StrCmp(Z1378DocControl, T00322_A1378DocControl[0]) != 0 ) )
                  {
                     GXUtil.WriteLog("documentos:[seudo value changed for attri]"+"DocControl");
                     GXUtil.WriteLogRaw("Old: ",Z1378DocControl);
                     GXUtil.WriteLogRaw("Current: ",T00322_A1378DocControl[0]);
                  }
                  if ( ( StringUtil.StrCmp(Z1148DocNro, T00322_A1148DocNro[0]) != 0 ) )
                  {
                     GXUtil.WriteLog("documentos:[seudo value changed for attri]"+"DocNro");
                     GXUtil.WriteLogRaw("Old: ",Z1148DocNro);
                     GXUtil.WriteLogRaw("Current: ",T00322_A1148DocNro[0]);
                  }
                  if ( ( StringUtil.StrCmp(Z1149DocCat, T00322_A1149DocCat[0]) != 0 ) )
                  {
                     GXUtil.WriteLog("documentos:[seudo value changed for attri]"+"DocCat");
                     GXUtil.WriteLogRaw("Old: ",Z1149DocCat);
                     GXUtil.WriteLogRaw("Current: ",T00322_A1149DocCat[0]);
                  }
                  if ( ( DateTimeUtil.ResetTime ( Z1150DocVto ) != DateTimeUtil.ResetTime ( T00322_A1150DocVto[0] ) ) )
                  {
                     GXUtil.WriteLog("documentos:[seudo value changed for attri]"+"DocVto");
                     GXUtil.WriteLogRaw("Old: ",Z1150DocVto);
                     GXUtil.WriteLogRaw("Current: ",T00322_A1150DocVto[0]);
                  }
                  if ( ( Z1153TDocId != T00322_A1153TDocId[0] ) )
                  {
                     GXUtil.WriteLog("documentos:[seudo value changed for attri]"+"TDocId");
                     GXUtil.WriteLogRaw("Old: ",Z1153TDocId);
                     GXUtil.WriteLogRaw("Current: ",T00322_A1153TDocId[0]);
                  }
                  if ( ( StringUtil.StrCmp(Z1157PaiDocId, T00322_A1157PaiDocId[0]) != 0 ) )
                  {
                     GXUtil.WriteLog("documentos:[seudo value changed for attri]"+"PaiDocId");
                     GXUtil.WriteLogRaw("Old: ",Z1157PaiDocId);
                     GXUtil.WriteLogRaw("Current: ",T00322_A1157PaiDocId[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Document"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert in order: validate hook, extended-table checks, ZM(0), concurrency,
      /// AfterConfirm, BeforeInsert, then the INSERT cursor. Any step that sets AnyError skips all
      /// later steps. CloseExtendedTableCursors runs on every path.
      /// </summary>
      protected void Insert32103( )
      {
         BeforeValidate32103( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable32103( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM(0) runs before the concurrency check. Because the mode is insert, that check does
            // no row comparison here.
            ZM32103( 0) ;
            CheckOptimisticConcurrency32103( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm32103( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert32103( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each nullable column (DocCat, DocVto, PaiDocId) is passed as its null flag
                     // followed by its value. The key values DocId and FunId are passed among the
                     // other columns.
                     pr_default.execute(14, new Object[] {A1147DocId, A1378DocControl, A1148DocNro, n1149DocCat, A1149DocCat, n1150DocVto, A1150DocVto, A81FunId, A1153TDocId, n1157PaiDocId, A1157PaiDocId});
                     pr_default.close(14);
                     // Flags the Document table as changed for the data store's smart cache. This
                     // runs before the status is looked at, so it also happens when the insert
                     // fails.
                     dsDefault.SmartCacheProvider.SetUpdated("Document") ;
                     // Status 1 from the INSERT is treated as a primary key that already exists.
                     if ( (pr_default.getStatus(14) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 // Sets nUserReturn to 1 only when the whole pipeline ended
                                 // without error. EndLevel puts it back to 0 if a later error
                                 // appears.
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load32103 reloads the record instead of writing
               // it.
               Load32103( ) ;
            }
            EndLevel32103( ) ;
         }
         CloseExtendedTableCursors32103( ) ;
      }

      /// <summary>
      /// Runs the same pipeline as Insert32103, minus ZM, and ends with the UPDATE cursor. The key
      /// values FunId and DocId come last in its parameters, after every column it sets.
      /// </summary>
      protected void Update32103( )
      {
         BeforeValidate32103( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable32103( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency32103( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm32103( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate32103( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(15, new Object[] {A1378DocControl, A1148DocNro, n1149DocCat, A1149DocCat, n1150DocVto, A1150DocVto, A1153TDocId, n1157PaiDocId, A1157PaiDocId, A81FunId, A1147DocId});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("Document") ;
                     // Status 103 means the row was locked at write time. AnyError is set, and the
                     // else branch below then adds a second, generic message.
                     if ( (pr_default.getStatus(15) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Document"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Empty hook that is called between the UPDATE and the error check.
                     DeferredUpdate32103( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel32103( ) ;
         }
         CloseExtendedTableCursors32103( ) ;
      }

      protected void DeferredUpdate32103( )
      {
      }

      /// <summary>
      /// Deletes the current Document row. It skips the extended-table checks but runs the
      /// concurrency check, OnDeleteControls and AfterConfirm first. Unlike Insert and Update, it
      /// reaches EndLevel on every path, so a failure here always leads to a rollback.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate32103( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency32103( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls32103( ) ;
            // AfterConfirm runs even when OnDeleteControls set AnyError, and only the check after
            // it stops the delete.
            AfterConfirm32103( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete32103( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(16, new Object[] {A81FunId, A1147DocId});
                  pr_default.close(16);
                  dsDefault.SmartCacheProvider.SetUpdated("Document") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The mode is set to "DLT" only while EndLevel runs, so its mode checks treat the call as
         // a delete. The earlier mode is then restored and sent back to the client.
         sMode103 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel32103( ) ;
         Gx_mode = sMode103;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Reloads the data a delete shows and checks: the duplicate-document rule, the type's
      /// description and flags, the visibility of the expiry controls, and the parent name. It also
      /// copies the original (O) values into the AV variables and sends each one to the client.
      /// </summary>
      protected void OnDeleteControls32103( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // The check only applies when AV13ExisteDoc is "S" and the mode is insert. It then
            // rejects a second document of the same type for the employee.
            if ( ( StringUtil.StrCmp(AV13ExisteDoc, "S") == 0 ) && IsIns( ) )
            {
               GX_msglist.addItem((String)("El funcionario ya tiene un documento de este tipo"), 1, "vEXISTEDOC");
               AnyError = 1;
               GX_FocusControl = edtavExistedoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            /* Using cursor T003219 */
            pr_default.execute(17, new Object[] {A1153TDocId});
            A1154TDocDes = T003219_A1154TDocDes[0];
            A1155TDocObl = T003219_A1155TDocObl[0];
            A1156TDocVto = T003219_A1156TDocVto[0];
            pr_default.close(17);
            // The expiry label, the date field and the control checkbox are visible (1) only when
            // TDocVto is "S". For any other value, blank included, they are hidden (0).
            if ( StringUtil.StrCmp(A1156TDocVto, "S") != 0 )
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
            if ( StringUtil.StrCmp(A1156TDocVto, "S") != 0 )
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
            if ( StringUtil.StrCmp(A1156TDocVto, "S") != 0 )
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
            /* Using cursor T003220 */
            pr_default.execute(18, new Object[] {n1157PaiDocId, A1157PaiDocId});
            A1158PaiDocNom = T003220_A1158PaiDocNom[0];
            pr_default.close(18);
            AV18APaiDocID = O1157PaiDocId;
            AssignAttri("", false, "AV18APaiDocID", AV18APaiDocID);
            AV16ADocNro = O1148DocNro;
            AssignAttri("", false, "AV16ADocNro", AV16ADocNro);
            AV14ADocCat = O1149DocCat;
            AssignAttri("", false, "AV14ADocCat", AV14ADocCat);
            AV17ADocVto = O1150DocVto;
            // The date goes to the client in the "99/99/99" picture.
            AssignAttri("", false, "AV17ADocVto", context.localUtil.Format(AV17ADocVto, "99/99/99"));
            AV15ADocControla = O1378DocControl;
            AssignAttri("", false, "AV15ADocControla", AV15ADocControla);
         }
      }

      /// <summary>
      /// Finishes a write. When AnyError is 0 it commits the "documentos" data stores and sets
      /// trnEnded; otherwise it rolls them back. Cursors 1, 17 and 18 are closed on both paths, and
      /// cursor 0 only outside insert mode, which is the only mode that did not open it.
      /// </summary>
      protected void EndLevel32103( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete32103( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            pr_default.close(17);
            pr_default.close(18);
            context.CommitDataStores("documentos",pr_default);
            if ( AnyError == 0 )
            {
               // ConfirmValues320 runs only after a commit that left no error.
               ConfirmValues320( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            pr_default.close(17);
            pr_default.close(18);
            context.RollbackDataStores("documentos",pr_default);
         }
         IsModified = 0;
         // On error the redirect target and the user-return flag are cleared, so the form stays
         // open to show the messages.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 19 over the documents of A81FunId and loads the first DocId. RcdFound103 is 1
      /// when a row was read and 0 at the end. Callers must call ScanNext while it stays 1 and must
      /// call ScanEnd to close the cursor.
      /// </summary>
      public void ScanStart32103( )
      {
         pr_default.execute(19, new Object[] {A81FunId});
         RcdFound103 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound103 = 1;
            A1147DocId = T003221_A1147DocId[0];
         }
      }

      /// <summary>
      /// Advances cursor 19 and sets RcdFound103 the same way as ScanStart. It is only valid
      /// between ScanStart and ScanEnd.
      /// </summary>
      protected void ScanNext32103( )
      {
         pr_default.readNext(19);
         RcdFound103 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound103 = 1;
            A1147DocId = T003221_A1147DocId[0];
         }
      }

      protected void ScanEnd32103( )
      {
         pr_default.close(19);
      }

      /// <summary>
      /// When the document type has no expiry (TDocVto not "S"), this clears the expiry date to
      /// DateTime.MinValue with a non-null flag and forces DocControl to "N". For example, with
      /// TDocVto "N" a typed expiry date is not kept and "N" is saved. With "S", both fields keep
      /// their values.
      /// </summary>
      protected void AfterConfirm32103( )
      {
         if ( StringUtil.StrCmp(A1156TDocVto, "S") != 0 )
         {
            A1150DocVto = DateTime.MinValue;
            n1150DocVto = false;
            AssignAttri("", false, "A1150DocVto", context.localUtil.Format(A1150DocVto, "99/99/99"));
            n1150DocVto = false;
            AssignAttri("", false, "A1150DocVto", context.localUtil.Format(A1150DocVto, "99/99/99"));
         }
         if ( StringUtil.StrCmp(A1156TDocVto, "S") != 0 )
         {
            A1378DocControl = "N";
            AssignAttri("", false, "A1378DocControl", A1378DocControl);
         }
      }

      /// <summary>
      /// Empty hook. Insert checks AnyError right after it, so code here can cancel the insert by
      /// setting AnyError.
      /// </summary>
      protected void BeforeInsert32103( )
      {
      }

      protected void BeforeUpdate32103( )
      {
      }

      protected void BeforeDelete32103( )
      {
      }

      protected void BeforeComplete32103( )
      {
      }

      /// <summary>
      /// Empty hook that is the first step of Insert, Update and delete.
      /// </summary>
      protected void BeforeValidate32103( )
      {
      }

      /// <summary>
      /// Sets every editable control on the form, including the two variable fields, to read-only,
      /// and sends each change to the client. The property value goes as text, for example 0 as
      /// "0".
      /// </summary>
      protected void DisableAttributes32103( )
      {
         dynTDocId.Enabled = 0;
         AssignProp("", false, dynTDocId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynTDocId.Enabled), 5, 0), true);
         edtPaiDocId_Enabled = 0;
         AssignProp("", false, edtPaiDocId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPaiDocId_Enabled), 5, 0), true);
         edtDocNro_Enabled = 0;
         AssignProp("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDocNro_Enabled), 5, 0), true);
         edtDocCat_Enabled = 0;
         AssignProp("", false, edtDocCat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDocCat_Enabled), 5, 0), true);
         edtDocVto_Enabled = 0;
         AssignProp("", false, edtDocVto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDocVto_Enabled), 5, 0), true);
         chkDocControl.Enabled = 0;
         AssignProp("", false, chkDocControl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDocControl.Enabled), 5, 0), true);
         edtavExistedoc_Enabled = 0;
         AssignProp("", false, edtavExistedoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavExistedoc_Enabled), 5, 0), true);
         edtavOk_Enabled = 0;
         AssignProp("", false, edtavOk_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavOk_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes32103( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Empty hook that EndLevel calls only after a commit without error.
      /// </summary>
      protected void ConfirmValues320( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page title, stylesheets and scripts, the body tag and the opening form tag. For
      /// single-page requests, output is switched on only around the title and the script and
      /// header block, and switched off again after each.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         /* Execute Element style sheets for corresponding theme */
         this.MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 and 5 that report version "7.0".
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202552815273476", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // The body starts fully transparent (opacity 0).
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The key for the form URL comes from the GX_SESSION_ID cookie, decrypted with the server
         // key. A different session therefore gets a different action URL.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // The URL text joins mode, FunId, DocId and TDocId with commas. For example, mode "UPD",
         // FunId 12, DocId 3 and TDocId 5 give "documentos.aspxUPD,12,3,5". A 6-character checksum
         // is appended before the text is encrypted.
         GXEncryptionTmp = "documentos.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV8DocId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV10TDocId,3,0));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("documentos.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit button is written first in the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Remembers whether script output was on before turning it off for single-page requests.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Builds a property set of a fixed salt, the mode in upper case and DocId with leading zeros
      /// suppressed ("ZZZ9"). It writes an encrypted hash of that set, made with the session key,
      /// into the hidden field "hsh", and logs the set as JSON.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"Documentos");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("DocId", context.localUtil.Format( (decimal)(A1147DocId), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("documentos:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
   }

}
