/*
 * Keeps one row of the CapaLi2 table, keyed by CapaCabId, CapaLinId and CapaIdRCD, in paired
 * fields: A-prefixed fields hold working values, Z-prefixed fields hold the values last read (used
 * for change and concurrency checks), and n-prefixed flags mark columns to store as NULL. Each
 * public entry point (Load, LoadKey, Save, Insert, Update, InsertOrUpdate, Check) redirects the
 * context message list to a local one and copies the bound SdtCapaLi2 into the fields with
 * RowToVars179. It then runs a pipeline steered by Gx_mode ("INS", "UPD", "DLT", "DSP") and copies
 * the fields back with VarsToRow179. Database access goes through numbered pr_default cursors,
 * whose one-element result arrays named BC004Vn are bound in initialize(), so initialize must run
 * before any cursor call. AnyError is the single gate every step checks before continuing.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Implements IGxSilentTrn so callers can drive the row through the SDT without a screen; all
   /// state lives in instance fields, so one instance handles one row at a time.
   /// </summary>
   public class capali2_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone construction: builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup() close the connections.
      /// </summary>
      public capali2_bc( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded construction: shares the caller's context, and IsMain = false keeps cleanup()
      /// from closing connections that the caller owns.
      /// </summary>
      public capali2_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty hook; initialize() calls it before the start event.
      /// </summary>
      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Produces an SDT that carries insert defaults. ReadRow4V179 copies the SDT's mode into
      /// Gx_mode, so standaloneModal stamps the creation date only when the SDT already said "INS".
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow4V179( ) ;
         standaloneNotModal( ) ;
         // Clears every non-key value before the modal rules run, so only defaults and the keys
         // from the SDT survive.
         InitializeNonKey4V179( ) ;
         standaloneModal( ) ;
         AddRow4V179( ) ;
         // This runs after AddRow4V179 has written the fields to the SDT, so it changes Gx_mode
         // only and leaves the SDT's own mode as it was.
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs post-transaction work only when EndLevel4V179 has set trnEnded to 1. A second call in
      /// the same flow (SaveImpl can call it twice on delete) sees trnEnded 0 and only clears the
      /// message text.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               // Posts the success text prepared by Insert4V179, Update4V179 or delete(), such as
               // the GXM_sucadded message with code "SuccessfullyAdded".
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            E114V2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            /* Insert Rules */
            if ( IsIns( )  )
            {
               // After a successful insert, the Z keys are set to the inserted keys and the mode
               // is switched to UPD. A following Save on the same SDT then passes SaveImpl's
               // A-versus-Z key check and updates instead of inserting again.
               Z1512CapaCabId = A1512CapaCabId;
               Z1517CapaLinId = A1517CapaLinId;
               Z1540CapaIdRCD = A1540CapaIdRCD;
               // SetMode also writes the mode into the bound SDT, so the caller sees "UPD".
               SetMode( "UPD");
            }
         }
         // Cleared on every call, whether or not the transaction ended, so a stale success text
         // never leaks into a later call.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "";
      }

      /// <summary>
      /// No content metadata is provided for this component.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      public bool Reindex()
      {
         return true;
      }

      /// <summary>
      /// Validates without writing. A delete only re-reads the lookup descriptions. Insert or
      /// update resolves the foreign keys and then snapshots the lookup groups 9, 10 and 11 into Z.
      /// Cursors 2 to 4 are closed on every branch except delete.
      /// </summary>
      protected void CONFIRM_4V0( )
      {
         BeforeValidate4V179( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( )  )
            {
               OnDeleteControls4V179( ) ;
            }
            else
            {
               CheckExtendedTable4V179( ) ;
               if ( AnyError == 0 )
               {
                  ZM4V179( 9) ;
                  ZM4V179( 10) ;
                  ZM4V179( 11) ;
               }
               CloseExtendedTableCursors4V179( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // IsConfirmed ends at 1 only when every check passed; insert_Check resets it to 0
            // right after.
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Start event that turns the one-letter code in AV8CapaLinTipo into a label: "D" gives
      /// "Destinatario", "R" gives "Responsable" and "C" gives "Capacitador". Any other value,
      /// including the empty string that initialize() sets just before calling this, leaves
      /// AV14TipoFuncionario unchanged.
      /// </summary>
      protected void E124V2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV8CapaLinTipo, "D") == 0 )
         {
            AV14TipoFuncionario = "Destinatario";
         }
         else if ( StringUtil.StrCmp(AV8CapaLinTipo, "R") == 0 )
         {
            AV14TipoFuncionario = "Responsable";
         }
         else if ( StringUtil.StrCmp(AV8CapaLinTipo, "C") == 0 )
         {
            AV14TipoFuncionario = "Capacitador";
         }
      }

      /// <summary>
      /// After-transaction event called from AfterTrn; its only effect is resetting returnInSub.
      /// </summary>
      protected void E114V2( )
      {
         /* After Trn Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Copies A values into their Z snapshot by group. Group 8 covers the seven own non-key
      /// columns, 9 the CapaCab name, 10 CurId and 11 the course name and interno flag. Code 0 runs
      /// groups 8 to 11 (eleven fields), and -8 copies all fourteen fields including the three
      /// keys. For example, Insert4V179 calls ZM4V179(0), which snapshots everything except the
      /// keys.
      /// </summary>
      protected void ZM4V179( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            Z1554Li2FecCrea = A1554Li2FecCrea;
            Z1555Li2FecUltM = A1555Li2FecUltM;
            Z1531CapaLinGen = A1531CapaLinGen;
            Z1532CapaLinGDe = A1532CapaLinGDe;
            Z1533CapaLinTip = A1533CapaLinTip;
            Z1534CapaLinAsi = A1534CapaLinAsi;
            Z1553Li2Origen = A1553Li2Origen;
         }
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            Z1513CapaCabNom = A1513CapaCabNom;
         }
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            Z1502CurId = A1502CurId;
         }
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            Z1503CurNom = A1503CurNom;
            Z1506CurInterno = A1506CurInterno;
         }
         // The full snapshot is used after a row and its lookups have been read (Load4V179,
         // LoadKey, Load), so every later comparison starts from the database values.
         if ( GX_JID == -8 )
         {
            Z1540CapaIdRCD = A1540CapaIdRCD;
            Z1554Li2FecCrea = A1554Li2FecCrea;
            Z1555Li2FecUltM = A1555Li2FecUltM;
            Z1531CapaLinGen = A1531CapaLinGen;
            Z1532CapaLinGDe = A1532CapaLinGDe;
            Z1533CapaLinTip = A1533CapaLinTip;
            Z1534CapaLinAsi = A1534CapaLinAsi;
            Z1553Li2Origen = A1553Li2Origen;
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
            Z1513CapaCabNom = A1513CapaCabNom;
            Z1502CurId = A1502CurId;
            Z1503CurNom = A1503CurNom;
            Z1506CurInterno = A1506CurInterno;
         }
      }

      /// <summary>
      /// Gx_BScreen = 0 is the condition standaloneModal needs before it applies the asistencia
      /// default on insert.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Applies the mode-dependent rules. On INS it stamps the creation time and on UPD the
      /// last-modification time, both taken from the server clock through pr_default. Clearing the
      /// null flags makes those stamps get stored rather than NULL. In DSP or DLT mode no
      /// timestamps change, which is why the read paths switch to DSP before calling it.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( ) )
         {
            A1554Li2FecCrea = DateTimeUtil.ServerNow( context, pr_default);
            n1554Li2FecCrea = false;
         }
         if ( IsUpd( ) )
         {
            A1555Li2FecUltM = DateTimeUtil.ServerNow( context, pr_default);
            n1555Li2FecUltM = false;
         }
         // On insert, a false asistencia stays false but its null flag is cleared, so the column
         // is written as an explicit false instead of NULL.
         if ( IsIns( )  && ! ( A1534CapaLinAsi ) && ( Gx_BScreen == 0 ) )
         {
            A1534CapaLinAsi = false;
            n1534CapaLinAsi = false;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
         }
      }

      /// <summary>
      /// Reads the row joined with its lookups through cursor 5 (buffers BC004V7), matching all
      /// three keys. A status of 101 means no row; then nothing is copied and RcdFound179 is left
      /// as it was. On a hit, ZM4V179(-8) makes the Z snapshot match what was just read.
      /// </summary>
      protected void Load4V179( )
      {
         /* Using cursor BC004V7 */
         pr_default.execute(5, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound179 = 1;
            A1554Li2FecCrea = BC004V7_A1554Li2FecCrea[0];
            n1554Li2FecCrea = BC004V7_n1554Li2FecCrea[0];
            A1555Li2FecUltM = BC004V7_A1555Li2FecUltM[0];
            n1555Li2FecUltM = BC004V7_n1555Li2FecUltM[0];
            A1513CapaCabNom = BC004V7_A1513CapaCabNom[0];
            A1503CurNom = BC004V7_A1503CurNom[0];
            A1506CurInterno = BC004V7_A1506CurInterno[0];
            A1531CapaLinGen = BC004V7_A1531CapaLinGen[0];
            A1532CapaLinGDe = BC004V7_A1532CapaLinGDe[0];
            A1533CapaLinTip = BC004V7_A1533CapaLinTip[0];
            n1533CapaLinTip = BC004V7_n1533CapaLinTip[0];
            A1534CapaLinAsi = BC004V7_A1534CapaLinAsi[0];
            n1534CapaLinAsi = BC004V7_n1534CapaLinAsi[0];
            A1553Li2Origen = BC004V7_A1553Li2Origen[0];
            n1553Li2Origen = BC004V7_n1553Li2Origen[0];
            A1502CurId = BC004V7_A1502CurId[0];
            ZM4V179( -8) ;
         }
         // Cursor 5 is closed on both branches, so it never stays open across calls.
         pr_default.close(5);
         OnLoadActions4V179( ) ;
      }

      protected void OnLoadActions4V179( )
      {
      }

      /// <summary>
      /// Resolves the foreign-key chain in a fixed order. CapaCabId gives the CapaCab name (cursor
      /// 2). CapaCabId with CapaLinId gives CurId (cursor 3). That CurId then gives the course name
      /// and interno flag (cursor 4). Cursor 4 depends on the CurId fetched by cursor 3, so the
      /// order cannot change.
      /// </summary>
      protected void CheckExtendedTable4V179( )
      {
         nIsDirty_179 = 0;
         // Refreshes the mode-dependent timestamps before the range checks below test them.
         standaloneModal( ) ;
         /* Using cursor BC004V4 */
         pr_default.execute(2, new Object[] {A1512CapaCabId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // A missing parent adds a ForeignKeyNotFound message tied to the field name but does
            // not stop the method. Every missing reference in the chain is reported in one pass.
            GX_msglist.addItem("No existe 'CapaCab'.", "ForeignKeyNotFound", 1, "CAPACABID");
            AnyError = 1;
         }
         A1513CapaCabNom = BC004V4_A1513CapaCabNom[0];
         pr_default.close(2);
         /* Using cursor BC004V5 */
         pr_default.execute(3, new Object[] {A1512CapaCabId, A1517CapaLinId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaLin'.", "ForeignKeyNotFound", 1, "CAPALINID");
            AnyError = 1;
         }
         A1502CurId = BC004V5_A1502CurId[0];
         pr_default.close(3);
         /* Using cursor BC004V6 */
         pr_default.execute(4, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
            AnyError = 1;
         }
         A1503CurNom = BC004V6_A1503CurNom[0];
         A1506CurInterno = BC004V6_A1506CurInterno[0];
         pr_default.close(4);
         // A date passes if it is DateTime.MinValue, which is treated as empty, or at or after
         // 1753-01-01 00:00:00. For example, 1752-12-31 23:59:59 adds an OutOfRange message and
         // sets AnyError, while MinValue is accepted.
         if ( ! ( (DateTime.MinValue==A1554Li2FecCrea) || ( A1554Li2FecCrea >= context.localUtil.YMDHMSToT( (short)(1753), (short)(1), (short)(1), 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Fecha creacion registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Same range rule for the last-modification timestamp.
         if ( ! ( (DateTime.MinValue==A1555Li2FecUltM) || ( A1555Li2FecUltM >= context.localUtil.YMDHMSToT( (short)(1753), (short)(1), (short)(1), 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Fecha ultima modificacion registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Called after CONFIRM_4V0, Insert4V179 and Update4V179 on every outcome, so the lookup
      /// cursors are released even when validation failed early.
      /// </summary>
      protected void CloseExtendedTableCursors4V179( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence check only: cursor 6 sets RcdFound179 to 1 or 0 and loads no column values.
      /// SaveImpl and Check base their mode decisions on it.
      /// </summary>
      protected void GetKey4V179( )
      {
         /* Using cursor BC004V8 */
         pr_default.execute(6, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound179 = 1;
         }
         else
         {
            RcdFound179 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Reads the row's own columns through cursor 1. On a hit, ZM4V179(8) first snapshots the
      /// values held before the read, and Load4V179 then overwrites the whole Z snapshot with
      /// ZM4V179(-8) when cursor 5 finds the row.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC004V3 */
         pr_default.execute(1, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4V179( 8) ;
            RcdFound179 = 1;
            A1540CapaIdRCD = BC004V3_A1540CapaIdRCD[0];
            A1554Li2FecCrea = BC004V3_A1554Li2FecCrea[0];
            n1554Li2FecCrea = BC004V3_n1554Li2FecCrea[0];
            A1555Li2FecUltM = BC004V3_A1555Li2FecUltM[0];
            n1555Li2FecUltM = BC004V3_n1555Li2FecUltM[0];
            A1531CapaLinGen = BC004V3_A1531CapaLinGen[0];
            A1532CapaLinGDe = BC004V3_A1532CapaLinGDe[0];
            A1533CapaLinTip = BC004V3_A1533CapaLinTip[0];
            n1533CapaLinTip = BC004V3_n1533CapaLinTip[0];
            A1534CapaLinAsi = BC004V3_A1534CapaLinAsi[0];
            n1534CapaLinAsi = BC004V3_n1534CapaLinAsi[0];
            A1553Li2Origen = BC004V3_A1553Li2Origen[0];
            n1553Li2Origen = BC004V3_n1553Li2Origen[0];
            A1512CapaCabId = BC004V3_A1512CapaCabId[0];
            A1517CapaLinId = BC004V3_A1517CapaLinId[0];
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
            Z1540CapaIdRCD = A1540CapaIdRCD;
            sMode179 = Gx_mode;
            // The mode is switched to DSP around standaloneModal so that reading never stamps
            // timestamps, then restored from sMode179.
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4V179( ) ;
            // If the joined reload reported an error, the row is treated as not found and its
            // non-key values are cleared.
            if ( AnyError == 1 )
            {
               RcdFound179 = 0;
               InitializeNonKey4V179( ) ;
            }
            Gx_mode = sMode179;
         }
         else
         {
            // On a miss, the non-key values are reset while the keys stay as given, leaving a
            // blank row ready for insert.
            RcdFound179 = 0;
            InitializeNonKey4V179( ) ;
            sMode179 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode179;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses INS or UPD from the existence check, then reads the row so the working values
      /// match the database.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4V179( ) ;
         if ( RcdFound179 == 0 )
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
      /// Runs the full confirmation without writing and then clears IsConfirmed, so a check never
      /// leaves the row marked as confirmed.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_4V0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update and delete checks share the insert path; CONFIRM_4V0 branches on IsDlt itself.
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
      /// Skipped on insert. For update and delete, cursor 0 (buffers BC004V2) re-reads the stored
      /// row. Status 103 is reported as RecordIsLocked. A missing row (101) or any column that
      /// differs from its Z snapshot is reported as RecordWasChanged. Cursor 0 stays open here;
      /// EndLevel4V179 closes it for non-insert modes.
      /// </summary>
      protected void CheckOptimisticConcurrency4V179( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC004V2 */
            pr_default.execute(0, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaLi2"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Gx_longc collects the first group of differences (missing row, both timestamps,
               // CapaLinGen, CapaLinGDe, CapaLinTip), and the next test adds asistencia and
               // Li2Origen. For example, if another session changed Li2Origen from "A" to "B"
               // after this row was read, Z1553Li2Origen "A" differs from the stored "B" and the
               // save fails.
               if ( (pr_default.getStatus(0) == 101) || ( Z1554Li2FecCrea != BC004V2_A1554Li2FecCrea[0] ) || ( Z1555Li2FecUltM != BC004V2_A1555Li2FecUltM[0] ) || ( Z1531CapaLinGen != BC004V2_A1531CapaLinGen[0] ) || ( StringUtil.StrCmp(Z1532CapaLinGDe, BC004V2_A1532CapaLinGDe[0]) != 0 ) || ( StringUtil.StrCmp(Z1533CapaLinTip, BC004V2_A1533CapaLinTip[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1534CapaLinAsi != BC004V2_A1534CapaLinAsi[0] ) || ( StringUtil.StrCmp(Z1553Li2Origen, BC004V2_A1553Li2Origen[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CapaLi2"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Insert pipeline: validate, resolve foreign keys, snapshot with ZM4V179(0), concurrency
      /// check (a no-op in INS mode), business rule in AfterConfirm4V179, then the insert itself.
      /// Each stage runs only while AnyError is 0.
      /// </summary>
      protected void Insert4V179( )
      {
         BeforeValidate4V179( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4V179( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4V179( 0) ;
            CheckOptimisticConcurrency4V179( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4V179( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4V179( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 7 takes each nullable column as a null-flag and value pair, with the
                     // keys at the end. The null flags set by standaloneModal and RowToVars179
                     // therefore decide which columns are stored as NULL.
                     pr_default.execute(7, new Object[] {A1540CapaIdRCD, n1554Li2FecCrea, A1554Li2FecCrea, n1555Li2FecUltM, A1555Li2FecUltM, A1531CapaLinGen, A1532CapaLinGDe, n1533CapaLinTip, A1533CapaLinTip, n1534CapaLinAsi, A1534CapaLinAsi, n1553Li2Origen, A1553Li2Origen, A1512CapaCabId, A1517CapaLinId});
                     pr_default.close(7);
                     // The smart-cache entry for CapaLi2 is marked updated right after the
                     // statement, before its status is examined, so cached reads of the table are
                     // invalidated even when the insert was rejected.
                     dsDefault.SmartCacheProvider.SetUpdated("CapaLi2") ;
                     // Status 1 is reported with code "DuplicatePrimaryKey". InsertOrUpdate looks
                     // for exactly that code to fall back to an update.
                     if ( (pr_default.getStatus(7) == 1) )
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
               // When the concurrency check failed, the stored values are reloaded into the
               // fields, so the SDT returned to the caller shows the database state.
               Load4V179( ) ;
            }
            // EndLevel4V179 runs whenever validation got past the foreign-key checks, and it sets
            // trnEnded only if AnyError is still 0.
            EndLevel4V179( ) ;
         }
         CloseExtendedTableCursors4V179( ) ;
      }

      /// <summary>
      /// Update pipeline. It matches Insert4V179 but takes no fresh snapshot, because the
      /// concurrency check must compare against the Z values from the earlier read.
      /// </summary>
      protected void Update4V179( )
      {
         BeforeValidate4V179( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4V179( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4V179( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4V179( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4V179( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 8 sends the non-key columns as null-flag and value pairs and puts
                     // the three keys last to select the row.
                     pr_default.execute(8, new Object[] {n1554Li2FecCrea, A1554Li2FecCrea, n1555Li2FecUltM, A1555Li2FecUltM, A1531CapaLinGen, A1532CapaLinGDe, n1533CapaLinTip, A1533CapaLinTip, n1534CapaLinAsi, A1534CapaLinAsi, n1553Li2Origen, A1553Li2Origen, A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("CapaLi2") ;
                     // Status 103 from the update is reported as RecordIsLocked.
                     if ( (pr_default.getStatus(8) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaLi2"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4V179( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Get the new data saved by any trigger procedures */
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                        }
                     }
                     else
                     {
                        // When the update set AnyError (for example, a lock), a generic
                        // unexpected-error message is added on top of the specific one.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel4V179( ) ;
         }
         CloseExtendedTableCursors4V179( ) ;
      }

      /// <summary>
      /// Empty hook called after the update statement.
      /// </summary>
      protected void DeferredUpdate4V179( )
      {
      }

      /// <summary>
      /// Delete pipeline. It skips foreign-key validation, checks concurrency against the Z
      /// snapshot, re-reads the lookup descriptions, and removes the row by its three keys through
      /// cursor 9.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate4V179( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4V179( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls4V179( ) ;
            AfterConfirm4V179( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4V179( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(9, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
                  pr_default.close(9);
                  dsDefault.SmartCacheProvider.SetUpdated("CapaLi2") ;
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
         // EndLevel4V179 runs in DLT mode, so it closes the concurrency cursor 0 opened by
         // CheckOptimisticConcurrency4V179, and the previous mode is restored afterwards.
         sMode179 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel4V179( ) ;
         Gx_mode = sMode179;
      }

      /// <summary>
      /// Refills the lookup descriptions (CapaCab name, CurId, course name and interno) through
      /// cursors 10 to 12 so the SDT returned after a delete still shows them. No status is tested
      /// here, so missing parents add no messages.
      /// </summary>
      protected void OnDeleteControls4V179( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC004V12 */
            pr_default.execute(10, new Object[] {A1512CapaCabId});
            A1513CapaCabNom = BC004V12_A1513CapaCabNom[0];
            pr_default.close(10);
            /* Using cursor BC004V13 */
            pr_default.execute(11, new Object[] {A1512CapaCabId, A1517CapaLinId});
            A1502CurId = BC004V13_A1502CurId[0];
            pr_default.close(11);
            /* Using cursor BC004V14 */
            pr_default.execute(12, new Object[] {A1502CurId});
            A1503CurNom = BC004V14_A1503CurNom[0];
            A1506CurInterno = BC004V14_A1506CurInterno[0];
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Closes cursor 0 except on insert, where the concurrency check never opened it. On success
      /// it runs the before-complete hook and sets trnEnded, which AfterTrn consumes.
      /// </summary>
      protected void EndLevel4V179( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4V179( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         IsModified = 0;
         // On failure, the context's redirect target and user-return flag are cleared so no
         // navigation follows a failed transaction.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 13 (buffers BC004V15) for the given keys and copies the first row, including
      /// the lookup values. The cursor stays open for ScanKeyNext4V179 and must be closed with
      /// ScanKeyEnd4V179.
      /// </summary>
      public void ScanKeyStart4V179( )
      {
         /* Using cursor BC004V15 */
         pr_default.execute(13, new Object[] {A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD});
         RcdFound179 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound179 = 1;
            A1540CapaIdRCD = BC004V15_A1540CapaIdRCD[0];
            A1554Li2FecCrea = BC004V15_A1554Li2FecCrea[0];
            n1554Li2FecCrea = BC004V15_n1554Li2FecCrea[0];
            A1555Li2FecUltM = BC004V15_A1555Li2FecUltM[0];
            n1555Li2FecUltM = BC004V15_n1555Li2FecUltM[0];
            A1513CapaCabNom = BC004V15_A1513CapaCabNom[0];
            A1503CurNom = BC004V15_A1503CurNom[0];
            A1506CurInterno = BC004V15_A1506CurInterno[0];
            A1531CapaLinGen = BC004V15_A1531CapaLinGen[0];
            A1532CapaLinGDe = BC004V15_A1532CapaLinGDe[0];
            A1533CapaLinTip = BC004V15_A1533CapaLinTip[0];
            n1533CapaLinTip = BC004V15_n1533CapaLinTip[0];
            A1534CapaLinAsi = BC004V15_A1534CapaLinAsi[0];
            n1534CapaLinAsi = BC004V15_n1534CapaLinAsi[0];
            A1553Li2Origen = BC004V15_A1553Li2Origen[0];
            n1553Li2Origen = BC004V15_n1553Li2Origen[0];
            A1512CapaCabId = BC004V15_A1512CapaCabId[0];
            A1517CapaLinId = BC004V15_A1517CapaLinId[0];
            A1502CurId = BC004V15_A1502CurId[0];
         }
      }

      /// <summary>
      /// Advances cursor 13 and reuses ScanKeyLoad4V179; RcdFound179 is reset first, so it ends at
      /// 1 only if another row arrived.
      /// </summary>
      protected void ScanKeyNext4V179( )
      {
         pr_default.readNext(13);
         RcdFound179 = 0;
         ScanKeyLoad4V179( ) ;
      }

      /// <summary>
      /// Copies the current cursor-13 row into the fields under DSP mode and restores the previous
      /// mode afterwards; nothing in between depends on the mode.
      /// </summary>
      protected void ScanKeyLoad4V179( )
      {
         sMode179 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound179 = 1;
            A1540CapaIdRCD = BC004V15_A1540CapaIdRCD[0];
            A1554Li2FecCrea = BC004V15_A1554Li2FecCrea[0];
            n1554Li2FecCrea = BC004V15_n1554Li2FecCrea[0];
            A1555Li2FecUltM = BC004V15_A1555Li2FecUltM[0];
            n1555Li2FecUltM = BC004V15_n1555Li2FecUltM[0];
            A1513CapaCabNom = BC004V15_A1513CapaCabNom[0];
            A1503CurNom = BC004V15_A1503CurNom[0];
            A1506CurInterno = BC004V15_A1506CurInterno[0];
            A1531CapaLinGen = BC004V15_A1531CapaLinGen[0];
            A1532CapaLinGDe = BC004V15_A1532CapaLinGDe[0];
            A1533CapaLinTip = BC004V15_A1533CapaLinTip[0];
            n1533CapaLinTip = BC004V15_n1533CapaLinTip[0];
            A1534CapaLinAsi = BC004V15_A1534CapaLinAsi[0];
            n1534CapaLinAsi = BC004V15_n1534CapaLinAsi[0];
            A1553Li2Origen = BC004V15_A1553Li2Origen[0];
            n1553Li2Origen = BC004V15_n1553Li2Origen[0];
            A1512CapaCabId = BC004V15_A1512CapaCabId[0];
            A1517CapaLinId = BC004V15_A1517CapaLinId[0];
            A1502CurId = BC004V15_A1502CurId[0];
         }
         Gx_mode = sMode179;
      }

      protected void ScanKeyEnd4V179( )
      {
         pr_default.close(13);
      }

      /// <summary>
      /// Business rule for insert and update: CapaLinGen 0 is rejected with a message asking for a
      /// Capacitador, Responsable or Destinatario. Otherwise the verificarecade procedure is called
      /// with the header key, line key, CapaLinGen and CapaLinTip, and its out value goes into
      /// AV10Existe. In DLT mode neither branch runs.
      /// </summary>
      protected void AfterConfirm4V179( )
      {
         if ( ((0==A1531CapaLinGen)) && ( ( IsIns( ) ) || ( IsUpd( ) ) ) )
         {
            GX_msglist.addItem("Debe seleccionar un Capacitador, Responsable o Destinatario.", 1, "");
            AnyError = 1;
         }
         else if ( IsIns( ) || IsUpd( ) )
         {
            new verificarecade(context ).execute(  A1512CapaCabId,  A1517CapaLinId,  A1531CapaLinGen,  A1533CapaLinTip, out  AV10Existe) ;
         }
      }

      /// <summary>
      /// Empty hook; Insert4V179 still tests AnyError after it, so code added here can veto the
      /// insert by setting AnyError.
      /// </summary>
      protected void BeforeInsert4V179( )
      {
      }

      protected void BeforeUpdate4V179( )
      {
      }

      protected void BeforeDelete4V179( )
      {
      }

      protected void BeforeComplete4V179( )
      {
      }

      protected void BeforeValidate4V179( )
      {
      }

      protected void DisableAttributes4V179( )
      {
      }

      protected void send_integrity_lvl_hashes4V179( )
      {
      }

      /// <summary>
      /// Writes the working fields into the bound SDT.
      /// </summary>
      protected void AddRow4V179( )
      {
         VarsToRow179( bcplancapacitacion_CapaLi2) ;
      }

      /// <summary>
      /// Loads the working fields from the bound SDT, including its mode.
      /// </summary>
      protected void ReadRow4V179( )
      {
         RowToVars179( bcplancapacitacion_CapaLi2, 1) ;
      }

      /// <summary>
      /// Resets the non-key values and their null flags, AV10Existe, and the Z values of the row's
      /// own columns. The keys and the Z values of the lookup fields (CapaCab name, CurId, course
      /// name, interno) are not touched.
      /// </summary>
      protected void InitializeNonKey4V179( )
      {
         A1554Li2FecCrea = (DateTime)(DateTime.MinValue);
         n1554Li2FecCrea = false;
         A1555Li2FecUltM = (DateTime)(DateTime.MinValue);
         n1555Li2FecUltM = false;
         AV10Existe = false;
         A1513CapaCabNom = "";
         A1502CurId = 0;
         A1503CurNom = "";
         A1506CurInterno = false;
         A1531CapaLinGen = 0;
         A1532CapaLinGDe = "";
         A1533CapaLinTip = "";
         n1533CapaLinTip = false;
         A1553Li2Origen = "";
         n1553Li2Origen = false;
         A1534CapaLinAsi = false;
         n1534CapaLinAsi = false;
         Z1554Li2FecCrea = (DateTime)(DateTime.MinValue);
         Z1555Li2FecUltM = (DateTime)(DateTime.MinValue);
         Z1531CapaLinGen = 0;
         Z1532CapaLinGDe = "";
         Z1533CapaLinTip = "";
         Z1534CapaLinAsi = false;
         Z1553Li2Origen = "";
      }

      /// <summary>
      /// Full reset: zeroes the three keys, then the non-key values.
      /// </summary>
      protected void InitAll4V179( )
      {
         A1512CapaCabId = 0;
         A1517CapaLinId = 0;
         A1540CapaIdRCD = 0;
         InitializeNonKey4V179( ) ;
      }

      /// <summary>
      /// Applies the insert defaults held in the i-prefixed fields; initialize() sets them to
      /// DateTime.MinValue and false.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1554Li2FecCrea = i1554Li2FecCrea;
         n1554Li2FecCrea = false;
         A1534CapaLinAsi = i1534CapaLinAsi;
         n1534CapaLinAsi = false;
      }

      /// <summary>
      /// The mode checks use exact string equality; an empty or unknown mode makes all four return
      /// false.
      /// </summary>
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
      /// Copies every working value, Z snapshot and null flag into the SDT so the caller can send
      /// it back later. Null flags become 0 or 1 through Convert.ToInt16, for example true gives 1.
      /// </summary>
      public void VarsToRow179( SdtCapaLi2 obj179 )
      {
         obj179.gxTpr_Mode = Gx_mode;
         obj179.gxTpr_Li2feccreacion = A1554Li2FecCrea;
         obj179.gxTpr_Li2fecultmodif = A1555Li2FecUltM;
         obj179.gxTpr_Capacabnom = A1513CapaCabNom;
         obj179.gxTpr_Curid = A1502CurId;
         obj179.gxTpr_Curnom = A1503CurNom;
         obj179.gxTpr_Curinterno = A1506CurInterno;
         obj179.gxTpr_Capalingen = A1531CapaLinGen;
         obj179.gxTpr_Capalingdesc = A1532CapaLinGDe;
         obj179.gxTpr_Capalintipo = A1533CapaLinTip;
         obj179.gxTpr_Li2origen = A1553Li2Origen;
         obj179.gxTpr_Capalinasist = A1534CapaLinAsi;
         obj179.gxTpr_Capacabid = A1512CapaCabId;
         obj179.gxTpr_Capalinid = A1517CapaLinId;
         obj179.gxTpr_Capaidrcd = A1540CapaIdRCD;
         obj179.gxTpr_Capacabid_Z = Z1512CapaCabId;
         obj179.gxTpr_Capacabnom_Z = Z1513CapaCabNom;
         obj179.gxTpr_Capalinid_Z = Z1517CapaLinId;
         obj179.gxTpr_Capaidrcd_Z = Z1540CapaIdRCD;
         obj179.gxTpr_Curid_Z = Z1502CurId;
         obj179.gxTpr_Curnom_Z = Z1503CurNom;
         obj179.gxTpr_Curinterno_Z = Z1506CurInterno;
         obj179.gxTpr_Capalingen_Z = Z1531CapaLinGen;
         obj179.gxTpr_Capalingdesc_Z = Z1532CapaLinGDe;
         obj179.gxTpr_Capalintipo_Z = Z1533CapaLinTip;
         obj179.gxTpr_Capalinasist_Z = Z1534CapaLinAsi;
         obj179.gxTpr_Li2origen_Z = Z1553Li2Origen;
         obj179.gxTpr_Li2feccreacion_Z = Z1554Li2FecCrea;
         obj179.gxTpr_Li2fecultmodif_Z = Z1555Li2FecUltM;
         obj179.gxTpr_Capalintipo_N = (short)(Convert.ToInt16(n1533CapaLinTip));
         obj179.gxTpr_Capalinasist_N = (short)(Convert.ToInt16(n1534CapaLinAsi));
         obj179.gxTpr_Li2origen_N = (short)(Convert.ToInt16(n1553Li2Origen));
         obj179.gxTpr_Li2feccreacion_N = (short)(Convert.ToInt16(n1554Li2FecCrea));
         obj179.gxTpr_Li2fecultmodif_N = (short)(Convert.ToInt16(n1555Li2FecUltM));
         obj179.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Copies only the three key values into the given SDT.
      /// </summary>
      public void KeyVarsToRow179( SdtCapaLi2 obj179 )
      {
         obj179.gxTpr_Capacabid = A1512CapaCabId;
         obj179.gxTpr_Capalinid = A1517CapaLinId;
         obj179.gxTpr_Capaidrcd = A1540CapaIdRCD;
      }

      /// <summary>
      /// Reverse of VarsToRow179. The null flags cleared next to each value are overwritten at the
      /// end from the SDT's _N fields, so the net null state always comes from the SDT, where any
      /// nonzero short becomes true.
      /// </summary>
      public void RowToVars179( SdtCapaLi2 obj179 ,
                                int forceLoad )
      {
         Gx_mode = obj179.gxTpr_Mode;
         A1554Li2FecCrea = obj179.gxTpr_Li2feccreacion;
         n1554Li2FecCrea = false;
         A1555Li2FecUltM = obj179.gxTpr_Li2fecultmodif;
         n1555Li2FecUltM = false;
         A1513CapaCabNom = obj179.gxTpr_Capacabnom;
         A1502CurId = obj179.gxTpr_Curid;
         A1503CurNom = obj179.gxTpr_Curnom;
         A1506CurInterno = obj179.gxTpr_Curinterno;
         A1531CapaLinGen = obj179.gxTpr_Capalingen;
         A1532CapaLinGDe = obj179.gxTpr_Capalingdesc;
         A1533CapaLinTip = obj179.gxTpr_Capalintipo;
         n1533CapaLinTip = false;
         A1553Li2Origen = obj179.gxTpr_Li2origen;
         n1553Li2Origen = false;
         A1534CapaLinAsi = obj179.gxTpr_Capalinasist;
         n1534CapaLinAsi = false;
         A1512CapaCabId = obj179.gxTpr_Capacabid;
         A1517CapaLinId = obj179.gxTpr_Capalinid;
         A1540CapaIdRCD = obj179.gxTpr_Capaidrcd;
         Z1512CapaCabId = obj179.gxTpr_Capacabid_Z;
         Z1513CapaCabNom = obj179.gxTpr_Capacabnom_Z;
         Z1517CapaLinId = obj179.gxTpr_Capalinid_Z;
         Z1540CapaIdRCD = obj179.gxTpr_Capaidrcd_Z;
         Z1502CurId = obj179.gxTpr_Curid_Z;
         Z1503CurNom = obj179.gxTpr_Curnom_Z;
         Z1506CurInterno = obj179.gxTpr_Curinterno_Z;
         Z1531CapaLinGen = obj179.gxTpr_Capalingen_Z;
         Z1532CapaLinGDe = obj179.gxTpr_Capalingdesc_Z;
         Z1533CapaLinTip = obj179.gxTpr_Capalintipo_Z;
         Z1534CapaLinAsi = obj179.gxTpr_Capalinasist_Z;
         Z1553Li2Origen = obj179.gxTpr_Li2origen_Z;
         Z1554Li2FecCrea = obj179.gxTpr_Li2feccreacion_Z;
         Z1555Li2FecUltM = obj179.gxTpr_Li2fecultmodif_Z;
         n1533CapaLinTip = (bool)(Convert.ToBoolean(obj179.gxTpr_Capalintipo_N));
         n1534CapaLinAsi = (bool)(Convert.ToBoolean(obj179.gxTpr_Capalinasist_N));
         n1553Li2Origen = (bool)(Convert.ToBoolean(obj179.gxTpr_Li2origen_N));
         n1554Li2FecCrea = (bool)(Convert.ToBoolean(obj179.gxTpr_Li2feccreacion_N));
         n1555Li2FecUltM = (bool)(Convert.ToBoolean(obj179.gxTpr_Li2fecultmodif_N));
         Gx_mode = obj179.gxTpr_Mode;
      }

      /// <summary>
      /// Loads a row by keys taken from positions 0, 1 and 2 of obj, with messages collected in
      /// LclMsgLst. If no row is found, the mode becomes INS, the parent lookups still run, and a
      /// PrimaryKeyNotFound error is added at the end. For example, keys (5, 2, 1) with valid
      /// parents but no CapaLi2 row give an SDT in INS mode with the lookup names filled, plus one
      /// error, so Errors() returns 1.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1512CapaCabId = (long)getParm(obj,0);
         A1517CapaLinId = (long)getParm(obj,1);
         A1540CapaIdRCD = (long)getParm(obj,2);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey4V179( ) ;
         ScanKeyStart4V179( ) ;
         if ( RcdFound179 == 0 )
         {
            // With no stored row, the lookups run directly through cursors 10 to 12 so the SDT
            // still shows parent descriptions; each missing parent adds its own ForeignKeyNotFound
            // message.
            Gx_mode = "INS";
            /* Using cursor BC004V12 */
            pr_default.execute(10, new Object[] {A1512CapaCabId});
            if ( (pr_default.getStatus(10) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaCab'.", "ForeignKeyNotFound", 1, "CAPACABID");
               AnyError = 1;
            }
            A1513CapaCabNom = BC004V12_A1513CapaCabNom[0];
            pr_default.close(10);
            /* Using cursor BC004V13 */
            pr_default.execute(11, new Object[] {A1512CapaCabId, A1517CapaLinId});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaLin'.", "ForeignKeyNotFound", 1, "CAPALINID");
               AnyError = 1;
            }
            A1502CurId = BC004V13_A1502CurId[0];
            pr_default.close(11);
            /* Using cursor BC004V14 */
            pr_default.execute(12, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
               AnyError = 1;
            }
            A1503CurNom = BC004V14_A1503CurNom[0];
            A1506CurInterno = BC004V14_A1506CurInterno[0];
            pr_default.close(12);
         }
         else
         {
            // For an existing row, the Z keys are aligned with the loaded keys so a later Save
            // passes the key-change test.
            Gx_mode = "UPD";
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
            Z1540CapaIdRCD = A1540CapaIdRCD;
         }
         // Snapshots everything just read, which is the baseline that
         // CheckOptimisticConcurrency4V179 compares against on the next save.
         ZM4V179( -8) ;
         OnLoadActions4V179( ) ;
         AddRow4V179( ) ;
         // The scan cursor opened by ScanKeyStart4V179 is closed here on both branches.
         ScanKeyEnd4V179( ) ;
         if ( RcdFound179 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         // Restores the caller's message list; the messages from this call remain readable through
         // GetMessages().
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, but the keys come from the bound SDT through RowToVars179.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // The clear runs before the swap, so it empties the context's current list, not
         // LclMsgLst.
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars179( bcplancapacitacion_CapaLi2, 0) ;
         ScanKeyStart4V179( ) ;
         if ( RcdFound179 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC004V12 */
            pr_default.execute(10, new Object[] {A1512CapaCabId});
            if ( (pr_default.getStatus(10) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaCab'.", "ForeignKeyNotFound", 1, "CAPACABID");
               AnyError = 1;
            }
            A1513CapaCabNom = BC004V12_A1513CapaCabNom[0];
            pr_default.close(10);
            /* Using cursor BC004V13 */
            pr_default.execute(11, new Object[] {A1512CapaCabId, A1517CapaLinId});
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaLin'.", "ForeignKeyNotFound", 1, "CAPALINID");
               AnyError = 1;
            }
            A1502CurId = BC004V13_A1502CurId[0];
            pr_default.close(11);
            /* Using cursor BC004V14 */
            pr_default.execute(12, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(12) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
               AnyError = 1;
            }
            A1503CurNom = BC004V14_A1503CurNom[0];
            A1506CurInterno = BC004V14_A1506CurInterno[0];
            pr_default.close(12);
         }
         else
         {
            Gx_mode = "UPD";
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
            Z1540CapaIdRCD = A1540CapaIdRCD;
         }
         ZM4V179( -8) ;
         OnLoadActions4V179( ) ;
         AddRow4V179( ) ;
         ScanKeyEnd4V179( ) ;
         if ( RcdFound179 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the operation from the mode and from whether the key exists. INS always inserts.
      /// An existing row is deleted or updated unless its keys differ from the Z keys. A missing
      /// row is inserted unless the mode is DLT or UPD.
      /// </summary>
      protected void SaveImpl( )
      {
         // nKeyPressed = 1 marks this as a save; Check() uses 3.
         nKeyPressed = 1;
         GetKey4V179( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert4V179( ) ;
         }
         else
         {
            if ( RcdFound179 == 1 )
            {
               // The keys may not change on an existing row. For example, with Z keys (5, 1, 1)
               // and A keys (5, 2, 1) that match another stored row, the A keys are restored to
               // (5, 1, 1) and CandidateKeyNotFound is reported.
               if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) || ( A1540CapaIdRCD != Z1540CapaIdRCD ) )
               {
                  A1512CapaCabId = Z1512CapaCabId;
                  A1517CapaLinId = Z1517CapaLinId;
                  A1540CapaIdRCD = Z1540CapaIdRCD;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // Delete is followed by AfterTrn here, and AfterTrn runs again at the end; the
                  // second call finds trnEnded already reset.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update4V179( ) ;
               }
            }
            else
            {
               // Deleting a row that does not exist is reported as CandidateKeyNotFound.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) || ( A1540CapaIdRCD != Z1540CapaIdRCD ) )
               {
                  if ( IsUpd( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert4V179( ) ;
                  }
               }
               else
               {
                  // Same keys as last read but the row is gone: in UPD mode this is reported with
                  // the GXM_recdeleted message; otherwise the row is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert4V179( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Saves in the SDT's mode. The message list is swapped and cleared, the SDT is copied in,
      /// SaveImpl decides the operation, and the result is copied back to the SDT.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars179( bcplancapacitacion_CapaLi2, 1) ;
         SaveImpl( ) ;
         VarsToRow179( bcplancapacitacion_CapaLi2) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever the SDT's mode and returns true when AnyError is 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars179( bcplancapacitacion_CapaLi2, 1) ;
         Gx_mode = "INS";
         Insert4V179( ) ;
         AfterTrn( ) ;
         VarsToRow179( bcplancapacitacion_CapaLi2) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode the normal save runs. In any other mode a separate SdtCapaLi2 is loaded by the
      /// current keys through its own transaction, only the changed (dirty) fields from the bound
      /// SDT are applied, and it is saved. Its messages, error count and final mode are then
      /// adopted here.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtCapaLi2 auxBC = new SdtCapaLi2(context) ;
            IGxSilentTrn trn = auxBC.getTransaction();
            auxBC.Load(A1512CapaCabId, A1517CapaLinId, A1540CapaIdRCD);
            if ( trn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcplancapacitacion_CapaLi2);
               auxBC.Save();
            }
            // LclMsgLst is replaced by the helper transaction's list, so GetMessages() afterwards
            // returns that list.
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
      /// Update entry point; returns true when AnyError is 0.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars179( bcplancapacitacion_CapaLi2, 1) ;
         UpdateImpl( ) ;
         VarsToRow179( bcplancapacitacion_CapaLi2) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Attempts an insert first. If it fails and the item at index 1 of the message list has the
      /// value "DuplicatePrimaryKey", the errors are cleared and UpdateImpl runs. Any other error
      /// is returned unchanged.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars179( bcplancapacitacion_CapaLi2, 1) ;
         /* Insert record */
         Gx_mode = "INS";
         Insert4V179( ) ;
         if ( AnyError == 1 )
         {
            /* Clear Errors and update */
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               // Gx_mode is still "INS" here, so UpdateImpl takes its helper-transaction path and
               // runs AfterTrn itself when it succeeds.
               UpdateImpl( ) ;
            }
         }
         else
         {
            AfterTrn( ) ;
         }
         VarsToRow179( bcplancapacitacion_CapaLi2) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates as Save would, using the same key and mode table but calling the *_Check
      /// methods. The data stores are then rolled back, so nothing is written. IsConfirmed = 0 and
      /// nKeyPressed = 3 distinguish this from a save.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars179( bcplancapacitacion_CapaLi2, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey4V179( ) ;
         if ( RcdFound179 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) || ( A1540CapaIdRCD != Z1540CapaIdRCD ) )
            {
               A1512CapaCabId = Z1512CapaCabId;
               A1517CapaLinId = Z1517CapaLinId;
               A1540CapaIdRCD = Z1540CapaIdRCD;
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
            // Unlike SaveImpl, changed keys with no stored row always switch to INS and check as
            // an insert, whatever the mode was.
            if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) || ( A1540CapaIdRCD != Z1540CapaIdRCD ) )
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
         // Closes the cursors the checks may have left open, then rolls back this component's data
         // store so no change from the validation survives.
         pr_default.close(1);
         pr_default.close(10);
         pr_default.close(11);
         pr_default.close(12);
         context.RollbackDataStores( "plancapacitacion.capali2_bc",pr_default);
         VarsToRow179( bcplancapacitacion_CapaLi2) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1 for callers.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (0) ;
         }
         return (1) ;
      }

      /// <summary>
      /// Returns the messages collected by the last public call.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the bound SDT, not from the last working value, and syncs Gx_mode to
      /// it.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcplancapacitacion_CapaLi2.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcplancapacitacion_CapaLi2.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a new SDT. An empty mode defaults to "INS". With sdtToBc equal to 1, the current
      /// fields are written into the new SDT; any other value loads the fields from it. The cast
      /// fails with InvalidCastException if sdt is not an SdtCapaLi2.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcplancapacitacion_CapaLi2 )
         {
            bcplancapacitacion_CapaLi2 = (SdtCapaLi2)(sdt);
            if ( StringUtil.StrCmp(bcplancapacitacion_CapaLi2.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_CapaLi2.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow179( bcplancapacitacion_CapaLi2) ;
            }
            else
            {
               RowToVars179( bcplancapacitacion_CapaLi2, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcplancapacitacion_CapaLi2.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_CapaLi2.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars179( bcplancapacitacion_CapaLi2, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true ;
      }

      /// <summary>
      /// Exposes the bound SDT; only SetSDT assigns this field in this class.
      /// </summary>
      public SdtCapaLi2 CapaLi2_BC
      {
         get {
            return bcplancapacitacion_CapaLi2 ;
         }

      }

      /// <summary>
      /// HTTP entry point; only builds objects and initializes, with no request processing.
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
      /// Flushes output and closes the lookup and primary-key cursors. Connections are closed only
      /// when this instance created its own context (IsMain).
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

      /// <summary>
      /// Closes cursors 1 and 10 to 12; the other cursors are closed inside the methods that open
      /// them, except cursor 13, which ScanKeyEnd4V179 closes.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(10);
         pr_default.close(11);
         pr_default.close(12);
      }

      /// <summary>
      /// Resets the string state, allocates one-element result buffers for every cursor, and
      /// creates the data-store providers. It then runs the start event and the non-modal rules.
      /// Every cursor method reads element [0] of these buffers, so this must run first.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV8CapaLinTipo = "";
         AV14TipoFuncionario = "";
         Z1554Li2FecCrea = (DateTime)(DateTime.MinValue);
         A1554Li2FecCrea = (DateTime)(DateTime.MinValue);
         Z1555Li2FecUltM = (DateTime)(DateTime.MinValue);
         A1555Li2FecUltM = (DateTime)(DateTime.MinValue);
         Z1532CapaLinGDe = "";
         A1532CapaLinGDe = "";
         Z1533CapaLinTip = "";
         A1533CapaLinTip = "";
         Z1553Li2Origen = "";
         A1553Li2Origen = "";
         Z1513CapaCabNom = "";
         A1513CapaCabNom = "";
         Z1503CurNom = "";
         A1503CurNom = "";
         BC004V7_A1540CapaIdRCD = new long[1] ;
         BC004V7_A1554Li2FecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004V7_n1554Li2FecCrea = new bool[] {false} ;
         BC004V7_A1555Li2FecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004V7_n1555Li2FecUltM = new bool[] {false} ;
         BC004V7_A1513CapaCabNom = new string[] {""} ;
         BC004V7_A1503CurNom = new string[] {""} ;
         BC004V7_A1506CurInterno = new bool[] {false} ;
         BC004V7_A1531CapaLinGen = new long[1] ;
         BC004V7_A1532CapaLinGDe = new string[] {""} ;
         BC004V7_A1533CapaLinTip = new string[] {""} ;
         BC004V7_n1533CapaLinTip = new bool[] {false} ;
         BC004V7_A1534CapaLinAsi = new bool[] {false} ;
         BC004V7_n1534CapaLinAsi = new bool[] {false} ;
         BC004V7_A1553Li2Origen = new string[] {""} ;
         BC004V7_n1553Li2Origen = new bool[] {false} ;
         BC004V7_A1512CapaCabId = new long[1] ;
         BC004V7_A1517CapaLinId = new long[1] ;
         BC004V7_A1502CurId = new long[1] ;
         BC004V4_A1513CapaCabNom = new string[] {""} ;
         BC004V5_A1502CurId = new long[1] ;
         BC004V6_A1503CurNom = new string[] {""} ;
         BC004V6_A1506CurInterno = new bool[] {false} ;
         BC004V8_A1512CapaCabId = new long[1] ;
         BC004V8_A1517CapaLinId = new long[1] ;
         BC004V8_A1540CapaIdRCD = new long[1] ;
         BC004V3_A1540CapaIdRCD = new long[1] ;
         BC004V3_A1554Li2FecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004V3_n1554Li2FecCrea = new bool[] {false} ;
         BC004V3_A1555Li2FecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004V3_n1555Li2FecUltM = new bool[] {false} ;
         BC004V3_A1531CapaLinGen = new long[1] ;
         BC004V3_A1532CapaLinGDe = new string[] {""} ;
         BC004V3_A1533CapaLinTip = new string[] {""} ;
         BC004V3_n1533CapaLinTip = new bool[] {false} ;
         BC004V3_A1534CapaLinAsi = new bool[] {false} ;
         BC004V3_n1534CapaLinAsi = new bool[] {false} ;
         BC004V3_A1553Li2Origen = new string[] {""} ;
         BC004V3_n1553Li2Origen = new bool[] {false} ;
         BC004V3_A1512CapaCabId = new long[1] ;
         BC004V3_A1517CapaLinId = new long[1] ;
         sMode179 = "";
         BC004V2_A1540CapaIdRCD = new long[1] ;
         BC004V2_A1554Li2FecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004V2_n1554Li2FecCrea = new bool[] {false} ;
         BC004V2_A1555Li2FecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004V2_n1555Li2FecUltM = new bool[] {false} ;
         BC004V2_A1531CapaLinGen = new long[1] ;
         BC004V2_A1532CapaLinGDe = new string[] {""} ;
         BC004V2_A1533CapaLinTip = new string[] {""} ;
         BC004V2_n1533CapaLinTip = new bool[] {false} ;
         BC004V2_A1534CapaLinAsi = new bool[] {false} ;
         BC004V2_n1534CapaLinAsi = new bool[] {false} ;
         BC004V2_A1553Li2Origen = new string[] {""} ;
         BC004V2_n1553Li2Origen = new bool[] {false} ;
         BC004V2_A1512CapaCabId = new long[1] ;
         BC004V2_A1517CapaLinId = new long[1] ;
         BC004V12_A1513CapaCabNom = new string[] {""} ;
         BC004V13_A1502CurId = new long[1] ;
         BC004V14_A1503CurNom = new string[] {""} ;
         BC004V14_A1506CurInterno = new bool[] {false} ;
         BC004V15_A1540CapaIdRCD = new long[1] ;
         BC004V15_A1554Li2FecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004V15_n1554Li2FecCrea = new bool[] {false} ;
         BC004V15_A1555Li2FecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004V15_n1555Li2FecUltM = new bool[] {false} ;
         BC004V15_A1513CapaCabNom = new string[] {""} ;
         BC004V15_A1503CurNom = new string[] {""} ;
         BC004V15_A1506CurInterno = new bool[] {false} ;
         BC004V15_A1531CapaLinGen = new long[1] ;
         BC004V15_A1532CapaLinGDe = new string[] {""} ;
         BC004V15_A1533CapaLinTip = new string[] {""} ;
         BC004V15_n1533CapaLinTip = new bool[] {false} ;
         BC004V15_A1534CapaLinAsi = new bool[] {false} ;
         BC004V15_n1534CapaLinAsi = new bool[] {false} ;
         BC004V15_A1553Li2Origen = new string[] {""} ;
         BC004V15_n1553Li2Origen = new bool[] {false} ;
         BC004V15_A1512CapaCabId = new long[1] ;
         BC004V15_A1517CapaLinId = new long[1] ;
         BC004V15_A1502CurId = new long[1] ;
         i1554Li2FecCrea = DateTime.MinValue;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         pr_tellavio_master = new DataStoreProvider(context, new capali2_bc__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new capali2_bc__master(),
            new Object[][] {
            }
         );
         // The outer array lists result buffers by cursor number. Index 0 is BC004V2, 1 is V3, 2
         // to 4 are V4 to V6, 5 is V7, 6 is V8, 7 to 9 are empty because they are the insert,
         // update and delete statements, 10 to 12 are V12 to V14, and 13 is V15. For example,
         // pr_default.execute(5, ...) fills the BC004V7 arrays that Load4V179 reads.
         pr_default = new DataStoreProvider(context, new capali2_bc__default(),
            new Object[][] {
                new Object[] {
               BC004V2_A1540CapaIdRCD, BC004V2_A1554Li2FecCrea, BC004V2_n1554Li2FecCrea, BC004V2_A1555Li2FecUltM, BC004V2_n1555Li2FecUltM, BC004V2_A1531CapaLinGen, BC004V2_A1532CapaLinGDe, BC004V2_A1533CapaLinTip, BC004V2_n1533CapaLinTip, BC004V2_A1534CapaLinAsi,
               BC004V2_n1534CapaLinAsi, BC004V2_A1553Li2Origen, BC004V2_n1553Li2Origen, BC004V2_A1512CapaCabId, BC004V2_A1517CapaLinId
               }
               , new Object[] {
               BC004V3_A1540CapaIdRCD, BC004V3_A1554Li2FecCrea, BC004V3_n1554Li2FecCrea, BC004V3_A1555Li2FecUltM, BC004V3_n1555Li2FecUltM, BC004V3_A1531CapaLinGen, BC004V3_A1532CapaLinGDe, BC004V3_A1533CapaLinTip, BC004V3_n1533CapaLinTip, BC004V3_A1534CapaLinAsi,
               BC004V3_n1534CapaLinAsi, BC004V3_A1553Li2Origen, BC004V3_n1553Li2Origen, BC004V3_A1512CapaCabId, BC004V3_A1517CapaLinId
               }
               , new Object[] {
               BC004V4_A1513CapaCabNom
               }
               , new Object[] {
               BC004V5_A1502CurId
               }
               , new Object[] {
               BC004V6_A1503CurNom, BC004V6_A1506CurInterno
               }
               , new Object[] {
               BC004V7_A1540CapaIdRCD, BC004V7_A1554Li2FecCrea, BC004V7_n1554Li2FecCrea, BC004V7_A1555Li2FecUltM, BC004V7_n1555Li2FecUltM, BC004V7_A1513CapaCabNom, BC004V7_A1503CurNom, BC004V7_A1506CurInterno, BC004V7_A1531CapaLinGen, BC004V7_A1532CapaLinGDe,
               BC004V7_A1533CapaLinTip, BC004V7_n1533CapaLinTip, BC004V7_A1534CapaLinAsi, BC004V7_n1534CapaLinAsi, BC004V7_A1553Li2Origen, BC004V7_n1553Li2Origen, BC004V7_A1512CapaCabId, BC004V7_A1517CapaLinId, BC004V7_A1502CurId
               }
               , new Object[] {
               BC004V8_A1512CapaCabId, BC004V8_A1517CapaLinId, BC004V8_A1540CapaIdRCD
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC004V12_A1513CapaCabNom
               }
               , new Object[] {
               BC004V13_A1502CurId
               }
               , new Object[] {
               BC004V14_A1503CurNom, BC004V14_A1506CurInterno
               }
               , new Object[] {
               BC004V15_A1540CapaIdRCD, BC004V15_A1554Li2FecCrea, BC004V15_n1554Li2FecCrea, BC004V15_A1555Li2FecUltM, BC004V15_n1555Li2FecUltM, BC004V15_A1513CapaCabNom, BC004V15_A1503CurNom, BC004V15_A1506CurInterno, BC004V15_A1531CapaLinGen, BC004V15_A1532CapaLinGDe,
               BC004V15_A1533CapaLinTip, BC004V15_n1533CapaLinTip, BC004V15_A1534CapaLinAsi, BC004V15_n1534CapaLinAsi, BC004V15_A1553Li2Origen, BC004V15_n1553Li2Origen, BC004V15_A1512CapaCabId, BC004V15_A1517CapaLinId, BC004V15_A1502CurId
               }
            }
         );
         // The asistencia working value, its Z snapshot and its insert default all start as false
         // and not null.
         Z1534CapaLinAsi = false;
         n1534CapaLinAsi = false;
         A1534CapaLinAsi = false;
         n1534CapaLinAsi = false;
         i1534CapaLinAsi = false;
         n1534CapaLinAsi = false;
         INITTRN( ) ;
         /* Execute Start event if defined. */
         /* Execute user event: E124V2 */
         E124V2 ();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Explicit interface property so the silent-transaction caller can read or replace the
      /// context.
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
      /// 1 after a confirmation passed; Save, Insert, Update and InsertOrUpdate set it to 1 before
      /// running, Check sets it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error gate: 0 lets every pipeline stage continue, and 1 stops later stages and makes
      /// Errors() return 1.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short GX_JID ;
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last key lookup, read or scan found the row, 0 otherwise.
      /// </summary>
      private short RcdFound179 ;
      private short nIsDirty_179 ;
      /// <summary>
      /// Set to 1 by EndLevel4V179 on success and consumed and reset by AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Z fields hold values as last read or saved, used to detect key changes in SaveImpl and
      /// Check and to compare against the database in CheckOptimisticConcurrency4V179; A fields
      /// hold working values.
      /// </summary>
      private long Z1512CapaCabId ;
      private long A1512CapaCabId ;
      private long Z1517CapaLinId ;
      private long A1517CapaLinId ;
      private long Z1540CapaIdRCD ;
      private long A1540CapaIdRCD ;
      private long Z1531CapaLinGen ;
      private long A1531CapaLinGen ;
      private long Z1502CurId ;
      private long A1502CurId ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Current mode, one of "INS", "UPD", "DLT" or "DSP", which steers every pipeline.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string AV8CapaLinTipo ;
      private string Z1532CapaLinGDe ;
      private string A1532CapaLinGDe ;
      private string Z1533CapaLinTip ;
      private string A1533CapaLinTip ;
      private string Z1553Li2Origen ;
      private string A1553Li2Origen ;
      private string Z1513CapaCabNom ;
      private string A1513CapaCabNom ;
      private string Z1503CurNom ;
      private string A1503CurNom ;
      private string sMode179 ;
      private DateTime Z1554Li2FecCrea ;
      private DateTime A1554Li2FecCrea ;
      private DateTime Z1555Li2FecUltM ;
      private DateTime A1555Li2FecUltM ;
      /// <summary>
      /// Insert default for the creation timestamp, applied by StandaloneModalInsert.
      /// </summary>
      private DateTime i1554Li2FecCrea ;
      private bool returnInSub ;
      private bool Z1534CapaLinAsi ;
      private bool A1534CapaLinAsi ;
      private bool Z1506CurInterno ;
      private bool A1506CurInterno ;
      /// <summary>
      /// Null flags: true makes the insert or update send NULL for that column instead of its
      /// value.
      /// </summary>
      private bool n1554Li2FecCrea ;
      private bool n1555Li2FecUltM ;
      private bool n1534CapaLinAsi ;
      private bool n1533CapaLinTip ;
      private bool n1553Li2Origen ;
      private bool Gx_longc ;
      private bool AV10Existe ;
      private bool i1534CapaLinAsi ;
      private bool mustCommit ;
      private string AV14TipoFuncionario ;
      /// <summary>
      /// The SDT exchanged with callers; RowToVars179 reads it and VarsToRow179 writes it.
      /// </summary>
      private SdtCapaLi2 bcplancapacitacion_CapaLi2 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for the numbered cursors whose result buffers are the BC004Vn arrays below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers filled in place by the cursor that initialize() binds them to.
      /// </summary>
      private long[] BC004V7_A1540CapaIdRCD ;
      private DateTime[] BC004V7_A1554Li2FecCrea ;
      private bool[] BC004V7_n1554Li2FecCrea ;
      private DateTime[] BC004V7_A1555Li2FecUltM ;
      private bool[] BC004V7_n1555Li2FecUltM ;
      private string[] BC004V7_A1513CapaCabNom ;
      private string[] BC004V7_A1503CurNom ;
      private bool[] BC004V7_A1506CurInterno ;
      private long[] BC004V7_A1531CapaLinGen ;
      private string[] BC004V7_A1532CapaLinGDe ;
      private string[] BC004V7_A1533CapaLinTip ;
      private bool[] BC004V7_n1533CapaLinTip ;
      private bool[] BC004V7_A1534CapaLinAsi ;
      private bool[] BC004V7_n1534CapaLinAsi ;
      private string[] BC004V7_A1553Li2Origen ;
      private bool[] BC004V7_n1553Li2Origen ;
      private long[] BC004V7_A1512CapaCabId ;
      private long[] BC004V7_A1517CapaLinId ;
      private long[] BC004V7_A1502CurId ;
      private string[] BC004V4_A1513CapaCabNom ;
      private long[] BC004V5_A1502CurId ;
      private string[] BC004V6_A1503CurNom ;
      private bool[] BC004V6_A1506CurInterno ;
      private long[] BC004V8_A1512CapaCabId ;
      private long[] BC004V8_A1517CapaLinId ;
      private long[] BC004V8_A1540CapaIdRCD ;
      private long[] BC004V3_A1540CapaIdRCD ;
      private DateTime[] BC004V3_A1554Li2FecCrea ;
      private bool[] BC004V3_n1554Li2FecCrea ;
      private DateTime[] BC004V3_A1555Li2FecUltM ;
      private bool[] BC004V3_n1555Li2FecUltM ;
      private long[] BC004V3_A1531CapaLinGen ;
      private string[] BC004V3_A1532CapaLinGDe ;
      private string[] BC004V3_A1533CapaLinTip ;
      private bool[] BC004V3_n1533CapaLinTip ;
      private bool[] BC004V3_A1534CapaLinAsi ;
      private bool[] BC004V3_n1534CapaLinAsi ;
      private string[] BC004V3_A1553Li2Origen ;
      private bool[] BC004V3_n1553Li2Origen ;
      private long[] BC004V3_A1512CapaCabId ;
      private long[] BC004V3_A1517CapaLinId ;
      private long[] BC004V2_A1540CapaIdRCD ;
      private DateTime[] BC004V2_A1554Li2FecCrea ;
      private bool[] BC004V2_n1554Li2FecCrea ;
      private DateTime[] BC004V2_A1555Li2FecUltM ;
      private bool[] BC004V2_n1555Li2FecUltM ;
      private long[] BC004V2_A1531CapaLinGen ;
      private string[] BC004V2_A1532CapaLinGDe ;
      private string[] BC004V2_A1533CapaLinTip ;
      private bool[] BC004V2_n1533CapaLinTip ;
      private bool[] BC004V2_A1534CapaLinAsi ;
      private bool[] BC004V2_n1534CapaLinAsi ;
      private string[] BC004V2_A1553Li2Origen ;
      private bool[] BC004V2_n1553Li2Origen ;
      private long[] BC004V2_A1512CapaCabId ;
      private long[] BC004V2_A1517CapaLinId ;
      private string[] BC004V12_A1513CapaCabNom ;
      private long[] BC004V13_A1502CurId ;
      private string[] BC004V14_A1503CurNom ;
      private bool[] BC004V14_A1506CurInterno ;
      private long[] BC004V15_A1540CapaIdRCD ;
      private DateTime[] BC004V15_A1554Li2FecCrea ;
      private bool[] BC004V15_n1554Li2FecCrea ;
      private DateTime[] BC004V15_A1555Li2FecUltM ;
      private bool[] BC004V15_n1555Li2FecUltM ;
      private string[] BC004V15_A1513CapaCabNom ;
      private string[] BC004V15_A1503CurNom ;
      private bool[] BC004V15_A1506CurInterno ;
      private long[] BC004V15_A1531CapaLinGen ;
      private string[] BC004V15_A1532CapaLinGDe ;
      private string[] BC004V15_A1533CapaLinTip ;
      private bool[] BC004V15_n1533CapaLinTip ;
      private bool[] BC004V15_A1534CapaLinAsi ;
      private bool[] BC004V15_n1534CapaLinAsi ;
      private string[] BC004V15_A1553Li2Origen ;
      private bool[] BC004V15_n1553Li2Origen ;
      private long[] BC004V15_A1512CapaCabId ;
      private long[] BC004V15_A1517CapaLinId ;
      private long[] BC004V15_A1502CurId ;
      /// <summary>
      /// BackMsgLst holds the caller's message list while LclMsgLst collects this component's
      /// messages; each public entry swaps them and restores BackMsgLst before returning.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
   }

}
