/*
 * Implements an IGxSilentTrn business component for a header record in EnvCorre, keyed by ECoId,
 * and its nested EnvCorr1 rows, keyed by ECoId plus ECoId1. Data is exchanged through an
 * SdtEnvCorreo object whose Envcorreo1 collection holds the rows. Public entry points such as
 * Load, LoadKey, Save, Insert, Update, InsertOrUpdate and Check copy the SDT into the A-prefixed
 * working fields, run the matching insert, update, delete or validation path, and copy the results
 * back. Gx_mode, AnyError and the RcdFound flags are shared state that every step reads and
 * rewrites, so methods save and restore the mode around nested work. Z-prefixed fields keep the
 * values last read from storage and drive the optimistic concurrency checks before writes.
 * initialize must run before any data access because it builds the cursor buffers and data store
 * providers.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// An instance holds one header and its row collection in working fields while an operation
   /// runs, and those fields persist between calls, so the same SDT can be loaded, edited and saved
   /// through repeated calls on one instance.
   /// </summary>
   public class envcorreo_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and sets a
      /// default theme. IsMain is set so cleanup closes that context's connections. pr_default is
      /// not created here; initialize or webExecute must run before any cursor is used.
      /// </summary>
      public envcorreo_bc( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for use inside another program: it shares the caller's context and leaves
      /// IsMain false, so cleanup does not close that context's connections.
      /// </summary>
      public envcorreo_bc( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Prepares the SDT for a new record. The header is read from the SDT, its non-key date and
      /// subject are cleared, and the result is written back, so the SDT keeps its ECoId but loses
      /// ECoFec and ECoAsunto. Gx_mode becomes INS only after AddRow3U131 has run, so the SDT's
      /// mode field keeps the value it was read with; only the component's working mode changes.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow3U131( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey3U131( ) ;
         standaloneModal( ) ;
         AddRow3U131( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a header operation. When EndLevel3U131 has marked the transaction as ended, the
      /// pending success text is posted with its code and the flag is reset. After an insert, the
      /// old key is set to the new key and the mode is switched to UPD in both the component and
      /// the SDT, so a later Save on the same SDT updates the stored record instead of inserting
      /// another.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, (short)(0), "", true);
            }
            trnEnded = 0 ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z1301ECoId = A1301ECoId;
               SetMode( "UPD");
            }
         }
         // Cleared on every call, ended or not, so a success text set by one operation is not
         // posted by a later one.
         endTrnMsgTxt = "";
      }

      public override String ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation pass used by Check, with no writes. The header is checked by mode (delete
      /// controls for DLT, the date range check otherwise), then each row is checked by
      /// CONFIRM_3U132. IsConfirmed is set to 1 only if the header and every row pass.
      /// </summary>
      protected void CONFIRM_3U0( )
      {
         BeforeValidate3U131( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls3U131( ) ;
            }
            else
            {
               CheckExtendedTable3U131( ) ;
               if ( AnyError == 0 )
               {
               }
               CloseExtendedTableCursors3U131( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // CONFIRM_3U132 overwrites Gx_mode with each row's mode, so the header mode is saved
            // here and restored on both the success and the error path.
            sMode131 = Gx_mode;
            CONFIRM_3U132( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode131;
               IsConfirmed = 1;
            }
            Gx_mode = sMode131;
         }
      }

      /// <summary>
      /// Validates each row of the SDT collection without writing. Each row's key is looked up with
      /// GetKey3U132. New rows must not exist yet, and existing rows must still exist unless they
      /// are being deleted; rows to delete are loaded first so the delete controls see stored
      /// values. A failure sets AnyError, but the loop still visits every row and writes its
      /// working values and chosen mode back to it.
      /// </summary>
      protected void CONFIRM_3U132( )
      {
         nGXsfl_132_idx = 0;
         // ReadRow3U132 increments the index before reading, so the collection is read 1-based.
         // With 3 rows the index goes 0 to 1, 1 to 2 and 2 to 3, and the loop stops once it
         // reaches 3.
         while ( nGXsfl_132_idx < bcEnvCorreo.gxTpr_Envcorreo1.Count )
         {
            ReadRow3U132( ) ;
            // A row with no mode gets one from RcdFound132 as it stands at this point: INS when it
            // is 0, UPD otherwise.
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound132 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Rows in INS mode that were never modified are skipped entirely, so an untouched new
            // row is neither validated nor written back.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_132 != 0 ) )
            {
               GetKey3U132( ) ;
               // In INS mode the key must be free; a row already found under ECoId and ECoId1 is
               // reported as DuplicatePrimaryKey.
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound132 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate3U132( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable3U132( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors3U132( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // Outside INS mode the row must exist. Found rows are either loaded and run
                  // through the delete controls, or validated as updates if flagged modified;
                  // unmodified found rows pass without checks. A missing row is an error unless it
                  // was to be deleted anyway.
                  if ( RcdFound132 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey3U132( ) ;
                        Load3U132( ) ;
                        BeforeValidate3U132( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls3U132( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_132 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate3U132( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable3U132( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors3U132( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the row's working values back, Gx_mode included, so the row records the
               // mode chosen above.
               VarsToRow132((SdtEnvCorreo_EnvCorreo1)bcEnvCorreo.gxTpr_Envcorreo1.Item(nGXsfl_132_idx));
            }
         }
      }

      /// <summary>
      /// Copies current values into the Z old-value fields. JID 3 or 0 copies the non-key fields
      /// ECoFec and ECoAsunto; JID -3 also copies the key. For example, Load3U131 calls this with
      /// -3 after a read, so all three Z fields equal the stored values for later concurrency
      /// checks.
      /// </summary>
      protected void ZM3U131( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            Z1302ECoFec = A1302ECoFec;
            Z1303ECoAsunto = A1303ECoAsunto;
         }
         if ( GX_JID == -3 )
         {
            Z1301ECoId = A1301ECoId;
            Z1302ECoFec = A1302ECoFec;
            Z1303ECoAsunto = A1303ECoAsunto;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the header's non-key fields for A1301ECoId through cursor 4 and, if found, refreshes
      /// every Z field from them. It sets RcdFound131 to 1 on a hit but does not reset it on a
      /// miss, so the caller's earlier value stands.
      /// </summary>
      protected void Load3U131( )
      {
         /* Using cursor BC003U6 */
         pr_default.execute(4, new Object[] {A1301ECoId});
         // A status of 101 is treated throughout as no row found.
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound131 = 1;
            A1302ECoFec = BC003U6_A1302ECoFec[0];
            A1303ECoAsunto = BC003U6_A1303ECoAsunto[0];
            ZM3U131( -3) ;
         }
         pr_default.close(4);
         OnLoadActions3U131( ) ;
      }

      protected void OnLoadActions3U131( )
      {
      }

      /// <summary>
      /// Checks header values that need no lookup. The date is accepted when it is empty
      /// (DateTime.MinValue) or at least 1753-01-01 00:00:00; any other value adds an OutOfRange
      /// message and sets AnyError. For example, 1700-06-01 is rejected while an unset date passes.
      /// </summary>
      protected void CheckExtendedTable3U131( )
      {
         nIsDirty_131 = 0;
         standaloneModal( ) ;
         if ( ! ( (DateTime.MinValue==A1302ECoFec) || ( A1302ECoFec >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Fecha y hora de envío del lote fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors3U131( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test only: cursor 5 looks up A1301ECoId and sets RcdFound131 to 1 or 0 without
      /// loading any field, then the cursor is closed at once.
      /// </summary>
      protected void GetKey3U131( )
      {
         /* Using cursor BC003U7 */
         pr_default.execute(5, new Object[] {A1301ECoId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound131 = 1;
         }
         else
         {
            RcdFound131 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reloads the header by key through cursor 3. On a hit the stored values go into the A
      /// fields and, through Load3U131 run in DSP mode, into the Z fields, ready for a later
      /// concurrency check. If that load raised an error, the record is treated as not found and
      /// cleared. On a miss the non-key fields and their Z copies are cleared. Gx_mode is restored
      /// in both cases.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC003U5 */
         pr_default.execute(3, new Object[] {A1301ECoId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // Runs before the new values are assigned, so it copies the values being replaced;
            // Load3U131 then overwrites the Z fields with the stored ones.
            ZM3U131( 3) ;
            RcdFound131 = 1;
            A1301ECoId = BC003U5_A1301ECoId[0];
            A1302ECoFec = BC003U5_A1302ECoFec[0];
            A1303ECoAsunto = BC003U5_A1303ECoAsunto[0];
            Z1301ECoId = A1301ECoId;
            sMode131 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load3U131( ) ;
            if ( AnyError == 1 )
            {
               RcdFound131 = 0;
               InitializeNonKey3U131( ) ;
            }
            Gx_mode = sMode131;
         }
         else
         {
            RcdFound131 = 0;
            InitializeNonKey3U131( ) ;
            sMode131 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode131;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Chooses the mode from existence, INS for a missing key and UPD for an existing one, then
      /// loads the record so the A and Z fields match storage.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3U131( ) ;
         if ( RcdFound131 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Runs the confirmation pass, then sets IsConfirmed back to 0 so the flag set inside
      /// CONFIRM_3U0 does not outlast the check.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_3U0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update and delete checks share the same pass; the mode already set by the caller decides
      /// which validations CONFIRM_3U0 runs.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Before a write that is not an insert, re-reads the stored header through cursor 2 and
      /// compares it with the Z values captured at load time. Cursor 2 is left open here and closed
      /// by EndLevel3U131.
      /// </summary>
      protected void CheckOptimisticConcurrency3U131( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC003U4 */
            pr_default.execute(2, new Object[] {A1301ECoId});
            // Status 103 is handled as a lock (RecordIsLocked). Otherwise a status of 101, meaning
            // the row is gone, or a date or subject that differs from its Z copy gives
            // RecordWasChanged.
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"EnvCorre"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) || ( Z1302ECoFec != BC003U4_A1302ECoFec[0] ) || ( StringUtil.StrCmp(Z1303ECoAsunto, BC003U4_A1303ECoAsunto[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"EnvCorre"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Inserts the header and then its rows. Each step runs only while AnyError is 0: validation,
      /// copying A into Z, the concurrency check (which does nothing while Gx_mode is INS), the
      /// insert itself, then the nested rows. The success text is set only when the rows also
      /// succeed, and EndLevel3U131 then marks the transaction ended.
      /// </summary>
      protected void Insert3U131( )
      {
         BeforeValidate3U131( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3U131( ) ;
         }
         if ( AnyError == 0 )
         {
            // Makes Z equal the values about to be inserted, so the stored state and the old
            // values agree after the insert.
            ZM3U131( 0) ;
            CheckOptimisticConcurrency3U131( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3U131( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3U131( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC003U8 */
                     pr_default.execute(6, new Object[] {A1302ECoFec, A1303ECoAsunto});
                     // The key comes back from the insert cursor's output buffer and replaces
                     // whatever ECoId the caller supplied; the rows written next use this value.
                     A1301ECoId = BC003U8_A1301ECoId[0];
                     pr_default.close(6);
                     // Marks EnvCorre as updated in the default store's smart cache, so cached
                     // reads of that table are not reused after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("EnvCorre") ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Rows are processed only after the header exists and A1301ECoId holds
                           // its key, because the row insert, update and delete cursors all take
                           // that key.
                           ProcessLevel3U131( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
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
               // When the concurrency check fails, the stored header is read back into the A and Z
               // fields so the caller sees the current values.
               Load3U131( ) ;
            }
            EndLevel3U131( ) ;
         }
         CloseExtendedTableCursors3U131( ) ;
      }

      /// <summary>
      /// Updates the header and then its rows, in the same guarded order as Insert3U131, with the
      /// concurrency check active because SaveImpl sets UPD before calling. Cursor 7 writes ECoFec
      /// and ECoAsunto for key A1301ECoId, and a lock status adds RecordIsLocked.
      /// </summary>
      protected void Update3U131( )
      {
         BeforeValidate3U131( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3U131( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3U131( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3U131( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3U131( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(7, new Object[] {A1302ECoFec, A1303ECoAsunto, A1301ECoId});
                     pr_default.close(7);
                     dsDefault.SmartCacheProvider.SetUpdated("EnvCorre") ;
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"EnvCorre"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate3U131( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel3U131( ) ;
                           if ( AnyError == 0 )
                           {
                              // Reloading refreshes the A and Z fields after the rows succeed, so
                              // a further update through the same instance is checked against the
                              // values just written.
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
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
            EndLevel3U131( ) ;
         }
         CloseExtendedTableCursors3U131( ) ;
      }

      protected void DeferredUpdate3U131( )
      {
      }

      /// <summary>
      /// Deletes the header with all its rows. Rows are removed first, one at a time through the
      /// cursor 15 scan, and each is loaded by getByPrimaryKey3U132 so the concurrency check in
      /// Delete3U132 compares against fresh values. The header itself is deleted through cursor 8
      /// only if the row deletes left AnyError at 0.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate3U131( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3U131( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3U131( ) ;
            AfterConfirm3U131( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3U131( ) ;
               if ( AnyError == 0 )
               {
                  ScanKeyStart3U132( ) ;
                  while ( RcdFound132 != 0 )
                  {
                     getByPrimaryKey3U132( ) ;
                     Delete3U132( ) ;
                     ScanKeyNext3U132( ) ;
                  }
                  ScanKeyEnd3U132( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(8, new Object[] {A1301ECoId});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("EnvCorre") ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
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
         // DLT is forced while EndLevel3U131 runs so that it closes cursor 2 from the concurrency
         // check; the previous mode is restored afterwards.
         sMode131 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel3U131( ) ;
         Gx_mode = sMode131;
      }

      protected void OnDeleteControls3U131( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Writes every row of the SDT collection to storage in two passes. The first pass sends each
      /// row to Insert3U132, Update3U132 or Delete3U132 by its mode. The second pass runs only if
      /// no row failed: it drops deleted rows from the collection and re-reads every remaining row,
      /// so the SDT holds stored values and fresh Z copies. The row working fields and counters are
      /// reset at the end.
      /// </summary>
      protected void ProcessNestedLevel3U132( )
      {
         nGXsfl_132_idx = 0;
         while ( nGXsfl_132_idx < bcEnvCorreo.gxTpr_Envcorreo1.Count )
         {
            ReadRow3U132( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
            {
               if ( RcdFound132 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Same selection as in CONFIRM_3U132: only rows that are not INS, or that carry a
            // modified flag, reach the database.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_132 != 0 ) )
            {
               standaloneNotModal3U132( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert3U132( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete3U132( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update3U132( ) ;
                  }
               }
            }
            // Only the row key is written back here; the full row is refreshed in the second pass.
            KeyVarsToRow132((SdtEnvCorreo_EnvCorreo1)bcEnvCorreo.gxTpr_Envcorreo1.Item(nGXsfl_132_idx));
         }
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_132_idx = 0;
            while ( nGXsfl_132_idx < bcEnvCorreo.gxTpr_Envcorreo1.Count )
            {
               ReadRow3U132( ) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
               {
                  if ( RcdFound132 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt( ) )
               {
                  // Removing a row shifts later rows down by one, so the index is stepped back and
                  // the next ReadRow3U132 reads the row that moved into this position. For
                  // example, rows a, b, c with b deleted at index 2 leave a, c, and the next read
                  // at index 2 gets c.
                  bcEnvCorreo.gxTpr_Envcorreo1.RemoveElement(nGXsfl_132_idx);
                  nGXsfl_132_idx = (int)(nGXsfl_132_idx-1);
               }
               else
               {
                  // Every remaining row, including one just inserted, is marked UPD and reloaded
                  // by its key, so later saves treat it as stored.
                  Gx_mode = "UPD";
                  getByPrimaryKey3U132( ) ;
                  VarsToRow132((SdtEnvCorreo_EnvCorreo1)bcEnvCorreo.gxTpr_Envcorreo1.Item(nGXsfl_132_idx));
               }
            }
         }
         // Clears the row working fields so leftover row values do not carry into the header's
         // following steps or the next call.
         InitAll3U132( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_132 = 0;
         nIsMod_132 = 0;
         Gxremove132 = 0;
      }

      /// <summary>
      /// Runs the row level under the header. The header mode is saved first because each row
      /// operation rewrites Gx_mode, and it is restored afterwards so the header's EndLevel3U131
      /// and AfterTrn see the header mode.
      /// </summary>
      protected void ProcessLevel3U131( )
      {
         /* Save parent mode. */
         sMode131 = Gx_mode;
         ProcessNestedLevel3U132( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode131;
      }

      /// <summary>
      /// Closes out a header operation. Outside INS mode it closes cursor 2, which the concurrency
      /// check left open. With no error it runs the completion rules and sets trnEnded so AfterTrn
      /// posts the success message; on error it clears context.wjLoc and context.nUserReturn.
      /// </summary>
      protected void EndLevel3U131( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3U131( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts the header scan through cursor 9 by A1301ECoId and, on a hit, loads all three
      /// fields. The cursor stays open for ScanKeyNext3U131 until ScanKeyEnd3U131 closes it.
      /// </summary>
      public void ScanKeyStart3U131( )
      {
         /* Scan By routine */
         /* Using cursor BC003U11 */
         pr_default.execute(9, new Object[] {A1301ECoId});
         RcdFound131 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound131 = 1;
            A1301ECoId = BC003U11_A1301ECoId[0];
            A1302ECoFec = BC003U11_A1302ECoFec[0];
            A1303ECoAsunto = BC003U11_A1303ECoAsunto[0];
         }
      }

      /// <summary>
      /// Advances the open header scan; RcdFound131 is cleared first, so it is 1 afterwards only if
      /// another row was read.
      /// </summary>
      protected void ScanKeyNext3U131( )
      {
         /* Scan next routine */
         pr_default.readNext(9);
         RcdFound131 = 0;
         ScanKeyLoad3U131( ) ;
      }

      /// <summary>
      /// Loads the current scan row under DSP mode, then restores the caller's mode.
      /// </summary>
      protected void ScanKeyLoad3U131( )
      {
         sMode131 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound131 = 1;
            A1301ECoId = BC003U11_A1301ECoId[0];
            A1302ECoFec = BC003U11_A1302ECoFec[0];
            A1303ECoAsunto = BC003U11_A1303ECoAsunto[0];
         }
         Gx_mode = sMode131;
      }

      protected void ScanKeyEnd3U131( )
      {
         pr_default.close(9);
      }

      protected void AfterConfirm3U131( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert3U131( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate3U131( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete3U131( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete3U131( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate3U131( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes3U131( )
      {
      }

      /// <summary>
      /// Row counterpart of ZM3U131: JID 4 or 0 copies the six non-key row fields into Z, and JID
      /// -4 also copies both key parts, ECoId and ECoId1.
      /// </summary>
      protected void ZM3U132( short GX_JID )
      {
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            Z1306ECoFec1 = A1306ECoFec1;
            Z1308ECoCorreoD = A1308ECoCorreoD;
            Z1309ECoNombreD = A1309ECoNombreD;
            Z1304ECoCuerpo = A1304ECoCuerpo;
            Z1307ECoEstado = A1307ECoEstado;
            Z1312ECoTextAux = A1312ECoTextAux;
         }
         if ( GX_JID == -4 )
         {
            Z1301ECoId = A1301ECoId;
            Z1305ECoId1 = A1305ECoId1;
            Z1306ECoFec1 = A1306ECoFec1;
            Z1308ECoCorreoD = A1308ECoCorreoD;
            Z1309ECoNombreD = A1309ECoNombreD;
            Z1304ECoCuerpo = A1304ECoCuerpo;
            Z1307ECoEstado = A1307ECoEstado;
            Z1312ECoTextAux = A1312ECoTextAux;
         }
      }

      protected void standaloneNotModal3U132( )
      {
      }

      protected void standaloneModal3U132( )
      {
      }

      /// <summary>
      /// Reads the non-key fields of one row through cursor 10, keyed by A1301ECoId and
      /// A1305ECoId1, and on a hit makes the Z fields equal to them. Like Load3U131, it only ever
      /// sets RcdFound132 to 1.
      /// </summary>
      protected void Load3U132( )
      {
         /* Using cursor BC003U12 */
         pr_default.execute(10, new Object[] {A1301ECoId, A1305ECoId1});
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound132 = 1;
            A1306ECoFec1 = BC003U12_A1306ECoFec1[0];
            A1308ECoCorreoD = BC003U12_A1308ECoCorreoD[0];
            A1309ECoNombreD = BC003U12_A1309ECoNombreD[0];
            A1304ECoCuerpo = BC003U12_A1304ECoCuerpo[0];
            A1307ECoEstado = BC003U12_A1307ECoEstado[0];
            A1312ECoTextAux = BC003U12_A1312ECoTextAux[0];
            ZM3U132( -4) ;
         }
         pr_default.close(10);
         OnLoadActions3U132( ) ;
      }

      protected void OnLoadActions3U132( )
      {
      }

      /// <summary>
      /// Checks a row's date the same way as the header date: it must be empty or not before
      /// 1753-01-01 00:00:00, otherwise an OutOfRange message is added and AnyError is set.
      /// </summary>
      protected void CheckExtendedTable3U132( )
      {
         nIsDirty_132 = 0;
         // Gx_BScreen is 1 only while standaloneModal3U132 runs and is back to 0 before the date
         // check.
         Gx_BScreen = 1;
         standaloneModal3U132( ) ;
         Gx_BScreen = 0;
         if ( ! ( (DateTime.MinValue==A1306ECoFec1) || ( A1306ECoFec1 >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Fecha y hora de envío del mensaje fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors3U132( )
      {
      }

      protected void enableDisable3U132( )
      {
      }

      /// <summary>
      /// Existence test for one row by both key parts through cursor 11; it sets RcdFound132 to 1
      /// or 0 and closes the cursor immediately.
      /// </summary>
      protected void GetKey3U132( )
      {
         /* Using cursor BC003U13 */
         pr_default.execute(11, new Object[] {A1301ECoId, A1305ECoId1});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound132 = 1;
         }
         else
         {
            RcdFound132 = 0;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Loads one row by both key parts through cursor 1. On a hit, the non-key A and Z fields are
      /// cleared and the A fields refilled from the cursor, then Load3U132, run in DSP mode, sets Z
      /// to the stored values. On a miss, the non-key fields are cleared. In DSP or DLT mode the
      /// row attributes are then disabled, and cursor 1 is closed.
      /// </summary>
      protected void getByPrimaryKey3U132( )
      {
         /* Using cursor BC003U3 */
         pr_default.execute(1, new Object[] {A1301ECoId, A1305ECoId1});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM3U132( 4) ;
            RcdFound132 = 1;
            InitializeNonKey3U132( ) ;
            A1305ECoId1 = BC003U3_A1305ECoId1[0];
            A1306ECoFec1 = BC003U3_A1306ECoFec1[0];
            A1308ECoCorreoD = BC003U3_A1308ECoCorreoD[0];
            A1309ECoNombreD = BC003U3_A1309ECoNombreD[0];
            A1304ECoCuerpo = BC003U3_A1304ECoCuerpo[0];
            A1307ECoEstado = BC003U3_A1307ECoEstado[0];
            A1312ECoTextAux = BC003U3_A1312ECoTextAux[0];
            Z1301ECoId = A1301ECoId;
            Z1305ECoId1 = A1305ECoId1;
            sMode132 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal3U132( ) ;
            Load3U132( ) ;
            Gx_mode = sMode132;
         }
         else
         {
            RcdFound132 = 0;
            InitializeNonKey3U132( ) ;
            sMode132 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal3U132( ) ;
            Gx_mode = sMode132;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes3U132( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Row concurrency check, skipped in INS mode. Cursor 0 re-reads the row by both key parts. A
      /// lock status gives RecordIsLocked, and a missing row or any non-key field differing from
      /// its Z copy gives RecordWasChanged. Cursor 0 is left open and closed by EndLevel3U132.
      /// </summary>
      protected void CheckOptimisticConcurrency3U132( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC003U2 */
            pr_default.execute(0, new Object[] {A1301ECoId, A1305ECoId1});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"EnvCorr1"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the result of the first five comparisons; ECoTextAux is then
               // compared on its own, and a difference in either part raises the same message.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( Z1306ECoFec1 != BC003U2_A1306ECoFec1[0] ) || ( StringUtil.StrCmp(Z1308ECoCorreoD, BC003U2_A1308ECoCorreoD[0]) != 0 ) || ( StringUtil.StrCmp(Z1309ECoNombreD, BC003U2_A1309ECoNombreD[0]) != 0 ) || ( StringUtil.StrCmp(Z1304ECoCuerpo, BC003U2_A1304ECoCuerpo[0]) != 0 ) || ( Z1307ECoEstado != BC003U2_A1307ECoEstado[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z1312ECoTextAux, BC003U2_A1312ECoTextAux[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"EnvCorr1"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts one row with both key parts taken from the working fields, so unlike the header
      /// the row key is supplied, not read back. It follows the same guarded order as the header
      /// insert, and the stored row is reloaded if the concurrency step reports an error.
      /// </summary>
      protected void Insert3U132( )
      {
         BeforeValidate3U132( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3U132( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3U132( 0) ;
            CheckOptimisticConcurrency3U132( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3U132( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3U132( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(12, new Object[] {A1301ECoId, A1305ECoId1, A1306ECoFec1, A1308ECoCorreoD, A1309ECoNombreD, A1304ECoCuerpo, A1307ECoEstado, A1312ECoTextAux});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("EnvCorr1") ;
                     // A status of 1 after the insert is reported as DuplicatePrimaryKey, the code
                     // InsertOrUpdate looks for before falling back to an update.
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
               Load3U132( ) ;
            }
            EndLevel3U132( ) ;
         }
         CloseExtendedTableCursors3U132( ) ;
      }

      /// <summary>
      /// Updates one row through cursor 13, guarded like the header update; after a successful
      /// write the row is reloaded so its Z fields match the values just stored.
      /// </summary>
      protected void Update3U132( )
      {
         BeforeValidate3U132( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3U132( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3U132( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3U132( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3U132( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(13, new Object[] {A1306ECoFec1, A1308ECoCorreoD, A1309ECoNombreD, A1304ECoCuerpo, A1307ECoEstado, A1312ECoTextAux, A1301ECoId, A1305ECoId1});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("EnvCorr1") ;
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"EnvCorr1"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate3U132( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey3U132( ) ;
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
            EndLevel3U132( ) ;
         }
         CloseExtendedTableCursors3U132( ) ;
      }

         protected void DeferredUpdate3U132( )
         {
         }

         /// <summary>
         /// Deletes one row by both key parts through cursor 14, after a concurrency check against
         /// the row's Z values; only this row is removed.
         /// </summary>
         protected void Delete3U132( )
         {
            Gx_mode = "DLT";
            BeforeValidate3U132( ) ;
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency3U132( ) ;
            }
            if ( AnyError == 0 )
            {
               OnDeleteControls3U132( ) ;
               AfterConfirm3U132( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete3U132( ) ;
                  if ( AnyError == 0 )
                  {
                     /* No cascading delete specified. */
                     pr_default.execute(14, new Object[] {A1301ECoId, A1305ECoId1});
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("EnvCorr1") ;
                     if ( AnyError == 0 )
                     {
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // DLT is forced while EndLevel3U132 runs so that it closes cursor 0 from the
            // concurrency check, then the saved mode returns.
            sMode132 = Gx_mode;
            Gx_mode = "DLT";
            EndLevel3U132( ) ;
            Gx_mode = sMode132;
         }

         protected void OnDeleteControls3U132( )
         {
            standaloneModal3U132( ) ;
         }

         /// <summary>
         /// Closes the row concurrency cursor outside INS mode and, on error, clears context.wjLoc
         /// and context.nUserReturn. Unlike EndLevel3U131 it never sets trnEnded, so only the
         /// header operation posts a success message.
         /// </summary>
         protected void EndLevel3U132( )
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
         /// Starts a scan of every row under the header key A1301ECoId through cursor 15 and loads
         /// the first one. The cursor stays open across ScanKeyNext3U132 calls, and delete() issues
         /// row deletes while it is open.
         /// </summary>
         public void ScanKeyStart3U132( )
         {
            /* Scan By routine */
            /* Using cursor BC003U17 */
            pr_default.execute(15, new Object[] {A1301ECoId});
            RcdFound132 = 0;
            if ( (pr_default.getStatus(15) != 101) )
            {
               RcdFound132 = 1;
               A1305ECoId1 = BC003U17_A1305ECoId1[0];
               A1306ECoFec1 = BC003U17_A1306ECoFec1[0];
               A1308ECoCorreoD = BC003U17_A1308ECoCorreoD[0];
               A1309ECoNombreD = BC003U17_A1309ECoNombreD[0];
               A1304ECoCuerpo = BC003U17_A1304ECoCuerpo[0];
               A1307ECoEstado = BC003U17_A1307ECoEstado[0];
               A1312ECoTextAux = BC003U17_A1312ECoTextAux[0];
            }
         }

         /// <summary>
         /// Reads the next scan row; RcdFound132 is cleared first, so the caller's loop stops after
         /// the last row.
         /// </summary>
         protected void ScanKeyNext3U132( )
         {
            /* Scan next routine */
            pr_default.readNext(15);
            RcdFound132 = 0;
            ScanKeyLoad3U132( ) ;
         }

         protected void ScanKeyLoad3U132( )
         {
            sMode132 = Gx_mode;
            Gx_mode = "DSP";
            if ( (pr_default.getStatus(15) != 101) )
            {
               RcdFound132 = 1;
               A1305ECoId1 = BC003U17_A1305ECoId1[0];
               A1306ECoFec1 = BC003U17_A1306ECoFec1[0];
               A1308ECoCorreoD = BC003U17_A1308ECoCorreoD[0];
               A1309ECoNombreD = BC003U17_A1309ECoNombreD[0];
               A1304ECoCuerpo = BC003U17_A1304ECoCuerpo[0];
               A1307ECoEstado = BC003U17_A1307ECoEstado[0];
               A1312ECoTextAux = BC003U17_A1312ECoTextAux[0];
            }
            Gx_mode = sMode132;
         }

         protected void ScanKeyEnd3U132( )
         {
            pr_default.close(15);
         }

         protected void AfterConfirm3U132( )
         {
            /* After Confirm Rules */
         }

         protected void BeforeInsert3U132( )
         {
            /* Before Insert Rules */
         }

         protected void BeforeUpdate3U132( )
         {
            /* Before Update Rules */
         }

         protected void BeforeDelete3U132( )
         {
            /* Before Delete Rules */
         }

         protected void BeforeComplete3U132( )
         {
            /* Before Complete Rules */
         }

         protected void BeforeValidate3U132( )
         {
            /* Before Validate Rules */
         }

         protected void DisableAttributes3U132( )
         {
         }

         protected void send_integrity_lvl_hashes3U132( )
         {
         }

         protected void send_integrity_lvl_hashes3U131( )
         {
         }

         /// <summary>
         /// Writes the header working fields into the bound SDT.
         /// </summary>
         protected void AddRow3U131( )
         {
            VarsToRow131( bcEnvCorreo) ;
         }

         protected void ReadRow3U131( )
         {
            RowToVars131( bcEnvCorreo, 1) ;
         }

         /// <summary>
         /// Appends a new row object built from the working row fields, then marks it UPD and
         /// unmodified, since rows added here come from storage.
         /// </summary>
         protected void AddRow3U132( )
         {
            SdtEnvCorreo_EnvCorreo1 obj132 ;
            obj132 = new SdtEnvCorreo_EnvCorreo1(context);
            VarsToRow132( obj132) ;
            bcEnvCorreo.gxTpr_Envcorreo1.Add(obj132, 0);
            obj132.gxTpr_Mode = "UPD";
            obj132.gxTpr_Modified = 0;
         }

         /// <summary>
         /// Advances the shared index and loads that row; callers start the index at 0, so the
         /// first call reads item 1.
         /// </summary>
         protected void ReadRow3U132( )
         {
            nGXsfl_132_idx = (int)(nGXsfl_132_idx+1);
            RowToVars132((SdtEnvCorreo_EnvCorreo1)bcEnvCorreo.gxTpr_Envcorreo1.Item(nGXsfl_132_idx), 1);
         }

         /// <summary>
         /// Clears the header's non-key fields and their Z copies but keeps the key; InitAll3U131
         /// also zeroes the key.
         /// </summary>
         protected void InitializeNonKey3U131( )
         {
            A1302ECoFec = DateTime.MinValue;
            A1303ECoAsunto = "";
            Z1302ECoFec = DateTime.MinValue;
            Z1303ECoAsunto = "";
         }

         protected void InitAll3U131( )
         {
            A1301ECoId = 0;
            InitializeNonKey3U131( ) ;
         }

         protected void StandaloneModalInsert( )
         {
         }

         /// <summary>
         /// Clears the six non-key row fields and their Z copies; InitAll3U132 also zeroes ECoId1.
         /// </summary>
         protected void InitializeNonKey3U132( )
         {
            A1306ECoFec1 = DateTime.MinValue;
            A1308ECoCorreoD = "";
            A1309ECoNombreD = "";
            A1304ECoCuerpo = "";
            A1307ECoEstado = 0;
            A1312ECoTextAux = "";
            Z1306ECoFec1 = DateTime.MinValue;
            Z1308ECoCorreoD = "";
            Z1309ECoNombreD = "";
            Z1304ECoCuerpo = "";
            Z1307ECoEstado = 0;
            Z1312ECoTextAux = "";
         }

         protected void InitAll3U132( )
         {
            A1305ECoId1 = 0;
            InitializeNonKey3U132( ) ;
         }

         protected void StandaloneModalInsert3U132( )
         {
         }

         /// <summary>
         /// The mode tests compare Gx_mode exactly with INS, DLT, UPD or DSP; a blank mode matches
         /// none of them.
         /// </summary>
         protected bool IsIns( )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               return true ;
            }
            return false ;
         }

         protected bool IsDlt( )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               return true ;
            }
            return false ;
         }

         protected bool IsUpd( )
         {
            if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               return true ;
            }
            return false ;
         }

         protected bool IsDsp( )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               return true ;
            }
            return false ;
         }

         /// <summary>
         /// Copies the header's current values, its Z old values and Gx_mode into the SDT; the row
         /// collection is not touched.
         /// </summary>
         public void VarsToRow131( SdtEnvCorreo obj131 )
         {
            obj131.gxTpr_Mode = Gx_mode;
            obj131.gxTpr_Ecofec = A1302ECoFec;
            obj131.gxTpr_Ecoasunto = A1303ECoAsunto;
            obj131.gxTpr_Ecoid = A1301ECoId;
            obj131.gxTpr_Ecoid_Z = Z1301ECoId;
            obj131.gxTpr_Ecofec_Z = Z1302ECoFec;
            obj131.gxTpr_Ecoasunto_Z = Z1303ECoAsunto;
            obj131.gxTpr_Mode = Gx_mode;
         }

         public void KeyVarsToRow131( SdtEnvCorreo obj131 )
         {
            obj131.gxTpr_Ecoid = A1301ECoId;
         }

         /// <summary>
         /// Reverse of VarsToRow131: takes Gx_mode, the header values and their Z copies from the
         /// SDT.
         /// </summary>
         public void RowToVars131( SdtEnvCorreo obj131 ,
                                   int forceLoad )
         {
            Gx_mode = obj131.gxTpr_Mode;
            A1302ECoFec = obj131.gxTpr_Ecofec;
            A1303ECoAsunto = obj131.gxTpr_Ecoasunto;
            A1301ECoId = obj131.gxTpr_Ecoid;
            Z1301ECoId = obj131.gxTpr_Ecoid_Z;
            Z1302ECoFec = obj131.gxTpr_Ecofec_Z;
            Z1303ECoAsunto = obj131.gxTpr_Ecoasunto_Z;
            Gx_mode = obj131.gxTpr_Mode;
         }

         /// <summary>
         /// Copies a row's values, Z copies, mode and modified flag into a row object. The ECoId
         /// part of the key is not stored in the row; when the row is read back it comes from the
         /// header.
         /// </summary>
         public void VarsToRow132( SdtEnvCorreo_EnvCorreo1 obj132 )
         {
            obj132.gxTpr_Mode = Gx_mode;
            obj132.gxTpr_Ecofec1 = A1306ECoFec1;
            obj132.gxTpr_Ecocorreodest = A1308ECoCorreoD;
            obj132.gxTpr_Econombredest = A1309ECoNombreD;
            obj132.gxTpr_Ecocuerpo = A1304ECoCuerpo;
            obj132.gxTpr_Ecoestado = A1307ECoEstado;
            obj132.gxTpr_Ecotextaux = A1312ECoTextAux;
            obj132.gxTpr_Ecoid1 = A1305ECoId1;
            obj132.gxTpr_Ecoid1_Z = Z1305ECoId1;
            obj132.gxTpr_Ecofec1_Z = Z1306ECoFec1;
            obj132.gxTpr_Ecocorreodest_Z = Z1308ECoCorreoD;
            obj132.gxTpr_Econombredest_Z = Z1309ECoNombreD;
            obj132.gxTpr_Ecocuerpo_Z = Z1304ECoCuerpo;
            obj132.gxTpr_Ecoestado_Z = Z1307ECoEstado;
            obj132.gxTpr_Ecotextaux_Z = Z1312ECoTextAux;
            obj132.gxTpr_Modified = nIsMod_132;
            return  ;
         }

         public void KeyVarsToRow132( SdtEnvCorreo_EnvCorreo1 obj132 )
         {
            obj132.gxTpr_Ecoid1 = A1305ECoId1;
            return  ;
         }

         /// <summary>
         /// Loads a row object into the working row fields, including its mode and its modified
         /// flag in nIsMod_132; A1301ECoId is left as the header set it.
         /// </summary>
         public void RowToVars132( SdtEnvCorreo_EnvCorreo1 obj132 ,
                                   int forceLoad )
         {
            Gx_mode = obj132.gxTpr_Mode;
            A1306ECoFec1 = obj132.gxTpr_Ecofec1;
            A1308ECoCorreoD = obj132.gxTpr_Ecocorreodest;
            A1309ECoNombreD = obj132.gxTpr_Econombredest;
            A1304ECoCuerpo = obj132.gxTpr_Ecocuerpo;
            A1307ECoEstado = obj132.gxTpr_Ecoestado;
            A1312ECoTextAux = obj132.gxTpr_Ecotextaux;
            A1305ECoId1 = obj132.gxTpr_Ecoid1;
            Z1305ECoId1 = obj132.gxTpr_Ecoid1_Z;
            Z1306ECoFec1 = obj132.gxTpr_Ecofec1_Z;
            Z1308ECoCorreoD = obj132.gxTpr_Ecocorreodest_Z;
            Z1309ECoNombreD = obj132.gxTpr_Econombredest_Z;
            Z1304ECoCuerpo = obj132.gxTpr_Ecocuerpo_Z;
            Z1307ECoEstado = obj132.gxTpr_Ecoestado_Z;
            Z1312ECoTextAux = obj132.gxTpr_Ecotextaux_Z;
            nIsMod_132 = obj132.gxTpr_Modified;
            return  ;
         }

         /// <summary>
         /// Loads the header with key obj[0] and all its rows into the bound SDT. The row
         /// collection is cleared and rebuilt from storage, with each row marked UPD and
         /// unmodified. The mode becomes UPD when the key exists and INS when it does not; a
         /// missing key also adds PrimaryKeyNotFound and sets AnyError. Messages go to LclMsgLst,
         /// and the caller's list is restored before returning.
         /// </summary>
         public void LoadKey( Object[] obj )
         {
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            A1301ECoId = (int)getParm(obj,0);
            AnyError = 0;
            context.GX_msglist.removeAllItems();
            // Non-key fields are cleared before the scan, so a missing key leaves the SDT with
            // this key and an empty date and subject.
            InitializeNonKey3U131( ) ;
            ScanKeyStart3U131( ) ;
            if ( RcdFound131 == 0 )
            {
               Gx_mode = "INS";
            }
            else
            {
               Gx_mode = "UPD";
               Z1301ECoId = A1301ECoId;
            }
            // Z fields are set from the loaded values, so a following Save passes the concurrency
            // check unless the stored header changes in between.
            ZM3U131( -3) ;
            OnLoadActions3U131( ) ;
            AddRow3U131( ) ;
            bcEnvCorreo.gxTpr_Envcorreo1.ClearCollection();
            if ( RcdFound131 == 1 )
            {
               ScanKeyStart3U132( ) ;
               nGXsfl_132_idx = 1;
               while ( RcdFound132 != 0 )
               {
                  // Each stored row gets Z equal to its loaded values, nRcdExists_132 set and its
                  // modified flag cleared before it is appended.
                  Z1301ECoId = A1301ECoId;
                  Z1305ECoId1 = A1305ECoId1;
                  ZM3U132( -4) ;
                  OnLoadActions3U132( ) ;
                  nRcdExists_132 = 1;
                  nIsMod_132 = 0;
                  AddRow3U132( ) ;
                  nGXsfl_132_idx = (int)(nGXsfl_132_idx+1);
                  ScanKeyNext3U132( ) ;
               }
               ScanKeyEnd3U132( ) ;
            }
            // Only the header scan cursor is closed here; the row scan is closed inside the found
            // branch.
            ScanKeyEnd3U131( ) ;
            if ( RcdFound131 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
               AnyError = 1;
            }
            context.GX_msglist = BackMsgLst;
         }

         /// <summary>
         /// Works like LoadKey, but the key comes from the SDT itself through RowToVars131, so it
         /// reloads whatever record the SDT currently names. Messages already in the current list
         /// are removed before the private list is swapped in.
         /// </summary>
         public void Load( )
         {
            AnyError = 0;
            context.GX_msglist.removeAllItems();
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            RowToVars131( bcEnvCorreo, 0) ;
            ScanKeyStart3U131( ) ;
            if ( RcdFound131 == 0 )
            {
               Gx_mode = "INS";
            }
            else
            {
               Gx_mode = "UPD";
               Z1301ECoId = A1301ECoId;
            }
            ZM3U131( -3) ;
            OnLoadActions3U131( ) ;
            AddRow3U131( ) ;
            bcEnvCorreo.gxTpr_Envcorreo1.ClearCollection();
            if ( RcdFound131 == 1 )
            {
               ScanKeyStart3U132( ) ;
               nGXsfl_132_idx = 1;
               while ( RcdFound132 != 0 )
               {
                  Z1301ECoId = A1301ECoId;
                  Z1305ECoId1 = A1305ECoId1;
                  ZM3U132( -4) ;
                  OnLoadActions3U132( ) ;
                  nRcdExists_132 = 1;
                  nIsMod_132 = 0;
                  AddRow3U132( ) ;
                  nGXsfl_132_idx = (int)(nGXsfl_132_idx+1);
                  ScanKeyNext3U132( ) ;
               }
               ScanKeyEnd3U132( ) ;
            }
            ScanKeyEnd3U131( ) ;
            if ( RcdFound131 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
               AnyError = 1;
            }
            context.GX_msglist = BackMsgLst;
         }

         /// <summary>
         /// Chooses insert, update or delete for the header from Gx_mode, from whether the key
         /// exists, and from whether the key still equals its Z copy. INS always inserts. For an
         /// existing key, a key that differs from Z is put back and rejected, DLT deletes, and
         /// anything else updates. For a missing key, DLT and UPD are rejected and any other mode
         /// inserts. For example, mode DSP with key 7, Z 7 and no stored record 7 goes to
         /// Insert3U131.
         /// </summary>
         protected void SaveImpl( )
         {
            nKeyPressed = 1;
            GetKey3U131( ) ;
            if ( IsIns( ) )
            {
               /* Insert record */
               Insert3U131( ) ;
            }
            else
            {
               if ( RcdFound131 == 1 )
               {
                  // A key edited after loading is reverted to Z and reported, so an existing
                  // record is only updated or deleted under the key it was loaded with.
                  if ( A1301ECoId != Z1301ECoId )
                  {
                     A1301ECoId = Z1301ECoId;
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                     AnyError = 1;
                  }
                  else if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     /* Update record */
                     Update3U131( ) ;
                  }
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     if ( A1301ECoId != Z1301ECoId )
                     {
                        if ( IsUpd( ) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                           AnyError = 1;
                        }
                        else
                        {
                           Gx_mode = "INS";
                           Insert3U131( ) ;
                        }
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                           AnyError = 1;
                        }
                        else
                        {
                           Gx_mode = "INS";
                           Insert3U131( ) ;
                        }
                     }
                  }
               }
            }
            // AfterTrn posts the success message and, after an insert, switches the SDT to UPD.
            AfterTrn( ) ;
         }

         /// <summary>
         /// Public save: copies the SDT into the working fields, runs SaveImpl, then copies the
         /// header back, so a read-back key, the new mode and reloaded values reach the SDT. Errors
         /// are available afterwards through GetMessages and Errors.
         /// </summary>
         public void Save( )
         {
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            AnyError = 0;
            context.GX_msglist.removeAllItems();
            IsConfirmed = 1;
            RowToVars131( bcEnvCorreo, 1) ;
            SaveImpl( ) ;
            VarsToRow131( bcEnvCorreo) ;
            context.GX_msglist = BackMsgLst;
         }

         /// <summary>
         /// Forces INS whatever the SDT's mode is, and returns true when AnyError stays 0.
         /// </summary>
         public bool Insert( )
         {
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            AnyError = 0;
            context.GX_msglist.removeAllItems();
            IsConfirmed = 1;
            RowToVars131( bcEnvCorreo, 1) ;
            Gx_mode = "INS";
            Insert3U131( ) ;
            AfterTrn( ) ;
            VarsToRow131( bcEnvCorreo) ;
            context.GX_msglist = BackMsgLst;
            return (AnyError==0) ;
         }

         /// <summary>
         /// In UPD mode this is an ordinary save. In any other mode, a second SdtEnvCorreo is
         /// loaded by the current key, the fields marked dirty in the bound SDT are applied to it
         /// through UpdateDirties, and it is saved. That component's messages and error state
         /// replace this one's, and on success its mode is adopted and AfterTrn runs.
         /// </summary>
         protected void UpdateImpl( )
         {
            if ( IsUpd( ) )
            {
               SaveImpl( ) ;
            }
            else
            {
               SdtEnvCorreo auxBC = new SdtEnvCorreo(context) ;
               IGxSilentTrn auxTrn = auxBC.getTransaction() ;
               auxBC.Load(A1301ECoId);
               if ( auxTrn.Errors() == 0 )
               {
                  auxBC.UpdateDirties(bcEnvCorreo);
                  auxBC.Save();
               }
               LclMsgLst = auxTrn.GetMessages();
               // Errors() returns 0 or 1, so AnyError ends as a plain flag.
               AnyError = (short)(auxTrn.Errors());
               context.GX_msglist = LclMsgLst;
               if ( auxTrn.Errors() == 0 )
               {
                  Gx_mode = auxTrn.GetMode();
                  AfterTrn( ) ;
               }
            }
         }

         /// <summary>
         /// Public update; returns true when no error was raised. UpdateImpl may replace LclMsgLst
         /// with the helper's list, and GetMessages then returns that list.
         /// </summary>
         public bool Update( )
         {
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            AnyError = 0;
            context.GX_msglist.removeAllItems();
            IsConfirmed = 1;
            RowToVars131( bcEnvCorreo, 1) ;
            UpdateImpl( ) ;
            VarsToRow131( bcEnvCorreo) ;
            context.GX_msglist = BackMsgLst;
            return (AnyError==0) ;
         }

         /// <summary>
         /// Tries an insert first. If it fails and the item at index 1 of the current message list
         /// has the value DuplicatePrimaryKey, the error is cleared and an update is attempted
         /// instead; any other failure is returned as it is. A successful insert runs AfterTrn,
         /// which switches the mode to UPD.
         /// </summary>
         public bool InsertOrUpdate( )
         {
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            AnyError = 0;
            context.GX_msglist.removeAllItems();
            IsConfirmed = 1;
            RowToVars131( bcEnvCorreo, 1) ;
            Gx_mode = "INS";
            Insert3U131( ) ;
            if ( AnyError == 1 )
            {
               if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
               {
                  AnyError = 0;
                  context.GX_msglist.removeAllItems();
                  UpdateImpl( ) ;
               }
            }
            else
            {
               AfterTrn( ) ;
            }
            VarsToRow131( bcEnvCorreo) ;
            context.GX_msglist = BackMsgLst;
            return (AnyError==0) ;
         }

         /// <summary>
         /// Validates without saving. The same existence and key rules as SaveImpl pick a check
         /// path, except that an existing key in INS mode is reported as DuplicatePrimaryKey
         /// instead of being inserted. Afterwards the lookup cursors are closed, the data stores
         /// are rolled back, and the header, with the chosen mode, is copied back to the SDT.
         /// </summary>
         public void Check( )
         {
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            AnyError = 0;
            context.GX_msglist.removeAllItems();
            RowToVars131( bcEnvCorreo, 0) ;
            nKeyPressed = 3;
            IsConfirmed = 0;
            GetKey3U131( ) ;
            if ( RcdFound131 == 1 )
            {
               if ( IsIns( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else if ( A1301ECoId != Z1301ECoId )
               {
                  A1301ECoId = Z1301ECoId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete_Check( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  update_Check( ) ;
               }
            }
            else
            {
               if ( A1301ECoId != Z1301ECoId )
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
               else
               {
                  if ( IsUpd( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     insert_Check( ) ;
                  }
               }
            }
            pr_default.close(3);
            pr_default.close(1);
            context.RollbackDataStores("envcorreo_bc",pr_default);
            VarsToRow131( bcEnvCorreo) ;
            context.GX_msglist = BackMsgLst;
         }

         /// <summary>
         /// Reports 1 for any error and 0 otherwise; it is not a count.
         /// </summary>
         public int Errors( )
         {
            if ( AnyError == 0 )
            {
               return (0) ;
            }
            return (1) ;
         }

         public GeneXus.Application.msglist GetMessages( )
         {
            return LclMsgLst ;
         }

         /// <summary>
         /// Reading the mode also overwrites the working Gx_mode with the SDT's mode.
         /// </summary>
         public String GetMode( )
         {
            Gx_mode = bcEnvCorreo.gxTpr_Mode;
            return Gx_mode ;
         }

         /// <summary>
         /// Keeps the working mode and the SDT's mode in step.
         /// </summary>
         public void SetMode( String lMode )
         {
            Gx_mode = lMode;
            bcEnvCorreo.gxTpr_Mode = Gx_mode;
         }

         /// <summary>
         /// Binds an SDT to this component, and a blank mode in the SDT becomes INS in either case.
         /// For a different SDT instance, sdtToBc equal to 1 writes the component's current header
         /// fields into the new SDT, and any other value reads the SDT's fields into the component.
         /// Rebinding the same instance copies nothing.
         /// </summary>
         public void SetSDT( GxSilentTrnSdt sdt ,
                             short sdtToBc )
         {
            if ( sdt != bcEnvCorreo )
            {
               bcEnvCorreo = (SdtEnvCorreo)(sdt);
               if ( StringUtil.StrCmp(bcEnvCorreo.gxTpr_Mode, "") == 0 )
               {
                  bcEnvCorreo.gxTpr_Mode = "INS";
               }
               if ( sdtToBc == 1 )
               {
                  VarsToRow131( bcEnvCorreo) ;
               }
               else
               {
                  RowToVars131( bcEnvCorreo, 1) ;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(bcEnvCorreo.gxTpr_Mode, "") == 0 )
               {
                  bcEnvCorreo.gxTpr_Mode = "INS";
               }
            }
         }

         /// <summary>
         /// Re-reads the header working fields, mode included, from the bound SDT, for use after
         /// the SDT was changed from outside.
         /// </summary>
         public void ReloadFromSDT( )
         {
            RowToVars131( bcEnvCorreo, 1) ;
         }

         public void ForceCommitOnExit( )
         {
            mustCommit = true;
         }

         public SdtEnvCorreo EnvCorreo_BC
         {
            get {
               return bcEnvCorreo ;
            }

         }

         GeneXus.Application.IGxContext IGxSilentTrn.context
         {
            get {
               return context ;
            }

            set {
               context = value ;
            }

         }

         /// <summary>
         /// HTTP entry point: it only builds the objects and runs initialize; no transaction work
         /// happens here.
         /// </summary>
         public override void webExecute( )
         {
            createObjects();
            initialize();
         }

         protected override void createObjects(  )
         {
         }

         protected void Process( )
         {
         }

         /// <summary>
         /// Flushes output and closes cursors 1 and 3; connections are closed only when this
         /// instance created its own context.
         /// </summary>
         public override void cleanup( )
         {
            base.flushBuffer();
            CloseOpenCursors();
            if (IsMain)
            {
               context.CloseConnections();
            }
         }

         protected void CloseOpenCursors( )
         {
            pr_default.close(1);
            pr_default.close(3);
         }

         /// <summary>
         /// Must run before any data access. It resets the working fields, allocates the
         /// one-element output buffers each cursor fills, and creates the data store providers. The
         /// buffer arrays are handed to the provider here, so the code reads cursor results from
         /// these same array objects.
         /// </summary>
         public override void initialize( )
         {
            scmdbuf = "";
            PreviousTooltip = "";
            PreviousCaption = "";
            Gx_mode = "";
            endTrnMsgTxt = "";
            endTrnMsgCod = "";
            sMode131 = "";
            Z1302ECoFec = (DateTime)(DateTime.MinValue);
            A1302ECoFec = (DateTime)(DateTime.MinValue);
            Z1303ECoAsunto = "";
            A1303ECoAsunto = "";
            BC003U6_A1301ECoId = new int[1] ;
            BC003U6_A1302ECoFec = new DateTime[] {DateTime.MinValue} ;
            BC003U6_A1303ECoAsunto = new String[] {""} ;
            BC003U7_A1301ECoId = new int[1] ;
            BC003U5_A1301ECoId = new int[1] ;
            BC003U5_A1302ECoFec = new DateTime[] {DateTime.MinValue} ;
            BC003U5_A1303ECoAsunto = new String[] {""} ;
            BC003U4_A1301ECoId = new int[1] ;
            BC003U4_A1302ECoFec = new DateTime[] {DateTime.MinValue} ;
            BC003U4_A1303ECoAsunto = new String[] {""} ;
            BC003U8_A1301ECoId = new int[1] ;
            BC003U11_A1301ECoId = new int[1] ;
            BC003U11_A1302ECoFec = new DateTime[] {DateTime.MinValue} ;
            BC003U11_A1303ECoAsunto = new String[] {""} ;
            Z1306ECoFec1 = (DateTime)(DateTime.MinValue);
            A1306ECoFec1 = (DateTime)(DateTime.MinValue);
            Z1308ECoCorreoD = "";
            A1308ECoCorreoD = "";
            Z1309ECoNombreD = "";
            A1309ECoNombreD = "";
            Z1304ECoCuerpo = "";
            A1304ECoCuerpo = "";
            Z1312ECoTextAux = "";
            A1312ECoTextAux = "";
            BC003U12_A1301ECoId = new int[1] ;
            BC003U12_A1305ECoId1 = new short[1] ;
            BC003U12_A1306ECoFec1 = new DateTime[] {DateTime.MinValue} ;
            BC003U12_A1308ECoCorreoD = new String[] {""} ;
            BC003U12_A1309ECoNombreD = new String[] {""} ;
            BC003U12_A1304ECoCuerpo = new String[] {""} ;
            BC003U12_A1307ECoEstado = new short[1] ;
            BC003U12_A1312ECoTextAux = new String[] {""} ;
            BC003U13_A1301ECoId = new int[1] ;
            BC003U13_A1305ECoId1 = new short[1] ;
            BC003U3_A1301ECoId = new int[1] ;
            BC003U3_A1305ECoId1 = new short[1] ;
            BC003U3_A1306ECoFec1 = new DateTime[] {DateTime.MinValue} ;
            BC003U3_A1308ECoCorreoD = new String[] {""} ;
            BC003U3_A1309ECoNombreD = new String[] {""} ;
            BC003U3_A1304ECoCuerpo = new String[] {""} ;
            BC003U3_A1307ECoEstado = new short[1] ;
            BC003U3_A1312ECoTextAux = new String[] {""} ;
            sMode132 = "";
            BC003U2_A1301ECoId = new int[1] ;
            BC003U2_A1305ECoId1 = new short[1] ;
            BC003U2_A1306ECoFec1 = new DateTime[] {DateTime.MinValue} ;
            BC003U2_A1308ECoCorreoD = new String[] {""} ;
            BC003U2_A1309ECoNombreD = new String[] {""} ;
            BC003U2_A1304ECoCuerpo = new String[] {""} ;
            BC003U2_A1307ECoEstado = new short[1] ;
            BC003U2_A1312ECoTextAux = new String[] {""} ;
            BC003U17_A1301ECoId = new int[1] ;
            BC003U17_A1305ECoId1 = new short[1] ;
            BC003U17_A1306ECoFec1 = new DateTime[] {DateTime.MinValue} ;
            BC003U17_A1308ECoCorreoD = new String[] {""} ;
            BC003U17_A1309ECoNombreD = new String[] {""} ;
            BC003U17_A1304ECoCuerpo = new String[] {""} ;
            BC003U17_A1307ECoEstado = new short[1] ;
            BC003U17_A1312ECoTextAux = new String[] {""} ;
            BackMsgLst = new GeneXus.Application.msglist();
            LclMsgLst = new GeneXus.Application.msglist();
            // The TELLAVIO_MASTER and Master providers are created with no cursors.
            pr_tellavio_master = new DataStoreProvider(context, new envcorreo_bc__tellavio_master(),
               new Object[][] {
               }
            );
            pr_master = new DataStoreProvider(context, new envcorreo_bc__master(),
               new Object[][] {
               }
            );
            // The position of each buffer set in this array is the cursor number used by execute
            // and readNext: 0 is BC003U2, 1 BC003U3, 2 BC003U4, 3 BC003U5, 4 BC003U6, 5 BC003U7, 6
            // BC003U8, 9 BC003U11, 10 BC003U12, 11 BC003U13 and 15 BC003U17. Positions 7, 8, 12,
            // 13 and 14 are the write cursors and have no output buffers. Reordering entries would
            // make a cursor fill another cursor's arrays.
            pr_default = new DataStoreProvider(context, new envcorreo_bc__default(),
               new Object[][] {
                   new Object[] {
                  BC003U2_A1301ECoId, BC003U2_A1305ECoId1, BC003U2_A1306ECoFec1, BC003U2_A1308ECoCorreoD, BC003U2_A1309ECoNombreD, BC003U2_A1304ECoCuerpo, BC003U2_A1307ECoEstado, BC003U2_A1312ECoTextAux
                  }
                  , new Object[] {
                  BC003U3_A1301ECoId, BC003U3_A1305ECoId1, BC003U3_A1306ECoFec1, BC003U3_A1308ECoCorreoD, BC003U3_A1309ECoNombreD, BC003U3_A1304ECoCuerpo, BC003U3_A1307ECoEstado, BC003U3_A1312ECoTextAux
                  }
                  , new Object[] {
                  BC003U4_A1301ECoId, BC003U4_A1302ECoFec, BC003U4_A1303ECoAsunto
                  }
                  , new Object[] {
                  BC003U5_A1301ECoId, BC003U5_A1302ECoFec, BC003U5_A1303ECoAsunto
                  }
                  , new Object[] {
                  BC003U6_A1301ECoId, BC003U6_A1302ECoFec, BC003U6_A1303ECoAsunto
                  }
                  , new Object[] {
                  BC003U7_A1301ECoId
                  }
                  , new Object[] {
                  BC003U8_A1301ECoId
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  BC003U11_A1301ECoId, BC003U11_A1302ECoFec, BC003U11_A1303ECoAsunto
                  }
                  , new Object[] {
                  BC003U12_A1301ECoId, BC003U12_A1305ECoId1, BC003U12_A1306ECoFec1, BC003U12_A1308ECoCorreoD, BC003U12_A1309ECoNombreD, BC003U12_A1304ECoCuerpo, BC003U12_A1307ECoEstado, BC003U12_A1312ECoTextAux
                  }
                  , new Object[] {
                  BC003U13_A1301ECoId, BC003U13_A1305ECoId1
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  BC003U17_A1301ECoId, BC003U17_A1305ECoId1, BC003U17_A1306ECoFec1, BC003U17_A1308ECoCorreoD, BC003U17_A1309ECoNombreD, BC003U17_A1304ECoCuerpo, BC003U17_A1307ECoEstado, BC003U17_A1312ECoTextAux
                  }
               }
            );
            // INITTRN and standaloneNotModal run last, once every provider exists.
            INITTRN();
            /* Execute Start event if defined. */
            standaloneNotModal( ) ;
         }

         /// <summary>
         /// Set to 1 by the public save entry points and by successful confirmation passes;
         /// insert_Check and Check set it to 0.
         /// </summary>
         private short IsConfirmed ;
         private short IsModified ;
         /// <summary>
         /// Shared error flag for the current operation: each step runs only while it is 0, and any
         /// failure sets it to 1.
         /// </summary>
         private short AnyError ;
         private short nKeyPressed ;
         /// <summary>
         /// Modified flag of the current row, copied from and to the row object; INS rows with 0
         /// here are skipped.
         /// </summary>
         private short nIsMod_132 ;
         /// <summary>
         /// Set to 1 when the last row lookup or scan step found a row; several loaders only ever
         /// set it to 1, never back to 0.
         /// </summary>
         private short RcdFound132 ;
         private short GX_JID ;
         /// <summary>
         /// Same as RcdFound132, for the header.
         /// </summary>
         private short RcdFound131 ;
         private short nIsDirty_131 ;
         private short nRcdExists_132 ;
         private short Gxremove132 ;
         private short Z1307ECoEstado ;
         private short A1307ECoEstado ;
         private short Z1305ECoId1 ;
         private short A1305ECoId1 ;
         private short nIsDirty_132 ;
         private short Gx_BScreen ;
         /// <summary>
         /// Set by EndLevel3U131 on success, then consumed and reset by AfterTrn.
         /// </summary>
         private int trnEnded ;
      /// <summary>
      /// Z fields hold the values last read from or written to storage, and A fields hold the
      /// working values. Concurrency checks compare stored rows against Z, and SaveImpl compares
      /// A1301ECoId with Z1301ECoId to detect an edited key.
      /// </summary>
      private int Z1301ECoId ;
      private int A1301ECoId ;
      /// <summary>
      /// Shared index into the SDT row collection; loops reset it to 0 and ReadRow3U132
      /// pre-increments it, so reads are 1-based.
      /// </summary>
      private int nGXsfl_132_idx=1 ;
      private String scmdbuf ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      /// <summary>
      /// Current mode: INS, UPD, DLT, DSP or blank. It is read from and written to the SDT and
      /// switched during row work, which is why sMode131 and sMode132 keep saved copies.
      /// </summary>
      private String Gx_mode ;
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      private String sMode131 ;
      private String Z1303ECoAsunto ;
      private String A1303ECoAsunto ;
      private String Z1308ECoCorreoD ;
      private String A1308ECoCorreoD ;
      private String Z1309ECoNombreD ;
      private String A1309ECoNombreD ;
      private String Z1304ECoCuerpo ;
      private String A1304ECoCuerpo ;
      private String Z1312ECoTextAux ;
      private String A1312ECoTextAux ;
      private String sMode132 ;
      private DateTime Z1302ECoFec ;
      private DateTime A1302ECoFec ;
      private DateTime Z1306ECoFec1 ;
      private DateTime A1306ECoFec1 ;
      private bool Gx_longc ;
      private bool mustCommit ;
      /// <summary>
      /// The SDT bound through SetSDT; each public load, save and check reads from it and writes
      /// back to it.
      /// </summary>
      private SdtEnvCorreo bcEnvCorreo ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that holds every cursor this component uses, numbered as built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] BC003U6_A1301ECoId ;
      private DateTime[] BC003U6_A1302ECoFec ;
      private String[] BC003U6_A1303ECoAsunto ;
      private int[] BC003U7_A1301ECoId ;
      private int[] BC003U5_A1301ECoId ;
      private DateTime[] BC003U5_A1302ECoFec ;
      private String[] BC003U5_A1303ECoAsunto ;
      private int[] BC003U4_A1301ECoId ;
      private DateTime[] BC003U4_A1302ECoFec ;
      private String[] BC003U4_A1303ECoAsunto ;
      private int[] BC003U8_A1301ECoId ;
      private int[] BC003U11_A1301ECoId ;
      private DateTime[] BC003U11_A1302ECoFec ;
      private String[] BC003U11_A1303ECoAsunto ;
      private int[] BC003U12_A1301ECoId ;
      private short[] BC003U12_A1305ECoId1 ;
      private DateTime[] BC003U12_A1306ECoFec1 ;
      private String[] BC003U12_A1308ECoCorreoD ;
      private String[] BC003U12_A1309ECoNombreD ;
      private String[] BC003U12_A1304ECoCuerpo ;
      private short[] BC003U12_A1307ECoEstado ;
      private String[] BC003U12_A1312ECoTextAux ;
      private int[] BC003U13_A1301ECoId ;
      private short[] BC003U13_A1305ECoId1 ;
      private int[] BC003U3_A1301ECoId ;
      private short[] BC003U3_A1305ECoId1 ;
      private DateTime[] BC003U3_A1306ECoFec1 ;
      private String[] BC003U3_A1308ECoCorreoD ;
      private String[] BC003U3_A1309ECoNombreD ;
      private String[] BC003U3_A1304ECoCuerpo ;
      private short[] BC003U3_A1307ECoEstado ;
      private String[] BC003U3_A1312ECoTextAux ;
      private int[] BC003U2_A1301ECoId ;
      private short[] BC003U2_A1305ECoId1 ;
      private DateTime[] BC003U2_A1306ECoFec1 ;
      private String[] BC003U2_A1308ECoCorreoD ;
      private String[] BC003U2_A1309ECoNombreD ;
      private String[] BC003U2_A1304ECoCuerpo ;
      private short[] BC003U2_A1307ECoEstado ;
      private String[] BC003U2_A1312ECoTextAux ;
      private int[] BC003U17_A1301ECoId ;
      private short[] BC003U17_A1305ECoId1 ;
      private DateTime[] BC003U17_A1306ECoFec1 ;
      private String[] BC003U17_A1308ECoCorreoD ;
      private String[] BC003U17_A1309ECoNombreD ;
      private String[] BC003U17_A1304ECoCuerpo ;
      private short[] BC003U17_A1307ECoEstado ;
      private String[] BC003U17_A1312ECoTextAux ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list during a call; LclMsgLst collects this
      /// component's messages and is the list GetMessages returns.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
   }
}
