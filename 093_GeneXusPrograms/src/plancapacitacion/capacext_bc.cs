/*
 * Loads, validates, inserts, updates and deletes rows of the CapacExt table, keyed by a document
 * string, for a caller that holds the row in an SdtCapacExt object. Each public entry point first
 * copies the SDT into the A (current), Z (last read) and O (original) fields with RowToVars182. It
 * then runs a pipeline driven by the mode: validate, lock and compare for concurrency, write, and
 * finish in EndLevel4Y182 and AfterTrn. Afterwards it copies the result back with VarsToRow182.
 * Gx_mode (INS, UPD, DLT or DSP) chooses each step, and once AnyError is set the later steps are
 * skipped; messages collect in a local list that is swapped into the context for the length of
 * each call. The three helper classes at the end define the SQL cursors, and their index numbers
 * are the numbers passed to pr_default.execute.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs.plancapacitacion {
   public class capacext_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Creates its own context and loads the data stores, so IsMain is true and cleanup later
      /// closes the connections; the theme is set only in this standalone case.
      /// </summary>
      public capacext_bc( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano")  ;
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller may still be using.
      /// </summary>
      public capacext_bc( IGxContext context )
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
      /// Fills the SDT with insert defaults: reads the SDT into the fields, clears the non-key
      /// fields and stamps the creation time when the SDT's own mode is INS. It then writes the
      /// fields back into the SDT. Gx_mode is forced to INS only after the row is written, so the
      /// SDT keeps whatever mode it already had.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow4Y182( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey4Y182( ) ;
         standaloneModal( ) ;
         AddRow4Y182( ) ;
         Gx_mode = "INS";
         return  ;
      }

		/// <summary>
		/// Does its work only when EndLevel4Y182 has set trnEnded to 1, which happens only when no
		/// error was raised. It then shows the success text, writes the audit entry and re-runs the
		/// modal defaults for the next operation.
		/// </summary>
		protected void AfterTrn( )
		{
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // The audit routine runs before trnEnded is reset, and it still sees the mode of the
            // finished operation, so it picks the right add, modify or delete text.
            E114Y2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert, the key snapshot is set and both the component and the
            // SDT switch to UPD. A later Save on the same SDT then updates this row instead of
            // failing with a duplicate key.
            if ( IsIns( )  )
            {
               Z1577CapacExtDo = A1577CapacExtDo;
               SetMode( "UPD") ;
            }
         }
         // Cleared on every call, even when no transaction ended, so a stale success text is never
         // shown by a later call.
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
      /// Runs the write-time validations without writing anything. In delete mode it only refreshes
      /// the audit copies; in other modes it stamps the dates and range-checks them. IsConfirmed
      /// becomes 1 only when nothing failed.
      /// </summary>
      protected void CONFIRM_4Y0( )
      {
         BeforeValidate4Y182( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls4Y182( ) ;
            }
            else
            {
               CheckExtendedTable4Y182( ) ;
               CloseExtendedTableCursors4Y182( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Chooses the audit routine by mode; DSP or any other mode writes no audit entry.
      /// </summary>
      protected void E114Y2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            S112 ();
            if (returnInSub) return;
         }
         else
         {
            if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               S122 ();
               if (returnInSub) return;
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  S132 ();
                  if (returnInSub) return;
               }
            }
         }
      }

      /// <summary>
      /// Builds the add entry from the trimmed document and name joined by a hyphen. The value 14
      /// goes through GXt_int1 because execute takes its arguments by ref, and a literal cannot be
      /// passed that way.
      /// </summary>
      protected void S112( )
      {
         /* 'CONTROL AUDITORIA' Routine */
         returnInSub = false;
         AV11AudDescripcion = "Agrega capacitado externo " + StringUtil.Trim( A1577CapacExtDo) + "-" + StringUtil.Trim( A1578CapacExtNo);
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute(  ref  GXt_int1, ref  AV11AudDescripcion) ;
      }

      /// <summary>
      /// AV10ACapacExtNo holds the name from before the edit; CheckExtendedTable4Y182 copies it
      /// from O1578CapacExtNo. For example, document 123 with stored name A renamed to B gives
      /// "Modifica capacitado externo B", while saving name A unchanged gives "Modifica capacitado
      /// externo 123-A".
      /// </summary>
      protected void S122( )
      {
         /* 'CONTROL AUDITORIA' Routine */
         returnInSub = false;
         // A changed name is described by the new name; otherwise by the document and name, as
         // the add and delete entries are.
         if ( StringUtil.StrCmp(AV10ACapacExtNo, A1578CapacExtNo) != 0 )
         {
            AV11AudDescripcion = "Modifica capacitado externo " + StringUtil.Trim( A1578CapacExtNo);
         }
         else
         {
            AV11AudDescripcion = "Modifica capacitado externo " + StringUtil.Trim( A1577CapacExtDo) + "-" + StringUtil.Trim( A1578CapacExtNo);
         }
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute(  ref  GXt_int1, ref  AV11AudDescripcion) ;
      }

      /// <summary>
      /// The A fields still hold the deleted row's values when this runs, so the entry names the
      /// document and name that were removed.
      /// </summary>
      protected void S132( )
      {
         /* 'CONTROL AUDITORIA' Routine */
         returnInSub = false;
         AV11AudDescripcion = "Elimina capacitado externo " + StringUtil.Trim( A1577CapacExtDo) + "-" + StringUtil.Trim( A1578CapacExtNo);
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute(  ref  GXt_int1, ref  AV11AudDescripcion) ;
      }

      /// <summary>
      /// Copies current values into the Z snapshot. These are the values
      /// CheckOptimisticConcurrency4Y182 compares against the database, and they are what SaveImpl
      /// uses to detect a changed key. Codes 9 and 0 copy only the non-key fields, while -9 also
      /// copies the key. Insert4Y182 uses 0 after validation, and Load4Y182 and the load entry
      /// points use -9 after reading a row.
      /// </summary>
      protected void ZM4Y182( short GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            Z1580CapacFecCr = A1580CapacFecCr;
            Z1581CapacFecUl = A1581CapacFecUl;
            Z1578CapacExtNo = A1578CapacExtNo;
            Z1579CapacOrige = A1579CapacOrige;
         }
         if ( GX_JID == -9 )
         {
            Z1577CapacExtDo = A1577CapacExtDo;
            Z1580CapacFecCr = A1580CapacFecCr;
            Z1581CapacFecUl = A1581CapacFecUl;
            Z1578CapacExtNo = A1578CapacExtNo;
            Z1579CapacOrige = A1579CapacOrige;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Insert stamps the creation time and update stamps the last-change time, both from the
      /// server clock; DSP and DLT stamp nothing. Code that only reads switches to DSP first so
      /// that loading a row never changes its dates.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            A1580CapacFecCr = DateTimeUtil.ServerNow( context, pr_default);
            n1580CapacFecCr = false;
         }
         if ( IsUpd( )  )
         {
            A1581CapacFecUl = DateTimeUtil.ServerNow( context, pr_default);
            n1581CapacFecUl = false;
         }
      }

      /// <summary>
      /// Reads the full row through cursor 2 into the A fields and then into the Z snapshot. When
      /// the status is 101 (no row), the fields and RcdFound182 are left exactly as they were.
      /// </summary>
      protected void Load4Y182( )
      {
         /* Using cursor BC004Y4 */
         pr_default.execute(2, new Object[] {A1577CapacExtDo});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound182 = 1;
            A1580CapacFecCr = BC004Y4_A1580CapacFecCr[0];
            n1580CapacFecCr = BC004Y4_n1580CapacFecCr[0];
            A1581CapacFecUl = BC004Y4_A1581CapacFecUl[0];
            n1581CapacFecUl = BC004Y4_n1581CapacFecUl[0];
            A1578CapacExtNo = BC004Y4_A1578CapacExtNo[0];
            A1579CapacOrige = BC004Y4_A1579CapacOrige[0];
            n1579CapacOrige = BC004Y4_n1579CapacOrige[0];
            ZM4Y182( -9) ;
         }
         pr_default.close(2);
         OnLoadActions4Y182( ) ;
      }

      protected void OnLoadActions4Y182( )
      {
      }

      /// <summary>
      /// Runs after standaloneModal has stamped the date for the current mode. It also copies the
      /// original document and name into the audit variables that S122 compares against.
      /// </summary>
      protected void CheckExtendedTable4Y182( )
      {
         nIsDirty_182 = 0;
         standaloneModal( ) ;
         AV8ACapacExtDo = O1577CapacExtDo;
         AV10ACapacExtNo = O1578CapacExtNo;
         // An empty date (DateTime.MinValue) passes; any other date must be on or after
         // 1753-01-01, the lowest value the SQL Server datetime type holds. For example, a
         // creation date of 1700-05-01 adds the out-of-range message and sets AnyError.
         if ( ! ( (DateTime.MinValue==A1580CapacFecCr) || ( A1580CapacFecCr >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Fecha creacion registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A1581CapacFecUl) || ( A1581CapacFecUl >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Fecha ult modificacion registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors4Y182( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only for existence, using the key-only cursor 3; it sets RcdFound182 to 1 or 0 and
      /// changes no other field.
      /// </summary>
      protected void GetKey4Y182( )
      {
         /* Using cursor BC004Y5 */
         pr_default.execute(3, new Object[] {A1577CapacExtDo});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound182 = 1;
         }
         else
         {
            RcdFound182 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Reads the stored row through cursor 1. ZM4Y182(9) runs before the fields are overwritten,
      /// but Load4Y182 later calls ZM4Y182(-9), so in the end Z holds the stored values. O and the
      /// key snapshot are also set from the row, so audit and key-change checks compare against
      /// what is in the table.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC004Y3 */
         pr_default.execute(1, new Object[] {A1577CapacExtDo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4Y182( 9) ;
            RcdFound182 = 1;
            A1577CapacExtDo = BC004Y3_A1577CapacExtDo[0];
            A1580CapacFecCr = BC004Y3_A1580CapacFecCr[0];
            n1580CapacFecCr = BC004Y3_n1580CapacFecCr[0];
            A1581CapacFecUl = BC004Y3_A1581CapacFecUl[0];
            n1581CapacFecUl = BC004Y3_n1581CapacFecUl[0];
            A1578CapacExtNo = BC004Y3_A1578CapacExtNo[0];
            A1579CapacOrige = BC004Y3_A1579CapacOrige[0];
            n1579CapacOrige = BC004Y3_n1579CapacOrige[0];
            O1578CapacExtNo = A1578CapacExtNo;
            O1577CapacExtDo = A1577CapacExtDo;
            Z1577CapacExtDo = A1577CapacExtDo;
            // DSP mode during the read keeps standaloneModal from stamping dates; the caller's
            // mode is restored afterwards.
            sMode182 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4Y182( ) ;
            // A load error is treated like a missing row: the flag is cleared and the non-key
            // fields are wiped so no partial data remains.
            if ( AnyError == 1 )
            {
               RcdFound182 = 0;
               InitializeNonKey4Y182( ) ;
            }
            Gx_mode = sMode182;
         }
         else
         {
            // When no row is found, the key typed by the caller is kept while every other field is
            // reset.
            RcdFound182 = 0;
            InitializeNonKey4Y182( ) ;
            sMode182 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode182;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Sets the mode from existence, INS for a missing row and UPD for an existing one, before
      /// loading the row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4Y182( ) ;
         if ( RcdFound182 == 0 )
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
      /// Runs the confirmation checks and then resets IsConfirmed, so a Check call never leaves the
      /// component marked as confirmed.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_4Y0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// The update and delete checks share the same path, because CONFIRM_4Y0 itself branches on
      /// IsDlt.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Skipped on insert. Otherwise cursor 0 reads the row WITH (UPDLOCK), and the lock stays in
      /// place until EndLevel4Y182 closes cursor 0. Status 103 means the row is locked by someone
      /// else. Status 101, or any of the four non-key columns differing from the Z snapshot, means
      /// the row was changed or removed since it was read. For example, a Z name of A against a
      /// stored B gives RecordWasChanged, and the write is abandoned.
      /// </summary>
      protected void CheckOptimisticConcurrency4Y182( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC004Y2 */
            pr_default.execute(0, new Object[] {A1577CapacExtDo});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapacExt"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( ( Z1580CapacFecCr != BC004Y2_A1580CapacFecCr[0] ) || ( Z1581CapacFecUl != BC004Y2_A1581CapacFecUl[0] ) || ( StringUtil.StrCmp(Z1578CapacExtNo, BC004Y2_A1578CapacExtNo[0]) != 0 ) || ( StringUtil.StrCmp(Z1579CapacOrige, BC004Y2_A1579CapacOrige[0]) != 0 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CapacExt"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Steps run in a fixed order, each only while AnyError is 0: rules, extended checks (date
      /// stamp and range), Z snapshot, concurrency (a no-op here), required fields, then the insert
      /// cursor.
      /// </summary>
      protected void Insert4Y182( )
      {
         BeforeValidate4Y182( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4Y182( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4Y182( 0) ;
            CheckOptimisticConcurrency4Y182( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4Y182( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4Y182( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC004Y9 */
                     pr_default.execute(4, new Object[] {A1577CapacExtDo, n1580CapacFecCr, A1580CapacFecCr, n1581CapacFecUl, A1581CapacFecUl, A1578CapacExtNo, n1579CapacOrige, A1579CapacOrige});
                     pr_default.close(4);
                     // The cache for CapacExt is marked stale before the status is looked at, so
                     // even a failed insert invalidates cached reads of the table.
                     dsDefault.SmartCacheProvider.SetUpdated("CapacExt") ;
                     // Status 1 from the insert cursor, which is defined with the duplicate-key
                     // mask, is reported with the code DuplicatePrimaryKey, and InsertOrUpdate
                     // looks for that code to fall back to an update.
                     if ( (pr_default.getStatus(4) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                           // Only the text and code are stored here; AfterTrn shows them once the
                           // level has ended without error.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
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
               // When the concurrency check fails, the stored row is reloaded into the fields so
               // the caller sees the current data.
               Load4Y182( ) ;
            }
            // Marks the transaction as ended when no error occurred; this is what allows AfterTrn
            // to write the audit entry.
            EndLevel4Y182( ) ;
         }
         CloseExtendedTableCursors4Y182( ) ;
      }

      /// <summary>
      /// Follows the insert pipeline, but the concurrency check here really locks the row and
      /// compares it with the snapshot before anything is written.
      /// </summary>
      protected void Update4Y182( )
      {
         BeforeValidate4Y182( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4Y182( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4Y182( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4Y182( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4Y182( ) ;
                  // The update cursor binds the key last, because it fills the WHERE clause after
                  // the four SET values; each nullable value is preceded by its null flag.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC004Y10 */
                     pr_default.execute(5, new Object[] {n1580CapacFecCr, A1580CapacFecCr, n1581CapacFecUl, A1581CapacFecUl, A1578CapacExtNo, n1579CapacOrige, A1579CapacOrige, A1577CapacExtDo});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("CapacExt") ;
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapacExt"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4Y182( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Reloads the row after a successful update, so the Z and O fields
                           // match what was just written and a second update compares against
                           // fresh values.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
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
            EndLevel4Y182( ) ;
         }
         CloseExtendedTableCursors4Y182( ) ;
      }

      protected void DeferredUpdate4Y182( )
      {
      }

      /// <summary>
      /// Delete skips CheckExtendedTable4Y182, but AfterConfirm4Y182 still requires a document and
      /// a name. A delete sent with an empty name therefore fails before any row is removed.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate4Y182( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4Y182( ) ;
         }
         if ( AnyError == 0 )
         {
            // Copies the original document and name into the audit variables; standaloneModal
            // stamps nothing in DLT mode.
            OnDeleteControls4Y182( ) ;
            AfterConfirm4Y182( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4Y182( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC004Y11 */
                  pr_default.execute(6, new Object[] {A1577CapacExtDo});
                  pr_default.close(6);
                  dsDefault.SmartCacheProvider.SetUpdated("CapacExt") ;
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
         // EndLevel4Y182 runs in DLT mode so that it closes lock cursor 0, which the concurrency
         // check opened; the saved mode is then put back.
         sMode182 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel4Y182( ) ;
         Gx_mode = sMode182;
      }

      protected void OnDeleteControls4Y182( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV8ACapacExtDo = O1577CapacExtDo;
            AV10ACapacExtNo = O1578CapacExtNo;
         }
      }

      /// <summary>
      /// Cursor 0 is opened only by the concurrency check, which insert skips, so it is closed only
      /// in other modes. trnEnded is set only without errors. On error the redirect location and
      /// user-return flag on the context are cleared.
      /// </summary>
      protected void EndLevel4Y182( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4Y182( ) ;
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
      /// Opens cursor 7 by key and leaves it open for ScanKeyNext4Y182 until ScanKeyEnd4Y182 closes
      /// it. The row lands in the BC004Y9_ arrays because initialize registers them as the buffers
      /// for cursor index 7.
      /// </summary>
      public void ScanKeyStart4Y182( )
      {
         /* Scan By primary key start routine */
         /* Using cursor BC004Y12 */
         pr_default.execute(7, new Object[] {A1577CapacExtDo});
         RcdFound182 = 0;
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound182 = 1;
            A1577CapacExtDo = BC004Y9_A1577CapacExtDo[0];
            A1580CapacFecCr = BC004Y9_A1580CapacFecCr[0];
            n1580CapacFecCr = BC004Y9_n1580CapacFecCr[0];
            A1581CapacFecUl = BC004Y9_A1581CapacFecUl[0];
            n1581CapacFecUl = BC004Y9_n1581CapacFecUl[0];
            A1578CapacExtNo = BC004Y9_A1578CapacExtNo[0];
            A1579CapacOrige = BC004Y9_A1579CapacOrige[0];
            n1579CapacOrige = BC004Y9_n1579CapacOrige[0];
         }
      }

      /// <summary>
      /// Advances cursor 7. RcdFound182 stays 0 if the read hits the end (status 101), because
      /// ScanKeyLoad4Y182 sets it only for a row.
      /// </summary>
      protected void ScanKeyNext4Y182( )
      {
         /* Scan next routine */
         pr_default.readNext(7);
         RcdFound182 = 0;
         ScanKeyLoad4Y182( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 7 while in DSP mode, then restores the caller's mode.
      /// </summary>
      protected void ScanKeyLoad4Y182( )
      {
         sMode182 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound182 = 1;
            A1577CapacExtDo = BC004Y9_A1577CapacExtDo[0];
            A1580CapacFecCr = BC004Y9_A1580CapacFecCr[0];
            n1580CapacFecCr = BC004Y9_n1580CapacFecCr[0];
            A1581CapacFecUl = BC004Y9_A1581CapacFecUl[0];
            n1581CapacFecUl = BC004Y9_n1581CapacFecUl[0];
            A1578CapacExtNo = BC004Y9_A1578CapacExtNo[0];
            A1579CapacOrige = BC004Y9_A1579CapacOrige[0];
            n1579CapacOrige = BC004Y9_n1579CapacOrige[0];
         }
         Gx_mode = sMode182;
      }

      protected void ScanKeyEnd4Y182( )
      {
         pr_default.close(7);
      }

      /// <summary>
      /// The document is checked first, and the name only when a document is present, so at most
      /// one of the two messages appears. Values made of blanks count as empty because of RTrim.
      /// For example, an empty document and an empty name yield only "Debe ingresar un documento".
      /// </summary>
      protected void AfterConfirm4Y182( )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1577CapacExtDo)) )
         {
            GX_msglist.addItem("Debe ingresar un documento", 1, "");
            AnyError = 1;
         }
         else
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1578CapacExtNo)) )
            {
               GX_msglist.addItem("Debe ingresar un nombre", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void BeforeInsert4Y182( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate4Y182( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete4Y182( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete4Y182( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate4Y182( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes4Y182( )
      {
      }

      protected void send_integrity_lvl_hashes4Y182( )
      {
      }

      /// <summary>
      /// Writes the current fields into the component's SDT.
      /// </summary>
      protected void AddRow4Y182( )
      {
         VarsToRow182( bcplancapacitacion_CapacExt) ;
      }

      /// <summary>
      /// Reads the component's SDT into the fields, including its mode.
      /// </summary>
      protected void ReadRow4Y182( )
      {
         RowToVars182( bcplancapacitacion_CapacExt, 1) ;
      }

      /// <summary>
      /// Resets the current non-key values, the audit copies and the Z snapshot. The key and
      /// O1577CapacExtDo are kept, while O1578CapacExtNo becomes the empty name.
      /// </summary>
      protected void InitializeNonKey4Y182( )
      {
         A1580CapacFecCr = DateTime.MinValue;
         n1580CapacFecCr = false;
         A1581CapacFecUl = DateTime.MinValue;
         n1581CapacFecUl = false;
         AV8ACapacExtDo = "";
         AV10ACapacExtNo = "";
         A1578CapacExtNo = "";
         A1579CapacOrige = "";
         n1579CapacOrige = false;
         O1578CapacExtNo = A1578CapacExtNo;
         Z1580CapacFecCr = DateTime.MinValue;
         Z1581CapacFecUl = DateTime.MinValue;
         Z1578CapacExtNo = "";
         Z1579CapacOrige = "";
      }

      protected void InitAll4Y182( )
      {
         A1577CapacExtDo = "";
         InitializeNonKey4Y182( ) ;
      }

      protected void StandaloneModalInsert( )
      {
         A1580CapacFecCr = i1580CapacFecCr;
         n1580CapacFecCr = false;
      }

      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Copies the current values, the Z snapshot and the null flags, converted to 0 or 1 shorts,
      /// into the SDT. The mode is written both first and last.
      /// </summary>
      public void VarsToRow182( SdtCapacExt obj182 )
      {
         obj182.gxTpr_Mode = Gx_mode;
         obj182.gxTpr_Capacfeccreacion = A1580CapacFecCr;
         obj182.gxTpr_Capacfecultmodif = A1581CapacFecUl;
         obj182.gxTpr_Capacextno = A1578CapacExtNo;
         obj182.gxTpr_Capacorigen = A1579CapacOrige;
         obj182.gxTpr_Capacextdo = A1577CapacExtDo;
         obj182.gxTpr_Capacextdo_Z = Z1577CapacExtDo;
         obj182.gxTpr_Capacextno_Z = Z1578CapacExtNo;
         obj182.gxTpr_Capacorigen_Z = Z1579CapacOrige;
         obj182.gxTpr_Capacfeccreacion_Z = Z1580CapacFecCr;
         obj182.gxTpr_Capacfecultmodif_Z = Z1581CapacFecUl;
         obj182.gxTpr_Capacorigen_N = (short)(Convert.ToInt16(n1579CapacOrige));
         obj182.gxTpr_Capacfeccreacion_N = (short)(Convert.ToInt16(n1580CapacFecCr));
         obj182.gxTpr_Capacfecultmodif_N = (short)(Convert.ToInt16(n1581CapacFecUl));
         obj182.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the key into the SDT.
      /// </summary>
      public void KeyVarsToRow182( SdtCapacExt obj182 )
      {
         obj182.gxTpr_Capacextdo = A1577CapacExtDo;
         return  ;
      }

      /// <summary>
      /// The null flags are first cleared and then replaced by the SDT's _N values. The O fields
      /// are taken from the SDT's _Z values, so the audit compares against what the SDT last read
      /// from the table.
      /// </summary>
      public void RowToVars182( SdtCapacExt obj182 ,
                                int forceLoad )
      {
         Gx_mode = obj182.gxTpr_Mode;
         A1580CapacFecCr = obj182.gxTpr_Capacfeccreacion;
         n1580CapacFecCr = false;
         A1581CapacFecUl = obj182.gxTpr_Capacfecultmodif;
         n1581CapacFecUl = false;
         A1578CapacExtNo = obj182.gxTpr_Capacextno;
         A1579CapacOrige = obj182.gxTpr_Capacorigen;
         n1579CapacOrige = false;
         A1577CapacExtDo = obj182.gxTpr_Capacextdo;
         Z1577CapacExtDo = obj182.gxTpr_Capacextdo_Z;
         O1577CapacExtDo = obj182.gxTpr_Capacextdo_Z;
         Z1578CapacExtNo = obj182.gxTpr_Capacextno_Z;
         O1578CapacExtNo = obj182.gxTpr_Capacextno_Z;
         Z1579CapacOrige = obj182.gxTpr_Capacorigen_Z;
         Z1580CapacFecCr = obj182.gxTpr_Capacfeccreacion_Z;
         Z1581CapacFecUl = obj182.gxTpr_Capacfecultmodif_Z;
         n1579CapacOrige = (bool)(Convert.ToBoolean(obj182.gxTpr_Capacorigen_N));
         n1580CapacFecCr = (bool)(Convert.ToBoolean(obj182.gxTpr_Capacfeccreacion_N));
         n1581CapacFecUl = (bool)(Convert.ToBoolean(obj182.gxTpr_Capacfecultmodif_N));
         Gx_mode = obj182.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Loads the row for the key in obj[0], using the local message list. The mode becomes UPD
      /// when the row exists and INS when it does not. Either way the SDT is rewritten, so a
      /// missing key leaves it holding that key, cleared fields and INS, plus a PrimaryKeyNotFound
      /// message. The caller's message list is restored on exit.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1577CapacExtDo = (string)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey4Y182( ) ;
         ScanKeyStart4Y182( ) ;
         if ( RcdFound182 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            // After a successful read, the key snapshot and the originals are set from the row, so
            // a following Save treats it as an unchanged-key update.
            Gx_mode = "UPD";
            Z1577CapacExtDo = A1577CapacExtDo;
            O1578CapacExtNo = A1578CapacExtNo;
            O1577CapacExtDo = A1577CapacExtDo;
         }
         ZM4Y182( -9) ;
         OnLoadActions4Y182( ) ;
         AddRow4Y182( ) ;
         ScanKeyEnd4Y182( ) ;
         if ( RcdFound182 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Works like LoadKey, but takes the key from the SDT already held by the component rather
      /// than from a parameter.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars182( bcplancapacitacion_CapacExt, 0) ;
         ScanKeyStart4Y182( ) ;
         if ( RcdFound182 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1577CapacExtDo = A1577CapacExtDo;
            O1578CapacExtNo = A1578CapacExtNo;
            O1577CapacExtDo = A1577CapacExtDo;
         }
         ZM4Y182( -9) ;
         OnLoadActions4Y182( ) ;
         AddRow4Y182( ) ;
         ScanKeyEnd4Y182( ) ;
         if ( RcdFound182 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides between insert, update and delete. INS inserts right away. When the row exists: a
      /// changed key is refused and put back, DLT deletes, anything else updates. When it does not
      /// exist: DLT is refused; with a changed key, UPD is refused and other modes insert; with an
      /// unchanged key, UPD reports the row as deleted and other modes insert.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey4Y182( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            Insert4Y182( ) ;
         }
         else
         {
            if ( RcdFound182 == 1 )
            {
               // The key was edited after loading and another row already has the new key. For
               // example, loading 123 and then typing an existing 456 restores 123 and refuses the
               // save.
               if ( StringUtil.StrCmp(A1577CapacExtDo, Z1577CapacExtDo) != 0 )
               {
                  A1577CapacExtDo = Z1577CapacExtDo;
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
                  Update4Y182( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( StringUtil.StrCmp(A1577CapacExtDo, Z1577CapacExtDo) != 0 )
               {
                  if ( IsUpd( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     /* Insert record */
                     Gx_mode = "INS";
                     Insert4Y182( ) ;
                  }
               }
               else
               {
                  // The key matches the one last read but the row is gone, so another user must
                  // have removed it; an update is refused rather than turned into an insert.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert4Y182( ) ;
                  }
               }
            }
         }
         // After a delete, AfterTrn has already run and reset trnEnded, so this call only clears
         // the message text.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Runs SaveImpl with the SDT's own mode inside a local message list, then writes the
      /// outcome, including the mode, back into the SDT.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars182( bcplancapacitacion_CapacExt, 1) ;
         SaveImpl( ) ;
         VarsToRow182( bcplancapacitacion_CapacExt) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the SDT holds and returns true only when no error was raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars182( bcplancapacitacion_CapacExt, 1) ;
         /* Insert record */
         Gx_mode = "INS";
         Insert4Y182( ) ;
         AfterTrn( ) ;
         VarsToRow182( bcplancapacitacion_CapacExt) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is a normal SaveImpl. In any other mode it loads a fresh SdtCapacExt by
      /// key and applies only the changed fields from this component's SDT with UpdateDirties. It
      /// then saves that copy and takes over its messages, its error count and, on success, its
      /// mode.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtCapacExt auxBC = new SdtCapacExt(context);
            IGxSilentTrn auxTrn = auxBC.getTransaction();
            auxBC.Load(A1577CapacExtDo);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcplancapacitacion_CapacExt);
               auxBC.Save();
            }
            LclMsgLst = auxTrn.GetMessages();
            // Errors() returns only 0 or 1, so AnyError stays within the values the rest of the
            // code tests.
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( );
            }
         }
      }

      /// <summary>
      /// Returns true only when UpdateImpl raised no error; the SDT receives the resulting fields
      /// and mode.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars182( bcplancapacitacion_CapacExt, 1) ;
         UpdateImpl( );
         VarsToRow182( bcplancapacitacion_CapacExt) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. Only a duplicate-key failure is turned into an update, and any
      /// other insert error is returned unchanged.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars182( bcplancapacitacion_CapacExt, 1) ;
         Gx_mode = "INS";
         Insert4Y182( ) ;
         if ( AnyError == 1 )
         {
            // Looks at the message list item at position 1 for the DuplicatePrimaryKey code that
            // Insert4Y182 adds on status 1; the list is then cleared before the update so the
            // insert's message does not survive.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( );
            }
         }
         else
         {
            AfterTrn( );
         }
         VarsToRow182( bcplancapacitacion_CapacExt) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates the SDT with the same case analysis as SaveImpl, but calls the *_Check routines,
      /// which never write. An existing row in INS mode is reported as a duplicate, and a missing
      /// row in UPD mode with an unchanged key as deleted.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars182( bcplancapacitacion_CapacExt, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey4Y182( ) ;
         if ( RcdFound182 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(A1577CapacExtDo, Z1577CapacExtDo) != 0 )
            {
               A1577CapacExtDo = Z1577CapacExtDo;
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
            if ( StringUtil.StrCmp(A1577CapacExtDo, Z1577CapacExtDo) != 0 )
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
         // Closes cursor 1 and rolls back the data stores, so nothing done during the check stays.
         // The SDT then receives the mode the check settled on.
         pr_default.close(1);
         context.RollbackDataStores("plancapacitacion.capacext_bc",pr_default);
         VarsToRow182( bcplancapacitacion_CapacExt) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses the error state to 0 or 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (int)(0) ;
         }
         return (int)(1) ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the SDT, so after the SDT is changed outside this component the SDT's
      /// mode is the one returned.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcplancapacitacion_CapacExt.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps the component's mode and the SDT's mode the same.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcplancapacitacion_CapacExt.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// When given a different SDT, it adopts that object and defaults an empty mode to INS. With
      /// sdtToBc equal to 1 the component's fields are written into the SDT; otherwise the SDT's
      /// fields are read into the component. For the SDT already held, only the empty-mode default
      /// applies.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcplancapacitacion_CapacExt )
         {
            bcplancapacitacion_CapacExt = (SdtCapacExt)(sdt);
            if ( StringUtil.StrCmp(bcplancapacitacion_CapacExt.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_CapacExt.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow182( bcplancapacitacion_CapacExt) ;
            }
            else
            {
               RowToVars182( bcplancapacitacion_CapacExt, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcplancapacitacion_CapacExt.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_CapacExt.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Re-reads the held SDT into the fields, discarding any field values not yet written back.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars182( bcplancapacitacion_CapacExt, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      /// <summary>
      /// Returns the very SDT instance the component reads and writes, so changes made through it
      /// are seen by the next call.
      /// </summary>
      public SdtCapacExt CapacExt_BC
      {
         get {
            return bcplancapacitacion_CapacExt ;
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
      /// Connections are closed only when this instance created its own context (IsMain); a shared
      /// context is left open for its owner.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursor 1; the other cursors are closed by the routines that open them.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Must run before any data access, because it creates pr_default and the result arrays that
      /// the cursors fill.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z1577CapacExtDo = "";
         A1577CapacExtDo = "";
         AV11AudDescripcion = "";
         A1578CapacExtNo = "";
         AV10ACapacExtNo = "";
         Z1580CapacFecCr = DateTime.MinValue;
         A1580CapacFecCr = DateTime.MinValue;
         Z1581CapacFecUl = DateTime.MinValue;
         A1581CapacFecUl = DateTime.MinValue;
         Z1578CapacExtNo = "";
         Z1579CapacOrige = "";
         A1579CapacOrige = "";
         BC004Y4_A1577CapacExtDo = new string[] {""} ;
         BC004Y4_A1580CapacFecCr = new DateTime[] {DateTime.MinValue} ;
         BC004Y4_n1580CapacFecCr = new bool[] {false} ;
         BC004Y4_A1581CapacFecUl = new DateTime[] {DateTime.MinValue} ;
         BC004Y4_n1581CapacFecUl = new bool[] {false} ;
         BC004Y4_A1578CapacExtNo = new string[] {""} ;
         BC004Y4_A1579CapacOrige = new string[] {""} ;
         BC004Y4_n1579CapacOrige = new bool[] {false} ;
         AV8ACapacExtDo = "";
         O1577CapacExtDo = "";
         O1578CapacExtNo = "";
         BC004Y5_A1577CapacExtDo = new string[] {""} ;
         BC004Y3_A1577CapacExtDo = new string[] {""} ;
         BC004Y3_A1580CapacFecCr = new DateTime[] {DateTime.MinValue} ;
         BC004Y3_n1580CapacFecCr = new bool[] {false} ;
         BC004Y3_A1581CapacFecUl = new DateTime[] {DateTime.MinValue} ;
         BC004Y3_n1581CapacFecUl = new bool[] {false} ;
         BC004Y3_A1578CapacExtNo = new string[] {""} ;
         BC004Y3_A1579CapacOrige = new string[] {""} ;
         BC004Y3_n1579CapacOrige = new bool[] {false} ;
         sMode182 = "";
         BC004Y2_A1577CapacExtDo = new string[] {""} ;
         BC004Y2_A1580CapacFecCr = new DateTime[] {DateTime.MinValue} ;
         BC004Y2_n1580CapacFecCr = new bool[] {false} ;
         BC004Y2_A1581CapacFecUl = new DateTime[] {DateTime.MinValue} ;
         BC004Y2_n1581CapacFecUl = new bool[] {false} ;
         BC004Y2_A1578CapacExtNo = new string[] {""} ;
         BC004Y2_A1579CapacOrige = new string[] {""} ;
         BC004Y2_n1579CapacOrige = new bool[] {false} ;
         BC004Y9_A1577CapacExtDo = new string[] {""} ;
         BC004Y9_A1580CapacFecCr = new DateTime[] {DateTime.MinValue} ;
         BC004Y9_n1580CapacFecCr = new bool[] {false} ;
         BC004Y9_A1581CapacFecUl = new DateTime[] {DateTime.MinValue} ;
         BC004Y9_n1581CapacFecUl = new bool[] {false} ;
         BC004Y9_A1578CapacExtNo = new string[] {""} ;
         BC004Y9_A1579CapacOrige = new string[] {""} ;
         BC004Y9_n1579CapacOrige = new bool[] {false} ;
         i1580CapacFecCr = DateTime.MinValue;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         pr_tellavio_master = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capacext_bc__tellavio_master(),
         new Object[][] {
         }
         );
         pr_master = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capacext_bc__master(),
         new Object[][] {
         }
         );
         // Each inner array holds the result buffers for the cursor with the same index. Slots 4
         // to 6 (insert, update, delete) return no rows and so are empty. Slot 7 reuses the
         // BC004Y9_ arrays, which is where the key scan reads its row.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capacext_bc__default(),
            new Object[][] {
                new Object[] {
               BC004Y2_A1577CapacExtDo, BC004Y2_A1580CapacFecCr, BC004Y2_n1580CapacFecCr, BC004Y2_A1581CapacFecUl, BC004Y2_n1581CapacFecUl, BC004Y2_A1578CapacExtNo, BC004Y2_A1579CapacOrige, BC004Y2_n1579CapacOrige
               }
               , new Object[] {
               BC004Y3_A1577CapacExtDo, BC004Y3_A1580CapacFecCr, BC004Y3_n1580CapacFecCr, BC004Y3_A1581CapacFecUl, BC004Y3_n1581CapacFecUl, BC004Y3_A1578CapacExtNo, BC004Y3_A1579CapacOrige, BC004Y3_n1579CapacOrige
               }
               , new Object[] {
               BC004Y4_A1577CapacExtDo, BC004Y4_A1580CapacFecCr, BC004Y4_n1580CapacFecCr, BC004Y4_A1581CapacFecUl, BC004Y4_n1581CapacFecUl, BC004Y4_A1578CapacExtNo, BC004Y4_A1579CapacOrige, BC004Y4_n1579CapacOrige
               }
               , new Object[] {
               BC004Y5_A1577CapacExtDo
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               BC004Y9_A1577CapacExtDo, BC004Y9_A1580CapacFecCr, BC004Y9_n1580CapacFecCr, BC004Y9_A1581CapacFecUl, BC004Y9_n1581CapacFecUl, BC004Y9_A1578CapacExtNo, BC004Y9_A1579CapacOrige, BC004Y9_n1579CapacOrige
               }
            }
         );
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Holds the value 14 so it can be passed by ref to the audit call.
      /// </summary>
      private short GXt_int1 ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 0 while every step has succeeded; any failing check sets it to 1, and later steps test it
      /// to stop.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short GX_JID ;
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last key read found a row, 0 otherwise.
      /// </summary>
      private short RcdFound182 ;
      private short nIsDirty_182 ;
      /// <summary>
      /// Set to 1 by EndLevel4Y182 on success and reset by AfterTrn after the audit entry is
      /// written.
      /// </summary>
      private int trnEnded ;
      private String scmdbuf ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      /// <summary>
      /// One of INS, UPD, DLT or DSP; it chooses stamping, validation, concurrency checking and
      /// audit text.
      /// </summary>
      private String Gx_mode ;
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      /// <summary>
      /// The Z fields hold the values last read or snapshotted; the concurrency check and the
      /// key-change test compare against them.
      /// </summary>
      private String Z1577CapacExtDo ;
      private String A1577CapacExtDo ;
      private String AV11AudDescripcion ;
      private String A1578CapacExtNo ;
      private String AV10ACapacExtNo ;
      private String Z1578CapacExtNo ;
      private String Z1579CapacOrige ;
      private String A1579CapacOrige ;
      /// <summary>
      /// AV8ACapacExtDo and AV10ACapacExtNo take the original document and name for the audit
      /// routines.
      /// </summary>
      private String AV8ACapacExtDo ;
      /// <summary>
      /// The O fields hold the row's original document and name, as read from the table or from the
      /// SDT's _Z values.
      /// </summary>
      private String O1577CapacExtDo ;
      private String O1578CapacExtNo ;
      private String sMode182 ;
      private DateTime Z1580CapacFecCr ;
      private DateTime A1580CapacFecCr ;
      private DateTime Z1581CapacFecUl ;
      private DateTime A1581CapacFecUl ;
      private DateTime i1580CapacFecCr ;
      private bool returnInSub ;
      /// <summary>
      /// The n flags are true when the matching column is NULL; each is passed just before its
      /// value to the insert and update cursors.
      /// </summary>
      private bool n1580CapacFecCr ;
      private bool n1581CapacFecUl ;
      private bool n1579CapacOrige ;
      private bool mustCommit ;
      /// <summary>
      /// The SDT that each public call reads from and writes back to.
      /// </summary>
      private SdtCapacExt bcplancapacitacion_CapacExt ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that the cursors fill; index 0 holds the current row's value.
      /// </summary>
      private String[] BC004Y4_A1577CapacExtDo ;
      private DateTime[] BC004Y4_A1580CapacFecCr ;
      private bool[] BC004Y4_n1580CapacFecCr ;
      private DateTime[] BC004Y4_A1581CapacFecUl ;
      private bool[] BC004Y4_n1581CapacFecUl ;
      private String[] BC004Y4_A1578CapacExtNo ;
      private String[] BC004Y4_A1579CapacOrige ;
      private bool[] BC004Y4_n1579CapacOrige ;
      private String[] BC004Y5_A1577CapacExtDo ;
      private String[] BC004Y3_A1577CapacExtDo ;
      private DateTime[] BC004Y3_A1580CapacFecCr ;
      private bool[] BC004Y3_n1580CapacFecCr ;
      private DateTime[] BC004Y3_A1581CapacFecUl ;
      private bool[] BC004Y3_n1581CapacFecUl ;
      private String[] BC004Y3_A1578CapacExtNo ;
      private String[] BC004Y3_A1579CapacOrige ;
      private bool[] BC004Y3_n1579CapacOrige ;
      private String[] BC004Y2_A1577CapacExtDo ;
      private DateTime[] BC004Y2_A1580CapacFecCr ;
      private bool[] BC004Y2_n1580CapacFecCr ;
      private DateTime[] BC004Y2_A1581CapacFecUl ;
      private bool[] BC004Y2_n1581CapacFecUl ;
      private String[] BC004Y2_A1578CapacExtNo ;
      private String[] BC004Y2_A1579CapacOrige ;
      private bool[] BC004Y2_n1579CapacOrige ;
      private String[] BC004Y9_A1577CapacExtDo ;
      private DateTime[] BC004Y9_A1580CapacFecCr ;
      private bool[] BC004Y9_n1580CapacFecCr ;
      private DateTime[] BC004Y9_A1581CapacFecUl ;
      private bool[] BC004Y9_n1581CapacFecUl ;
      private String[] BC004Y9_A1578CapacExtNo ;
      private String[] BC004Y9_A1579CapacOrige ;
      private bool[] BC004Y9_n1579CapacOrige ;
      /// <summary>
      /// LclMsgLst collects this component's messages; BackMsgLst keeps the caller's list so it can
      /// be restored at the end of each call.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
   }

   /// <summary>
   /// Defines no cursors; no call in this class runs any query through it.
   /// </summary>
   public class capacext_bc__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
          };
      }

      public bool getLast( )
      {
         return false;
      }

      public bool getMultiple( )
      {
         return false;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Defines no cursors, like the helper above.
   /// </summary>
   public class capacext_bc__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
          };
      }

      public bool getLast( )
      {
         return false;
      }

      public bool getMultiple( )
      {
         return false;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Defines the eight CapacExt cursors; their positions in the array returned by getCursors are
   /// the numbers used with pr_default.
   /// </summary>
   public class capacext_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
       };
     }

     public bool getLast( )
     {
       return false;
     }

     public bool getMultiple( )
     {
       return false;
     }

     /// <summary>
     /// Static, so the definitions are built once, on the first getCursors call, and then shared by
     /// every instance.
     /// </summary>
     private static CursorDef[] def ;

     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmBC004Y2;
           // The key is bound as NChar of length 60, matching the 60 characters getResults reads
           // for column 1.
           prmBC004Y2 = new Object[] {
           new ParDef("@CapacExtDo",GXType.NChar,60,0)
           };
           Object[] prmBC004Y3;
           prmBC004Y3 = new Object[] {
           new ParDef("@CapacExtDo",GXType.NChar,60,0)
           };
           Object[] prmBC004Y4;
           prmBC004Y4 = new Object[] {
           new ParDef("@CapacExtDo",GXType.NChar,60,0)
           };
           Object[] prmBC004Y5;
           prmBC004Y5 = new Object[] {
           new ParDef("@CapacExtDo",GXType.NChar,60,0)
           };
           Object[] prmBC004Y9;
           // Insert parameters follow the column order. The nullable ones (the two dates and the
           // origin) receive the null flags that the execute call places before each of their
           // values.
           prmBC004Y9 = new Object[] {
           new ParDef("@CapacExtDo",GXType.NChar,60,0) ,
           new ParDef("@CapacFecCr",GXType.DateTime,8,5){Nullable=true} ,
           new ParDef("@CapacFecUl",GXType.DateTime,8,5){Nullable=true} ,
           new ParDef("@CapacExtNo",GXType.NChar,100,0) ,
           new ParDef("@CapacOrige",GXType.NChar,30,0){Nullable=true}
           };
           Object[] prmBC004Y10;
           prmBC004Y10 = new Object[] {
           new ParDef("@CapacFecCr",GXType.DateTime,8,5){Nullable=true} ,
           new ParDef("@CapacFecUl",GXType.DateTime,8,5){Nullable=true} ,
           new ParDef("@CapacExtNo",GXType.NChar,100,0) ,
           new ParDef("@CapacOrige",GXType.NChar,30,0){Nullable=true} ,
           new ParDef("@CapacExtDo",GXType.NChar,60,0)
           };
           Object[] prmBC004Y11;
           prmBC004Y11 = new Object[] {
           new ParDef("@CapacExtDo",GXType.NChar,60,0)
           };
           Object[] prmBC004Y12;
           prmBC004Y12 = new Object[] {
           new ParDef("@CapacExtDo",GXType.NChar,60,0)
           };
           // Cursor 0 reads with UPDLOCK so the concurrency check holds the row until it is
           // closed. Cursors 1 to 3 and 7 read WITH (NOLOCK), and cursors 4 to 6 are the insert,
           // update and delete statements.
           def= new CursorDef[] {
               new CursorDef("BC004Y2", "SELECT [CapacExtDo], [CapacFecCr], [CapacFecUl], [CapacExtNo], [CapacOrige] FROM [CapacExt] WITH (UPDLOCK) WHERE [CapacExtDo] = @CapacExtDo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC004Y2,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("BC004Y3", "SELECT [CapacExtDo], [CapacFecCr], [CapacFecUl], [CapacExtNo], [CapacOrige] FROM [CapacExt] WITH (NOLOCK) WHERE [CapacExtDo] = @CapacExtDo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC004Y3,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("BC004Y4", "SELECT [CapacExtDo], [CapacFecCr], [CapacFecUl], [CapacExtNo], [CapacOrige] FROM [CapacExt] WITH (NOLOCK) WHERE [CapacExtDo] = @CapacExtDo ORDER BY [CapacExtDo]  OPTION (OPTIMIZE FOR (@CapacExtDo='')) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC004Y4,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("BC004Y5", "SELECT [CapacExtDo] FROM [CapacExt] WITH (NOLOCK) WHERE [CapacExtDo] = @CapacExtDo  OPTION (OPTIMIZE FOR (@CapacExtDo='')) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC004Y5,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("BC004Y9", "INSERT INTO [CapacExt]([CapacExtDo], [CapacFecCr], [CapacFecUl], [CapacExtNo], [CapacOrige]) VALUES(@CapacExtDo, @CapacFecCr, @CapacFecUl, @CapacExtNo, @CapacOrige)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY, prmBC004Y9)
              ,new CursorDef("BC004Y10", "UPDATE [CapacExt] SET [CapacFecCr]=@CapacFecCr, [CapacFecUl]=@CapacFecUl, [CapacExtNo]=@CapacExtNo, [CapacOrige]=@CapacOrige  WHERE [CapacExtDo] = @CapacExtDo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmBC004Y10)
              ,new CursorDef("BC004Y11", "DELETE FROM [CapacExt]  WHERE [CapacExtDo] = @CapacExtDo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmBC004Y11)
              ,new CursorDef("BC004Y12", "SELECT [CapacExtDo], [CapacFecCr], [CapacFecUl], [CapacExtNo], [CapacOrige] FROM [CapacExt] WITH (NOLOCK) WHERE [CapacExtDo] = @CapacExtDo ORDER BY [CapacExtDo]  OPTION (OPTIMIZE FOR (@CapacExtDo='')) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC004Y12,100, GxCacheFrequency.OFF ,true,false )
           };
        }
     }

     /// <summary>
     /// Copies one result row into the buffers registered for the cursor. Cursors 0, 1, 2 and 7
     /// share one layout of five columns, with null flags after the two dates and the origin.
     /// Cursor 3 returns only the key.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
              case 1 :
              case 2 :
              case 7 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 60);
                 ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                 ((bool[]) buf[2])[0] = rslt.wasNull(2);
                 ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                 ((bool[]) buf[4])[0] = rslt.wasNull(3);
                 ((string[]) buf[5])[0] = rslt.getString(4, 100);
                 ((string[]) buf[6])[0] = rslt.getString(5, 30);
                 ((bool[]) buf[7])[0] = rslt.wasNull(5);
                 return;
              // The existence check selects just the key column, so only the first buffer is
              // filled.
              case 3 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 60);
                 return;
        }
     }
  }

}
