/*
 * Loads, validates and saves one enrolment row, identified by FunId, CapaCabId and CapaLinId,
 * exchanging values with a bound SdtEdFunCap. Each public entry point swaps the context's message
 * list for LclMsgLst and copies the SDT into the A (current), Z (as read) and n (null) fields with
 * RowToVars180. It then works on those fields, writes them back with VarsToRow180 and restores the
 * caller's list. Reads and writes go through pr_default by cursor index, and Gx_mode steers
 * SaveImpl and Check. SetSDT must bind an SDT, and initialize must have run, before Load, Save or
 * Check.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.plancapacitacion {
   public class edfuncap_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Creates its own context and data stores and marks itself main, so cleanup closes that
      /// context's connections.
      /// </summary>
      public edfuncap_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");

         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Uses the caller's context and is not main, so cleanup leaves the caller's connections
      /// open. initialize still has to be called to build the cursor providers.
      /// </summary>
      public edfuncap_bc( IGxContext context )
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
      /// ReadRow4W180 takes the mode and values from the SDT. InitializeNonKey4W180 blanks the plan
      /// and course values, and AddRow4W180 writes them back while Gx_mode still holds the SDT's
      /// mode. Setting INS last therefore changes only this object's Gx_mode, not the SDT's Mode.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow4W180( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey4W180( ) ;
         standaloneModal( ) ;
         AddRow4W180( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// The body runs only when EndLevel4W180 set trnEnded to 1, meaning the last operation ended
      /// without errors. After an insert it copies the keys into Z and calls SetMode with UPD,
      /// which also writes UPD into the SDT. A second Save on the same SDT then takes the update
      /// path instead of inserting again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // Posts the success text under endTrnMsgCod, for example SuccessfullyAdded after an
            // insert; an empty text adds nothing.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               Z81FunId = A81FunId;
               Z1512CapaCabId = A1512CapaCabId;
               Z1517CapaLinId = A1517CapaLinId;
               SetMode( "UPD") ;
            }
         }
         // Cleared whether or not the body ran.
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
      /// Validates without writing. On delete it only refreshes the plan and course values.
      /// Otherwise it checks every reference and, only when all of them exist, copies the looked-up
      /// values into Z through groups 2 to 5. IsConfirmed becomes 1 only when no error was raised.
      /// </summary>
      protected void CONFIRM_4W0( )
      {
         BeforeValidate4W180( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls4W180( ) ;
            }
            else
            {
               CheckExtendedTable4W180( ) ;
               if ( AnyError == 0 )
               {
                  ZM4W180( 2) ;
                  ZM4W180( 3) ;
                  ZM4W180( 4) ;
                  ZM4W180( 5) ;
               }
               // Closed whatever the reference check found.
               CloseExtendedTableCursors4W180( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Copies current values into Z by group: 3 is the plan name and dates, 4 the course id, and
      /// 5 the course name, modality and internal flag; groups 1 and 2 copy nothing. With 0, every
      /// positive group runs, so the Z keys stay untouched. With -1, the keys and every value are
      /// copied, as after a fresh read.
      /// </summary>
      protected void ZM4W180( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
         }
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
         }
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            Z1513CapaCabNom = A1513CapaCabNom;
            Z1514CapaFecIni = A1514CapaFecIni;
            Z1515CapaFecFin = A1515CapaFecFin;
         }
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            Z1502CurId = A1502CurId;
         }
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
            Z1503CurNom = A1503CurNom;
            Z1507CurModalid = A1507CurModalid;
            Z1506CurInterno = A1506CurInterno;
         }
         if ( GX_JID == -1 )
         {
            Z81FunId = A81FunId;
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
            Z1513CapaCabNom = A1513CapaCabNom;
            Z1514CapaFecIni = A1514CapaFecIni;
            Z1515CapaFecFin = A1515CapaFecFin;
            Z1502CurId = A1502CurId;
            Z1503CurNom = A1503CurNom;
            Z1507CurModalid = A1507CurModalid;
            Z1506CurInterno = A1506CurInterno;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the row with its plan and course values through cursor 6, whose buffers are the
      /// BC004W8 arrays per initialize; status 101 is treated as no row. On success, ZM4W180(-1)
      /// makes every Z field equal its A field. When nothing comes back, RcdFound180 and the A
      /// fields keep what they held before.
      /// </summary>
      protected void Load4W180( )
      {
         /* Using cursor BC004W8 */
         pr_default.execute(6, new Object[] {A81FunId, A1512CapaCabId, A1517CapaLinId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound180 = 1;
            A1513CapaCabNom = BC004W8_A1513CapaCabNom[0];
            A1514CapaFecIni = BC004W8_A1514CapaFecIni[0];
            n1514CapaFecIni = BC004W8_n1514CapaFecIni[0];
            A1515CapaFecFin = BC004W8_A1515CapaFecFin[0];
            n1515CapaFecFin = BC004W8_n1515CapaFecFin[0];
            A1503CurNom = BC004W8_A1503CurNom[0];
            A1507CurModalid = BC004W8_A1507CurModalid[0];
            A1506CurInterno = BC004W8_A1506CurInterno[0];
            A1502CurId = BC004W8_A1502CurId[0];
            ZM4W180( -1) ;
         }
         pr_default.close(6);
         OnLoadActions4W180( ) ;
      }

      protected void OnLoadActions4W180( )
      {
      }

      /// <summary>
      /// Checks four references in a fixed order: Funcionarios by FunId (cursor 2), the plan by
      /// CapaCabId (cursor 3), the line by both ids (cursor 4), then the course by the CurId that
      /// cursor 4 just returned. The course lookup must therefore stay last. A missing row adds a
      /// ForeignKeyNotFound message naming its field and sets AnyError, but the later lookups still
      /// run, so one call can report several missing references.
      /// </summary>
      protected void CheckExtendedTable4W180( )
      {
         nIsDirty_180 = 0;
         standaloneModal( ) ;
         /* Using cursor BC004W4 */
         pr_default.execute(2, new Object[] {A81FunId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Funcionarios'.", "ForeignKeyNotFound", 1, "FUNID");
            AnyError = 1;
         }
         pr_default.close(2);
         /* Using cursor BC004W5 */
         pr_default.execute(3, new Object[] {A1512CapaCabId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaCab'.", "ForeignKeyNotFound", 1, "CAPACABID");
            AnyError = 1;
         }
         A1513CapaCabNom = BC004W5_A1513CapaCabNom[0];
         A1514CapaFecIni = BC004W5_A1514CapaFecIni[0];
         n1514CapaFecIni = BC004W5_n1514CapaFecIni[0];
         A1515CapaFecFin = BC004W5_A1515CapaFecFin[0];
         n1515CapaFecFin = BC004W5_n1515CapaFecFin[0];
         pr_default.close(3);
         /* Using cursor BC004W6 */
         pr_default.execute(4, new Object[] {A1512CapaCabId, A1517CapaLinId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaLin'.", "ForeignKeyNotFound", 1, "CAPALINID");
            AnyError = 1;
         }
         // The course id comes from the plan line, not from the enrolment key, and it feeds the
         // next lookup.
         A1502CurId = BC004W6_A1502CurId[0];
         pr_default.close(4);
         /* Using cursor BC004W7 */
         pr_default.execute(5, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
            AnyError = 1;
         }
         A1503CurNom = BC004W7_A1503CurNom[0];
         A1507CurModalid = BC004W7_A1507CurModalid[0];
         A1506CurInterno = BC004W7_A1506CurInterno[0];
         pr_default.close(5);
      }

      /// <summary>
      /// Insert4W180 and Update4W180 call this on every path, including after a failed check.
      /// </summary>
      protected void CloseExtendedTableCursors4W180( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
         pr_default.close(5);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence check on cursor 7 using the three current keys. Unlike Load4W180, it sets
      /// RcdFound180 to 0 on a miss, and it reads no values.
      /// </summary>
      protected void GetKey4W180( )
      {
         /* Using cursor BC004W9 */
         pr_default.execute(7, new Object[] {A81FunId, A1512CapaCabId, A1517CapaLinId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound180 = 1;
         }
         else
         {
            RcdFound180 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Reads the key row through cursor 1. When found, the keys go into both A and Z, and
      /// Load4W180 runs in DSP mode to fetch the plan and course values; the caller's mode is
      /// restored afterwards. A failed load or a missing row clears the non-key values and leaves
      /// RcdFound180 at 0.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC004W3 */
         pr_default.execute(1, new Object[] {A81FunId, A1512CapaCabId, A1517CapaLinId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4W180( 1) ;
            RcdFound180 = 1;
            A81FunId = BC004W3_A81FunId[0];
            A1512CapaCabId = BC004W3_A1512CapaCabId[0];
            A1517CapaLinId = BC004W3_A1517CapaLinId[0];
            Z81FunId = A81FunId;
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
            sMode180 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4W180( ) ;
            if ( AnyError == 1 )
            {
               RcdFound180 = 0;
               InitializeNonKey4W180( ) ;
            }
            Gx_mode = sMode180;
         }
         else
         {
            RcdFound180 = 0;
            InitializeNonKey4W180( ) ;
            sMode180 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode180;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks the mode from existence, INS when the row is absent and UPD when present, then does
      /// the full read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4W180( ) ;
         if ( RcdFound180 == 0 )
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
      /// Runs the confirm checks, then resets IsConfirmed, so a check never leaves the record
      /// confirmed. update_Check and delete_Check reuse this method because CONFIRM_4W0 itself
      /// branches on DLT.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_4W0( ) ;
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
      /// Skipped in INS mode. Otherwise it rereads the key row through cursor 0. Status 103 gives
      /// RecordIsLocked, and status 101, a row that is gone, gives RecordWasChanged. Only presence
      /// and locking are checked; no values are compared. Cursor 0 is left open here and closed by
      /// EndLevel4W180.
      /// </summary>
      protected void CheckOptimisticConcurrency4W180( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC004W2 */
            pr_default.execute(0, new Object[] {A81FunId, A1512CapaCabId, A1517CapaLinId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"EdFunCap"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"EdFunCap"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
         return  ;
      }

      /// <summary>
      /// Runs, in order, the validation hook, the reference checks, the Z copy of groups 3 to 5,
      /// the concurrency check (a no-op in INS mode), the confirm and insert hooks, then the insert
      /// itself. Each step runs only while AnyError is still 0.
      /// </summary>
      protected void Insert4W180( )
      {
         BeforeValidate4W180( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4W180( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4W180( 0) ;
            CheckOptimisticConcurrency4W180( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4W180( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4W180( ) ;
                  if ( AnyError == 0 )
                  {
                     /*
                        Insert record
                     */
                     /* Using cursor BC004W10 */
                     pr_default.execute(8, new Object[] {A81FunId, A1512CapaCabId, A1517CapaLinId});
                     // Cursor 8, the insert, receives only FunId, CapaCabId and CapaLinId; the
                     // plan and course values are not written with it.
                     pr_default.close(8);
                     // Marks cached results on EdFunCap as stale. This runs before the status
                     // test, so it also happens when the insert is rejected.
                     dsDefault.SmartCacheProvider.SetUpdated("EdFunCap");
                     // Status 1 is reported with the code DuplicatePrimaryKey, the exact code
                     // InsertOrUpdate looks for when switching to an update.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
               Load4W180( ) ;
            }
            // EndLevel4W180 runs whenever the reference checks passed, even if a later step
            // failed, and it sets trnEnded from AnyError.
            EndLevel4W180( ) ;
         }
         CloseExtendedTableCursors4W180( ) ;
      }

      /// <summary>
      /// Runs the same checks as an insert, but the concurrency read does run because the mode is
      /// not INS. DeferredUpdate4W180 issues no statement, so no row is written. On success,
      /// getByPrimaryKey rereads the row so that A, Z and the mode match the database before the
      /// success text is set.
      /// </summary>
      protected void Update4W180( )
      {
         BeforeValidate4W180( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4W180( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4W180( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4W180( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4W180( ) ;
                  if ( AnyError == 0 )
                  {
                     DeferredUpdate4W180( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
            EndLevel4W180( ) ;
         }
         CloseExtendedTableCursors4W180( ) ;
      }

      protected void DeferredUpdate4W180( )
      {
      }

      /// <summary>
      /// Forces DLT mode and checks that the row is still present and not locked. It then refreshes
      /// the plan and course values, deletes through cursor 9 by the three keys, and marks
      /// EdFunCap's cached results stale.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate4W180( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4W180( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls4W180( ) ;
            AfterConfirm4W180( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4W180( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC004W11 */
                  pr_default.execute(9, new Object[] {A81FunId, A1512CapaCabId, A1517CapaLinId});
                  pr_default.close(9);
                  dsDefault.SmartCacheProvider.SetUpdated("EdFunCap");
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
         sMode180 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel4W180( ) ;
         Gx_mode = sMode180;
      }

      /// <summary>
      /// Refreshes the plan, line and course values through cursors 10, 11 and 12, in the same
      /// chain as CheckExtendedTable4W180; the course read uses the CurId that the line read
      /// returned.
      /// </summary>
      protected void OnDeleteControls4W180( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC004W12 */
            pr_default.execute(10, new Object[] {A1512CapaCabId});
            A1513CapaCabNom = BC004W12_A1513CapaCabNom[0];
            A1514CapaFecIni = BC004W12_A1514CapaFecIni[0];
            n1514CapaFecIni = BC004W12_n1514CapaFecIni[0];
            A1515CapaFecFin = BC004W12_A1515CapaFecFin[0];
            n1515CapaFecFin = BC004W12_n1515CapaFecFin[0];
            pr_default.close(10);
            /* Using cursor BC004W13 */
            pr_default.execute(11, new Object[] {A1512CapaCabId, A1517CapaLinId});
            A1502CurId = BC004W13_A1502CurId[0];
            pr_default.close(11);
            /* Using cursor BC004W14 */
            pr_default.execute(12, new Object[] {A1502CurId});
            A1503CurNom = BC004W14_A1503CurNom[0];
            A1507CurModalid = BC004W14_A1507CurModalid[0];
            A1506CurInterno = BC004W14_A1506CurInterno[0];
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Closes cursor 0, which the concurrency read opens outside INS mode, and runs the
      /// completion hook. trnEnded becomes 1 only when no error was raised, and that flag is what
      /// lets AfterTrn post the success text. On error it clears context.wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel4W180( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4W180( ) ;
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
      /// Opens cursor 13 on the three keys and, when a row comes back, copies every field, keys
      /// included. RcdFound180 is reset first, so a miss reads as 0. The cursor stays open for
      /// ScanKeyNext4W180 until ScanKeyEnd4W180 closes it.
      /// </summary>
      public void ScanKeyStart4W180( )
      {
         /* Using cursor BC004W15 */
         pr_default.execute(13, new Object[] {A81FunId, A1512CapaCabId, A1517CapaLinId});
         RcdFound180 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound180 = 1;
            A1513CapaCabNom = BC004W15_A1513CapaCabNom[0];
            A1514CapaFecIni = BC004W15_A1514CapaFecIni[0];
            n1514CapaFecIni = BC004W15_n1514CapaFecIni[0];
            A1515CapaFecFin = BC004W15_A1515CapaFecFin[0];
            n1515CapaFecFin = BC004W15_n1515CapaFecFin[0];
            A1503CurNom = BC004W15_A1503CurNom[0];
            A1507CurModalid = BC004W15_A1507CurModalid[0];
            A1506CurInterno = BC004W15_A1506CurInterno[0];
            A81FunId = BC004W15_A81FunId[0];
            A1512CapaCabId = BC004W15_A1512CapaCabId[0];
            A1517CapaLinId = BC004W15_A1517CapaLinId[0];
            A1502CurId = BC004W15_A1502CurId[0];
         }
      }

      /// <summary>
      /// Advances cursor 13 and reloads the fields. Resetting RcdFound180 to 0 before loading makes
      /// running out of rows read as not found.
      /// </summary>
      protected void ScanKeyNext4W180( )
      {
         pr_default.readNext(13);
         RcdFound180 = 0;
         ScanKeyLoad4W180( ) ;
      }

      /// <summary>
      /// Copies the row in DSP mode and restores the caller's mode, whether or not a row came back.
      /// </summary>
      protected void ScanKeyLoad4W180( )
      {
         sMode180 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound180 = 1;
            A1513CapaCabNom = BC004W15_A1513CapaCabNom[0];
            A1514CapaFecIni = BC004W15_A1514CapaFecIni[0];
            n1514CapaFecIni = BC004W15_n1514CapaFecIni[0];
            A1515CapaFecFin = BC004W15_A1515CapaFecFin[0];
            n1515CapaFecFin = BC004W15_n1515CapaFecFin[0];
            A1503CurNom = BC004W15_A1503CurNom[0];
            A1507CurModalid = BC004W15_A1507CurModalid[0];
            A1506CurInterno = BC004W15_A1506CurInterno[0];
            A81FunId = BC004W15_A81FunId[0];
            A1512CapaCabId = BC004W15_A1512CapaCabId[0];
            A1517CapaLinId = BC004W15_A1517CapaLinId[0];
            A1502CurId = BC004W15_A1502CurId[0];
         }
         Gx_mode = sMode180;
      }

      protected void ScanKeyEnd4W180( )
      {
         pr_default.close(13);
      }

      protected void AfterConfirm4W180( )
      {
      }

      protected void BeforeInsert4W180( )
      {
      }

      protected void BeforeUpdate4W180( )
      {
      }

      protected void BeforeDelete4W180( )
      {
      }

      protected void BeforeComplete4W180( )
      {
      }

      protected void BeforeValidate4W180( )
      {
      }

      protected void DisableAttributes4W180( )
      {
      }

      protected void send_integrity_lvl_hashes4W180( )
      {
      }

      /// <summary>
      /// Writes this object's fields into the bound SDT.
      /// </summary>
      protected void AddRow4W180( )
      {
         VarsToRow180( bcplancapacitacion_EdFunCap) ;
      }

      /// <summary>
      /// Reads the bound SDT into this object's fields.
      /// </summary>
      protected void ReadRow4W180( )
      {
         RowToVars180( bcplancapacitacion_EdFunCap, 1) ;
      }

      /// <summary>
      /// Blanks every non-key value and clears both date null flags. The three keys are kept, so
      /// later lookups can still use them.
      /// </summary>
      protected void InitializeNonKey4W180( )
      {
         A1502CurId = 0;
         A1513CapaCabNom = "";
         A1514CapaFecIni = DateTime.MinValue;
         n1514CapaFecIni = false;
         A1515CapaFecFin = DateTime.MinValue;
         n1515CapaFecFin = false;
         A1503CurNom = "";
         A1507CurModalid = "";
         A1506CurInterno = false;
      }

      /// <summary>
      /// Also zeroes the three keys.
      /// </summary>
      protected void InitAll4W180( )
      {
         A81FunId = 0;
         A1512CapaCabId = 0;
         A1517CapaLinId = 0;
         InitializeNonKey4W180( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Exact string comparison, so an empty mode matches none of INS, UPD, DLT or DSP.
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
      /// Writes the mode, current values, keys, Z values and null flags into the SDT.
      /// Convert.ToInt16 turns each bool null flag into a short: true gives 1, false gives 0. Each
      /// of the seven non-key setters marks its field dirty, so after this call all seven count as
      /// dirty for UpdateDirties.
      /// </summary>
      public void VarsToRow180( SdtEdFunCap obj180 )
      {
         obj180.gxTpr_Mode = Gx_mode;
         obj180.gxTpr_Curid = A1502CurId;
         obj180.gxTpr_Capacabnom = A1513CapaCabNom;
         obj180.gxTpr_Capafecini = A1514CapaFecIni;
         obj180.gxTpr_Capafecfin = A1515CapaFecFin;
         obj180.gxTpr_Curnom = A1503CurNom;
         obj180.gxTpr_Curmodalidad = A1507CurModalid;
         obj180.gxTpr_Curinterno = A1506CurInterno;
         obj180.gxTpr_Funid = A81FunId;
         obj180.gxTpr_Capacabid = A1512CapaCabId;
         obj180.gxTpr_Capalinid = A1517CapaLinId;
         obj180.gxTpr_Funid_Z = Z81FunId;
         obj180.gxTpr_Capacabid_Z = Z1512CapaCabId;
         obj180.gxTpr_Curid_Z = Z1502CurId;
         obj180.gxTpr_Capalinid_Z = Z1517CapaLinId;
         obj180.gxTpr_Capacabnom_Z = Z1513CapaCabNom;
         obj180.gxTpr_Capafecini_Z = Z1514CapaFecIni;
         obj180.gxTpr_Capafecfin_Z = Z1515CapaFecFin;
         obj180.gxTpr_Curnom_Z = Z1503CurNom;
         obj180.gxTpr_Curmodalidad_Z = Z1507CurModalid;
         obj180.gxTpr_Curinterno_Z = Z1506CurInterno;
         obj180.gxTpr_Capafecini_N = (short)(Convert.ToInt16(n1514CapaFecIni));
         obj180.gxTpr_Capafecfin_N = (short)(Convert.ToInt16(n1515CapaFecFin));
         obj180.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the three keys into the SDT.
      /// </summary>
      public void KeyVarsToRow180( SdtEdFunCap obj180 )
      {
         obj180.gxTpr_Funid = A81FunId;
         obj180.gxTpr_Capacabid = A1512CapaCabId;
         obj180.gxTpr_Capalinid = A1517CapaLinId;
         return  ;
      }

      /// <summary>
      /// The reverse of VarsToRow180: the mode, values, keys and Z values come from the SDT. The
      /// date null flags are first set false, then replaced from the SDT's _N values, where any
      /// nonzero short reads as true. For example, _N equal to 1 gives a null start date.
      /// </summary>
      public void RowToVars180( SdtEdFunCap obj180 ,
                                int forceLoad )
      {
         Gx_mode = obj180.gxTpr_Mode;
         A1502CurId = obj180.gxTpr_Curid;
         A1513CapaCabNom = obj180.gxTpr_Capacabnom;
         A1514CapaFecIni = obj180.gxTpr_Capafecini;
         n1514CapaFecIni = false;
         A1515CapaFecFin = obj180.gxTpr_Capafecfin;
         n1515CapaFecFin = false;
         A1503CurNom = obj180.gxTpr_Curnom;
         A1507CurModalid = obj180.gxTpr_Curmodalidad;
         A1506CurInterno = obj180.gxTpr_Curinterno;
         A81FunId = obj180.gxTpr_Funid;
         A1512CapaCabId = obj180.gxTpr_Capacabid;
         A1517CapaLinId = obj180.gxTpr_Capalinid;
         Z81FunId = obj180.gxTpr_Funid_Z;
         Z1512CapaCabId = obj180.gxTpr_Capacabid_Z;
         Z1502CurId = obj180.gxTpr_Curid_Z;
         Z1517CapaLinId = obj180.gxTpr_Capalinid_Z;
         Z1513CapaCabNom = obj180.gxTpr_Capacabnom_Z;
         Z1514CapaFecIni = obj180.gxTpr_Capafecini_Z;
         Z1515CapaFecFin = obj180.gxTpr_Capafecfin_Z;
         Z1503CurNom = obj180.gxTpr_Curnom_Z;
         Z1507CurModalid = obj180.gxTpr_Curmodalidad_Z;
         Z1506CurInterno = obj180.gxTpr_Curinterno_Z;
         n1514CapaFecIni = (bool)(Convert.ToBoolean(obj180.gxTpr_Capafecini_N));
         n1515CapaFecFin = (bool)(Convert.ToBoolean(obj180.gxTpr_Capafecfin_N));
         Gx_mode = obj180.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Loads by the keys in obj. If cursor 13 finds the row, the mode becomes UPD and the Z keys
      /// take the loaded keys. Otherwise the mode is INS and the four references are looked up, so
      /// the SDT still gets plan and course values, yet PrimaryKeyNotFound is raised. In both cases
      /// the result is written into the bound SDT.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         // From here on, messages go to LclMsgLst, which is cleared next. The caller's list comes
         // back at the end, and this call's messages are read through GetMessages.
         context.GX_msglist = LclMsgLst;
         A81FunId = (int)getParm(obj,0);
         A1512CapaCabId = (long)getParm(obj,1);
         A1517CapaLinId = (long)getParm(obj,2);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey4W180( ) ;
         ScanKeyStart4W180( ) ;
         if ( RcdFound180 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC004W16 */
            pr_default.execute(14, new Object[] {A81FunId});
            if ( (pr_default.getStatus(14) == 101) )
            {
               GX_msglist.addItem("No existe 'Funcionarios'.", "ForeignKeyNotFound", 1, "FUNID");
               AnyError = 1;
            }
            pr_default.close(14);
            /* Using cursor BC004W12 */
            pr_default.execute(10, new Object[] {A1512CapaCabId});
            if ( (pr_default.getStatus(10) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaCab'.", "ForeignKeyNotFound", 1, "CAPACABID");
               AnyError = 1;
            }
            A1513CapaCabNom = BC004W12_A1513CapaCabNom[0];
            A1514CapaFecIni = BC004W12_A1514CapaFecIni[0];
            n1514CapaFecIni = BC004W12_n1514CapaFecIni[0];
            A1515CapaFecFin = BC004W12_A1515CapaFecFin[0];
            n1515CapaFecFin = BC004W12_n1515CapaFecFin[0];
            pr_default.close(10);
            /* Using cursor BC004W13 */
            pr_default.execute(11, new Object[] {A1512CapaCabId, A1517CapaLinId});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaLin'.", "ForeignKeyNotFound", 1, "CAPALINID");
               AnyError = 1;
            }
            A1502CurId = BC004W13_A1502CurId[0];
            pr_default.close(11);
            /* Using cursor BC004W14 */
            pr_default.execute(12, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
               AnyError = 1;
            }
            A1503CurNom = BC004W14_A1503CurNom[0];
            A1507CurModalid = BC004W14_A1507CurModalid[0];
            A1506CurInterno = BC004W14_A1506CurInterno[0];
            pr_default.close(12);
         }
         else
         {
            Gx_mode = "UPD";
            Z81FunId = A81FunId;
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
         }
         // In both branches this copies the keys and values into Z, so the SDT's _Z values match
         // what was just loaded and later saves compare against them.
         ZM4W180( -1) ;
         OnLoadActions4W180( ) ;
         AddRow4W180( ) ;
         ScanKeyEnd4W180( ) ;
         if ( RcdFound180 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, except the keys come from the bound SDT through RowToVars180 rather than
      /// from a parameter array.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars180( bcplancapacitacion_EdFunCap, 0) ;
         ScanKeyStart4W180( ) ;
         if ( RcdFound180 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC004W16 */
            pr_default.execute(14, new Object[] {A81FunId});
            if ( (pr_default.getStatus(14) == 101) )
            {
               GX_msglist.addItem("No existe 'Funcionarios'.", "ForeignKeyNotFound", 1, "FUNID");
               AnyError = 1;
            }
            pr_default.close(14);
            /* Using cursor BC004W12 */
            pr_default.execute(10, new Object[] {A1512CapaCabId});
            if ( (pr_default.getStatus(10) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaCab'.", "ForeignKeyNotFound", 1, "CAPACABID");
               AnyError = 1;
            }
            A1513CapaCabNom = BC004W12_A1513CapaCabNom[0];
            A1514CapaFecIni = BC004W12_A1514CapaFecIni[0];
            n1514CapaFecIni = BC004W12_n1514CapaFecIni[0];
            A1515CapaFecFin = BC004W12_A1515CapaFecFin[0];
            n1515CapaFecFin = BC004W12_n1515CapaFecFin[0];
            pr_default.close(10);
            /* Using cursor BC004W13 */
            pr_default.execute(11, new Object[] {A1512CapaCabId, A1517CapaLinId});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaLin'.", "ForeignKeyNotFound", 1, "CAPALINID");
               AnyError = 1;
            }
            A1502CurId = BC004W13_A1502CurId[0];
            pr_default.close(11);
            /* Using cursor BC004W14 */
            pr_default.execute(12, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
               AnyError = 1;
            }
            A1503CurNom = BC004W14_A1503CurNom[0];
            A1507CurModalid = BC004W14_A1507CurModalid[0];
            A1506CurInterno = BC004W14_A1506CurInterno[0];
            pr_default.close(12);
         }
         else
         {
            Gx_mode = "UPD";
            Z81FunId = A81FunId;
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
         }
         ZM4W180( -1) ;
         OnLoadActions4W180( ) ;
         AddRow4W180( ) ;
         ScanKeyEnd4W180( ) ;
         if ( RcdFound180 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the operation from the mode, whether a row exists for the current keys, and
      /// whether those keys differ from the Z keys. INS inserts. With a row present, changed keys
      /// are restored from Z and refused, DLT deletes, and anything else updates. With no row, DLT
      /// is refused, and so is UPD, with or without changed keys; any other mode inserts. Example:
      /// mode UPD, Z keys 5,10,2 and current keys 5,10,3 with no row 5,10,3 gives GXM_getbeforeupd.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey4W180( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert4W180( ) ;
         }
         else
         {
            if ( RcdFound180 == 1 )
            {
               if ( ( A81FunId != Z81FunId ) || ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) )
               {
                  A81FunId = Z81FunId;
                  A1512CapaCabId = Z1512CapaCabId;
                  A1517CapaLinId = Z1517CapaLinId;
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
                  Update4W180( ) ;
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
                  if ( ( A81FunId != Z81FunId ) || ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) )
                  {
                     if ( IsUpd() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert4W180( ) ;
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
                        Insert4W180( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Sets IsConfirmed, reads the SDT and runs SaveImpl. The SDT then receives the new mode,
      /// values and Z values. The outcome is read afterwards through Errors and GetMessages.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars180( bcplancapacitacion_EdFunCap, 1) ;
         SaveImpl( ) ;
         VarsToRow180( bcplancapacitacion_EdFunCap) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Inserts whatever mode the SDT held, and returns true when no error was raised. On success,
      /// AfterTrn switches the SDT to UPD.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars180( bcplancapacitacion_EdFunCap, 1) ;
         Gx_mode = "INS";
         Insert4W180( ) ;
         AfterTrn( ) ;
         VarsToRow180( bcplancapacitacion_EdFunCap) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is a plain save. In any other mode it loads a second SdtEdFunCap by the
      /// current keys through its own transaction, copies onto it only the fields this SDT marks
      /// dirty, and saves that copy. This object then takes the copy's messages and error state,
      /// and on success its mode.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtEdFunCap bcplancapacitacion_EdFunCap_aux = new SdtEdFunCap(context);
            IGxSilentTrn trn = bcplancapacitacion_EdFunCap_aux.getTransaction();
            bcplancapacitacion_EdFunCap_aux.Load(A81FunId, A1512CapaCabId, A1517CapaLinId);
            if ( trn.Errors() == 0 )
            {
               bcplancapacitacion_EdFunCap_aux.UpdateDirties(bcplancapacitacion_EdFunCap);
               bcplancapacitacion_EdFunCap_aux.Save();
            }
            // LclMsgLst is replaced by the other transaction's list and made the context's list;
            // the public caller restores its own list afterwards.
            LclMsgLst = trn.GetMessages();
            AnyError = (short)(trn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( trn.Errors() == 0 )
            {
               Gx_mode = trn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Returns true when no error was raised.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars180( bcplancapacitacion_EdFunCap, 1) ;
         UpdateImpl( ) ;
         VarsToRow180( bcplancapacitacion_EdFunCap) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If it fails and the message at index 1 carries the value
      /// DuplicatePrimaryKey, the messages are cleared and an update runs instead; any other
      /// failure is returned as it is. Example: the key row already exists, cursor 8 reports status
      /// 1, Insert4W180 adds DuplicatePrimaryKey, and the call ends as an update.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars180( bcplancapacitacion_EdFunCap, 1) ;
         Gx_mode = "INS";
         Insert4W180( ) ;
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
         VarsToRow180( bcplancapacitacion_EdFunCap) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Follows the same decision as SaveImpl, but through the *_Check methods, which validate and
      /// write nothing. One case differs: an existing row in INS mode is reported as
      /// DuplicatePrimaryKey instead of attempting the insert. Afterwards it closes the read
      /// cursors, rolls back the data stores under the name plancapacitacion.edfuncap_bc, and
      /// writes the result into the SDT.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars180( bcplancapacitacion_EdFunCap, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey4W180( ) ;
         if ( RcdFound180 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A81FunId != Z81FunId ) || ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) )
            {
               A81FunId = Z81FunId;
               A1512CapaCabId = Z1512CapaCabId;
               A1517CapaLinId = Z1517CapaLinId;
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
            if ( ( A81FunId != Z81FunId ) || ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd() )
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
         pr_default.close(14);
         pr_default.close(10);
         pr_default.close(11);
         pr_default.close(12);
         context.RollbackDataStores("plancapacitacion.edfuncap_bc",pr_default);
         VarsToRow180( bcplancapacitacion_EdFunCap) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1.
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
      /// The SDT's Mode takes precedence: Gx_mode is overwritten from it before being returned.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcplancapacitacion_EdFunCap.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps Gx_mode and the SDT's Mode in step.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcplancapacitacion_EdFunCap.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Binds sdt only when it differs from the SDT already bound, and an empty mode becomes INS.
      /// With sdtToBc equal to 1, VarsToRow180 writes this object's current fields into the new
      /// SDT; any other value reads the SDT into the fields. Rebinding the same SDT only applies
      /// the INS default.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcplancapacitacion_EdFunCap )
         {
            bcplancapacitacion_EdFunCap = (SdtEdFunCap)(sdt);
            if ( StringUtil.StrCmp(bcplancapacitacion_EdFunCap.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_EdFunCap.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow180( bcplancapacitacion_EdFunCap) ;
            }
            else
            {
               RowToVars180( bcplancapacitacion_EdFunCap, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcplancapacitacion_EdFunCap.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_EdFunCap.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Reads the bound SDT into the fields again.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars180( bcplancapacitacion_EdFunCap, 1) ;
         return  ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true ;
      }

      public SdtEdFunCap EdFunCap_BC
      {
         get {
            return bcplancapacitacion_EdFunCap ;
         }

      }

      /// <summary>
      /// createObjects is empty here, so this call only initializes.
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
      /// Closes the lookup cursors, and closes the context's connections only when this object
      /// created that context.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Cursor 0 is closed by EndLevel4W180 and cursor 13 by ScanKeyEnd4W180, so neither is in
      /// this list.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(14);
         pr_default.close(10);
         pr_default.close(11);
         pr_default.close(12);
      }

      /// <summary>
      /// Resets strings and dates and creates every cursor buffer as a one-element array before the
      /// providers are built. pr_default keeps these array references and fills slot 0 on each
      /// fetch, and the rest of the class reads results from those slots, so the arrays must not be
      /// replaced afterwards.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z1513CapaCabNom = "";
         A1513CapaCabNom = "";
         Z1514CapaFecIni = DateTime.MinValue;
         A1514CapaFecIni = DateTime.MinValue;
         Z1515CapaFecFin = DateTime.MinValue;
         A1515CapaFecFin = DateTime.MinValue;
         Z1503CurNom = "";
         A1503CurNom = "";
         Z1507CurModalid = "";
         A1507CurModalid = "";
         BC004W8_A1513CapaCabNom = new string[] {""} ;
         BC004W8_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
         BC004W8_n1514CapaFecIni = new bool[] {false} ;
         BC004W8_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
         BC004W8_n1515CapaFecFin = new bool[] {false} ;
         BC004W8_A1503CurNom = new string[] {""} ;
         BC004W8_A1507CurModalid = new string[] {""} ;
         BC004W8_A1506CurInterno = new bool[] {false} ;
         BC004W8_A81FunId = new int[1] ;
         BC004W8_A1512CapaCabId = new long[1] ;
         BC004W8_A1517CapaLinId = new long[1] ;
         BC004W8_A1502CurId = new long[1] ;
         BC004W4_A81FunId = new int[1] ;
         BC004W5_A1513CapaCabNom = new string[] {""} ;
         BC004W5_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
         BC004W5_n1514CapaFecIni = new bool[] {false} ;
         BC004W5_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
         BC004W5_n1515CapaFecFin = new bool[] {false} ;
         BC004W6_A1502CurId = new long[1] ;
         BC004W7_A1503CurNom = new string[] {""} ;
         BC004W7_A1507CurModalid = new string[] {""} ;
         BC004W7_A1506CurInterno = new bool[] {false} ;
         BC004W9_A81FunId = new int[1] ;
         BC004W9_A1512CapaCabId = new long[1] ;
         BC004W9_A1517CapaLinId = new long[1] ;
         BC004W3_A81FunId = new int[1] ;
         BC004W3_A1512CapaCabId = new long[1] ;
         BC004W3_A1517CapaLinId = new long[1] ;
         sMode180 = "";
         BC004W2_A81FunId = new int[1] ;
         BC004W2_A1512CapaCabId = new long[1] ;
         BC004W2_A1517CapaLinId = new long[1] ;
         BC004W12_A1513CapaCabNom = new string[] {""} ;
         BC004W12_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
         BC004W12_n1514CapaFecIni = new bool[] {false} ;
         BC004W12_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
         BC004W12_n1515CapaFecFin = new bool[] {false} ;
         BC004W13_A1502CurId = new long[1] ;
         BC004W14_A1503CurNom = new string[] {""} ;
         BC004W14_A1507CurModalid = new string[] {""} ;
         BC004W14_A1506CurInterno = new bool[] {false} ;
         BC004W15_A1513CapaCabNom = new string[] {""} ;
         BC004W15_A1514CapaFecIni = new DateTime[] {DateTime.MinValue} ;
         BC004W15_n1514CapaFecIni = new bool[] {false} ;
         BC004W15_A1515CapaFecFin = new DateTime[] {DateTime.MinValue} ;
         BC004W15_n1515CapaFecFin = new bool[] {false} ;
         BC004W15_A1503CurNom = new string[] {""} ;
         BC004W15_A1507CurModalid = new string[] {""} ;
         BC004W15_A1506CurInterno = new bool[] {false} ;
         BC004W15_A81FunId = new int[1] ;
         BC004W15_A1512CapaCabId = new long[1] ;
         BC004W15_A1517CapaLinId = new long[1] ;
         BC004W15_A1502CurId = new long[1] ;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         BC004W16_A81FunId = new int[1] ;
         pr_tellavio_master = new DataStoreProvider(context, new edfuncap_bc__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new edfuncap_bc__master(),
            new Object[][] {
            }
         );
         // The outer array is indexed by cursor. Index 6 gets the twelve BC004W8 arrays and 13 the
         // twelve BC004W15 arrays. Indexes 8 and 9, used for the insert and the delete, get none
         // because they return no rows.
         pr_default = new DataStoreProvider(context, new edfuncap_bc__default(),
            new Object[][] {
                new Object[] {
               BC004W2_A81FunId, BC004W2_A1512CapaCabId, BC004W2_A1517CapaLinId
               }
               , new Object[] {
               BC004W3_A81FunId, BC004W3_A1512CapaCabId, BC004W3_A1517CapaLinId
               }
               , new Object[] {
               BC004W4_A81FunId
               }
               , new Object[] {
               BC004W5_A1513CapaCabNom, BC004W5_A1514CapaFecIni, BC004W5_n1514CapaFecIni, BC004W5_A1515CapaFecFin, BC004W5_n1515CapaFecFin
               }
               , new Object[] {
               BC004W6_A1502CurId
               }
               , new Object[] {
               BC004W7_A1503CurNom, BC004W7_A1507CurModalid, BC004W7_A1506CurInterno
               }
               , new Object[] {
               BC004W8_A1513CapaCabNom, BC004W8_A1514CapaFecIni, BC004W8_n1514CapaFecIni, BC004W8_A1515CapaFecFin, BC004W8_n1515CapaFecFin, BC004W8_A1503CurNom, BC004W8_A1507CurModalid, BC004W8_A1506CurInterno, BC004W8_A81FunId, BC004W8_A1512CapaCabId,
               BC004W8_A1517CapaLinId, BC004W8_A1502CurId
               }
               , new Object[] {
               BC004W9_A81FunId, BC004W9_A1512CapaCabId, BC004W9_A1517CapaLinId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC004W12_A1513CapaCabNom, BC004W12_A1514CapaFecIni, BC004W12_n1514CapaFecIni, BC004W12_A1515CapaFecFin, BC004W12_n1515CapaFecFin
               }
               , new Object[] {
               BC004W13_A1502CurId
               }
               , new Object[] {
               BC004W14_A1503CurNom, BC004W14_A1507CurModalid, BC004W14_A1506CurInterno
               }
               , new Object[] {
               BC004W15_A1513CapaCabNom, BC004W15_A1514CapaFecIni, BC004W15_n1514CapaFecIni, BC004W15_A1515CapaFecFin, BC004W15_n1515CapaFecFin, BC004W15_A1503CurNom, BC004W15_A1507CurModalid, BC004W15_A1506CurInterno, BC004W15_A81FunId, BC004W15_A1512CapaCabId,
               BC004W15_A1517CapaLinId, BC004W15_A1502CurId
               }
               , new Object[] {
               BC004W16_A81FunId
               }
            }
         );
         // Both methods are empty, so setup ends here.
         INITTRN( ) ;
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Exposes the context through the IGxSilentTrn interface.
      /// </summary>
      IGxContext IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value ;
         }

      }

      /// <summary>
      /// Set to 1 by the public save entry points and by CONFIRM_4W0; the check path resets it to
      /// 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 0 or 1. A failing step sets 1, and later steps test it before running.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short GX_JID ;
      /// <summary>
      /// 1 when the last read or existence check found the row, 0 otherwise.
      /// </summary>
      private short RcdFound180 ;
      private short nIsDirty_180 ;
      /// <summary>
      /// Set by EndLevel4W180 on success and consumed and reset by AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Z fields hold the values as last read or saved and A fields the current values; SaveImpl
      /// and Check compare the A keys against the Z keys.
      /// </summary>
      private int Z81FunId ;
      private int A81FunId ;
      private long Z1512CapaCabId ;
      private long A1512CapaCabId ;
      private long Z1517CapaLinId ;
      private long A1517CapaLinId ;
      private long Z1502CurId ;
      private long A1502CurId ;
      private String scmdbuf ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      /// <summary>
      /// Holds INS, UPD, DLT or DSP; sMode180 keeps the caller's mode while a read switches to DSP.
      /// </summary>
      private String Gx_mode ;
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      private String Z1513CapaCabNom ;
      private String A1513CapaCabNom ;
      private String Z1503CurNom ;
      private String A1503CurNom ;
      private String Z1507CurModalid ;
      private String A1507CurModalid ;
      private String sMode180 ;
      private DateTime Z1514CapaFecIni ;
      private DateTime A1514CapaFecIni ;
      private DateTime Z1515CapaFecFin ;
      private DateTime A1515CapaFecFin ;
      private bool Z1506CurInterno ;
      private bool A1506CurInterno ;
      private bool n1514CapaFecIni ;
      private bool n1515CapaFecFin ;
      private bool mustCommit ;
      /// <summary>
      /// Bound by SetSDT; every entry point reads and writes this SDT.
      /// </summary>
      private SdtEdFunCap bcplancapacitacion_EdFunCap ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] BC004W8_A1513CapaCabNom ;
      private DateTime[] BC004W8_A1514CapaFecIni ;
      private bool[] BC004W8_n1514CapaFecIni ;
      private DateTime[] BC004W8_A1515CapaFecFin ;
      private bool[] BC004W8_n1515CapaFecFin ;
      private String[] BC004W8_A1503CurNom ;
      private String[] BC004W8_A1507CurModalid ;
      private bool[] BC004W8_A1506CurInterno ;
      private int[] BC004W8_A81FunId ;
      private long[] BC004W8_A1512CapaCabId ;
      private long[] BC004W8_A1517CapaLinId ;
      private long[] BC004W8_A1502CurId ;
      private int[] BC004W4_A81FunId ;
      private String[] BC004W5_A1513CapaCabNom ;
      private DateTime[] BC004W5_A1514CapaFecIni ;
      private bool[] BC004W5_n1514CapaFecIni ;
      private DateTime[] BC004W5_A1515CapaFecFin ;
      private bool[] BC004W5_n1515CapaFecFin ;
      private long[] BC004W6_A1502CurId ;
      private String[] BC004W7_A1503CurNom ;
      private String[] BC004W7_A1507CurModalid ;
      private bool[] BC004W7_A1506CurInterno ;
      private int[] BC004W9_A81FunId ;
      private long[] BC004W9_A1512CapaCabId ;
      private long[] BC004W9_A1517CapaLinId ;
      private int[] BC004W3_A81FunId ;
      private long[] BC004W3_A1512CapaCabId ;
      private long[] BC004W3_A1517CapaLinId ;
      private int[] BC004W2_A81FunId ;
      private long[] BC004W2_A1512CapaCabId ;
      private long[] BC004W2_A1517CapaLinId ;
      private String[] BC004W12_A1513CapaCabNom ;
      private DateTime[] BC004W12_A1514CapaFecIni ;
      private bool[] BC004W12_n1514CapaFecIni ;
      private DateTime[] BC004W12_A1515CapaFecFin ;
      private bool[] BC004W12_n1515CapaFecFin ;
      private long[] BC004W13_A1502CurId ;
      private String[] BC004W14_A1503CurNom ;
      private String[] BC004W14_A1507CurModalid ;
      private bool[] BC004W14_A1506CurInterno ;
      private String[] BC004W15_A1513CapaCabNom ;
      private DateTime[] BC004W15_A1514CapaFecIni ;
      private bool[] BC004W15_n1514CapaFecIni ;
      private DateTime[] BC004W15_A1515CapaFecFin ;
      private bool[] BC004W15_n1515CapaFecFin ;
      private String[] BC004W15_A1503CurNom ;
      private String[] BC004W15_A1507CurModalid ;
      private bool[] BC004W15_A1506CurInterno ;
      private int[] BC004W15_A81FunId ;
      private long[] BC004W15_A1512CapaCabId ;
      private long[] BC004W15_A1517CapaLinId ;
      private long[] BC004W15_A1502CurId ;
      /// <summary>
      /// BackMsgLst holds the caller's message list while LclMsgLst collects this object's
      /// messages.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private int[] BC004W16_A81FunId ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
   }
}
