/*
 * Runs create, read, update and delete on one CapaExt row without any user interface: an integer
 * key, a description, an origin and creation and last-modified timestamps. Public entry points
 * (Save, Insert, Update, InsertOrUpdate, Check, Load, LoadKey) copy the attached SdtCapaExt into
 * fields through RowToVars172. They then run a pipeline chosen by the mode string through numbered
 * pr_default statements, and copy the fields back with VarsToRow172. Each entry point routes
 * messages into a private list and sets the shared AnyError flag, which every step checks before
 * going on. On insert the key comes from getidplancapa, and after each successful write an
 * auditoria entry is recorded. pr_default and its fetch buffers exist only after initialize has
 * run.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Keeps one row in parallel field sets: A fields hold current values, Z fields the snapshot
   /// used for concurrency checks, O fields the values captured for audit text, and n flags mark
   /// nullable columns as null.
   /// </summary>
   public class capaext_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone construction builds its own context and sets IsMain, so cleanup also closes the
      /// database connections.
      /// </summary>
      public capaext_bc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public capaext_bc( IGxContext context )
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
      /// Reads the attached object, clears the non-key fields and lets standaloneModal stamp
      /// timestamps for the mode read from the object, then writes the fields back.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow4P172( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey4P172( ) ;
         standaloneModal( ) ;
         AddRow4P172( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Acts only when EndLevel4P172 set trnEnded after an error-free write. It posts the success
      /// message, writes the audit entry for the current mode and re-stamps timestamps. After an
      /// insert it stores the new key in Z1498CapaId and switches to UPD, so a following Save
      /// updates the same row instead of inserting again. endTrnMsgTxt is always cleared, so a
      /// later call can't repost it.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            E114P2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               Z1498CapaId = A1498CapaId;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override String ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validates without writing. A delete only captures the values used for auditing, while
      /// other modes run the range checks. IsConfirmed becomes 1 only when no error was found.
      /// </summary>
      protected void CONFIRM_4P0( )
      {
         BeforeValidate4P172( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls4P172( ) ;
            }
            else
            {
               CheckExtendedTable4P172( ) ;
               CloseExtendedTableCursors4P172( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Picks the audit text builder by mode; DSP or an empty mode writes no audit entry.
      /// </summary>
      protected void E114P2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            S132 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
      }

      protected void S112( )
      {
         returnInSub = false;
         // Example: key 42 and description " Juan " give "Agrega capacitador externo 42-Juan"; Str
         // pads the number to width 9 with no decimals and Trim removes the padding.
         AV10AudDescripcion = "Agrega capacitador externo " + StringUtil.Trim( StringUtil.Str( (decimal)(A1498CapaId), 9, 0)) + "-" + StringUtil.Trim( A1499CapaDesc);
         // The type code is passed by ref together with the text; the audit call receives the key
         // already assigned by AfterConfirm4P172.
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV10AudDescripcion) ;
      }

      protected void S122( )
      {
         returnInSub = false;
         // AV9ACapaDesc holds the description captured from O1499CapaDesc during validation. When
         // it differs from the current description, only the new description goes into the text,
         // without the key.
         if ( StringUtil.StrCmp(AV9ACapaDesc, A1499CapaDesc) != 0 )
         {
            AV10AudDescripcion = "Modifica capacitador externo " + StringUtil.Trim( A1499CapaDesc);
         }
         else
         {
            AV10AudDescripcion = "Modifica capacitador externo " + StringUtil.Trim( StringUtil.Str( (decimal)(A1498CapaId), 9, 0)) + "-" + StringUtil.Trim( A1499CapaDesc);
         }
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV10AudDescripcion) ;
      }

      protected void S132( )
      {
         returnInSub = false;
         // The description comes from the fields as loaded, so it names the row that is being
         // removed.
         AV10AudDescripcion = "Elimina capacitador externo " + StringUtil.Trim( StringUtil.Str( (decimal)(A1498CapaId), 9, 0)) + "-" + StringUtil.Trim( A1499CapaDesc);
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV10AudDescripcion) ;
      }

      /// <summary>
      /// Copies current values into the Z snapshot. GX_JID 9 or 0 copies only non-key columns; -9
      /// also copies the key. Insert uses 0 so the snapshot equals the values being written.
      /// </summary>
      protected void ZM4P172( short GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            Z1545CapaFecCre = A1545CapaFecCre;
            Z1546CapaFecUlt = A1546CapaFecUlt;
            Z1499CapaDesc = A1499CapaDesc;
            Z1544CapaOrigen = A1544CapaOrigen;
         }
         if ( GX_JID == -9 )
         {
            Z1498CapaId = A1498CapaId;
            Z1545CapaFecCre = A1545CapaFecCre;
            Z1546CapaFecUlt = A1546CapaFecUlt;
            Z1499CapaDesc = A1499CapaDesc;
            Z1544CapaOrigen = A1544CapaOrigen;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// In INS only the creation time is stamped, in UPD only the last-modified time, both from
      /// server time through pr_default; DSP and DLT stamp nothing. Clearing the null flags makes
      /// the stamped values get written. Callers switch to DSP around this call when they must not
      /// overwrite loaded dates.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            A1545CapaFecCre = DateTimeUtil.ServerNow( context, pr_default);
            n1545CapaFecCre = false;
         }
         if ( IsUpd( )  )
         {
            A1546CapaFecUlt = DateTimeUtil.ServerNow( context, pr_default);
            n1546CapaFecUlt = false;
         }
      }

      /// <summary>
      /// Statement 2 fills the BC004P4 buffers. On a hit the values move into A fields and the
      /// whole row, key included, is snapshotted into Z. On a miss (status 101) the fields and
      /// RcdFound172 are left as they were.
      /// </summary>
      protected void Load4P172( )
      {
         pr_default.execute(2, new Object[] {A1498CapaId});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound172 = 1;
            A1545CapaFecCre = BC004P4_A1545CapaFecCre[0];
            n1545CapaFecCre = BC004P4_n1545CapaFecCre[0];
            A1546CapaFecUlt = BC004P4_A1546CapaFecUlt[0];
            n1546CapaFecUlt = BC004P4_n1546CapaFecUlt[0];
            A1499CapaDesc = BC004P4_A1499CapaDesc[0];
            A1544CapaOrigen = BC004P4_A1544CapaOrigen[0];
            n1544CapaOrigen = BC004P4_n1544CapaOrigen[0];
            ZM4P172( -9) ;
         }
         pr_default.close(2);
         OnLoadActions4P172( ) ;
      }

      protected void OnLoadActions4P172( )
      {
      }

      /// <summary>
      /// Re-stamps timestamps and captures the O values for the audit text.
      /// </summary>
      protected void CheckExtendedTable4P172( )
      {
         nIsDirty_172 = 0;
         standaloneModal( ) ;
         AV8ACapaId = O1498CapaId;
         AV9ACapaDesc = O1499CapaDesc;
         // A date equal to DateTime.MinValue counts as empty and passes. Any other date must be on
         // or after 1753-01-01 00:00:00; for example 1700-05-01 adds an OutOfRange message and
         // sets AnyError.
         if ( ! ( (DateTime.MinValue==A1545CapaFecCre) || ( A1545CapaFecCre >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Fecha creacion registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A1546CapaFecUlt) || ( A1546CapaFecUlt >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Fecha ult modificacion registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors4P172( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Statement 3 only tests whether the key exists; the fetched column is not copied into any
      /// field.
      /// </summary>
      protected void GetKey4P172( )
      {
         pr_default.execute(3, new Object[] {A1498CapaId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound172 = 1;
         }
         else
         {
            RcdFound172 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Statement 1 fills the BC004P3 buffers. On a hit it copies the row and sets the O and Z key
      /// values. It then reloads through Load4P172, which refreshes the whole Z snapshot. Mode is
      /// switched to DSP meanwhile so standaloneModal stamps no dates, and restored afterwards. On
      /// a miss or a load error the non-key fields are cleared. Update4P172 calls this after a
      /// write so the fields and the next concurrency check match the stored row.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         pr_default.execute(1, new Object[] {A1498CapaId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4P172( 9) ;
            RcdFound172 = 1;
            A1498CapaId = BC004P3_A1498CapaId[0];
            A1545CapaFecCre = BC004P3_A1545CapaFecCre[0];
            n1545CapaFecCre = BC004P3_n1545CapaFecCre[0];
            A1546CapaFecUlt = BC004P3_A1546CapaFecUlt[0];
            n1546CapaFecUlt = BC004P3_n1546CapaFecUlt[0];
            A1499CapaDesc = BC004P3_A1499CapaDesc[0];
            A1544CapaOrigen = BC004P3_A1544CapaOrigen[0];
            n1544CapaOrigen = BC004P3_n1544CapaOrigen[0];
            O1498CapaId = A1498CapaId;
            O1499CapaDesc = A1499CapaDesc;
            Z1498CapaId = A1498CapaId;
            sMode172 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4P172( ) ;
            if ( AnyError == 1 )
            {
               RcdFound172 = 0;
               InitializeNonKey4P172( ) ;
            }
            Gx_mode = sMode172;
         }
         else
         {
            RcdFound172 = 0;
            InitializeNonKey4P172( ) ;
            sMode172 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode172;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Sets INS when the key is absent and UPD when present, then loads.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4P172( ) ;
         if ( RcdFound172 == 0 )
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
      /// Runs validation only and resets IsConfirmed to 0 afterwards; update_Check and delete_Check
      /// reuse it because CONFIRM_4P0 already branches on the mode.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_4P0( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Skipped in INS. Statement 0 rereads the row into the BC004P2 buffers, and EndLevel4P172
      /// closes it. Status 103 is reported as RecordIsLocked. A missing row (101) or any difference
      /// between the Z snapshot and the stored creation date, last-modified date, description or
      /// origin is reported as RecordWasChanged. For example, a snapshot description "A" against a
      /// stored "B" fails; the key itself is not compared.
      /// </summary>
      protected void CheckOptimisticConcurrency4P172( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.execute(0, new Object[] {A1498CapaId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CapaExt"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( Z1545CapaFecCre != BC004P2_A1545CapaFecCre[0] ) || ( Z1546CapaFecUlt != BC004P2_A1546CapaFecUlt[0] ) || ( StringUtil.StrCmp(Z1499CapaDesc, BC004P2_A1499CapaDesc[0]) != 0 ) || ( StringUtil.StrCmp(Z1544CapaOrigen, BC004P2_A1544CapaOrigen[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"CapaExt"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Insert pipeline: validate, snapshot with ZM4P172(0), check concurrency (nothing for INS),
      /// then AfterConfirm4P172 assigns the key and checks the description, then execute statement
      /// 4. Each step runs only if AnyError is still 0, but EndLevel4P172 always runs once
      /// validation passed.
      /// </summary>
      protected void Insert4P172( )
      {
         BeforeValidate4P172( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4P172( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4P172( 0) ;
            CheckOptimisticConcurrency4P172( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4P172( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4P172( ) ;
                  if ( AnyError == 0 )
                  {
                     // Parameter order is the key, then each nullable column preceded by its null
                     // flag; the description has no flag.
                     pr_default.execute(4, new Object[] {A1498CapaId, n1545CapaFecCre, A1545CapaFecCre, n1546CapaFecUlt, A1546CapaFecUlt, A1499CapaDesc, n1544CapaOrigen, A1544CapaOrigen});
                     pr_default.close(4);
                     // The cache entry for CapaExt is marked updated before the status is
                     // examined, so this also happens on a failed insert.
                     dsDefault.SmartCacheProvider.SetUpdated("CapaExt");
                     // Status 1 turns into the DuplicatePrimaryKey message code, which
                     // InsertOrUpdate looks for to fall back to an update.
                     if ( (pr_default.getStatus(4) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                        endTrnMsgCod = "SuccessfullyAdded";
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
               Load4P172( ) ;
            }
            EndLevel4P172( ) ;
         }
         CloseExtendedTableCursors4P172( ) ;
      }

      /// <summary>
      /// Same validation and concurrency steps as insert, but statement 5 takes the key last, as
      /// the row selector. Status 103 becomes RecordIsLocked. On success the row is reloaded so the
      /// fields and Z snapshot reflect what is stored.
      /// </summary>
      protected void Update4P172( )
      {
         BeforeValidate4P172( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4P172( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4P172( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4P172( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4P172( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(5, new Object[] {n1545CapaFecCre, A1545CapaFecCre, n1546CapaFecUlt, A1546CapaFecUlt, A1499CapaDesc, n1544CapaOrigen, A1544CapaOrigen, A1498CapaId});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("CapaExt");
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CapaExt"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4P172( ) ;
                     if ( AnyError == 0 )
                     {
                        getByPrimaryKey( ) ;
                        endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                        endTrnMsgCod = "SuccessfullyUpdated";
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel4P172( ) ;
         }
         CloseExtendedTableCursors4P172( ) ;
      }

      protected void DeferredUpdate4P172( )
      {
      }

      /// <summary>
      /// Forces DLT, checks concurrency against the snapshot and captures audit values before
      /// removing the row with statement 6. AfterConfirm4P172 still runs, so an empty description
      /// blocks a delete too.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate4P172( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4P172( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls4P172( ) ;
            AfterConfirm4P172( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4P172( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(6, new Object[] {A1498CapaId});
                  pr_default.close(6);
                  dsDefault.SmartCacheProvider.SetUpdated("CapaExt");
                  if ( AnyError == 0 )
                  {
                     endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                     endTrnMsgCod = "SuccessfullyDeleted";
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel4P172 runs under DLT so its IsIns test is false and it closes statement 0
         // opened by the concurrency check; the previous mode is restored afterwards.
         sMode172 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel4P172( ) ;
         Gx_mode = sMode172;
      }

      /// <summary>
      /// In DLT standaloneModal stamps nothing; the O values are copied so S132 and S122 can build
      /// their text.
      /// </summary>
      protected void OnDeleteControls4P172( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV8ACapaId = O1498CapaId;
            AV9ACapaDesc = O1499CapaDesc;
         }
      }

      /// <summary>
      /// Statement 0 is closed only outside INS, matching where CheckOptimisticConcurrency4P172
      /// opened it. trnEnded is set only without errors, which is the sole trigger for AfterTrn's
      /// audit and mode switch. On error, wjLoc and nUserReturn are cleared.
      /// </summary>
      protected void EndLevel4P172( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4P172( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens statement 7 for the key and leaves the cursor open; ScanKeyEnd4P172 must close it.
      /// RcdFound172 is reset first, so a miss reports 0.
      /// </summary>
      public void ScanKeyStart4P172( )
      {
         pr_default.execute(7, new Object[] {A1498CapaId});
         RcdFound172 = 0;
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound172 = 1;
            A1498CapaId = BC004P9_A1498CapaId[0];
            A1545CapaFecCre = BC004P9_A1545CapaFecCre[0];
            n1545CapaFecCre = BC004P9_n1545CapaFecCre[0];
            A1546CapaFecUlt = BC004P9_A1546CapaFecUlt[0];
            n1546CapaFecUlt = BC004P9_n1546CapaFecUlt[0];
            A1499CapaDesc = BC004P9_A1499CapaDesc[0];
            A1544CapaOrigen = BC004P9_A1544CapaOrigen[0];
            n1544CapaOrigen = BC004P9_n1544CapaOrigen[0];
         }
      }

      /// <summary>
      /// Advances statement 7 and copies the next row, if any, through ScanKeyLoad4P172.
      /// </summary>
      protected void ScanKeyNext4P172( )
      {
         pr_default.readNext(7);
         RcdFound172 = 0;
         ScanKeyLoad4P172( ) ;
      }

      /// <summary>
      /// Copies the current statement 7 row under DSP and then restores the previous mode.
      /// </summary>
      protected void ScanKeyLoad4P172( )
      {
         sMode172 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound172 = 1;
            A1498CapaId = BC004P9_A1498CapaId[0];
            A1545CapaFecCre = BC004P9_A1545CapaFecCre[0];
            n1545CapaFecCre = BC004P9_n1545CapaFecCre[0];
            A1546CapaFecUlt = BC004P9_A1546CapaFecUlt[0];
            n1546CapaFecUlt = BC004P9_n1546CapaFecUlt[0];
            A1499CapaDesc = BC004P9_A1499CapaDesc[0];
            A1544CapaOrigen = BC004P9_A1544CapaOrigen[0];
            n1544CapaOrigen = BC004P9_n1544CapaOrigen[0];
         }
         Gx_mode = sMode172;
      }

      protected void ScanKeyEnd4P172( )
      {
         pr_default.close(7);
      }

      /// <summary>
      /// In INS the key is replaced by the value getidplancapa returns for "CAPACITADOR", two zero
      /// longs and the current key passed by ref as a long. The result is cast back to int, so a
      /// key supplied by the caller is never the one inserted. In every mode a description that is
      /// empty or only trailing spaces, such as "   ", adds an error.
      /// </summary>
      protected void AfterConfirm4P172( )
      {
         if ( IsIns( )  )
         {
            GXt_int2 = A1498CapaId;
            GXt_char3 = "CAPACITADOR";
            GXt_int4 = 0;
            GXt_int5 = 0;
            new getidplancapa(context ).execute( ref  GXt_char3, ref  GXt_int4, ref  GXt_int5, ref  GXt_int2) ;
            A1498CapaId = (int)(GXt_int2);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1499CapaDesc)) )
         {
            GX_msglist.addItem("Debe indicar una descripción", 1, "");
            AnyError = 1;
         }
      }

      protected void BeforeInsert4P172( )
      {
      }

      protected void BeforeUpdate4P172( )
      {
      }

      protected void BeforeDelete4P172( )
      {
      }

      protected void BeforeComplete4P172( )
      {
      }

      protected void BeforeValidate4P172( )
      {
      }

      protected void DisableAttributes4P172( )
      {
      }

      protected void send_integrity_lvl_hashes4P172( )
      {
      }

      /// <summary>
      /// Copies the fields into the attached object.
      /// </summary>
      protected void AddRow4P172( )
      {
         VarsToRow172( bcplancapacitacion_CapaExt) ;
      }

      /// <summary>
      /// Fills the fields from the attached object.
      /// </summary>
      protected void ReadRow4P172( )
      {
         RowToVars172( bcplancapacitacion_CapaExt, 1) ;
      }

      /// <summary>
      /// Resets every non-key value, its Z snapshot, the audit variables and O1499CapaDesc; the
      /// key, Z1498CapaId and O1498CapaId are left as they are.
      /// </summary>
      protected void InitializeNonKey4P172( )
      {
         A1545CapaFecCre = (DateTime)(DateTime.MinValue);
         n1545CapaFecCre = false;
         A1546CapaFecUlt = (DateTime)(DateTime.MinValue);
         n1546CapaFecUlt = false;
         AV9ACapaDesc = "";
         AV8ACapaId = 0;
         A1499CapaDesc = "";
         A1544CapaOrigen = "";
         n1544CapaOrigen = false;
         O1499CapaDesc = A1499CapaDesc;
         Z1545CapaFecCre = (DateTime)(DateTime.MinValue);
         Z1546CapaFecUlt = (DateTime)(DateTime.MinValue);
         Z1499CapaDesc = "";
         Z1544CapaOrigen = "";
      }

      /// <summary>
      /// Same as InitializeNonKey4P172 but also zeroes the key.
      /// </summary>
      protected void InitAll4P172( )
      {
         A1498CapaId = 0;
         InitializeNonKey4P172( ) ;
      }

      /// <summary>
      /// i1545CapaFecCre is only ever set to DateTime.MinValue by initialize in this class.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1545CapaFecCre = i1545CapaFecCre;
         n1545CapaFecCre = false;
      }

      /// <summary>
      /// Ordinal string comparison against the mode codes; an empty mode matches none of these
      /// predicates.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Writes the mode, current values, Z snapshot and null flags; each flag becomes 1 when null
      /// and 0 otherwise.
      /// </summary>
      public void VarsToRow172( SdtCapaExt obj172 )
      {
         obj172.gxTpr_Mode = Gx_mode;
         obj172.gxTpr_Capafeccreacion = A1545CapaFecCre;
         obj172.gxTpr_Capafecultmodif = A1546CapaFecUlt;
         obj172.gxTpr_Capadesc = A1499CapaDesc;
         obj172.gxTpr_Capaorigen = A1544CapaOrigen;
         obj172.gxTpr_Capaid = A1498CapaId;
         obj172.gxTpr_Capaid_Z = Z1498CapaId;
         obj172.gxTpr_Capadesc_Z = Z1499CapaDesc;
         obj172.gxTpr_Capaorigen_Z = Z1544CapaOrigen;
         obj172.gxTpr_Capafeccreacion_Z = Z1545CapaFecCre;
         obj172.gxTpr_Capafecultmodif_Z = Z1546CapaFecUlt;
         obj172.gxTpr_Capaorigen_N = (short)(Convert.ToInt16(n1544CapaOrigen));
         obj172.gxTpr_Capafeccreacion_N = (short)(Convert.ToInt16(n1545CapaFecCre));
         obj172.gxTpr_Capafecultmodif_N = (short)(Convert.ToInt16(n1546CapaFecUlt));
         obj172.gxTpr_Mode = Gx_mode;
      }

      public void KeyVarsToRow172( SdtCapaExt obj172 )
      {
         obj172.gxTpr_Capaid = A1498CapaId;
      }

      /// <summary>
      /// The object's Z key and Z description fill both the Z and the O fields, so audit
      /// comparisons and concurrency checks start from the values the object was loaded with. The
      /// null flags are first cleared and then overwritten from the object's _N fields, where any
      /// nonzero value means null.
      /// </summary>
      public void RowToVars172( SdtCapaExt obj172 ,
                                int forceLoad )
      {
         Gx_mode = obj172.gxTpr_Mode;
         A1545CapaFecCre = obj172.gxTpr_Capafeccreacion;
         n1545CapaFecCre = false;
         A1546CapaFecUlt = obj172.gxTpr_Capafecultmodif;
         n1546CapaFecUlt = false;
         A1499CapaDesc = obj172.gxTpr_Capadesc;
         A1544CapaOrigen = obj172.gxTpr_Capaorigen;
         n1544CapaOrigen = false;
         A1498CapaId = obj172.gxTpr_Capaid;
         Z1498CapaId = obj172.gxTpr_Capaid_Z;
         O1498CapaId = obj172.gxTpr_Capaid_Z;
         Z1499CapaDesc = obj172.gxTpr_Capadesc_Z;
         O1499CapaDesc = obj172.gxTpr_Capadesc_Z;
         Z1544CapaOrigen = obj172.gxTpr_Capaorigen_Z;
         Z1545CapaFecCre = obj172.gxTpr_Capafeccreacion_Z;
         Z1546CapaFecUlt = obj172.gxTpr_Capafecultmodif_Z;
         n1544CapaOrigen = (bool)(Convert.ToBoolean(obj172.gxTpr_Capaorigen_N));
         n1545CapaFecCre = (bool)(Convert.ToBoolean(obj172.gxTpr_Capafeccreacion_N));
         n1546CapaFecUlt = (bool)(Convert.ToBoolean(obj172.gxTpr_Capafecultmodif_N));
         Gx_mode = obj172.gxTpr_Mode;
      }

      /// <summary>
      /// Loads by the key in obj[0], cast to int, while messages go to the private list. A found
      /// row sets UPD and aligns the Z and O values with it. A missing key leaves cleared values
      /// and INS mode in the object and adds PrimaryKeyNotFound. The caller's message list is
      /// restored at the end, and errors stay readable through GetMessages.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1498CapaId = (int)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey4P172( ) ;
         ScanKeyStart4P172( ) ;
         if ( RcdFound172 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1498CapaId = A1498CapaId;
            O1498CapaId = A1498CapaId;
            O1499CapaDesc = A1499CapaDesc;
         }
         ZM4P172( -9) ;
         OnLoadActions4P172( ) ;
         AddRow4P172( ) ;
         ScanKeyEnd4P172( ) ;
         if ( RcdFound172 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, but the key is taken from the attached object through RowToVars172.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars172( bcplancapacitacion_CapaExt, 0) ;
         ScanKeyStart4P172( ) ;
         if ( RcdFound172 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1498CapaId = A1498CapaId;
            O1498CapaId = A1498CapaId;
            O1499CapaDesc = A1499CapaDesc;
         }
         ZM4P172( -9) ;
         OnLoadActions4P172( ) ;
         AddRow4P172( ) ;
         ScanKeyEnd4P172( ) ;
         if ( RcdFound172 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the write by mode, by whether the key exists and by whether the key differs from
      /// Z1498CapaId. For example, mode UPD with an existing, unchanged key runs Update4P172. INS
      /// always inserts. A changed key on an existing row restores the key and fails. A missing row
      /// fails for DLT, or for UPD with an unchanged key (recdeleted), and otherwise is inserted.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey4P172( ) ;
         if ( IsIns( ) )
         {
            Insert4P172( ) ;
         }
         else
         {
            if ( RcdFound172 == 1 )
            {
               if ( A1498CapaId != Z1498CapaId )
               {
                  A1498CapaId = Z1498CapaId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs here and again at the end; the second call only clears the
                  // message text because trnEnded was already reset.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update4P172( ) ;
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
                  if ( A1498CapaId != Z1498CapaId )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert4P172( ) ;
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
                        Insert4P172( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// After SaveImpl the fields go back to the object, so the caller sees the assigned key, UPD
      /// mode after an insert, and the stamped dates.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars172( bcplancapacitacion_CapaExt, 1) ;
         SaveImpl( ) ;
         VarsToRow172( bcplancapacitacion_CapaExt) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the object carries; returns true only when AnyError is 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars172( bcplancapacitacion_CapaExt, 1) ;
         Gx_mode = "INS";
         Insert4P172( ) ;
         AfterTrn( ) ;
         VarsToRow172( bcplancapacitacion_CapaExt) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD this saves directly. Otherwise a new SdtCapaExt loads the stored row by the current
      /// key, takes this object's changed fields through UpdateDirties and saves. Its messages,
      /// error count and mode are adopted here, and the context message list is pointed at those
      /// messages.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtCapaExt auxBC = new SdtCapaExt(context);
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A1498CapaId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcplancapacitacion_CapaExt);
               auxBC.Save();
            }
            LclMsgLst = (msglist)(auxTrn.GetMessages());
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
      /// Returns true only when AnyError is 0 after UpdateImpl.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars172( bcplancapacitacion_CapaExt, 1) ;
         UpdateImpl( ) ;
         VarsToRow172( bcplancapacitacion_CapaExt) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. Only when the first message's value is DuplicatePrimaryKey is the
      /// error cleared and an update attempted; any other insert error is returned as false.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars172( bcplancapacitacion_CapaExt, 1) ;
         Gx_mode = "INS";
         Insert4P172( ) ;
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
         VarsToRow172( bcplancapacitacion_CapaExt) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same decision table as SaveImpl with validation only. An existing key in INS mode
      /// reports DuplicatePrimaryKey. Statement 1 is closed and the data stores are rolled back, so
      /// nothing the check touched persists. Results still flow back into the object.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars172( bcplancapacitacion_CapaExt, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey4P172( ) ;
         if ( RcdFound172 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( A1498CapaId != Z1498CapaId )
            {
               A1498CapaId = Z1498CapaId;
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
            if ( A1498CapaId != Z1498CapaId )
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
         pr_default.close(1);
         context.RollbackDataStores("plancapacitacion.capaext_bc",pr_default);
         VarsToRow172( bcplancapacitacion_CapaExt) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (int)(0) ;
         }
         return (int)(1) ;
      }

      /// <summary>
      /// Returns the private list, which UpdateImpl may have replaced with the auxiliary instance's
      /// messages.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The object's mode overrides the field before it is returned.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcplancapacitacion_CapaExt.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps the field and the attached object's mode in step.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcplancapacitacion_CapaExt.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Attaching a different object defaults an empty mode to INS. Then sdtToBc 1 copies this
      /// instance's fields into the object, and any other value loads the fields from it.
      /// Re-passing the same object only applies the INS default.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcplancapacitacion_CapaExt )
         {
            bcplancapacitacion_CapaExt = (SdtCapaExt)(sdt);
            if ( StringUtil.StrCmp(bcplancapacitacion_CapaExt.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_CapaExt.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow172( bcplancapacitacion_CapaExt) ;
            }
            else
            {
               RowToVars172( bcplancapacitacion_CapaExt, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcplancapacitacion_CapaExt.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_CapaExt.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars172( bcplancapacitacion_CapaExt, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      public SdtCapaExt CapaExt_BC
      {
         get {
            return bcplancapacitacion_CapaExt ;
         }

      }

      IGxContext IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value;
         }

      }

      /// <summary>
      /// initialize is the only place shown that creates the data store providers and fetch
      /// buffers.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Closes statement 1 and, only for a standalone instance, the connections.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Resets every field and creates one-element buffer arrays that the providers fill on each
      /// fetch.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV10AudDescripcion = "";
         A1499CapaDesc = "";
         AV9ACapaDesc = "";
         Z1545CapaFecCre = (DateTime)(DateTime.MinValue);
         A1545CapaFecCre = (DateTime)(DateTime.MinValue);
         Z1546CapaFecUlt = (DateTime)(DateTime.MinValue);
         A1546CapaFecUlt = (DateTime)(DateTime.MinValue);
         Z1499CapaDesc = "";
         Z1544CapaOrigen = "";
         A1544CapaOrigen = "";
         BC004P4_A1498CapaId = new int[1] ;
         BC004P4_A1545CapaFecCre = new DateTime[] {DateTime.MinValue} ;
         BC004P4_n1545CapaFecCre = new bool[] {false} ;
         BC004P4_A1546CapaFecUlt = new DateTime[] {DateTime.MinValue} ;
         BC004P4_n1546CapaFecUlt = new bool[] {false} ;
         BC004P4_A1499CapaDesc = new String[] {""} ;
         BC004P4_A1544CapaOrigen = new String[] {""} ;
         BC004P4_n1544CapaOrigen = new bool[] {false} ;
         O1499CapaDesc = "";
         BC004P5_A1498CapaId = new int[1] ;
         BC004P3_A1498CapaId = new int[1] ;
         BC004P3_A1545CapaFecCre = new DateTime[] {DateTime.MinValue} ;
         BC004P3_n1545CapaFecCre = new bool[] {false} ;
         BC004P3_A1546CapaFecUlt = new DateTime[] {DateTime.MinValue} ;
         BC004P3_n1546CapaFecUlt = new bool[] {false} ;
         BC004P3_A1499CapaDesc = new String[] {""} ;
         BC004P3_A1544CapaOrigen = new String[] {""} ;
         BC004P3_n1544CapaOrigen = new bool[] {false} ;
         sMode172 = "";
         BC004P2_A1498CapaId = new int[1] ;
         BC004P2_A1545CapaFecCre = new DateTime[] {DateTime.MinValue} ;
         BC004P2_n1545CapaFecCre = new bool[] {false} ;
         BC004P2_A1546CapaFecUlt = new DateTime[] {DateTime.MinValue} ;
         BC004P2_n1546CapaFecUlt = new bool[] {false} ;
         BC004P2_A1499CapaDesc = new String[] {""} ;
         BC004P2_A1544CapaOrigen = new String[] {""} ;
         BC004P2_n1544CapaOrigen = new bool[] {false} ;
         BC004P9_A1498CapaId = new int[1] ;
         BC004P9_A1545CapaFecCre = new DateTime[] {DateTime.MinValue} ;
         BC004P9_n1545CapaFecCre = new bool[] {false} ;
         BC004P9_A1546CapaFecUlt = new DateTime[] {DateTime.MinValue} ;
         BC004P9_n1546CapaFecUlt = new bool[] {false} ;
         BC004P9_A1499CapaDesc = new String[] {""} ;
         BC004P9_A1544CapaOrigen = new String[] {""} ;
         BC004P9_n1544CapaOrigen = new bool[] {false} ;
         GXt_char3 = "";
         i1545CapaFecCre = (DateTime)(DateTime.MinValue);
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capaext_bc__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capaext_bc__master(),
            new Object[][] {
            }
         );
         // The position of each inner array binds buffers to a statement number: 0 fills BC004P2,
         // 1 fills BC004P3, 2 fills BC004P4, 3 fills BC004P5, 4 to 6 return nothing, and 7 fills
         // BC004P9.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capaext_bc__default(),
            new Object[][] {
                new Object[] {
               BC004P2_A1498CapaId, BC004P2_A1545CapaFecCre, BC004P2_n1545CapaFecCre, BC004P2_A1546CapaFecUlt, BC004P2_n1546CapaFecUlt, BC004P2_A1499CapaDesc, BC004P2_A1544CapaOrigen, BC004P2_n1544CapaOrigen
               }
               , new Object[] {
               BC004P3_A1498CapaId, BC004P3_A1545CapaFecCre, BC004P3_n1545CapaFecCre, BC004P3_A1546CapaFecUlt, BC004P3_n1546CapaFecUlt, BC004P3_A1499CapaDesc, BC004P3_A1544CapaOrigen, BC004P3_n1544CapaOrigen
               }
               , new Object[] {
               BC004P4_A1498CapaId, BC004P4_A1545CapaFecCre, BC004P4_n1545CapaFecCre, BC004P4_A1546CapaFecUlt, BC004P4_n1546CapaFecUlt, BC004P4_A1499CapaDesc, BC004P4_A1544CapaOrigen, BC004P4_n1544CapaOrigen
               }
               , new Object[] {
               BC004P5_A1498CapaId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC004P9_A1498CapaId, BC004P9_A1545CapaFecCre, BC004P9_n1545CapaFecCre, BC004P9_A1546CapaFecUlt, BC004P9_n1546CapaFecUlt, BC004P9_A1499CapaDesc, BC004P9_A1544CapaOrigen, BC004P9_n1544CapaOrigen
               }
            }
         );
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Set to 1 by the public write entry points and by a clean CONFIRM_4P0; insert_Check and
      /// Check reset it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Shared error flag, 0 or 1, that every pipeline step tests before continuing.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short GXt_int1 ;
      private short GX_JID ;
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last existence test or fetch found the row, 0 otherwise.
      /// </summary>
      private short RcdFound172 ;
      private short nIsDirty_172 ;
      /// <summary>
      /// Set to 1 by EndLevel4P172 after an error-free write and consumed and reset by AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Key the fields were loaded with; SaveImpl and Check compare it to A1498CapaId to detect a
      /// changed key.
      /// </summary>
      private int Z1498CapaId ;
      private int A1498CapaId ;
      private int AV8ACapaId ;
      private int O1498CapaId ;
      private long GXt_int2 ;
      private long GXt_int4 ;
      private long GXt_int5 ;
      private String scmdbuf ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      /// <summary>
      /// One of INS, UPD, DLT or DSP, or empty before a mode has been set; it selects every branch
      /// of the pipeline.
      /// </summary>
      private String Gx_mode ;
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      private String AV10AudDescripcion ;
      private String A1499CapaDesc ;
      private String AV9ACapaDesc ;
      private String Z1499CapaDesc ;
      private String Z1544CapaOrigen ;
      private String A1544CapaOrigen ;
      private String O1499CapaDesc ;
      private String sMode172 ;
      private String GXt_char3 ;
      private DateTime Z1545CapaFecCre ;
      private DateTime A1545CapaFecCre ;
      private DateTime Z1546CapaFecUlt ;
      private DateTime A1546CapaFecUlt ;
      private DateTime i1545CapaFecCre ;
      private bool returnInSub ;
      private bool n1545CapaFecCre ;
      private bool n1546CapaFecUlt ;
      private bool n1544CapaOrigen ;
      private bool mustCommit ;
      /// <summary>
      /// Object read by RowToVars172 and written by VarsToRow172; replaced only through SetSDT.
      /// </summary>
      private SdtCapaExt bcplancapacitacion_CapaExt ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] BC004P4_A1498CapaId ;
      private DateTime[] BC004P4_A1545CapaFecCre ;
      private bool[] BC004P4_n1545CapaFecCre ;
      private DateTime[] BC004P4_A1546CapaFecUlt ;
      private bool[] BC004P4_n1546CapaFecUlt ;
      private String[] BC004P4_A1499CapaDesc ;
      private String[] BC004P4_A1544CapaOrigen ;
      private bool[] BC004P4_n1544CapaOrigen ;
      private int[] BC004P5_A1498CapaId ;
      private int[] BC004P3_A1498CapaId ;
      private DateTime[] BC004P3_A1545CapaFecCre ;
      private bool[] BC004P3_n1545CapaFecCre ;
      private DateTime[] BC004P3_A1546CapaFecUlt ;
      private bool[] BC004P3_n1546CapaFecUlt ;
      private String[] BC004P3_A1499CapaDesc ;
      private String[] BC004P3_A1544CapaOrigen ;
      private bool[] BC004P3_n1544CapaOrigen ;
      private int[] BC004P2_A1498CapaId ;
      private DateTime[] BC004P2_A1545CapaFecCre ;
      private bool[] BC004P2_n1545CapaFecCre ;
      private DateTime[] BC004P2_A1546CapaFecUlt ;
      private bool[] BC004P2_n1546CapaFecUlt ;
      private String[] BC004P2_A1499CapaDesc ;
      private String[] BC004P2_A1544CapaOrigen ;
      private bool[] BC004P2_n1544CapaOrigen ;
      private int[] BC004P9_A1498CapaId ;
      private DateTime[] BC004P9_A1545CapaFecCre ;
      private bool[] BC004P9_n1545CapaFecCre ;
      private DateTime[] BC004P9_A1546CapaFecUlt ;
      private bool[] BC004P9_n1546CapaFecUlt ;
      private String[] BC004P9_A1499CapaDesc ;
      private String[] BC004P9_A1544CapaOrigen ;
      private bool[] BC004P9_n1544CapaOrigen ;
      /// <summary>
      /// Holds the caller's message list while LclMsgLst is installed in the context.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
   }

}
