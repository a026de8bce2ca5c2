/*
 * Maintains one record of the CoEscala table, keyed by A1407CoEId and holding a name and a
 * comment, on a GXDataArea web page, together with a nested grid of child rows (the 157 level)
 * saved alongside it. btn_enter and btn_delete choose the operation from Gx_mode and from whether
 * the key exists. They then call Insert3I156, Update3I156 or delete, which run a fixed chain of
 * stages: validation, concurrency check, the SQL cursor, then the nested level. Each stage runs
 * only while AnyError is still 0. The stages share the instance's A fields (current values), the Z
 * and O fields (values as loaded), the n null flags, Gx_mode, RcdFound156 and the pr_default
 * cursors, which are addressed by index and closed after each use.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Voice;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.scajainspector;
using GeneXus.Programs.genexusserverless;
using System;
using System.Data.SqlTypes;

namespace GeneXus.Programs
{
   public partial class coescala : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Recomputes mode-dependent header state. It fixes the key in update and delete, rereads the
      /// two child counts for that key and enables or disables the enter button. It is called from
      /// CheckExtendedTable3I156, from OnDeleteControls3I156 and from the not-found branch of
      /// getByPrimaryKey.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd() || IsDlt() )
         {
            // In update and delete the key always comes from AV7CoEId, overriding whatever
            // A1407CoEId currently holds, and it is marked as not null.
            A1407CoEId = AV7CoEId;
            n1407CoEId = false;
            AssignAttri("", false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
         }
         /* Using cursor T003I5 */
         pr_default.execute(2, new Object[] {n1407CoEId, A1407CoEId});
         // A status other than 101 is treated as a row having been returned, and the grade count
         // and its null flag are copied from the cursor buffer.
         if ( (pr_default.getStatus(2) != 101) )
         {
            A1414CoECanGrad = T003I5_A1414CoECanGrad[0];
            n1414CoECanGrad = T003I5_n1414CoECanGrad[0];
         }
         else
         {
            // With no row, the count becomes 0 and is flagged as not null, so later range checks
            // see zero grades instead of a null.
            A1414CoECanGrad = 0;
            n1414CoECanGrad = false;
            AssignAttri("", false, "A1414CoECanGrad", StringUtil.LTrimStr( (decimal)(A1414CoECanGrad), 2, 0));
         }
         // The cursor is closed before the next one is executed, so each call starts a fresh read.
         pr_default.close(2);
         /* Using cursor T003I7 */
         pr_default.execute(3, new Object[] {n1407CoEId, A1407CoEId});
         // Same pattern for the N/A count: the buffer value is used on a hit, and 0 (not null) on
         // a miss.
         if ( (pr_default.getStatus(3) != 101) )
         {
            A1251CoECanNA = T003I7_A1251CoECanNA[0];
            n1251CoECanNA = T003I7_n1251CoECanNA[0];
         }
         else
         {
            A1251CoECanNA = 0;
            n1251CoECanNA = false;
            AssignAttri("", false, "A1251CoECanNA", StringUtil.LTrimStr( (decimal)(A1251CoECanNA), 2, 0));
         }
         pr_default.close(3);
         // Only DSP disables the button, and every other mode enables it. In getByPrimaryKey's
         // not-found branch the mode is temporarily DSP during this call, so the button ends up
         // disabled (0).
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
      /// Reads the full row for the current key through cursor 6 and copies the name, comment and
      /// both counts into the A fields. RcdFound156 is set to 1 on a hit and left unchanged on a
      /// miss. OnLoadActions3I156 runs in both cases.
      /// </summary>
      protected void Load3I156( )
      {
         /* Using cursor T003I12 */
         pr_default.execute(6, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound156 = 1;
            A1244CoENom = T003I12_A1244CoENom[0];
            AssignAttri("", false, "A1244CoENom", A1244CoENom);
            A1245CoEComenta = T003I12_A1245CoEComenta[0];
            AssignAttri("", false, "A1245CoEComenta", A1245CoEComenta);
            A1414CoECanGrad = T003I12_A1414CoECanGrad[0];
            n1414CoECanGrad = T003I12_n1414CoECanGrad[0];
            A1251CoECanNA = T003I12_A1251CoECanNA[0];
            n1251CoECanNA = T003I12_n1251CoECanNA[0];
            ZM3I156( -18) ;
         }
         pr_default.close(6);
         OnLoadActions3I156( ) ;
      }

      /// <summary>
      /// Copies the as-loaded values O1244CoENom and O1245CoEComenta into the AV variables. The O
      /// fields are filled in getByPrimaryKey, so the result depends on that call having run first.
      /// </summary>
      protected void OnLoadActions3I156( )
      {
         AV10ACoENom = O1244CoENom;
         AssignAttri("", false, "AV10ACoENom", AV10ACoENom);
         AV9ACoEComentarios = O1245CoEComenta;
         AssignAttri("", false, "AV9ACoEComentarios", AV9ACoEComentarios);
      }

      /// <summary>
      /// Validates the header before a write. It reruns standaloneModal, then requires a non-blank
      /// name and rejects a name already used by another record. Both checks always run, so one
      /// submit can show two messages, each tied to COENOM with focus moved to the name field.
      /// </summary>
      protected void CheckExtendedTable3I156( )
      {
         nIsDirty_156 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         AV10ACoENom = O1244CoENom;
         AssignAttri("", false, "AV10ACoENom", AV10ACoENom);
         // The name is right-trimmed first, so a value made only of spaces such as '   ' counts as
         // missing.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1244CoENom)) )
         {
            GX_msglist.addItem("Falta nombre de la escala", 1, "COENOM");
            AnyError = 1;
            GX_FocusControl = edtCoENom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         AV9ACoEComentarios = O1245CoEComenta;
         AssignAttri("", false, "AV9ACoEComentarios", AV9ACoEComentarios);
         // coenomrepetido receives 1, the name and the current key. Any result above 0 produces
         // the duplicate-name error.
         if ( (new coenomrepetido(context).executeUdp( 1, A1244CoENom, A1407CoEId)) > 0 )
         {
            GX_msglist.addItem("Ya existe otra escala con ese mismo nombre", 1, "COENOM");
            AnyError = 1;
            GX_FocusControl = edtCoENom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors3I156( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether a row with the current key exists, through cursor 7. It sets
      /// RcdFound156 to 1 or 0 and loads no other field.
      /// </summary>
      protected void GetKey3I156( )
      {
         /* Using cursor T003I13 */
         pr_default.execute(7, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound156 = 1;
         }
         else
         {
            RcdFound156 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Fetches the row for A1407CoEId through cursor 5. On a hit it copies the values, snapshots
      /// them and runs Load3I156 with Gx_mode temporarily set to DSP. On a miss it clears the
      /// non-key fields and runs standaloneModal under DSP. Both branches restore the caller's mode
      /// before returning.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T003I9 */
         pr_default.execute(5, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            ZM3I156( 18) ;
            RcdFound156 = 1;
            A1407CoEId = T003I9_A1407CoEId[0];
            n1407CoEId = T003I9_n1407CoEId[0];
            A1244CoENom = T003I9_A1244CoENom[0];
            AssignAttri("", false, "A1244CoENom", A1244CoENom);
            A1245CoEComenta = T003I9_A1245CoEComenta[0];
            AssignAttri("", false, "A1245CoEComenta", A1245CoEComenta);
            // The O fields keep the values as read. OnLoadActions3I156 and OnDeleteControls3I156
            // later copy them into the AV variables.
            O1245CoEComenta = A1245CoEComenta;
            AssignAttri("", false, "A1245CoEComenta", A1245CoEComenta);
            O1244CoENom = A1244CoENom;
            AssignAttri("", false, "A1244CoENom", A1244CoENom);
            // Z1407CoEId keeps the loaded key. btn_enter and btn_delete compare A1407CoEId against
            // it to detect a key edited after loading.
            Z1407CoEId = A1407CoEId;
            // The mode is saved and restored around Load3I156, so DSP is in effect only while the
            // row is loaded.
            sMode156 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load3I156( ) ;
            // A load error discards the hit: RcdFound156 drops back to 0 and the non-key fields
            // are reinitialized.
            if ( AnyError == 1 )
            {
               RcdFound156 = 0;
               InitializeNonKey3I156( ) ;
            }
            Gx_mode = sMode156;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound156 = 0;
            InitializeNonKey3I156( ) ;
            sMode156 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode156;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Runs the existence check and then the full fetch. RcdFound156 ends with the value set by
      /// getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3I156( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key. Rows from cursor 8 with a key below A1407CoEId are skipped, and
      /// only a first remaining key strictly greater than it is taken. For example, if the cursor
      /// yields 3 and 8 with a current key of 5, 3 is skipped and 8 becomes the key. Only the key
      /// and its null flag change here, and the other fields are not reloaded.
      /// </summary>
      protected void move_next( )
      {
         RcdFound156 = 0;
         /* Using cursor T003I14 */
         pr_default.execute(8, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( T003I14_A1407CoEId[0] < A1407CoEId ) ) )
            {
               pr_default.readNext(8);
            }
            // A remaining key equal to the current one does not count as a move, so RcdFound156
            // stays 0.
            if ( (pr_default.getStatus(8) != 101) && ( ( T003I14_A1407CoEId[0] > A1407CoEId ) ) )
            {
               A1407CoEId = T003I14_A1407CoEId[0];
               n1407CoEId = T003I14_n1407CoEId[0];
               RcdFound156 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Mirror of move_next using cursor 9. Rows with a larger key are skipped and the first
      /// strictly smaller key is taken. For example, if the cursor yields 9 and 4 with a current
      /// key of 5, 9 is skipped and 4 becomes the key.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound156 = 0;
         /* Using cursor T003I15 */
         pr_default.execute(9, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( ( T003I15_A1407CoEId[0] > A1407CoEId ) ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( ( T003I15_A1407CoEId[0] < A1407CoEId ) ) )
            {
               A1407CoEId = T003I15_A1407CoEId[0];
               n1407CoEId = T003I15_n1407CoEId[0];
               RcdFound156 = 1;
            }
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Handles the confirm action. Insert mode always inserts. Otherwise an existing row is
      /// updated or deleted, and a missing row is inserted, except in UPD mode where it is reported
      /// as deleted. A clean update or delete ends with nUserReturn set to 1.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // Refreshes RcdFound156 for the current key before choosing the operation.
         GetKey3I156( ) ;
         if ( IsIns( ) )
         {
            GX_FocusControl = edtCoENom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert3I156( ) ;
            // After a failed insert, focus is cleared instead of staying on the name field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound156 == 1 )
            {
               // A key that differs from the loaded one is put back and reported, so update and
               // delete only apply to the row that was loaded.
               if ( A1407CoEId != Z1407CoEId )
               {
                  A1407CoEId = Z1407CoEId;
                  n1407CoEId = false;
                  AssignAttri("", false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtCoENom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update3I156( ) ;
                  GX_FocusControl = edtCoENom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists under the current key and the key was changed after loading, so the
               // record is treated as new.
               if ( A1407CoEId != Z1407CoEId )
               {
                  GX_FocusControl = edtCoENom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert3I156( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // In UPD mode the loaded row is no longer found, which is reported instead of
                  // inserting it again. In any other mode a missing row is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     GX_FocusControl = edtCoENom_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert3I156( ) ;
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
         // nUserReturn is set only for an update or delete that finished with AnyError still 0,
         // and inserts leave it unchanged.
         if ( IsUpd() || IsDlt() )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Applies the same key guard as btn_enter: an edited key is restored and the delete is
      /// refused. Otherwise delete runs, followed by AfterTrn.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A1407CoEId != Z1407CoEId )
         {
            A1407CoEId = Z1407CoEId;
            n1407CoEId = false;
            AssignAttri("", false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCoENom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Skipped for inserts. For update and delete it rereads the row through cursor 4. Status 103
      /// is reported as a locked record. Status 101, or a name or comment that differs from its Z
      /// snapshot, is reported as changed since it was read.
      /// </summary>
      protected void CheckOptimisticConcurrency3I156( )
      {
         if ( ! IsIns() )
         {
            /* Using cursor T003I4 */
            pr_default.execute(4, new Object[] {n1407CoEId, A1407CoEId});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"CoEscala"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z1244CoENom, T003I8_A1244CoENom[0]) != 0 ) || ( StringUtil.StrCmp(Z1245CoEComenta, T003I8_A1245CoEComenta[0]) != 0 ) )
            {
               // Each differing field is logged with its old and current value. Only name and
               // comment are compared, so these are the only fields that can appear in the log.
               if ( StringUtil.StrCmp(Z1244CoENom, T003I8_A1244CoENom[0]) != 0 )
               {
                  GXUtil.WriteLog("coescala:[seudo value changed for attri]"+"CoENom");
                  GXUtil.WriteLogRaw("Old: ",Z1244CoENom);
                  GXUtil.WriteLogRaw("Current: ",T003I8_A1244CoENom[0]);
               }
               if ( StringUtil.StrCmp(Z1245CoEComenta, T003I8_A1245CoEComenta[0]) != 0 )
               {
                  GXUtil.WriteLog("coescala:[seudo value changed for attri]"+"CoEComenta");
                  GXUtil.WriteLogRaw("Old: ",Z1245CoEComenta);
                  GXUtil.WriteLogRaw("Current: ",T003I8_A1245CoEComenta[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"CoEscala"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// The stages are BeforeValidate, CheckExtendedTable, concurrency check, AfterConfirm,
      /// BeforeInsert, the insert itself and then the nested level. Each stage runs only while
      /// AnyError is 0, so the first failure skips the rest.
      /// </summary>
      protected void Insert3I156( )
      {
         BeforeValidate3I156( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3I156( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3I156( 0) ;
            CheckOptimisticConcurrency3I156( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3I156( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3I156( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003I16 */
                     pr_default.execute(10, new Object[] {A1244CoENom, A1245CoEComenta});
                     // Only name and comment are sent to cursor 10. The key and its null flag are
                     // read back from the cursor buffer after the insert.
                     A1407CoEId = T003I16_A1407CoEId[0];
                     n1407CoEId = T003I16_n1407CoEId[0];
                     pr_default.close(10);
                     // Each write to CoEscala, here, in Update3I156 and in delete, is followed by
                     // this smart cache notification.
                     dsDefault.SmartCacheProvider.SetUpdated("CoEscala");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The nested grid is processed only after the header row exists, so its
                           // count checks use the key just read back.
                           ProcessLevel3I156( ) ;
                           if ( AnyError == 0 )
                           {
                              // The success message and code are set only when the nested level
                              // also ended without error.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption3I0( ) ;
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
               // When the concurrency check fails, the row is reloaded into the A fields.
               Load3I156( ) ;
            }
            // EndLevel3I156 runs after every attempt that passed validation, whether or not the
            // write succeeded.
            EndLevel3I156( ) ;
         }
         CloseExtendedTableCursors3I156( ) ;
      }

      /// <summary>
      /// Follows the same stage order as Insert3I156, but writes name and comment for the existing
      /// key through cursor 11. The key itself is never changed by an update.
      /// </summary>
      protected void Update3I156( )
      {
         BeforeValidate3I156( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3I156( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3I156( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3I156( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3I156( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003I17 */
                     pr_default.execute(11, new Object[] {A1244CoENom, A1245CoEComenta, n1407CoEId, A1407CoEId});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("CoEscala");
                     // Status 103 from the update cursor is reported as a locked record and stops
                     // the later stages.
                     if ( (pr_default.getStatus(11) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"CoEscala"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate3I156( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel3I156( ) ;
                           if ( AnyError == 0 )
                           {
                              // A clean update sets nUserReturn to 1 here as well as in btn_enter.
                              if ( IsUpd() || IsDlt() )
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
            EndLevel3I156( ) ;
         }
         CloseExtendedTableCursors3I156( ) ;
      }

      protected void DeferredUpdate3I156( )
      {
      }

      /// <summary>
      /// Checks concurrency and references, then deletes every child row of the nested level, and
      /// only then deletes the header row through cursor 12. The header delete is attempted only if
      /// no child delete raised an error.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate3I156( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3I156( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3I156( ) ;
            AfterConfirm3I156( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3I156( ) ;
               if ( AnyError == 0 )
               {
                  // ScanStart3I157 sets RcdFound157 for the first child row. Each pass loads that
                  // row, deletes it and advances, until RcdFound157 becomes 0.
                  ScanStart3I157( ) ;
                  while ( RcdFound157 != 0 )
                  {
                     getByPrimaryKey3I157( ) ;
                     Delete3I157( ) ;
                     ScanNext3I157( ) ;
                  }
                  ScanEnd3I157( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003I18 */
                     pr_default.execute(12, new Object[] {n1407CoEId, A1407CoEId});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("CoEscala");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd() || IsDlt() )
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
         // EndLevel3I156 always runs with Gx_mode set to DLT, even after an error, and the
         // previous mode is restored afterwards.
         sMode156 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel3I156( ) ;
         Gx_mode = sMode156;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Blocks the delete when cursor 13 returns any row. In that case it adds the
      /// CannotDeleteReferencedRecord message and sets AnyError. Before that it reruns
      /// standaloneModal and copies the as-loaded values into the AV variables.
      /// </summary>
      protected void OnDeleteControls3I156( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV10ACoENom = O1244CoENom;
            AssignAttri("", false, "AV10ACoENom", AV10ACoENom);
            AV9ACoEComentarios = O1245CoEComenta;
            AssignAttri("", false, "AV9ACoEComentarios", AV9ACoEComentarios);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T003I19 */
            pr_default.execute(13, new Object[] {n1407CoEId, A1407CoEId});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[] {"Diccionario de competencias"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
         }
      }

      /// <summary>
      /// Reads the posted grid rows with ReadRow3I157 until nGXsfl_18_idx reaches nRC_GXsfl_18, and
      /// inserts, updates or deletes each row according to its flags. It writes each row's values
      /// and flags back into the posted data, then checks the header's grade and N/A counts.
      /// </summary>
      protected void ProcessNestedLevel3I157( )
      {
         nGXsfl_18_idx = 0;
         while ( nGXsfl_18_idx < nRC_GXsfl_18 )
         {
            ReadRow3I157( ) ;
            // Rows that neither existed nor were modified are skipped and only have their values
            // written back.
            if ( ( nRcdExists_157 != 0 ) || ( nIsMod_157 != 0 ) )
            {
               standaloneNotModal3I157( ) ;
               GetKey3I157( ) ;
               // A row not flagged as existing or deleted is new. It is inserted when its key is
               // not found, and otherwise an error is attached to that row's COEID1_ control.
               if ( ( nRcdExists_157 == 0 ) && ( nRcdDeleted_157 == 0 ) )
               {
                  if ( RcdFound157 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Insert3I157( ) ;
                  }
                  else
                  {
                     GXCCtl = "COEID1_" + sGXsfl_18_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtCoEId1_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // A found row flagged both deleted and existing is deleted in DLT mode. A row
                  // flagged only as existing is updated in UPD mode.
                  if ( RcdFound157 != 0 )
                  {
                     if ( ( nRcdDeleted_157 != 0 ) && ( nRcdExists_157 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete3I157( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_157 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update3I157( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A row expected to exist but not found is reported, unless it was flagged
                     // for deletion anyway.
                     if ( nRcdDeleted_157 == 0 )
                     {
                        GXCCtl = "COEID1_" + sGXsfl_18_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtCoEId1_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Each row's posted values, Z snapshots and state flags are overwritten under the
            // control name plus the row suffix sGXsfl_18_idx.
            ChangePostValue( edtCoEId1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1408CoEId1), 2, 0, ",", ""))) ;
            ChangePostValue( edtCoEGrado_Internalname, StringUtil.RTrim( A1411CoEGrado)) ;
            ChangePostValue( edtCoEAclarac_Internalname, StringUtil.RTrim( A1412CoEAclarac)) ;
            // The check box posts N only when A1246CoENA is exactly "N". Any other value,
            // including empty, posts S.
            ChangePostValue( chkCoENA_Internalname, ((StringUtil.StrCmp(A1246CoENA, "N")==0) ? "N" : "S")) ;
            ChangePostValue( edtCoEPuntaje_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1413CoEPuntaje), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z1408CoEId1_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1408CoEId1), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z1246CoENA_"+sGXsfl_18_idx, StringUtil.RTrim( Z1246CoENA)) ;
            ChangePostValue( "ZT_"+"Z1411CoEGrado_"+sGXsfl_18_idx, StringUtil.RTrim( Z1411CoEGrado)) ;
            ChangePostValue( "ZT_"+"Z1412CoEAclarac_"+sGXsfl_18_idx, StringUtil.RTrim( Z1412CoEAclarac)) ;
            ChangePostValue( "ZT_"+"Z1413CoEPuntaje_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1413CoEPuntaje), 3, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_157_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_157), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_157_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_157), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_157_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_157), 4, 0, ",", ""))) ;
            // Enabled states are posted only for modified rows.
            if ( nIsMod_157 != 0 )
            {
               ChangePostValue( "COEID1_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEId1_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "COEGRADO_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEGrado_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "COEACLARAC_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEAclarac_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "COENA_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCoENA.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "COEPUNTAJE_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEPuntaje_Enabled), 5, 0, ".", ""))) ;
            }
         }
         /* Using cursor T003I21 */
         pr_default.execute(14, new Object[] {n1407CoEId, A1407CoEId});
         // Both counts are reread for the header key after the row changes above. A missing result
         // is taken as 0.
         if ( (pr_default.getStatus(14) != 101) )
         {
            A1414CoECanGrad = T003I21_A1414CoECanGrad[0];
            n1414CoECanGrad = T003I21_n1414CoECanGrad[0];
         }
         else
         {
            A1414CoECanGrad = 0;
            n1414CoECanGrad = false;
            AssignAttri("", false, "A1414CoECanGrad", StringUtil.LTrimStr( (decimal)(A1414CoECanGrad), 2, 0));
         }
         /* Using cursor T003I23 */
         pr_default.execute(15, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(15) != 101) )
         {
            A1251CoECanNA = T003I23_A1251CoECanNA[0];
            n1251CoECanNA = T003I23_n1251CoECanNA[0];
         }
         else
         {
            A1251CoECanNA = 0;
            n1251CoECanNA = false;
            AssignAttri("", false, "A1251CoECanNA", StringUtil.LTrimStr( (decimal)(A1251CoECanNA), 2, 0));
         }
         // The three rules are checked independently: at most 1 N/A row, and between 1 and 10
         // grades. For example, 11 grades fails only the upper bound, while 0 grades with 2 N/A
         // rows yields two messages.
         if ( ! ( A1251CoECanNA <= 1 ) )
         {
            GX_msglist.addItem("No puede haber más de una opción N/A", 1, "");
            AnyError = 1;
         }
         if ( ! ( A1414CoECanGrad > 0 ) )
         {
            GX_msglist.addItem("La escala debe tener al menos un grado", 1, "");
            AnyError = 1;
         }
         if ( ! ( A1414CoECanGrad <= 10 ) )
         {
            GX_msglist.addItem("La escala no puede tener más de 10 grados", 1, "");
            AnyError = 1;
         }
         // InitAll3I157 runs only when every row and count check passed.
         if ( AnyError == 0 )
         {
            InitAll3I157( ) ;
         }
         // The per-row flags are cleared so they do not carry over into the next pass.
         nRcdExists_157 = 0;
         nIsMod_157 = 0;
         nRcdDeleted_157 = 0;
      }

      /// <summary>
      /// The nested level sets Gx_mode per row to INS, UPD or DLT, so the header's mode is saved
      /// before it and restored afterwards.
      /// </summary>
      protected void ProcessLevel3I156( )
      {
         /* Save parent mode. */
         sMode156 = Gx_mode;
         ProcessNestedLevel3I157( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode156;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

   }

}
