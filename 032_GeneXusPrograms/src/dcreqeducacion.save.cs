/*
 * Saves, deletes and browses rows of the DCReqEdu table from a web transaction form. A row is
 * keyed by CarId, CoCaFecVig (compared by date only, with the time reset), DCArId, DCDepId and
 * DCEduId. Screen values live in A-prefixed fields, values as loaded in Z-prefixed fields and old
 * values in O-prefixed fields. AnyError is shared by every step: each stage runs only while it is
 * 0, and the first failure stops the rest. btn_enter and btn_delete choose among Insert45169,
 * Update45169 and delete by Gx_mode and by whether the key still matches the loaded row. Each
 * write path ends in EndLevel45169 and CloseExtendedTableCursors45169.
 */
using GeneXus.Http;
using System.Web.SessionState;
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Programs;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Management;
using GeneXus.Data;

namespace GeneXus.Programs {
   public partial class dcreqeducacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Moves to the next DCEduId under the same CarId, date, DCArId and DCDepId. On success it
      /// sets RcdFound169 to 1 and changes only A1355DCEduId; otherwise the current key is left as
      /// it was.
      /// </summary>
      protected void move_next( )
      {
         // Cleared first so that a failed search reports no record to the caller.
         RcdFound169 = 0;
         /* Using cursor T004518 */
         pr_default.execute(16, new Object[] {A1355DCEduId, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         // Status 101 is what the loops treat as the end of the rows, so this skips the search
         // when the cursor returns nothing.
         if ( (pr_default.getStatus(16) != 101) )
         {
            // Skips rows whose DCEduId is below the current one while the other four key parts
            // still match. For example, with current DCEduId 3 and rows 1, 2, 5, it reads past 1
            // and 2 and stops on 5.
            while ( (pr_default.getStatus(16) != 101) && ( T004518_A1355DCEduId[0] < A1355DCEduId ) && ( T004518_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime ( T004518_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime ( A1261CoCaFecVig ) ) && ( T004518_A1315DCArId[0] == A1315DCArId ) && ( T004518_A1317DCDepId[0] == A1317DCDepId ) )
            {
               pr_default.readNext(16);
            }
            // Accepts the row only if it is strictly greater and still under the same parent key.
            // In the example, 5 is taken; a row from another CarId or date would leave RcdFound169
            // at 0.
            if ( (pr_default.getStatus(16) != 101) && ( T004518_A1355DCEduId[0] > A1355DCEduId ) && ( T004518_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime ( T004518_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime ( A1261CoCaFecVig ) ) && ( T004518_A1315DCArId[0] == A1315DCArId ) && ( T004518_A1317DCDepId[0] == A1317DCDepId ) )
            {
               A1355DCEduId = T004518_A1355DCEduId[0];
               // Sends the new DCEduId to the client as text, formatted as a 4-digit integer with
               // no decimals.
               AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
               RcdFound169 = 1;
            }
         }
         // Cursor 16 is closed on every path, including when nothing was found.
         pr_default.close(16);
      }

      /// <summary>
      /// Mirror image of move_next: moves to the previous DCEduId under the same four parent key
      /// parts, using cursor 17.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound169 = 0;
         /* Using cursor T004519 */
         pr_default.execute(17, new Object[] {A1355DCEduId, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         if ( (pr_default.getStatus(17) != 101) )
         {
            // Skips rows above the current DCEduId. With current 5 and rows 9, 7, 3, it reads past
            // 9 and 7 and stops on 3.
            while ( (pr_default.getStatus(17) != 101) && ( T004519_A1355DCEduId[0] > A1355DCEduId ) && ( T004519_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime ( T004519_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime ( A1261CoCaFecVig ) ) && ( T004519_A1315DCArId[0] == A1315DCArId ) && ( T004519_A1317DCDepId[0] == A1317DCDepId ) )
            {
               pr_default.readNext(17);
            }
            // Takes the row only if its DCEduId is strictly lower and the parent key still
            // matches. Equal values are never accepted, so the current row is never returned as
            // its own neighbour.
            if ( (pr_default.getStatus(17) != 101) && ( T004519_A1355DCEduId[0] < A1355DCEduId ) && ( T004519_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime ( T004519_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime ( A1261CoCaFecVig ) ) && ( T004519_A1315DCArId[0] == A1315DCArId ) && ( T004519_A1317DCDepId[0] == A1317DCDepId ) )
            {
               A1355DCEduId = T004519_A1355DCEduId[0];
               AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
               RcdFound169 = 1;
            }
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Handles the confirm action. It reads the key state, then inserts, updates or deletes by
      /// Gx_mode and by whether the key on screen still equals the loaded key held in the Z fields.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // RcdFound169 is read below right after this call, so the branch taken depends on what
         // GetKey45169 leaves in it.
         GetKey45169( ) ;
         if ( IsIns( )  )
         {
            GX_FocusControl = cmbDCEdRD_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            /* Insert record */
            Insert45169( ) ;
            if ( AnyError == 1 )
            {
               // Focus is cleared when the insert fails, so the client does not jump to the first
               // field.
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound169 == 1 )
            {
               // A record was found, but the key on screen differs from the one loaded. The row is
               // not written: DCEduId is set back to the loaded value and a candidate-key error is
               // raised on CARID.
               if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime ( A1261CoCaFecVig ) != DateTimeUtil.ResetTime ( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) || ( A1355DCEduId != Z1355DCEduId ) )
               {
                  A1355DCEduId = Z1355DCEduId;
                  AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CARID");
                  AnyError = 1;
                  GX_FocusControl = edtCarId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  /* Delete record */
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = cmbDCEdRD_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update45169( ) ;
                  GX_FocusControl = cmbDCEdRD_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No record was found for the current state. If the key was edited since loading,
               // the entry is treated as a new row and inserted.
               if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime ( A1261CoCaFecVig ) != DateTimeUtil.ResetTime ( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) || ( A1355DCEduId != Z1355DCEduId ) )
               {
                  GX_FocusControl = cmbDCEdRD_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert45169( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but no row exists. In update mode this means the row
                  // vanished, so an error is raised instead of silently inserting it.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CARID");
                     AnyError = 1;
                     GX_FocusControl = edtCarId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // For any mode other than UPD, an unchanged key with no stored row falls
                     // through to an insert.
                     GX_FocusControl = cmbDCEdRD_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     /* Insert record */
                     Insert45169( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs after every branch, including failed ones.
         AfterTrn( ) ;
         // nUserReturn is set only when a write mode finished without error, so a failed save
         // keeps the user on the form.
         if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Handles the delete action. It refuses to delete when the key on screen no longer matches
      /// the loaded key, so only the row that was loaded can be removed.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime ( A1261CoCaFecVig ) != DateTimeUtil.ResetTime ( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) || ( A1355DCEduId != Z1355DCEduId ) )
         {
            // Restores the loaded DCEduId on the screen before reporting the error, so the form
            // shows the key that would have been deleted.
            A1355DCEduId = Z1355DCEduId;
            AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CARID");
            AnyError = 1;
            GX_FocusControl = edtCarId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // Calls AfterTrn only on this path; the refused branch above skips it.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = cmbDCEdRD_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Checks that the stored row was not changed or locked since it was loaded. In delete mode
      /// it also resolves the two lookups typed as descriptions. Insert mode returns after the
      /// delete block, before the row read.
      /// </summary>
      protected void CheckOptimisticConcurrency45169( )
      {
         // In delete mode, the hidden description values h1361DCCarrId and h1367DCEdArId are
         // turned back into their ids.
         if ( IsDlt( ) )
         {
            // An empty description clears DCCarrId. The flag computed below then comes out true,
            // because the id is empty.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( h1361DCCarrId)) )
            {
               A1361DCCarrId = "";
               n1361DCCarrId = false;
               AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
               n1361DCCarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) ? true : false);
            }
            else
            {
               // The hidden text is used as the description to search by. Cursor 18 looks for rows
               // with that description.
               A1362DCCarrDesc = h1361DCCarrId;
               AssignAttri("", false, "A1362DCCarrDesc", A1362DCCarrDesc);
               /* Using cursor T004520 */
               pr_default.execute(18, new Object[] {A1362DCCarrDesc});
               A1361DCCarrId = T004520_A1361DCCarrId[0];
               n1361DCCarrId = T004520_n1361DCCarrId[0];
               AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
               A1361DCCarrId = T004520_A1361DCCarrId[0];
               n1361DCCarrId = T004520_n1361DCCarrId[0];
               AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
               // With no matching row, only the null flag is recomputed from whether the id is
               // empty.
               if ( (pr_default.getStatus(18) == 101) )
               {
                  n1361DCCarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) ? true : false);
               }
               else
               {
                  // A second row with the same description makes the lookup ambiguous, so an error
                  // is raised and focus goes to DCCarrId.
                  pr_default.readNext(18);
                  if ( (pr_default.getStatus(18) != 101) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripcion carrera/curso"}), 1, "DCCARRID");
                     AnyError = 1;
                     GX_FocusControl = edtDCCarrId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               pr_default.close(18);
            }
            AssignAttri("", false, "h1361DCCarrId", h1361DCCarrId);
            // Same resolution for the area id, where the empty value is 0 instead of an empty
            // string.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( h1367DCEdArId)) )
            {
               A1367DCEdArId = 0;
               n1367DCEdArId = false;
               AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
               n1367DCEdArId = ((0==A1367DCEdArId) ? true : false);
            }
            else
            {
               // Cursor 19 searches areas by description. As with careers, a second hit raises an
               // ambiguity error on DCEDARID.
               A1368DCEdArDesc = h1367DCEdArId;
               AssignAttri("", false, "A1368DCEdArDesc", A1368DCEdArDesc);
               /* Using cursor T004521 */
               pr_default.execute(19, new Object[] {A1368DCEdArDesc});
               A1367DCEdArId = T004521_A1367DCEdArId[0];
               n1367DCEdArId = T004521_n1367DCEdArId[0];
               AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
               A1367DCEdArId = T004521_A1367DCEdArId[0];
               n1367DCEdArId = T004521_n1367DCEdArId[0];
               AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
               if ( (pr_default.getStatus(19) == 101) )
               {
                  n1367DCEdArId = ((0==A1367DCEdArId) ? true : false);
               }
               else
               {
                  pr_default.readNext(19);
                  if ( (pr_default.getStatus(19) != 101) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción de area"}), 1, "DCEDARID");
                     AnyError = 1;
                     GX_FocusControl = edtDCEdArId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               pr_default.close(19);
            }
            AssignAttri("", false, "h1367DCEdArId", h1367DCEdArId);
         }
         // A new row has nothing stored to compare against, so the concurrency read is skipped.
         if ( IsIns( ) )
         {
            return  ;
         }
         /* Using cursor T00452 */
         pr_default.execute(0, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1355DCEduId});
         // Status 103 is reported with the lock message, so a row held by another session blocks
         // the write.
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DCReqEdu"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // Gx_longc gathers the first group of changes: a missing row (status 101) or any
            // difference in the five descriptive fields.
            Gx_longc = false;
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1363DCEdCarrDe, T00452_A1363DCEdCarrDe[0]) != 0 ) || ( StringUtil.StrCmp(Z1360DCEdCompl, T00452_A1360DCEdCompl[0]) != 0 ) || ( StringUtil.StrCmp(Z1359DCEdRD, T00452_A1359DCEdRD[0]) != 0 ) || ( StringUtil.StrCmp(Z1364DCEdObserv, T00452_A1364DCEdObserv[0]) != 0 ) || ( Z1356DCEdNiId != T00452_A1356DCEdNiId[0] ) )
            {
               Gx_longc = true;
            }
            // The career id and area id are added to the test. Any difference logs each changed
            // field with its loaded and current value, then fails with "was changed". For example,
            // a loaded Z1356DCEdNiId of 2 against a stored value of 4 is logged and rejected.
            if ( Gx_longc || ( StringUtil.StrCmp(Z1361DCCarrId, T00452_A1361DCCarrId[0]) != 0 ) || ( Z1367DCEdArId != T00452_A1367DCEdArId[0] ) )
            {
               if ( StringUtil.StrCmp(Z1363DCEdCarrDe, T00452_A1363DCEdCarrDe[0]) != 0 )
               {
                  GXUtil.WriteLog("dcreqeducacion:[seudo value changed for attri]"+"DCEdCarrDe");
                  GXUtil.WriteLogRaw("Old: ",Z1363DCEdCarrDe);
                  GXUtil.WriteLogRaw("Current: ",T00452_A1363DCEdCarrDe[0]);
               }
               if ( StringUtil.StrCmp(Z1360DCEdCompl, T00452_A1360DCEdCompl[0]) != 0 )
               {
                  GXUtil.WriteLog("dcreqeducacion:[seudo value changed for attri]"+"DCEdCompl");
                  GXUtil.WriteLogRaw("Old: ",Z1360DCEdCompl);
                  GXUtil.WriteLogRaw("Current: ",T00452_A1360DCEdCompl[0]);
               }
               if ( StringUtil.StrCmp(Z1359DCEdRD, T00452_A1359DCEdRD[0]) != 0 )
               {
                  GXUtil.WriteLog("dcreqeducacion:[seudo value changed for attri]"+"DCEdRD");
                  GXUtil.WriteLogRaw("Old: ",Z1359DCEdRD);
                  GXUtil.WriteLogRaw("Current: ",T00452_A1359DCEdRD[0]);
               }
               if ( StringUtil.StrCmp(Z1364DCEdObserv, T00452_A1364DCEdObserv[0]) != 0 )
               {
                  GXUtil.WriteLog("dcreqeducacion:[seudo value changed for attri]"+"DCEdObserv");
                  GXUtil.WriteLogRaw("Old: ",Z1364DCEdObserv);
                  GXUtil.WriteLogRaw("Current: ",T00452_A1364DCEdObserv[0]);
               }
               if ( Z1356DCEdNiId != T00452_A1356DCEdNiId[0] )
               {
                  GXUtil.WriteLog("dcreqeducacion:[seudo value changed for attri]"+"DCEdNiId");
                  GXUtil.WriteLogRaw("Old: ",Z1356DCEdNiId);
                  GXUtil.WriteLogRaw("Current: ",T00452_A1356DCEdNiId[0]);
               }
               if ( StringUtil.StrCmp(Z1361DCCarrId, T00452_A1361DCCarrId[0]) != 0 )
               {
                  GXUtil.WriteLog("dcreqeducacion:[seudo value changed for attri]"+"DCCarrId");
                  GXUtil.WriteLogRaw("Old: ",Z1361DCCarrId);
                  GXUtil.WriteLogRaw("Current: ",T00452_A1361DCCarrId[0]);
               }
               if ( Z1367DCEdArId != T00452_A1367DCEdArId[0] )
               {
                  GXUtil.WriteLog("dcreqeducacion:[seudo value changed for attri]"+"DCEdArId");
                  GXUtil.WriteLogRaw("Old: ",Z1367DCEdArId);
                  GXUtil.WriteLogRaw("Current: ",T00452_A1367DCEdArId[0]);
               }
               // Returning right after setting AnyError stops the caller before any write.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DCReqEdu"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Runs the insert pipeline: validation, extended-table checks, ZM45169(0), the concurrency
      /// check, the confirm and before-insert hooks, and then the insert through cursor 20. Each
      /// step runs only if no earlier step set AnyError.
      /// </summary>
      protected void Insert45169( )
      {
         BeforeValidate45169( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable45169( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM45169( 0) ;
            // In insert mode this runs only the delete-mode lookups and the insert early return,
            // so no stored row is read here.
            CheckOptimisticConcurrency45169( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm45169( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert45169( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004524 */
                     pr_default.execute(20, new Object[] {A1355DCEduId, n1363DCEdCarrDe, A1363DCEdCarrDe, A1360DCEdCompl, A1359DCEdRD, n1364DCEdObserv, A1364DCEdObserv, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1356DCEdNiId, n1361DCCarrId, A1361DCCarrId, n1367DCEdArId, A1367DCEdArId});
                     pr_default.close(20);
                     // The smart cache for DCReqEdu is marked as updated before the status is
                     // checked, so it is marked even when the insert is rejected.
                     dsDefault.SmartCacheProvider.SetUpdated("DCReqEdu");
                     // Status 1 is reported as a duplicate primary key, which happens when a row
                     // with the same five key parts already exists.
                     if ( (pr_default.getStatus(20) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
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
                     // Reached when BeforeInsert45169 sets AnyError; the hook's own error gets a
                     // generic unexpected-error message added to it.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is reloaded so the form shows the
               // stored values again.
               Load45169( ) ;
            }
            EndLevel45169( ) ;
         }
         // Runs whatever the outcome, so the extended-table cursors are closed even after a
         // validation error.
         CloseExtendedTableCursors45169( ) ;
      }

      /// <summary>
      /// Same pipeline as Insert45169 but ends in cursor 21. That cursor receives the non-key
      /// fields first and the five key parts last, so only the row with that key is targeted.
      /// </summary>
      protected void Update45169( )
      {
         BeforeValidate45169( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable45169( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency45169( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm45169( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate45169( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004525 */
                     pr_default.execute(21, new Object[] {n1363DCEdCarrDe, A1363DCEdCarrDe, A1360DCEdCompl, A1359DCEdRD, n1364DCEdObserv, A1364DCEdObserv, A1356DCEdNiId, n1361DCCarrId, A1361DCCarrId, n1367DCEdArId, A1367DCEdArId, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1355DCEduId});
                     pr_default.close(21);
                     dsDefault.SmartCacheProvider.SetUpdated("DCReqEdu");
                     // Status 103 sets AnyError. Because the check below then fails, a locked row
                     // reports both the lock message and the unexpected-error message.
                     if ( (pr_default.getStatus(21) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DCReqEdu"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Called between the write and the error check; its body is empty.
                     DeferredUpdate45169( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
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
            EndLevel45169( ) ;
         }
         CloseExtendedTableCursors45169( ) ;
      }

      protected void DeferredUpdate45169( )
      {
      }

      /// <summary>
      /// Removes the current row through cursor 22 with the five key parts, after validation, the
      /// concurrency check and the delete-time controls have passed. No dependent rows are deleted.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate45169( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency45169( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs only after the concurrency check passes, so the controls it sets reflect a row
            // that still exists unchanged.
            OnDeleteControls45169( ) ;
            AfterConfirm45169( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete45169( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T004526 */
                  pr_default.execute(22, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1355DCEduId});
                  // Like insert and update, the cache is marked updated right after the statement,
                  // before any later check.
                  pr_default.close(22);
                  dsDefault.SmartCacheProvider.SetUpdated("DCReqEdu");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                     }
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
         // Gx_mode is forced to DLT only around EndLevel45169, so it runs in delete mode even if
         // the caller's mode differs. The saved mode is restored afterwards.
         sMode169 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel45169( ) ;
         Gx_mode = sMode169;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Refreshes lookup data and form controls for the row being deleted. It enables or hides
      /// fields from the level flags and copies the O-prefixed old values into the AV variables
      /// shown on screen.
      /// </summary>
      protected void OnDeleteControls45169( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T004527 */
            pr_default.execute(23, new Object[] {A1356DCEdNiId});
            A1357DCEdNiDesc = T004525_A1357DCEdNiDesc[0];
            A1358DCEdNiForm = T004525_A1358DCEdNiForm[0];
            AssignAttri("", false, "A1358DCEdNiForm", A1358DCEdNiForm);
            A1369DCEdNiOrde = T004525_A1369DCEdNiOrde[0];
            n1369DCEdNiOrde = T004525_n1369DCEdNiOrde[0];
            A1370DCEdPideAr = T004525_A1370DCEdPideAr[0];
            pr_default.close(23);
            // DCCarrId is disabled only when the level's flag is "N"; any other value, including
            // empty, enables it.
            if ( StringUtil.StrCmp(A1370DCEdPideAr, "N") == 0 )
            {
               edtDCCarrId_Enabled = 0;
               AssignProp("", false, edtDCCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCCarrId_Enabled), 5, 0), true);
            }
            else
            {
               edtDCCarrId_Enabled = 1;
               AssignProp("", false, edtDCCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCCarrId_Enabled), 5, 0), true);
            }
            // The area field is disabled for DCEdNiId 0, 1 and 2 and enabled from 3 up. Negative
            // ids also fall in the disabled range.
            if ( A1356DCEdNiId <= 2 )
            {
               edtDCEdArId_Enabled = 0;
               AssignProp("", false, edtDCEdArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEdArId_Enabled), 5, 0), true);
            }
            else
            {
               edtDCEdArId_Enabled = 1;
               AssignProp("", false, edtDCEdArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEdArId_Enabled), 5, 0), true);
            }
            // The AV variables take the O-prefixed old values, not the current A values, so they
            // show what the row held before editing.
            AV11ADCEdNiId = O1356DCEdNiId;
            AssignAttri("", false, "AV11ADCEdNiId", StringUtil.LTrimStr( (decimal)(AV11ADCEdNiId), 6, 0));
            AV13ADCEdRD = O1359DCEdRD;
            AssignAttri("", false, "AV13ADCEdRD", AV13ADCEdRD);
            AV14ADCEdCompl = O1360DCEdCompl;
            AssignAttri("", false, "AV14ADCEdCompl", AV14ADCEdCompl);
            /* Using cursor T004528 */
            pr_default.execute(24, new Object[] {n1361DCCarrId, A1361DCCarrId});
            A1362DCCarrDesc = T004526_A1362DCCarrDesc[0];
            pr_default.close(24);
            // The free-text career field is hidden unless the career id is "O". For example, id
            // "O" with flag "S" shows it. Id "O" with a flag other than "N" or "S" matches neither
            // branch and leaves the visibility as it was.
            if ( (StringUtil.StrCmp(A1361DCCarrId, "O")!=0) || (StringUtil.StrCmp(A1370DCEdPideAr, "N")==0) )
            {
               edtDCEdCarrDe_Visible = 0;
               AssignProp("", false, edtDCEdCarrDe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDCEdCarrDe_Visible), 5, 0), true);
            }
            else if ( (StringUtil.StrCmp(A1361DCCarrId, "O")==0) && (StringUtil.StrCmp(A1370DCEdPideAr, "S")==0) )
            {
               edtDCEdCarrDe_Visible = 1;
               AssignProp("", false, edtDCEdCarrDe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDCEdCarrDe_Visible), 5, 0), true);
            }
            AV15ADCCarrId = O1361DCCarrId;
            AssignAttri("", false, "AV15ADCCarrId", AV15ADCCarrId);
            AV16ADCEdObservaciones = O1364DCEdObserv;
            AssignAttri("", false, "AV16ADCEdObservaciones", AV16ADCEdObservaciones);
            /* Using cursor T004529 */
            pr_default.execute(25, new Object[] {n1367DCEdArId, A1367DCEdArId});
            A1368DCEdArDesc = T004527_A1368DCEdArDesc[0];
            pr_default.close(25);
            // Last of the old-value copies; the area id is sent to the client as a 6-digit integer
            // text.
            AV12ADCEdArId = O1367DCEdArId;
            AssignAttri("", false, "AV12ADCEdArId", StringUtil.LTrimStr( (decimal)(AV12ADCEdArId), 6, 0));
         }
      }

   }

}
