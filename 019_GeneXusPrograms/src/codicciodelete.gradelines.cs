/*
 * Persists one parent record keyed by A1253CoCId together with the rows of grid 46, whose child
 * rows are keyed by A1253CoCId plus A1408CoEId1 and stored through the "CoDicci1" cache entry.
 * Before a parent delete, rows that still reference it are looked for, and the delete is refused
 * if any exist. ProcessLevel3M123 sends each posted grid row through ProcessNestedLevel3M154,
 * which picks insert, update or delete from the row's flags. EndLevel3M123 then commits or rolls
 * back everything in one step. All the methods share the AnyError flag, Gx_mode and the pr_default
 * cursor provider, and each stage is skipped once AnyError is nonzero.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class codicciodelete : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Switches which pair of controls is shown, then refuses the delete if other rows still
      /// reference this parent. When A1416CoCCompTip is 1, dynCoEId and its label are shown and
      /// dynConEId and its label are hidden; when it is 2 this is reversed; any other value leaves
      /// all four controls as they were.
      /// </summary>
      protected void OnDeleteControls3M123( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            if ( A1416CoCCompTip == 2 )
            {
               lblTextblockcoeid_Visible = 0;
               AssignProp("", false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
            }
            else if ( A1416CoCCompTip == 1 )
            {
               lblTextblockcoeid_Visible = 1;
               AssignProp("", false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
            }
            if ( A1416CoCCompTip == 2 )
            {
               dynCoEId.Visible = 0;
               AssignProp("", false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
            }
            else if ( A1416CoCCompTip == 1 )
            {
               dynCoEId.Visible = 1;
               AssignProp("", false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
            }
            if ( A1416CoCCompTip == 1 )
            {
               lblTextblockconeid_Visible = 0;
               AssignProp("", false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
            }
            else if ( A1416CoCCompTip == 2 )
            {
               lblTextblockconeid_Visible = 1;
               AssignProp("", false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
            }
            if ( A1416CoCCompTip == 1 )
            {
               dynConEId.Visible = 0;
               AssignProp("", false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
            }
            else if ( A1416CoCCompTip == 2 )
            {
               dynConEId.Visible = 1;
               AssignProp("", false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
            }
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T003M20 */
            pr_default.execute(18, new Object[] {A1253CoCId});
            // The code treats status 101 as "no row". Any other status means a "Competencia del
            // cargo" row still points at this parent.
            if ( (pr_default.getStatus(18) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Competencia del cargo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(18);
            /* Using cursor T003M21 */
            pr_default.execute(19, new Object[] {A1253CoCId});
            // The second check runs even when the first one has already failed, so the user sees
            // every blocking reference at once.
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"EvResulC"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
         }
      }

      /// <summary>
      /// Walks the posted grid rows from index 0 up to nRC_GXsfl_46. Nothing in this loop body
      /// besides ReadRow3M154 can advance nGXsfl_46_idx, and it also loads the row's values and the
      /// nRcdExists, nIsMod and nRcdDeleted flags.
      /// </summary>
      protected void ProcessNestedLevel3M154( )
      {
         nGXsfl_46_idx = 0;
         while ( nGXsfl_46_idx < nRC_GXsfl_46 )
         {
            ReadRow3M154( ) ;
            // Rows that neither existed before nor were edited are skipped. Their posted values
            // are still written back below.
            if ( ( nRcdExists_154 != 0 ) || ( nIsMod_154 != 0 ) )
            {
               standaloneNotModal3M154( ) ;
               GetKey3M154( ) ;
               // A row that is new and not deleted is inserted. A row that is found in the table
               // is deleted when it is flagged both deleted and existing, and is updated when it
               // is only flagged existing. A row that is new and also flagged deleted has nothing
               // to write, so it never reaches the table.
               if ( ( nRcdExists_154 == 0 ) && ( nRcdDeleted_154 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert3M154( ) ;
               }
               else
               {
                  if ( RcdFound154 != 0 )
                  {
                     if ( ( nRcdDeleted_154 != 0 ) && ( nRcdExists_154 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete3M154( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_154 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update3M154( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Here the client believed the row existed but GetKey3M154 did not find it.
                     // For example, nRcdExists=1, nRcdDeleted=0 and RcdFound154=0 reports that the
                     // record was deleted.
                     if ( nRcdDeleted_154 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // The row's current values are echoed into the post, so the grid re-renders with them
            // even when processing failed.
            ChangePostValue( edtCoEId1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1408CoEId1), 2, 0, ",", "")));
            ChangePostValue( edtCoEGrado_Internalname, StringUtil.RTrim( A1411CoEGrado));
            ChangePostValue( edtCoCGDes_Internalname, StringUtil.RTrim( A1260CoCGDes));
            // The Z values, which CheckOptimisticConcurrency3M154 compares with the stored row,
            // are echoed under names that carry the row suffix.
            ChangePostValue( "ZT_Z1408CoEId1_"+sGXsfl_46_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1408CoEId1), 2, 0, ",", "")));
            ChangePostValue( "ZT_Z1260CoCGDes_"+sGXsfl_46_idx, StringUtil.RTrim( Z1260CoCGDes));
            ChangePostValue( "nRcdDeleted_154_" + sGXsfl_46_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_154), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_154_" + sGXsfl_46_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_154), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_154_" + sGXsfl_46_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_154), 4, 0, ",", "")));
            // Enabled states are echoed only for rows that were modified.
            if ( nIsMod_154 != 0 )
            {
               ChangePostValue( "COEID1_"+sGXsfl_46_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEId1_Enabled), 5, 0, ".", "")));
               ChangePostValue( "COEGRADO_"+sGXsfl_46_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEGrado_Enabled), 5, 0, ".", "")));
               ChangePostValue( "COCGDES_"+sGXsfl_46_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoCGDes_Enabled), 5, 0, ".", "")));
            }
         }
         InitAll3M154( ) ;
         if ( AnyError != 0 )
         {
         }
         // The flags are cleared after the loop so that the last row's flags do not carry over
         // into later parent-level logic.
         nRcdExists_154 = 0;
         nIsMod_154 = 0;
         nRcdDeleted_154 = 0;
      }

      /// <summary>
      /// Each child row sets Gx_mode to INS, UPD or DLT. Without saving and restoring it here, the
      /// parent would go on in whatever mode the last grid row left.
      /// </summary>
      protected void ProcessLevel3M123( )
      {
         /* Save parent mode. */
         sMode123 = Gx_mode;
         ProcessNestedLevel3M154( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode123;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends the whole unit of work. If AnyError is still zero after BeforeComplete3M123, cursors
      /// 4, 1, 0 and 2 are closed and the data stores are committed; otherwise the same cursors are
      /// closed and everything, child rows included, is rolled back.
      /// </summary>
      protected void EndLevel3M123( )
      {
         // Cursor 3 is closed only outside insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(3);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3M123( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(4);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(2);
            context.CommitDataStores("codicciodelete",pr_default);
            // ConfirmValues3M0 runs only if AnyError is still zero after the commit call.
            if ( AnyError == 0 )
            {
               /* Save values for previous() function. */
               ConfirmValues3M0( ) ;
            }
            // trnEnded is set only on the commit path.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(4);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(2);
            context.RollbackDataStores("codicciodelete",pr_default);
         }
         IsModified = 0;
         // On error, the pending location and user-return state are cleared, so the request stays
         // on the page to show the messages.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 20 over the rows for A1253CoCId and sets RcdFound123 to 1 when a row exists.
      /// The expected order is ScanStart, then ScanNext while RcdFound123 is 1, then ScanEnd to
      /// close the cursor.
      /// </summary>
      public void ScanStart3M123( )
      {
         /* Using cursor T003M22 */
         pr_default.execute(20, new Object[] {A1253CoCId});
         RcdFound123 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound123 = 1;
         }
      }

      protected void ScanNext3M123( )
      {
         pr_default.readNext(20);
         RcdFound123 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound123 = 1;
         }
      }

      protected void ScanEnd3M123( )
      {
         pr_default.close(20);
      }

      protected void AfterConfirm3M123( )
      {
      }

      protected void BeforeInsert3M123( )
      {
      }

      protected void BeforeUpdate3M123( )
      {
      }

      protected void BeforeDelete3M123( )
      {
      }

      /// <summary>
      /// EndLevel3M123 calls this just before committing. Setting AnyError here turns the commit
      /// into a rollback.
      /// </summary>
      protected void BeforeComplete3M123( )
      {
      }

      protected void BeforeValidate3M123( )
      {
      }

      /// <summary>
      /// Disables all seven parent input controls and pushes each Enabled=0 to the client.
      /// </summary>
      protected void DisableAttributes3M123( )
      {
         edtCoCNom_Enabled = 0;
         AssignProp("", false, edtCoCNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoCNom_Enabled), 5, 0), true);
         chkCoCActiva.Enabled = 0;
         AssignProp("", false, chkCoCActiva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCoCActiva.Enabled), 5, 0), true);
         edtCoCDes_Enabled = 0;
         AssignProp("", false, edtCoCDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoCDes_Enabled), 5, 0), true);
         dynCoGId.Enabled = 0;
         AssignProp("", false, dynCoGId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCoGId.Enabled), 5, 0), true);
         radCoCCompTip.Enabled = 0;
         AssignProp("", false, radCoCCompTip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radCoCCompTip.Enabled), 5, 0), true);
         dynCoEId.Enabled = 0;
         AssignProp("", false, dynCoEId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCoEId.Enabled), 5, 0), true);
         dynConEId.Enabled = 0;
         AssignProp("", false, dynConEId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynConEId.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Keeps the old-value (Z) copies in step with the data. GX_JID 13 or 0 refreshes
      /// Z1260CoCGDes: outside insert mode it comes from the buffer that getByPrimaryKey3M154
      /// fills, and in insert mode it comes from the current value. GX_JID -13, used by Load3M154,
      /// copies all four attributes into Z.
      /// </summary>
      protected void ZM3M154( short GX_JID )
      {
         if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1260CoCGDes = T003M3_A1260CoCGDes[0];
            }
            else
            {
               Z1260CoCGDes = A1260CoCGDes;
            }
         }
         if ( GX_JID == -13 )
         {
            Z1253CoCId = A1253CoCId;
            Z1260CoCGDes = A1260CoCGDes;
            Z1408CoEId1 = A1408CoEId1;
            Z1411CoEGrado = A1411CoEGrado;
         }
      }

      /// <summary>
      /// The key column COEID1 is always locked in grid rows. The property is pushed to the client
      /// only when the grid is not refreshing.
      /// </summary>
      protected void standaloneNotModal3M154( )
      {
         edtCoEId1_Enabled = 0;
         AssignProp("", false, edtCoEId1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoEId1_Enabled), 5, 0), !bGXsfl_46_Refreshing);
      }

      protected void standaloneModal3M154( )
      {
      }

      /// <summary>
      /// Runs cursor 21, which receives the null indicator n1407CoEId, A1407CoEId and the row key.
      /// On a hit it fills CoEGrado and CoCGDes and snapshots them into Z; on a miss RcdFound154 is
      /// left as it was.
      /// </summary>
      protected void Load3M154( )
      {
         /* Using cursor T003M23 */
         pr_default.execute(21, new Object[] {n1407CoEId, A1407CoEId, A1253CoCId, A1408CoEId1});
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound154 = 1;
            A1411CoEGrado = T003M23_A1411CoEGrado[0];
            A1260CoCGDes = T003M23_A1260CoCGDes[0];
            ZM3M154( -13) ;
         }
         pr_default.close(21);
         OnLoadActions3M154( ) ;
      }

      protected void OnLoadActions3M154( )
      {
      }

      /// <summary>
      /// Validates the row's reference to 'Grados' with cursor 2 keyed by A1407CoEId and
      /// A1408CoEId1. A missing row is an error only when both values are nonzero, so A1407CoEId=0
      /// passes.
      /// </summary>
      protected void CheckExtendedTable3M154( )
      {
         nIsDirty_154 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal3M154( ) ;
         /* Using cursor T003M4 */
         pr_default.execute(2, new Object[] {n1407CoEId, A1407CoEId, A1408CoEId1});
         if ( (pr_default.getStatus(2) == 101) )
         {
            if ( ! ( (0==A1407CoEId) || (0==A1408CoEId1) ) )
            {
               // The message is tied to that row's control. For example, row index "0003" gives
               // "COEID1_0003".
               GXCCtl = "COEID1_" + sGXsfl_46_idx;
               GX_msglist.addItem("No existe 'Grados'.", "ForeignKeyNotFound", 1, GXCCtl);
               AnyError = 1;
               GX_FocusControl = edtCoEId1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1411CoEGrado = T003M4_A1411CoEGrado[0];
         pr_default.close(2);
      }

      /// <summary>
      /// Closes cursor 2, so Insert3M154 and Update3M154 always finish with it closed.
      /// </summary>
      protected void CloseExtendedTableCursors3M154( )
      {
         pr_default.close(2);
      }

      protected void enableDisable3M154( )
      {
      }

      /// <summary>
      /// Does the same 'Grados' lookup with cursor 22 but writes the answer to the response. A
      /// found grade "A" gives [["A"]]; when no row is found, 101 is appended, as in [[...],101].
      /// The value is right-trimmed and encoded as a JavaScript string constant.
      /// </summary>
      protected void gxLoad_14( short A1407CoEId ,
                                short A1408CoEId1 )
      {
         /* Using cursor T003M24 */
         pr_default.execute(22, new Object[] {n1407CoEId, A1407CoEId, A1408CoEId1});
         if ( (pr_default.getStatus(22) == 101) )
         {
            if ( ! ( (0==A1407CoEId) || (0==A1408CoEId1) ) )
            {
               GXCCtl = "COEID1_" + sGXsfl_46_idx;
               GX_msglist.addItem("No existe 'Grados'.", "ForeignKeyNotFound", 1, GXCCtl);
               AnyError = 1;
               GX_FocusControl = edtCoEId1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1411CoEGrado = T003M24_A1411CoEGrado[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1411CoEGrado)) + "\"");
         AddString( "]");
         if ( (pr_default.getStatus(22) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(22);
      }

      /// <summary>
      /// A key-only existence check on (A1253CoCId, A1408CoEId1) that sets RcdFound154. Cursor 23
      /// is closed right away.
      /// </summary>
      protected void GetKey3M154( )
      {
         /* Using cursor T003M25 */
         pr_default.execute(23, new Object[] {A1253CoCId, A1408CoEId1});
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound154 = 1;
         }
         else
         {
            RcdFound154 = 0;
         }
         pr_default.close(23);
      }

      /// <summary>
      /// Loads one child row by its key with cursor 1. A hit also requires the returned CoCId to
      /// equal the current A1253CoCId. Load3M154 runs with Gx_mode set to DSP, and the caller's
      /// mode is restored afterwards. A miss clears the non-key values and sets RcdFound154 to 0.
      /// </summary>
      protected void getByPrimaryKey3M154( )
      {
         /* Using cursor T003M3 */
         pr_default.execute(1, new Object[] {A1253CoCId, A1408CoEId1});
         if ( (pr_default.getStatus(1) != 101) && ( T003M3_A1253CoCId[0] == A1253CoCId ) )
         {
            ZM3M154( 13) ;
            RcdFound154 = 1;
            InitializeNonKey3M154( ) ;
            A1260CoCGDes = T003M3_A1260CoCGDes[0];
            A1408CoEId1 = T003M3_A1408CoEId1[0];
            Z1253CoCId = A1253CoCId;
            Z1408CoEId1 = A1408CoEId1;
            sMode154 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load3M154( ) ;
            Gx_mode = sMode154;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound154 = 0;
            InitializeNonKey3M154( ) ;
            sMode154 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal3M154( ) ;
            Gx_mode = sMode154;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode, the row's controls are locked whether or not the row was
         // found.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes3M154( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped on insert. Cursor 0 re-reads the stored row: status 103 reports it as locked, and
      /// a missing row or a CoCGDes that differs from Z1260CoCGDes reports it as changed. For
      /// example, Z "Basico" against a stored "Avanzado" logs both values and sets AnyError. Cursor
      /// 0 stays open until EndLevel3M154 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency3M154( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T003M2 */
            pr_default.execute(0, new Object[] {A1253CoCId, A1408CoEId1});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CoDicci1"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1260CoCGDes, T003M2_A1260CoCGDes[0]) != 0 ) )
               {
                  if ( StringUtil.StrCmp(Z1260CoCGDes, T003M2_A1260CoCGDes[0]) != 0 )
                  {
                     GXUtil.WriteLog("codicciodelete:[seudo value changed for attri]"+"CoCGDes");
                     GXUtil.WriteLogRaw("Old: ",Z1260CoCGDes);
                     GXUtil.WriteLogRaw("Current: ",T003M2_A1260CoCGDes[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CoDicci1"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// The steps run in a fixed order: validation hook, foreign-key check, Z refresh, concurrency
      /// check (which does nothing on insert), then the hooks, then cursor 24 inserting CoCId,
      /// CoCGDes and CoEId1. Each step runs only while AnyError is zero.
      /// </summary>
      protected void Insert3M154( )
      {
         BeforeValidate3M154( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3M154( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3M154( 0) ;
            CheckOptimisticConcurrency3M154( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3M154( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3M154( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003M26 */
                     pr_default.execute(24, new Object[] {A1253CoCId, A1260CoCGDes, A1408CoEId1});
                     pr_default.close(24);
                     // Marks "CoDicci1" as updated in the smart cache after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("CoDicci1") ;
                     // The code treats status 1 as a duplicate primary key.
                     if ( (pr_default.getStatus(24) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( Insert) rules */
                        /* End of After( Insert) rules */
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
               // When the concurrency check fails, the stored row is reloaded so that the grid
               // shows its current values.
               Load3M154( ) ;
            }
            EndLevel3M154( ) ;
         }
         CloseExtendedTableCursors3M154( ) ;
      }

      /// <summary>
      /// The foreign-key check always runs, but the write happens only when the row is modified or
      /// dirty. CheckExtendedTable3M154 resets nIsDirty_154 to 0, so here only nIsMod_154 can
      /// trigger it. Cursor 25 updates CoCGDes by key.
      /// </summary>
      protected void Update3M154( )
      {
         BeforeValidate3M154( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3M154( ) ;
         }
         if ( ( nIsMod_154 != 0 ) || ( nIsDirty_154 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency3M154( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm3M154( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate3M154( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T003M27 */
                        pr_default.execute(25, new Object[] {A1260CoCGDes, A1253CoCId, A1408CoEId1});
                        pr_default.close(25);
                        dsDefault.SmartCacheProvider.SetUpdated("CoDicci1") ;
                        // The code treats status 103 as a locked row.
                        if ( (pr_default.getStatus(25) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CoDicci1"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate3M154( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Start of After( update) rules */
                           /* End of After( update) rules */
                           if ( AnyError == 0 )
                           {
                              // After a successful update, the row is re-read so that its Z values
                              // match the stored state for the next post.
                              getByPrimaryKey3M154( ) ;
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
               EndLevel3M154( ) ;
            }
         }
         CloseExtendedTableCursors3M154( ) ;
      }

      protected void DeferredUpdate3M154( )
      {
      }

      /// <summary>
      /// Forces DLT mode, checks concurrency, runs the child delete controls and deletes the row by
      /// key with cursor 26. The rows that still reference the parent are checked only at parent
      /// level.
      /// </summary>
      protected void Delete3M154( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate3M154( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3M154( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3M154( ) ;
            AfterConfirm3M154( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3M154( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T003M28 */
                  pr_default.execute(26, new Object[] {A1253CoCId, A1408CoEId1});
                  pr_default.close(26);
                  dsDefault.SmartCacheProvider.SetUpdated("CoDicci1") ;
                  if ( AnyError == 0 )
                  {
                     /* Start of After( Delete) rules */
                     /* End of After( Delete) rules */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel3M154 runs with the mode pinned to DLT, whatever the outcome. The mode that was
         // in effect before it is put back afterwards.
         sMode154 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel3M154( ) ;
         Gx_mode = sMode154;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Only refreshes CoEGrado through cursor 27. It adds no checks that could block deleting a
      /// child row.
      /// </summary>
      protected void OnDeleteControls3M154( )
      {
         standaloneModal3M154( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T003M29 */
            pr_default.execute(27, new Object[] {n1407CoEId, A1407CoEId, A1408CoEId1});
            A1411CoEGrado = T003M29_A1411CoEGrado[0];
            pr_default.close(27);
         }
      }

      /// <summary>
      /// Closes cursor 0, which the concurrency check opens when not inserting. There is no commit
      /// here; child writes become permanent only in EndLevel3M123.
      /// </summary>
      protected void EndLevel3M154( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 28 over every child row of A1253CoCId. Each step loads only A1408CoEId1 and
      /// sets RcdFound154. Call ScanNext3M154 to advance and ScanEnd3M154 to close the cursor.
      /// </summary>
      public void ScanStart3M154( )
      {
         /* Using cursor T003M30 */
         pr_default.execute(28, new Object[] {A1253CoCId});
         RcdFound154 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound154 = 1;
            A1408CoEId1 = T003M30_A1408CoEId1[0];
         }
      }

      protected void ScanNext3M154( )
      {
         pr_default.readNext(28);
         RcdFound154 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound154 = 1;
            A1408CoEId1 = T003M30_A1408CoEId1[0];
         }
      }

      protected void ScanEnd3M154( )
      {
         pr_default.close(28);
      }

      protected void AfterConfirm3M154( )
      {
      }

      protected void BeforeInsert3M154( )
      {
      }

      protected void BeforeUpdate3M154( )
      {
      }

      protected void BeforeDelete3M154( )
      {
      }

      protected void BeforeComplete3M154( )
      {
      }

      protected void BeforeValidate3M154( )
      {
      }

      /// <summary>
      /// Locks all three grid columns of the current row, using names that SubsflControlProps_46154
      /// must already have built.
      /// </summary>
      protected void DisableAttributes3M154( )
      {
         edtCoEId1_Enabled = 0;
         AssignProp("", false, edtCoEId1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoEId1_Enabled), 5, 0), !bGXsfl_46_Refreshing);
         edtCoEGrado_Enabled = 0;
         AssignProp("", false, edtCoEGrado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoEGrado_Enabled), 5, 0), !bGXsfl_46_Refreshing);
         edtCoCGDes_Enabled = 0;
         AssignProp("", false, edtCoCGDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoCGDes_Enabled), 5, 0), !bGXsfl_46_Refreshing);
      }

      protected void send_integrity_lvl_hashes3M154( )
      {
      }

      protected void send_integrity_lvl_hashes3M123( )
      {
      }

      /// <summary>
      /// Builds the current row's control names from the 4-digit index. For example, sGXsfl_46_idx
      /// "0003" gives "COEID1_0003".
      /// </summary>
      protected void SubsflControlProps_46154( )
      {
         edtCoEId1_Internalname = "COEID1_"+sGXsfl_46_idx;
         edtCoEGrado_Internalname = "COEGRADO_"+sGXsfl_46_idx;
         edtCoCGDes_Internalname = "COCGDES_"+sGXsfl_46_idx;
      }

      /// <summary>
      /// Same naming as above, but taken from sGXsfl_46_fel_idx instead of the main row index.
      /// </summary>
      protected void SubsflControlProps_fel_46154( )
      {
         edtCoEId1_Internalname = "COEID1_"+sGXsfl_46_fel_idx;
         edtCoEGrado_Internalname = "COEGRADO_"+sGXsfl_46_fel_idx;
         edtCoCGDes_Internalname = "COCGDES_"+sGXsfl_46_fel_idx;
      }

      /// <summary>
      /// Advances to the next row and zero-pads its index to 4 digits: 9 becomes 10 and then
      /// "0010". The control names are rebuilt before SendRow3M154, so the row is emitted under its
      /// own names.
      /// </summary>
      protected void AddRow3M154( )
      {
         nGXsfl_46_idx = (int)(nGXsfl_46_idx+1);
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         SubsflControlProps_46154( ) ;
         SendRow3M154( ) ;
      }

   }

}
