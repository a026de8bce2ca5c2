/*
 * Implements the server side of a web form that reads, browses, inserts, updates and deletes
 * single CondEsc records keyed by A1243ConEId, which holds a name and a comment. Rows come through
 * numbered pr_default cursors into A-prefixed fields, while Z-prefixed copies keep the values as
 * last read and O-prefixed copies keep snapshots that the write paths restore. btn_enter and
 * btn_delete pick a path from Gx_mode, RcdFound121 and a comparison of A1243ConEId with
 * Z1243ConEId. Insert4G121, Update4G121 and delete chain validation, concurrency and write steps,
 * each gated on AnyError being 0, so the first failure stops the rest. AssignAttri and AssignProp
 * push each changed value or property back to the page.
 */
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http;


namespace GeneXus.Programs {
	public partial class condesc : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Prepares mode-dependent state: it fixes the key in update or delete mode, reads
      /// A1252ConECanGra into its O snapshot, and sets whether the enter button is enabled.
      /// </summary>
      protected void standaloneModal( )
      {
         // In update or delete mode the working key is overwritten with AV11ConEId, so a key typed
         // on the form is replaced in these modes.
         if ( IsUpd() || IsDlt() )
         {
            A1243ConEId = AV11ConEId;
            n1243ConEId = false;
            AssignAttri("", false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
         }
         /* Using cursor T004G7 */
         pr_default.execute(4, new Object[] {n1243ConEId, A1243ConEId});
         // Status 101 is treated as "no row". In that case the value is set to 0 with its null
         // flag cleared, so it counts as zero rather than null.
         if ( (pr_default.getStatus(4) != 101) )
         {
            A1252ConECanGra = T004G7_A1252ConECanGra[0];
            n1252ConECanGra = T004G7_n1252ConECanGra[0];
         }
         else
         {
            A1252ConECanGra = 0;
            n1252ConECanGra = false;
            AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
         }
         // The O snapshot taken here is the value that btn_enter, btn_delete and delete copy back
         // into A1252ConECanGra before writing.
         O1252ConECanGra = A1252ConECanGra;
         n1252ConECanGra = false;
         AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
         pr_default.close(4);
         // Display mode ("DSP") disables the enter button (0). Every other mode enables it (1).
         // The state is sent to the page either way.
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
      }

      /// <summary>
      /// Reads the non-key fields for the current key through cursor 5. RcdFound121 changes only
      /// when a row is found, and OnLoadActions4G121 runs whether or not one was.
      /// </summary>
      protected void Load4G121( )
      {
         /* Using cursor T004G9 */
         pr_default.execute(5, new Object[] {n1243ConEId, A1243ConEId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound121 = 1;
            A1409ConENom = T004G9_A1409ConENom[0];
            AssignAttri("", false, "A1409ConENom", A1409ConENom);
            A1410ConEComent = T004G9_A1410ConEComent[0];
            AssignAttri("", false, "A1410ConEComent", A1410ConEComent);
            A1252ConECanGra = T004G9_A1252ConECanGra[0];
            n1252ConECanGra = T004G9_n1252ConECanGra[0];
            // ZM4G121 receives a negative argument on this load path. getByPrimaryKey passes 16
            // and Insert4G121 passes 0.
            ZM4G121( -16) ;
         }
         pr_default.close(5);
         OnLoadActions4G121( ) ;
      }

      /// <summary>
      /// Copies O1409ConENom and O1410ConEComent into the AV8/AV7 variables. Callers that need
      /// current values must set those O fields first, as getByPrimaryKey does before calling
      /// Load4G121.
      /// </summary>
      protected void OnLoadActions4G121( )
      {
         O1252ConECanGra = A1252ConECanGra;
         n1252ConECanGra = false;
         AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
         AV8ACoENom = O1409ConENom;
         AssignAttri("", false, "AV8ACoENom", AV8ACoENom);
         AV7ACoEComentarios = O1410ConEComent;
         AssignAttri("", false, "AV7ACoEComentarios", AV7ACoEComentarios);
      }

      /// <summary>
      /// Validates the record before an insert or update. It adds a message, sets AnyError and
      /// moves focus to the name field for each failing check. Both checks can fail in the same
      /// call.
      /// </summary>
      protected void CheckExtendedTable4G121( )
      {
         nIsDirty_121 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         AV8ACoENom = O1409ConENom;
         AssignAttri("", false, "AV8ACoENom", AV8ACoENom);
         // The name is right-trimmed first, so a name made only of spaces, such as "   ", becomes
         // "" and is rejected as missing.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1409ConENom)) )
         {
            GX_msglist.addItem("Falta nombre de la escala", 1, "CONENOM");
            AnyError = 1;
            GX_FocusControl = edtConENom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         AV7ACoEComentarios = O1410ConEComent;
         AssignAttri("", false, "AV7ACoEComentarios", AV7ACoEComentarios);
         // A result above zero from coenomrepetido for this name and key is reported as another
         // scale already using the name.
         if ( new coenomrepetido(context).executeUdp( 2,  A1409ConENom,  A1243ConEId) > 0 )
         {
            GX_msglist.addItem("Ya existe otra escala con ese mismo nombre", 1, "CONENOM");
            AnyError = 1;
            GX_FocusControl = edtConENom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Empty; Insert4G121 and Update4G121 call it as their last step.
      /// </summary>
      protected void CloseExtendedTableCursors4G121( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether the current key exists through cursor 6, setting RcdFound121 to 1 or
      /// 0. It loads no fields.
      /// </summary>
      protected void GetKey4G121( )
      {
         pr_default.execute(6, new Object[] {n1243ConEId, A1243ConEId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound121 = 1;
         }
         else
         {
            RcdFound121 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Loads the full record for A1243ConEId. It fills the A, O and Z fields and runs Load4G121
      /// in display mode, then restores the caller's mode. When no row exists, it clears the
      /// non-key fields and runs standaloneModal in display mode instead.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T004G5 */
         pr_default.execute(3, new Object[] {n1243ConEId, A1243ConEId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM4G121( 16) ;
            RcdFound121 = 1;
            A1243ConEId = T004G5_A1243ConEId[0];
            n1243ConEId = T004G5_n1243ConEId[0];
            A1409ConENom = T004G5_A1409ConENom[0];
            AssignAttri("", false, "A1409ConENom", A1409ConENom);
            A1410ConEComent = T004G5_A1410ConEComent[0];
            AssignAttri("", false, "A1410ConEComent", A1410ConEComent);
            // The O snapshots are set before Load4G121 runs, so OnLoadActions4G121 copies the
            // freshly read name and comment into AV8ACoENom and AV7ACoEComentarios.
            O1410ConEComent = A1410ConEComent;
            AssignAttri("", false, "A1410ConEComent", A1410ConEComent);
            O1409ConENom = A1409ConENom;
            AssignAttri("", false, "A1409ConENom", A1409ConENom);
            // Z1243ConEId keeps the key as read. btn_enter and btn_delete compare the form key
            // with it to detect that the key was edited after loading.
            Z1243ConEId = A1243ConEId;
            sMode121 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load4G121( ) ;
            // An error raised while loading makes the record count as not found, and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound121 = 0;
               InitializeNonKey4G121( ) ;
            }
            Gx_mode = sMode121;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound121 = 0;
            InitializeNonKey4G121( ) ;
            sMode121 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode121;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Runs an existence check, then a full load. The RcdFound121 value from GetKey4G121 is
      /// replaced by the one getByPrimaryKey sets.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4G121( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key. It skips cursor rows whose key is below the current one and accepts
      /// the first row with a greater key. Example: current key 5, rows 3 then 8, so 3 is skipped,
      /// A1243ConEId becomes 8 and RcdFound121 becomes 1.
      /// </summary>
      protected void move_next( )
      {
         RcdFound121 = 0;
         /* Using cursor T004G11 */
         pr_default.execute(7, new Object[] {n1243ConEId, A1243ConEId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( T004G11_A1243ConEId[0] < A1243ConEId ) ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( T004G11_A1243ConEId[0] > A1243ConEId ) ) )
            {
               A1243ConEId = T004G11_A1243ConEId[0];
               n1243ConEId = T004G11_n1243ConEId[0];
               RcdFound121 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// The mirror of move_next. Example: current key 5, rows 9 then 2, so 9 is skipped,
      /// A1243ConEId becomes 2 and RcdFound121 becomes 1. If no row qualifies, the key is left
      /// unchanged and RcdFound121 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound121 = 0;
         /* Using cursor T004G12 */
         pr_default.execute(8, new Object[] {n1243ConEId, A1243ConEId});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( T004G12_A1243ConEId[0] > A1243ConEId ) ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( T004G12_A1243ConEId[0] < A1243ConEId ) ) )
            {
               A1243ConEId = T004G12_A1243ConEId[0];
               n1243ConEId = T004G12_n1243ConEId[0];
               RcdFound121 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Dispatches the enter action. Insert mode inserts. Otherwise the choice depends on whether
      /// the key exists (GetKey4G121) and whether it differs from the key last read (Z1243ConEId).
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4G121( ) ;
         if ( IsIns( )  )
         {
            // Each write path first restores A1252ConECanGra from its O snapshot, with the null
            // flag cleared.
            A1252ConECanGra = O1252ConECanGra;
            n1252ConECanGra = false;
            AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
            GX_FocusControl = edtConENom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert4G121( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound121 == 1 )
            {
               // The record exists, but the form key differs from the one last read. The key is
               // reset to Z1243ConEId and the write is refused, so a record cannot be updated or
               // deleted without being fetched first.
               if ( A1243ConEId != Z1243ConEId )
               {
                  A1243ConEId = Z1243ConEId;
                  n1243ConEId = false;
                  AssignAttri("", false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( )  )
               {
                  A1252ConECanGra = O1252ConECanGra;
                  n1252ConECanGra = false;
                  AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtConENom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  A1252ConECanGra = O1252ConECanGra;
                  n1252ConECanGra = false;
                  AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
                  /* Update record */
                  Update4G121( ) ;
                  GX_FocusControl = edtConENom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The record does not exist and the key was changed after the last read, so the
               // entry is treated as a new record and inserted.
               if ( A1243ConEId != Z1243ConEId )
               {
                  A1252ConECanGra = O1252ConECanGra;
                  n1252ConECanGra = false;
                  AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
                  GX_FocusControl = edtConENom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert4G121( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but the row no longer exists. In update mode this is
                  // reported as a deleted record; in other modes the row is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     A1252ConECanGra = O1252ConECanGra;
                     n1252ConECanGra = false;
                     AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
                     GX_FocusControl = edtConENom_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert4G121( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // After a successful update or delete, nUserReturn is set to 1.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes the loaded record. Like btn_enter, it refuses when the form key differs from the
      /// key last read, resetting the key and reporting GXM_getbeforedlt.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A1243ConEId != Z1243ConEId )
         {
            A1243ConEId = Z1243ConEId;
            n1243ConEId = false;
            AssignAttri("", false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            A1252ConECanGra = O1252ConECanGra;
            n1252ConECanGra = false;
            AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtConENom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Skipped in insert mode. Otherwise it re-reads the row through cursor 2. Status 103 is
      /// reported as a locked record. A missing row, or a name or comment that differs from the Z
      /// values read earlier, is reported as a changed record.
      /// </summary>
      protected void CheckOptimisticConcurrency4G121( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T004G4 */
            pr_default.execute(2, new Object[] {n1243ConEId, A1243ConEId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"CondEsc"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Example: the name was "A" when loaded (Z1409ConENom) and is now "B" in the table.
               // The old and current values are written to the log, GXM_waschg is reported and
               // AnyError becomes 1.
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z1409ConENom, T004G4_A1409ConENom[0]) != 0 ) || ( StringUtil.StrCmp(Z1410ConEComent, T004G4_A1410ConEComent[0]) != 0 ) )
               {
                  if ( StringUtil.StrCmp(Z1409ConENom, T004G4_A1409ConENom[0]) != 0 )
                  {
                     GXUtil.WriteLog("condesc:[seudo value changed for attri]"+"ConENom");
                     GXUtil.WriteLogRaw("Old: ",Z1409ConENom);
                     GXUtil.WriteLogRaw("Current: ",T004G4_A1409ConENom[0]);
                  }
                  if ( StringUtil.StrCmp(Z1410ConEComent, T004G4_A1410ConEComent[0]) != 0 )
                  {
                     GXUtil.WriteLog("condesc:[seudo value changed for attri]"+"ConEComent");
                     GXUtil.WriteLogRaw("Old: ",Z1410ConEComent);
                     GXUtil.WriteLogRaw("Current: ",T004G4_A1410ConEComent[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"CondEsc"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Insert sequence: validate, check the extended table, ZM4G121(0), concurrency check (a
      /// no-op in insert mode), confirm, before-insert, then the insert through cursor 9. Each step
      /// runs only while AnyError is 0.
      /// </summary>
      protected void Insert4G121( )
      {
         BeforeValidate4G121( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4G121( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4G121( 0) ;
            CheckOptimisticConcurrency4G121( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4G121( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4G121( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004G13 */
                     pr_default.execute(9, new Object[] {A1409ConENom, A1410ConEComent});
                     // The key of the new row is read back from cursor 9 after the insert,
                     // replacing whatever key the form held.
                     A1243ConEId = T004G13_A1243ConEId[0];
                     n1243ConEId = T004G13_n1243ConEId[0];
                     pr_default.close(9);
                     // Flags the CondEsc table as updated in the data store's smart cache after
                     // the write.
                     dsDefault.SmartCacheProvider.SetUpdated("CondEsc");
                     if ( AnyError == 0 )
                     {
                        /* Start of After( insert) rules */
                        /* End of After( insert) rules */
                        if ( AnyError == 0 )
                        {
                           ProcessLevel4G121( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              // Reached only when every step succeeded. It sets the success
                              // message text and code shown to the user.
                              ResetCaption4G0( ) ;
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
               // When the concurrency check or a later step set AnyError, Load4G121 re-reads the
               // stored field values.
               Load4G121( ) ;
            }
            EndLevel4G121( ) ;
         }
         CloseExtendedTableCursors4G121( ) ;
      }

      /// <summary>
      /// Same gated chain as Insert4G121, but it writes the name and comment for the existing key
      /// through cursor 10 and skips ZM4G121.
      /// </summary>
      protected void Update4G121( )
      {
         BeforeValidate4G121( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4G121( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4G121( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4G121( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4G121( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(10, new Object[] {A1409ConENom, A1410ConEComent, n1243ConEId, A1243ConEId});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("CondEsc");
                     // Status 103 from the update cursor is reported as a locked record.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"CondEsc"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4G121( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           ProcessLevel4G121( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( IsUpd( ) || IsDlt( ) )
                              {
                                 if ( AnyError == 0 )
                                 {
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
            }
            EndLevel4G121( ) ;
         }
         CloseExtendedTableCursors4G121( ) ;
      }

      /// <summary>
      /// Empty; Update4G121 calls it after the update statement.
      /// </summary>
      protected void DeferredUpdate4G121( )
      {
      }

      /// <summary>
      /// Deletion sequence: validate, concurrency check, referenced-record check, confirm,
      /// before-delete. It then deletes each level-122 row, and finally the parent row through
      /// cursor 11.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate4G121( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4G121( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls4G121( ) ;
            AfterConfirm4G121( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4G121( ) ;
               if ( AnyError == 0 )
               {
                  /* Delete mode formulas */
                  A1252ConECanGra = O1252ConECanGra;
                  n1252ConECanGra = false;
                  AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
                  // Each level-122 row found by the scan is loaded and deleted in turn. After each
                  // one, the O1252ConECanGra snapshot is updated from A1252ConECanGra.
                  ScanStart4G122( ) ;
                  while ( RcdFound122 != 0 )
                  {
                     getByPrimaryKey4G122( ) ;
                     Delete4G122( ) ;
                     ScanNext4G122( ) ;
                     O1252ConECanGra = A1252ConECanGra;
                     n1252ConECanGra = false;
                     AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
                  }
                  ScanEnd4G122( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(11, new Object[] {n1243ConEId, A1243ConEId});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("CondEsc");
                     if ( AnyError == 0 )
                     {
                        /* Start of After( delete) rules */
                        /* End of After( delete) rules */
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd( ) || IsDlt( ) )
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
         }
         // EndLevel4G121 runs with Gx_mode temporarily set to "DLT" whether or not an error
         // occurred. The caller's mode is restored afterwards.
         sMode121 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel4G121( ) ;
         Gx_mode = sMode121;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs standaloneModal and copies the O name and comment into the AV variables. It then
      /// refuses the delete, with the CannotDeleteReferencedRecord message naming "Diccionario de
      /// competencias", when cursor 12 finds any row for this key.
      /// </summary>
      protected void OnDeleteControls4G121( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV8ACoENom = O1409ConENom;
            AssignAttri("", false, "AV8ACoENom", AV8ACoENom);
            AV7ACoEComentarios = O1410ConEComent;
            AssignAttri("", false, "AV7ACoEComentarios", AV7ACoEComentarios);
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(12, new Object[] {n1243ConEId, A1243ConEId});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Diccionario de competencias"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }

   }

}
