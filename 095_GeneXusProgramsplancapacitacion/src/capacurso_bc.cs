/*
 * Loads, validates, inserts, updates and deletes one course row keyed by A1502CurId, exchanging
 * its values with the SdtCapaCurso object held in bcplancapacitacion_CapaCurso. Public entry
 * points such as Save, Insert, Update, InsertOrUpdate, Check, Load and LoadKey follow the same
 * pattern: copy the object into the A fields with RowToVars174, run a pipeline over the pr_default
 * cursors that Gx_mode (INS, UPD, DLT or DSP) drives, then copy the fields back with VarsToRow174.
 * Inserts and updates pass through date range checks, an optimistic concurrency comparison of the
 * Z snapshot against a fresh read, and a name check that also issues new keys, while deletes first
 * check for rows that reference the key. On success an audit record is written from the
 * differences against the O values. Errors accumulate in AnyError and in a private message list
 * that is swapped into the context for each call.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Webservice;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Implements IGxSilentTrn so callers can drive the record without a screen. All working state
   /// lives in instance fields shared by every method, so each call on an instance sees the values
   /// left by the previous one.
   /// </summary>
   public class capacurso_bc : GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, and sets IsMain
      /// so that cleanup closes the connections this instance opened.
      /// </summary>
      public capacurso_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded constructor: reuses the caller's context and leaves IsMain false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public capacurso_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Produces default values for a new row. It pulls the bound object into the fields, blanks
      /// every non-key field (which sets modality back to "P"), reapplies the mode rules and writes
      /// the result to the object. Gx_mode becomes INS only after that write, so the object keeps
      /// the mode it arrived with.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow4R174( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey4R174( ) ;
         standaloneModal( ) ;
         AddRow4R174( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Does work only after EndLevel4R174 has set trnEnded. It posts the success message, writes
      /// the audit entry for the current mode and reapplies the defaults. After a successful insert
      /// the new key becomes the Z key and the mode switches to UPD both here and in the object, so
      /// a later Save on the same object updates the row instead of inserting it again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: E114R2 */
            E114R2 ();
            // trnEnded is cleared before the defaults are reapplied. A second AfterTrn call in the
            // same flow therefore does not audit twice; SaveImpl's delete branch makes such a
            // second call.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z1502CurId = A1502CurId;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// These interface members return fixed answers: no text form and no content info, and
      /// reindexing always reports success.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation-only pass used through the check helpers. In DLT mode it runs the reference
      /// controls, and in any other mode it runs the date checks. IsConfirmed becomes 1 only when
      /// no error was raised.
      /// </summary>
      protected void CONFIRM_4R0( )
      {
         BeforeValidate4R174( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls4R174( ) ;
            }
            else
            {
               CheckExtendedTable4R174( ) ;
               CloseExtendedTableCursors4R174( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Chooses the audit routine from Gx_mode: S112 for INS, S122 for UPD and S132 for DLT. DSP
      /// and any other mode write no audit record.
      /// </summary>
      protected void E114R2( )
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
         else
         {
            if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               S122 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  return;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  S132 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     return;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Builds the insert audit text from the trimmed key and name; for example, key 42 and name
      /// "Excel" give "Agrega curso 42-Excel". The text is handed to auditoria with the code 14
      /// that all three audit routines use.
      /// </summary>
      protected void S112( )
      {
         /* 'INSERTAR' Routine */
         returnInSub = false;
         AV15AudDescripcion = "Agrega curso " + StringUtil.Trim( StringUtil.Str( (decimal)(A1502CurId), 10, 0)) + "-" + StringUtil.Trim( A1503CurNom);
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1,  ref  AV15AudDescripcion) ;
      }

      /// <summary>
      /// Builds a change list by comparing each AV snapshot, taken from the O values at load time,
      /// with the current A value, and puts a comma before every entry after the first. Example:
      /// the name changed to "Excel" and Interno turned on gives " Nombre = Excel, Interno = Si",
      /// which is then prefixed with "Modifica curso " and the key. When nothing differs the text
      /// stays empty and auditoria is still called with it.
      /// </summary>
      protected void S122( )
      {
         /* 'MODIFICAR' Routine */
         returnInSub = false;
         AV15AudDescripcion = "";
         if ( StringUtil.StrCmp(AV9ACurNom, A1503CurNom) != 0 )
         {
            AV15AudDescripcion = " Nombre = " + StringUtil.Trim( A1503CurNom);
         }
         if ( StringUtil.StrCmp(AV10ACurObjetivo, A1504CurObjetiv) != 0 )
         {
            if ( StringUtil.StrCmp(AV15AudDescripcion, "") != 0 )
            {
               AV15AudDescripcion = AV15AudDescripcion + ",";
            }
            AV15AudDescripcion = AV15AudDescripcion + " Objetivo = " + StringUtil.Trim( A1504CurObjetiv);
         }
         if ( AV12ACurInterno != A1506CurInterno )
         {
            if ( StringUtil.StrCmp(AV15AudDescripcion, "") != 0 )
            {
               AV15AudDescripcion = AV15AudDescripcion + ",";
            }
            if ( A1506CurInterno )
            {
               AV15AudDescripcion = AV15AudDescripcion + " Interno = Si";
            }
            else
            {
               AV15AudDescripcion = AV15AudDescripcion + " Interno = No";
            }
         }
         if ( StringUtil.StrCmp(AV13ACurModalidad, A1507CurModalid) != 0 )
         {
            if ( StringUtil.StrCmp(AV15AudDescripcion, "") != 0 )
            {
               AV15AudDescripcion = AV15AudDescripcion + ",";
            }
            // Modality is recorded by its readable word for the codes P, V and H.
            if ( StringUtil.StrCmp(A1507CurModalid, "P") == 0 )
            {
               AV15AudDescripcion = AV15AudDescripcion + " Modalidad = Presencial";
            }
            else if ( StringUtil.StrCmp(A1507CurModalid, "V") == 0 )
            {
               AV15AudDescripcion = AV15AudDescripcion + " Modalidad = Virtual";
            }
            else if ( StringUtil.StrCmp(A1507CurModalid, "H") == 0 )
            {
               AV15AudDescripcion = AV15AudDescripcion + " Modalidad = Híbrida";
            }
         }
         if ( AV14ACurCHoraria != A1508CurCHorari )
         {
            if ( StringUtil.StrCmp(AV15AudDescripcion, "") != 0 )
            {
               AV15AudDescripcion = AV15AudDescripcion + ",";
            }
            // The hour count is formatted with the numeric picture "ZZZZZZZZ9", so a value of zero
            // still prints a digit.
            AV15AudDescripcion = AV15AudDescripcion + "Carga horaria = " + context.localUtil.Format( (decimal)(A1508CurCHorari), "ZZZZZZZZ9");
         }
         if ( StringUtil.StrCmp(AV15AudDescripcion, "") != 0 )
         {
            // The key is not trimmed here, unlike in the insert and delete texts, so it keeps
            // Str's ten-character width.
            AV15AudDescripcion = "Modifica curso " + StringUtil.Str( (decimal)(A1502CurId), 10, 0) + " " + AV15AudDescripcion;
         }
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1,  ref  AV15AudDescripcion) ;
      }

      /// <summary>
      /// Uses the same layout as the insert text with the "Elimina curso" prefix. It runs from
      /// AfterTrn after the row has been removed, so it reads the values still held in the fields.
      /// </summary>
      protected void S132( )
      {
         /* 'ELIMINAR' Routine */
         returnInSub = false;
         AV15AudDescripcion = "Elimina curso " + StringUtil.Trim( StringUtil.Str( (decimal)(A1502CurId), 10, 0)) + "-" + StringUtil.Trim( A1503CurNom);
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1,  ref  AV15AudDescripcion) ;
      }

      /// <summary>
      /// Copies the current A values into the Z snapshot that CheckOptimisticConcurrency4R174
      /// compares against. Codes 14 and 0 copy the non-key columns; Insert4R174 uses 0 and
      /// getByPrimaryKey uses 14. Code -14 also copies the key and CurTemas and is used right after
      /// a row is loaded.
      /// </summary>
      protected void ZM4R174( short GX_JID )
      {
         if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
         {
            Z1542CurFecCrea = A1542CurFecCrea;
            Z1543CurFecUltM = A1543CurFecUltM;
            Z1503CurNom = A1503CurNom;
            Z1504CurObjetiv = A1504CurObjetiv;
            Z1506CurInterno = A1506CurInterno;
            Z1507CurModalid = A1507CurModalid;
            Z1508CurCHorari = A1508CurCHorari;
            Z1538CurValor = A1538CurValor;
            Z1539CurAnotaci = A1539CurAnotaci;
            Z1541CurOrigen = A1541CurOrigen;
         }
         if ( GX_JID == -14 )
         {
            Z1502CurId = A1502CurId;
            Z1542CurFecCrea = A1542CurFecCrea;
            Z1543CurFecUltM = A1543CurFecUltM;
            Z1503CurNom = A1503CurNom;
            Z1504CurObjetiv = A1504CurObjetiv;
            Z1505CurTemas = A1505CurTemas;
            Z1506CurInterno = A1506CurInterno;
            Z1507CurModalid = A1507CurModalid;
            Z1508CurCHorari = A1508CurCHorari;
            Z1538CurValor = A1538CurValor;
            Z1539CurAnotaci = A1539CurAnotaci;
            Z1541CurOrigen = A1541CurOrigen;
         }
      }

      /// <summary>
      /// Gx_BScreen is set only here and only to 0, so the Gx_BScreen == 0 conditions in
      /// standaloneModal always hold.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Applies the rules that depend on the mode. INS stamps the creation time and UPD stamps the
      /// last-modified time from the server clock through pr_default. INS also fills an empty
      /// modality with "P". In DSP mode, as set by getByPrimaryKey and the scan, none of the
      /// timestamp or default rules apply.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            A1542CurFecCrea = DateTimeUtil.ServerNow( context, pr_default);
            n1542CurFecCrea = false;
         }
         if ( IsUpd( )  )
         {
            A1543CurFecUltM = DateTimeUtil.ServerNow( context, pr_default);
            n1543CurFecUltM = false;
         }
         if ( IsIns( )  && ( StringUtil.StrCmp(A1507CurModalid, "") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1507CurModalid = "P";
         }
         if ( IsIns( )  && ( ! A1506CurInterno ) && ( Gx_BScreen == 0 ) )
         {
            A1506CurInterno = false;
         }
         // In INS mode the audit snapshot for modality and Interno is taken from the O values,
         // which on a fresh row hold the defaults.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            AV13ACurModalidad = O1507CurModalid;
            AV12ACurInterno = O1506CurInterno;
         }
      }

      /// <summary>
      /// Rereads the row through cursor 2. Any status other than 101 means a row came back, so
      /// every column and null flag is copied in and ZM4R174(-14) makes the snapshot match it. The
      /// audit snapshot is refreshed from the O values whether or not a row was found.
      /// </summary>
      protected void Load4R174( )
      {
         /* Using cursor BC004R4 */
         pr_default.execute(2, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound174 = 1;
            A1542CurFecCrea = BC004R4_A1542CurFecCrea[0];
            n1542CurFecCrea = BC004R4_n1542CurFecCrea[0];
            A1543CurFecUltM = BC004R4_A1543CurFecUltM[0];
            n1543CurFecUltM = BC004R4_n1543CurFecUltM[0];
            A1503CurNom = BC004R4_A1503CurNom[0];
            A1504CurObjetiv = BC004R4_A1504CurObjetiv[0];
            n1504CurObjetiv = BC004R4_n1504CurObjetiv[0];
            A1505CurTemas = BC004R4_A1505CurTemas[0];
            n1505CurTemas = BC004R4_n1505CurTemas[0];
            A1506CurInterno = BC004R4_A1506CurInterno[0];
            A1507CurModalid = BC004R4_A1507CurModalid[0];
            A1508CurCHorari = BC004R4_A1508CurCHorari[0];
            n1508CurCHorari = BC004R4_n1508CurCHorari[0];
            A1538CurValor = BC004R4_A1538CurValor[0];
            n1538CurValor = BC004R4_n1538CurValor[0];
            A1539CurAnotaci = BC004R4_A1539CurAnotaci[0];
            n1539CurAnotaci = BC004R4_n1539CurAnotaci[0];
            A1541CurOrigen = BC004R4_A1541CurOrigen[0];
            n1541CurOrigen = BC004R4_n1541CurOrigen[0];
            ZM4R174( -14) ;
         }
         pr_default.close(2);
         OnLoadActions4R174( ) ;
      }

      /// <summary>
      /// Copies the O values into the AV variables that S122 compares against, so an update audit
      /// reports differences from the values seen at load time.
      /// </summary>
      protected void OnLoadActions4R174( )
      {
         AV9ACurNom = O1503CurNom;
         AV10ACurObjetivo = O1504CurObjetiv;
         AV12ACurInterno = O1506CurInterno;
         AV13ACurModalidad = O1507CurModalid;
         AV14ACurCHoraria = O1508CurCHorari;
      }

      /// <summary>
      /// Runs before insert and update. It reapplies the mode rules first, so the timestamps are
      /// stamped before they are checked, then refreshes the audit snapshot. A timestamp is
      /// accepted when it is the empty DateTime.MinValue or falls on or after 1 January 1753; for
      /// example, 1700-05-01 raises OutOfRange and sets AnyError.
      /// </summary>
      protected void CheckExtendedTable4R174( )
      {
         nIsDirty_174 = 0;
         standaloneModal( ) ;
         AV9ACurNom = O1503CurNom;
         AV10ACurObjetivo = O1504CurObjetiv;
         AV12ACurInterno = O1506CurInterno;
         AV13ACurModalidad = O1507CurModalid;
         AV14ACurCHoraria = O1508CurCHorari;
         if ( ! ( (DateTime.MinValue==A1542CurFecCrea) || ( A1542CurFecCrea >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Fecha creacion registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A1543CurFecUltM) || ( A1543CurFecUltM >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Fecha ultima modificacion registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors4R174( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence probe only: cursor 3 returns just the key. RcdFound174 becomes 1 when a row with
      /// A1502CurId exists and 0 otherwise, and SaveImpl and Check branch on it.
      /// </summary>
      protected void GetKey4R174( )
      {
         /* Using cursor BC004R5 */
         pr_default.execute(3, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound174 = 1;
         }
         else
         {
            RcdFound174 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Full read by key through cursor 1. When the row is found, its columns are copied in, the O
      /// values and the Z key are set from them, and Load4R174 runs in DSP mode, so no timestamps
      /// are stamped and the snapshot reflects the stored row. The caller's mode is restored
      /// afterwards. When the row is not found, the non-key fields are reset to blanks. Update4R174
      /// calls this after a successful write to refresh the fields.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC004R3 */
         pr_default.execute(1, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM4R174(14) runs before the stored values arrive, so it first captures whatever the
            // fields held; Load4R174 then overwrites the snapshot with the stored row.
            ZM4R174( 14) ;
            RcdFound174 = 1;
            A1502CurId = BC004R3_A1502CurId[0];
            A1542CurFecCrea = BC004R3_A1542CurFecCrea[0];
            n1542CurFecCrea = BC004R3_n1542CurFecCrea[0];
            A1543CurFecUltM = BC004R3_A1543CurFecUltM[0];
            n1543CurFecUltM = BC004R3_n1543CurFecUltM[0];
            A1503CurNom = BC004R3_A1503CurNom[0];
            A1504CurObjetiv = BC004R3_A1504CurObjetiv[0];
            n1504CurObjetiv = BC004R3_n1504CurObjetiv[0];
            A1505CurTemas = BC004R3_A1505CurTemas[0];
            n1505CurTemas = BC004R3_n1505CurTemas[0];
            A1506CurInterno = BC004R3_A1506CurInterno[0];
            A1507CurModalid = BC004R3_A1507CurModalid[0];
            A1508CurCHorari = BC004R3_A1508CurCHorari[0];
            n1508CurCHorari = BC004R3_n1508CurCHorari[0];
            A1538CurValor = BC004R3_A1538CurValor[0];
            n1538CurValor = BC004R3_n1538CurValor[0];
            A1539CurAnotaci = BC004R3_A1539CurAnotaci[0];
            n1539CurAnotaci = BC004R3_n1539CurAnotaci[0];
            A1541CurOrigen = BC004R3_A1541CurOrigen[0];
            n1541CurOrigen = BC004R3_n1541CurOrigen[0];
            O1508CurCHorari = A1508CurCHorari;
            n1508CurCHorari = false;
            O1507CurModalid = A1507CurModalid;
            O1506CurInterno = A1506CurInterno;
            O1504CurObjetiv = A1504CurObjetiv;
            n1504CurObjetiv = false;
            O1503CurNom = A1503CurNom;
            Z1502CurId = A1502CurId;
            sMode174 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4R174( ) ;
            // If the reload raised an error, the record is treated as not found and its fields are
            // blanked.
            if ( AnyError == 1 )
            {
               RcdFound174 = 0;
               InitializeNonKey4R174( ) ;
            }
            Gx_mode = sMode174;
         }
         else
         {
            RcdFound174 = 0;
            InitializeNonKey4R174( ) ;
            sMode174 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode174;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks INS when the key is absent and UPD when it exists, then loads the row by key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4R174( ) ;
         if ( RcdFound174 == 0 )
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
      /// All three check helpers run the same confirmation. IsConfirmed is reset afterwards, so a
      /// check never leaves the component confirmed.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_4R0( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Skipped in INS mode. Otherwise cursor 0 rereads the row. Status 103 is reported as
      /// RecordIsLocked, while a missing row (101) or any compared column that differs from the Z
      /// snapshot is reported as RecordWasChanged. Example: if Z holds the name "Excel" but the
      /// database now holds "Word", the write is refused. The cursor stays open until EndLevel4R174
      /// closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency4R174( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC004R2 */
            pr_default.execute(0, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"CapaCurs"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries the result of the first group of comparisons into the second
               // condition, so a difference in either group raises the same message.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( Z1542CurFecCrea != BC004R2_A1542CurFecCrea[0] ) || ( Z1543CurFecUltM != BC004R2_A1543CurFecUltM[0] ) || ( StringUtil.StrCmp(Z1503CurNom, BC004R2_A1503CurNom[0]) != 0 ) || ( StringUtil.StrCmp(Z1504CurObjetiv, BC004R2_A1504CurObjetiv[0]) != 0 ) || ( Z1506CurInterno != BC004R2_A1506CurInterno[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z1507CurModalid, BC004R2_A1507CurModalid[0]) != 0 ) || ( Z1508CurCHorari != BC004R2_A1508CurCHorari[0] ) || ( Z1538CurValor != BC004R2_A1538CurValor[0] ) || ( Z1539CurAnotaci != BC004R2_A1539CurAnotaci[0] ) || ( StringUtil.StrCmp(Z1541CurOrigen, BC004R2_A1541CurOrigen[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"CapaCurs"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert pipeline in which each stage runs only while AnyError is still 0. The order is:
      /// date checks, snapshot, concurrency check (which does nothing in INS mode),
      /// AfterConfirm4R174, and finally cursor 4 writes the row. AfterConfirm4R174 obtains the key
      /// to write and checks the name. A write status of 1 is reported as DuplicatePrimaryKey, the
      /// code InsertOrUpdate looks for.
      /// </summary>
      protected void Insert4R174( )
      {
         BeforeValidate4R174( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4R174( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4R174( 0) ;
            CheckOptimisticConcurrency4R174( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4R174( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4R174( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC004R6 */
                     pr_default.execute(4, new Object[] {A1502CurId, n1542CurFecCrea, A1542CurFecCrea, n1543CurFecUltM, A1543CurFecUltM, A1503CurNom, n1504CurObjetiv, A1504CurObjetiv, n1505CurTemas, A1505CurTemas, A1506CurInterno, A1507CurModalid, n1508CurCHorari, A1508CurCHorari, n1538CurValor, A1538CurValor, n1539CurAnotaci, A1539CurAnotaci, n1541CurOrigen, A1541CurOrigen});
                     pr_default.close(4);
                     // The CapaCurs cache entry is marked updated right after the write, before
                     // the status is inspected.
                     dsDefault.SmartCacheProvider.SetUpdated("CapaCurs") ;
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
               // When the concurrency check fails, Load4R174 rereads the row so the fields and
               // snapshot show the stored values.
               Load4R174( ) ;
            }
            // Once the date checks have passed, EndLevel4R174 runs whatever the later outcome. It
            // closes cursor 0 and sets trnEnded only when no error was raised.
            EndLevel4R174( ) ;
         }
         CloseExtendedTableCursors4R174( ) ;
      }

      /// <summary>
      /// Uses the same staging as the insert but without ZM4R174, so the concurrency check compares
      /// against the snapshot taken when the row was loaded. Cursor 5 writes all non-key columns
      /// and receives the key last. Status 103 is reported as a lock. On success getByPrimaryKey
      /// reloads the row, so the fields, O values and snapshot match the database.
      /// </summary>
      protected void Update4R174( )
      {
         BeforeValidate4R174( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4R174( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4R174( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4R174( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4R174( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC004R7 */
                     pr_default.execute(5, new Object[] {n1542CurFecCrea, A1542CurFecCrea, n1543CurFecUltM, A1543CurFecUltM, A1503CurNom, n1504CurObjetiv, A1504CurObjetiv, n1505CurTemas, A1505CurTemas, A1506CurInterno, A1507CurModalid, n1508CurCHorari, A1508CurCHorari, n1538CurValor, A1538CurValor, n1539CurAnotaci, A1539CurAnotaci, n1541CurOrigen, A1541CurOrigen, A1502CurId});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("CapaCurs") ;
                     if ( (pr_default.getStatus(5) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"CapaCurs"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4R174( ) ;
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
            EndLevel4R174( ) ;
         }
         CloseExtendedTableCursors4R174( ) ;
      }

      protected void DeferredUpdate4R174( )
      {
      }

      /// <summary>
      /// Delete pipeline. It runs the concurrency check, then OnDeleteControls4R174, which blocks
      /// the delete while other tables reference the key. Next come the name check in
      /// AfterConfirm4R174, the removal of the row by cursor 6, and marking the CapaCurs cache
      /// entry as updated. EndLevel4R174 runs in DLT mode so that cursor 0 is closed, and the mode
      /// is restored afterwards.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate4R174( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4R174( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls4R174( ) ;
            AfterConfirm4R174( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4R174( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC004R8 */
                  pr_default.execute(6, new Object[] {A1502CurId});
                  pr_default.close(6);
                  dsDefault.SmartCacheProvider.SetUpdated("CapaCurs") ;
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
         sMode174 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel4R174( ) ;
         Gx_mode = sMode174;
      }

      /// <summary>
      /// Refreshes the audit snapshot, then probes three referencing lookups by key through cursors
      /// 7, 8 and 9. Each row found adds a CannotDeleteReferencedRecord message naming the
      /// referencing entity. All three probes run, so every blocking reference is reported at once.
      /// </summary>
      protected void OnDeleteControls4R174( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV9ACurNom = O1503CurNom;
            AV10ACurObjetivo = O1504CurObjetiv;
            AV12ACurInterno = O1506CurInterno;
            AV13ACurModalidad = O1507CurModalid;
            AV14ACurCHoraria = O1508CurCHorari;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor BC004R9 */
            pr_default.execute(7, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(7) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"CapaLin"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(7);
            /* Using cursor BC004R10 */
            pr_default.execute(8, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(8) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"FichaCur"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(8);
            /* Using cursor BC004R11 */
            pr_default.execute(9, new Object[] {A1502CurId});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"CapaCur2"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
         }
      }

      /// <summary>
      /// Closing step for every write. It closes cursor 0 in any mode other than INS, since only
      /// those modes opened it. On success it sets trnEnded so that AfterTrn writes the audit. On
      /// error it clears the context's redirect target and user return code.
      /// </summary>
      protected void EndLevel4R174( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4R174( ) ;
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
      /// Opens cursor 10 for the key and leaves it open, with RcdFound174 and the fields reflecting
      /// the first row. ScanKeyEnd4R174 must be called to close it, as Load and LoadKey do.
      /// </summary>
      public void ScanKeyStart4R174( )
      {
         /* Using cursor BC004R12 */
         pr_default.execute(10, new Object[] {A1502CurId});
         RcdFound174 = 0;
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound174 = 1;
            A1502CurId = BC004R12_A1502CurId[0];
            A1542CurFecCrea = BC004R12_A1542CurFecCrea[0];
            n1542CurFecCrea = BC004R12_n1542CurFecCrea[0];
            A1543CurFecUltM = BC004R12_A1543CurFecUltM[0];
            n1543CurFecUltM = BC004R12_n1543CurFecUltM[0];
            A1503CurNom = BC004R12_A1503CurNom[0];
            A1504CurObjetiv = BC004R12_A1504CurObjetiv[0];
            n1504CurObjetiv = BC004R12_n1504CurObjetiv[0];
            A1505CurTemas = BC004R12_A1505CurTemas[0];
            n1505CurTemas = BC004R12_n1505CurTemas[0];
            A1506CurInterno = BC004R12_A1506CurInterno[0];
            A1507CurModalid = BC004R12_A1507CurModalid[0];
            A1508CurCHorari = BC004R12_A1508CurCHorari[0];
            n1508CurCHorari = BC004R12_n1508CurCHorari[0];
            A1538CurValor = BC004R12_A1538CurValor[0];
            n1538CurValor = BC004R12_n1538CurValor[0];
            A1539CurAnotaci = BC004R12_A1539CurAnotaci[0];
            n1539CurAnotaci = BC004R12_n1539CurAnotaci[0];
            A1541CurOrigen = BC004R12_A1541CurOrigen[0];
            n1541CurOrigen = BC004R12_n1541CurOrigen[0];
         }
      }

      /// <summary>
      /// Advances cursor 10 and reloads. RcdFound174 stays 0 when the cursor reports 101.
      /// </summary>
      protected void ScanKeyNext4R174( )
      {
         pr_default.readNext(10);
         RcdFound174 = 0;
         ScanKeyLoad4R174( ) ;
      }

      /// <summary>
      /// Gx_mode is forced to DSP while the row is copied and restored afterwards.
      /// </summary>
      protected void ScanKeyLoad4R174( )
      {
         sMode174 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound174 = 1;
            A1502CurId = BC004R12_A1502CurId[0];
            A1542CurFecCrea = BC004R12_A1542CurFecCrea[0];
            n1542CurFecCrea = BC004R12_n1542CurFecCrea[0];
            A1543CurFecUltM = BC004R12_A1543CurFecUltM[0];
            n1543CurFecUltM = BC004R12_n1543CurFecUltM[0];
            A1503CurNom = BC004R12_A1503CurNom[0];
            A1504CurObjetiv = BC004R12_A1504CurObjetiv[0];
            n1504CurObjetiv = BC004R12_n1504CurObjetiv[0];
            A1505CurTemas = BC004R12_A1505CurTemas[0];
            n1505CurTemas = BC004R12_n1505CurTemas[0];
            A1506CurInterno = BC004R12_A1506CurInterno[0];
            A1507CurModalid = BC004R12_A1507CurModalid[0];
            A1508CurCHorari = BC004R12_A1508CurCHorari[0];
            n1508CurCHorari = BC004R12_n1508CurCHorari[0];
            A1538CurValor = BC004R12_A1538CurValor[0];
            n1538CurValor = BC004R12_n1538CurValor[0];
            A1539CurAnotaci = BC004R12_A1539CurAnotaci[0];
            n1539CurAnotaci = BC004R12_n1539CurAnotaci[0];
            A1541CurOrigen = BC004R12_A1541CurOrigen[0];
            n1541CurOrigen = BC004R12_n1541CurOrigen[0];
         }
         Gx_mode = sMode174;
      }

      protected void ScanKeyEnd4R174( )
      {
         pr_default.close(10);
      }

      /// <summary>
      /// In INS mode the key is passed by reference to getidplancapa together with "CURID" and two
      /// zeros, and the value that comes back becomes the key cursor 4 writes. In every mode, a
      /// name that is empty after right-trimming is rejected.
      /// </summary>
      protected void AfterConfirm4R174( )
      {
         if ( IsIns( )  )
         {
            GXt_int2 = A1502CurId;
            GXt_char3 = "CURID";
            GXt_int4 = 0;
            GXt_int5 = 0;
            new getidplancapa(context ).execute( ref  GXt_char3,  ref  GXt_int4,  ref  GXt_int5,  ref  GXt_int2) ;
            A1502CurId = GXt_int2;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( A1503CurNom), "") == 0 )
         {
            GX_msglist.addItem("Debe indicar nombre del curso.", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// These hooks have no body, so the pipelines pass straight through them to the next AnyError
      /// test.
      /// </summary>
      protected void BeforeInsert4R174( )
      {
      }

      protected void BeforeUpdate4R174( )
      {
      }

      protected void BeforeDelete4R174( )
      {
      }

      protected void BeforeComplete4R174( )
      {
      }

      protected void BeforeValidate4R174( )
      {
      }

      protected void DisableAttributes4R174( )
      {
      }

      protected void send_integrity_lvl_hashes4R174( )
      {
      }

      /// <summary>
      /// Field-to-object copy onto the bound object.
      /// </summary>
      protected void AddRow4R174( )
      {
         VarsToRow174( bcplancapacitacion_CapaCurso) ;
      }

      /// <summary>
      /// Object-to-field copy from the bound object.
      /// </summary>
      protected void ReadRow4R174( )
      {
         RowToVars174( bcplancapacitacion_CapaCurso, 1) ;
      }

      /// <summary>
      /// Blanks every non-key field and its null flag, the audit snapshot and the Z snapshot. It
      /// sets modality to "P" and Interno to false, then copies the O values from these blanks.
      /// </summary>
      protected void InitializeNonKey4R174( )
      {
         A1542CurFecCrea = (DateTime)(DateTime.MinValue);
         n1542CurFecCrea = false;
         A1543CurFecUltM = (DateTime)(DateTime.MinValue);
         n1543CurFecUltM = false;
         AV9ACurNom = "";
         AV10ACurObjetivo = "";
         AV13ACurModalidad = "";
         AV14ACurCHoraria = 0;
         A1503CurNom = "";
         A1504CurObjetiv = "";
         n1504CurObjetiv = false;
         A1505CurTemas = "";
         n1505CurTemas = false;
         A1508CurCHorari = 0;
         n1508CurCHorari = false;
         A1538CurValor = 0;
         n1538CurValor = false;
         A1539CurAnotaci = 0;
         n1539CurAnotaci = false;
         A1541CurOrigen = "";
         n1541CurOrigen = false;
         A1506CurInterno = false;
         A1507CurModalid = "P";
         O1508CurCHorari = A1508CurCHorari;
         n1508CurCHorari = false;
         O1507CurModalid = A1507CurModalid;
         O1506CurInterno = A1506CurInterno;
         O1504CurObjetiv = A1504CurObjetiv;
         n1504CurObjetiv = false;
         O1503CurNom = A1503CurNom;
         Z1542CurFecCrea = (DateTime)(DateTime.MinValue);
         Z1543CurFecUltM = (DateTime)(DateTime.MinValue);
         Z1503CurNom = "";
         Z1504CurObjetiv = "";
         Z1506CurInterno = false;
         Z1507CurModalid = "";
         Z1508CurCHorari = 0;
         Z1538CurValor = 0;
         Z1539CurAnotaci = 0;
         Z1541CurOrigen = "";
      }

      /// <summary>
      /// Like InitializeNonKey4R174, and also resets the key to 0.
      /// </summary>
      protected void InitAll4R174( )
      {
         A1502CurId = 0;
         InitializeNonKey4R174( ) ;
      }

      /// <summary>
      /// Restores the creation time, modality and Interno from the i defaults that initialize sets.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1542CurFecCrea = i1542CurFecCrea;
         n1542CurFecCrea = false;
         A1507CurModalid = i1507CurModalid;
         A1506CurInterno = i1506CurInterno;
      }

      /// <summary>
      /// The mode tests compare Gx_mode as an exact string, so an empty mode satisfies none of
      /// them.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true;
         }
         return false ;
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true;
         }
         return false ;
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true;
         }
         return false ;
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true;
         }
         return false ;
      }

      /// <summary>
      /// Writes the fields to the object. This includes the current values, the Z snapshot into the
      /// _Z properties so that a later RowToVars174 can restore it, and the null flags converted to
      /// 0 or 1 for the _N properties.
      /// </summary>
      public void VarsToRow174( SdtCapaCurso obj174 )
      {
         obj174.gxTpr_Mode = Gx_mode;
         obj174.gxTpr_Curfeccreado = A1542CurFecCrea;
         obj174.gxTpr_Curfecultmodificado = A1543CurFecUltM;
         obj174.gxTpr_Curnom = A1503CurNom;
         obj174.gxTpr_Curobjetivo = A1504CurObjetiv;
         obj174.gxTpr_Curtemas = A1505CurTemas;
         obj174.gxTpr_Curchoraria = A1508CurCHorari;
         obj174.gxTpr_Curvalor = A1538CurValor;
         obj174.gxTpr_Curanotacion = A1539CurAnotaci;
         obj174.gxTpr_Curorigen = A1541CurOrigen;
         obj174.gxTpr_Curinterno = A1506CurInterno;
         obj174.gxTpr_Curmodalidad = A1507CurModalid;
         obj174.gxTpr_Curid = A1502CurId;
         obj174.gxTpr_Curid_Z = Z1502CurId;
         obj174.gxTpr_Curnom_Z = Z1503CurNom;
         obj174.gxTpr_Curobjetivo_Z = Z1504CurObjetiv;
         obj174.gxTpr_Curinterno_Z = Z1506CurInterno;
         obj174.gxTpr_Curmodalidad_Z = Z1507CurModalid;
         obj174.gxTpr_Curchoraria_Z = Z1508CurCHorari;
         obj174.gxTpr_Curvalor_Z = Z1538CurValor;
         obj174.gxTpr_Curanotacion_Z = Z1539CurAnotaci;
         obj174.gxTpr_Curorigen_Z = Z1541CurOrigen;
         obj174.gxTpr_Curfeccreado_Z = Z1542CurFecCrea;
         obj174.gxTpr_Curfecultmodificado_Z = Z1543CurFecUltM;
         obj174.gxTpr_Curobjetivo_N = (short)(Convert.ToInt16(n1504CurObjetiv));
         obj174.gxTpr_Curtemas_N = (short)(Convert.ToInt16(n1505CurTemas));
         obj174.gxTpr_Curchoraria_N = (short)(Convert.ToInt16(n1508CurCHorari));
         obj174.gxTpr_Curvalor_N = (short)(Convert.ToInt16(n1538CurValor));
         obj174.gxTpr_Curanotacion_N = (short)(Convert.ToInt16(n1539CurAnotaci));
         obj174.gxTpr_Curorigen_N = (short)(Convert.ToInt16(n1541CurOrigen));
         obj174.gxTpr_Curfeccreado_N = (short)(Convert.ToInt16(n1542CurFecCrea));
         obj174.gxTpr_Curfecultmodificado_N = (short)(Convert.ToInt16(n1543CurFecUltM));
         obj174.gxTpr_Mode = Gx_mode;
      }

      public void KeyVarsToRow174( SdtCapaCurso obj174 )
      {
         obj174.gxTpr_Curid = A1502CurId;
      }

      /// <summary>
      /// Reads the object into the fields. The _Z properties fill both the Z snapshot and the O
      /// values, so the concurrency check and the audit both compare against what the object
      /// recorded as its old values. Each null flag is first cleared and then overwritten from its
      /// _N property at the end, so the object's flags decide.
      /// </summary>
      public void RowToVars174( SdtCapaCurso obj174 ,
                                int forceLoad )
      {
         Gx_mode = obj174.gxTpr_Mode;
         A1542CurFecCrea = obj174.gxTpr_Curfeccreado;
         n1542CurFecCrea = false;
         A1543CurFecUltM = obj174.gxTpr_Curfecultmodificado;
         n1543CurFecUltM = false;
         A1503CurNom = obj174.gxTpr_Curnom;
         A1504CurObjetiv = obj174.gxTpr_Curobjetivo;
         n1504CurObjetiv = false;
         A1505CurTemas = obj174.gxTpr_Curtemas;
         n1505CurTemas = false;
         A1508CurCHorari = obj174.gxTpr_Curchoraria;
         n1508CurCHorari = false;
         A1538CurValor = obj174.gxTpr_Curvalor;
         n1538CurValor = false;
         A1539CurAnotaci = obj174.gxTpr_Curanotacion;
         n1539CurAnotaci = false;
         A1541CurOrigen = obj174.gxTpr_Curorigen;
         n1541CurOrigen = false;
         A1506CurInterno = obj174.gxTpr_Curinterno;
         A1507CurModalid = obj174.gxTpr_Curmodalidad;
         A1502CurId = obj174.gxTpr_Curid;
         Z1502CurId = obj174.gxTpr_Curid_Z;
         Z1503CurNom = obj174.gxTpr_Curnom_Z;
         O1503CurNom = obj174.gxTpr_Curnom_Z;
         Z1504CurObjetiv = obj174.gxTpr_Curobjetivo_Z;
         O1504CurObjetiv = obj174.gxTpr_Curobjetivo_Z;
         Z1506CurInterno = obj174.gxTpr_Curinterno_Z;
         O1506CurInterno = obj174.gxTpr_Curinterno_Z;
         Z1507CurModalid = obj174.gxTpr_Curmodalidad_Z;
         O1507CurModalid = obj174.gxTpr_Curmodalidad_Z;
         Z1508CurCHorari = obj174.gxTpr_Curchoraria_Z;
         O1508CurCHorari = obj174.gxTpr_Curchoraria_Z;
         Z1538CurValor = obj174.gxTpr_Curvalor_Z;
         Z1539CurAnotaci = obj174.gxTpr_Curanotacion_Z;
         Z1541CurOrigen = obj174.gxTpr_Curorigen_Z;
         Z1542CurFecCrea = obj174.gxTpr_Curfeccreado_Z;
         Z1543CurFecUltM = obj174.gxTpr_Curfecultmodificado_Z;
         n1504CurObjetiv = (bool)(Convert.ToBoolean(obj174.gxTpr_Curobjetivo_N));
         n1505CurTemas = (bool)(Convert.ToBoolean(obj174.gxTpr_Curtemas_N));
         n1508CurCHorari = (bool)(Convert.ToBoolean(obj174.gxTpr_Curchoraria_N));
         n1538CurValor = (bool)(Convert.ToBoolean(obj174.gxTpr_Curvalor_N));
         n1539CurAnotaci = (bool)(Convert.ToBoolean(obj174.gxTpr_Curanotacion_N));
         n1541CurOrigen = (bool)(Convert.ToBoolean(obj174.gxTpr_Curorigen_N));
         n1542CurFecCrea = (bool)(Convert.ToBoolean(obj174.gxTpr_Curfeccreado_N));
         n1543CurFecUltM = (bool)(Convert.ToBoolean(obj174.gxTpr_Curfecultmodificado_N));
         Gx_mode = obj174.gxTpr_Mode;
      }

      /// <summary>
      /// Loads by the key in obj[0]. It blanks the non-key fields and scans for the row. When found
      /// it sets UPD and seeds the O values and Z key; otherwise it sets INS. It then fills the
      /// snapshot and writes everything to the object. A missing key still writes the blank row,
      /// but adds PrimaryKeyNotFound and sets AnyError.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1502CurId = (long)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey4R174( ) ;
         ScanKeyStart4R174( ) ;
         if ( RcdFound174 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1502CurId = A1502CurId;
            O1508CurCHorari = A1508CurCHorari;
            n1508CurCHorari = false;
            O1507CurModalid = A1507CurModalid;
            O1506CurInterno = A1506CurInterno;
            O1504CurObjetiv = A1504CurObjetiv;
            n1504CurObjetiv = false;
            O1503CurNom = A1503CurNom;
         }
         // ZM4R174(-14) runs even when no row was found, in which case the snapshot holds the
         // blanks.
         ZM4R174( -14) ;
         OnLoadActions4R174( ) ;
         AddRow4R174( ) ;
         ScanKeyEnd4R174( ) ;
         if ( RcdFound174 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         // The caller's message list is restored; messages from this call remain available through
         // GetMessages.
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Works like LoadKey but takes the key and every other value from the bound object. A key
      /// that is not found therefore leaves the object's values in place rather than blanks.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars174( bcplancapacitacion_CapaCurso, 0) ;
         ScanKeyStart4R174( ) ;
         if ( RcdFound174 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1502CurId = A1502CurId;
            O1508CurCHorari = A1508CurCHorari;
            n1508CurCHorari = false;
            O1507CurModalid = A1507CurModalid;
            O1506CurInterno = A1506CurInterno;
            O1504CurObjetiv = A1504CurObjetiv;
            n1504CurObjetiv = false;
            O1503CurNom = A1503CurNom;
         }
         ZM4R174( -14) ;
         OnLoadActions4R174( ) ;
         AddRow4R174( ) ;
         ScanKeyEnd4R174( ) ;
         if ( RcdFound174 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides the write from Gx_mode, from whether the key exists, and from whether the key
      /// differs from the Z key. INS always inserts. For an existing row: a changed key reports
      /// CandidateKeyNotFound and restores the key, DLT deletes, and any other mode updates. For a
      /// missing row: DLT is an error, a changed key inserts unless the mode is UPD, and an
      /// unchanged key in UPD reports GXM_recdeleted and otherwise inserts.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey4R174( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert4R174( ) ;
         }
         else
         {
            if ( RcdFound174 == 1 )
            {
               if ( A1502CurId != Z1502CurId )
               {
                  // The key is put back to the loaded one, so the object does not keep the changed
                  // key.
                  A1502CurId = Z1502CurId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete();
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update4R174( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( A1502CurId != Z1502CurId )
               {
                  if ( IsUpd() )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert4R174( ) ;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     // Example: an object loaded with key 7 in UPD mode whose row has since been
                     // removed. GetKey4R174 finds nothing and the key is unchanged, so the row is
                     // reported as deleted instead of being recreated.
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert4R174( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Public save. It sets IsConfirmed, copies the object in, runs SaveImpl and copies the
      /// result back to the object, including the new key and UPD mode after an insert. Callers
      /// read the outcome through Errors and GetMessages.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars174( bcplancapacitacion_CapaCurso, 1) ;
         SaveImpl( ) ;
         VarsToRow174( bcplancapacitacion_CapaCurso) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever the object's mode, and returns true when no error was raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars174( bcplancapacitacion_CapaCurso, 1) ;
         Gx_mode = "INS";
         Insert4R174( ) ;
         AfterTrn( ) ;
         VarsToRow174( bcplancapacitacion_CapaCurso) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is an ordinary save. In any other mode a second SdtCapaCurso loads the
      /// stored row by key. If that load succeeds, it receives the bound object's values through
      /// UpdateDirties and saves. Its messages and error state then replace this instance's, and on
      /// success its mode is adopted and AfterTrn runs.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtCapaCurso auxBC = new SdtCapaCurso(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1502CurId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcplancapacitacion_CapaCurso);
               auxBC.Save();
            }
            LclMsgLst = (msglist)(auxTrn.GetMessages());
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( AnyError == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Returns true when no error was raised; UpdateImpl decides how modes other than UPD are
      /// handled.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars174( bcplancapacitacion_CapaCurso, 1) ;
         UpdateImpl( ) ;
         VarsToRow174( bcplancapacitacion_CapaCurso) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If the insert fails and the message at index 1 carries the code
      /// DuplicatePrimaryKey, the error and messages are cleared and UpdateImpl runs instead. Any
      /// other insert failure is returned as it is. AfterTrn runs here only after a successful
      /// insert, because UpdateImpl runs its own.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars174( bcplancapacitacion_CapaCurso, 1) ;
         Gx_mode = "INS";
         Insert4R174( ) ;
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
         VarsToRow174( bcplancapacitacion_CapaCurso) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates without writing. It follows SaveImpl's decision table but calls the check
      /// helpers, which confirm without writing rows. It finishes by rolling back pr_default's data
      /// store for this component, and the object receives the values the checks produced,
      /// including the defaults.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars174( bcplancapacitacion_CapaCurso, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey4R174( ) ;
         if ( RcdFound174 == 1 )
         {
            if ( IsIns( ) )
            {
               // Unlike SaveImpl, an INS on a key that already exists is reported here as
               // DuplicatePrimaryKey.
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( A1502CurId != Z1502CurId )
            {
               A1502CurId = Z1502CurId;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check();
            }
            else
            {
               Gx_mode = "UPD";
               update_Check();
            }
         }
         else
         {
            if ( A1502CurId != Z1502CurId )
            {
               Gx_mode = "INS";
               insert_Check();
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
                  insert_Check();
               }
            }
         }
         // Cursor 1 is closed before the rollback; it is the same cursor cleanup closes.
         pr_default.close(1);
         context.RollbackDataStores("plancapacitacion.capacurso_bc",pr_default);
         VarsToRow174( bcplancapacitacion_CapaCurso) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0;
         }
         return 1 ;
      }

      /// <summary>
      /// Returns the private list that the last public call wrote to, not the context's current
      /// list.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The object's mode takes precedence: reading it also overwrites Gx_mode.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcplancapacitacion_CapaCurso.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps Gx_mode and the object's mode in step.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcplancapacitacion_CapaCurso.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a new object and turns an empty mode into INS. An sdtToBc of 1 copies the fields
      /// into the new object, and any other value copies the object into the fields. Passing the
      /// object that is already bound only defaults its mode.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcplancapacitacion_CapaCurso )
         {
            bcplancapacitacion_CapaCurso = (SdtCapaCurso)(sdt);
            if ( StringUtil.StrCmp(bcplancapacitacion_CapaCurso.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_CapaCurso.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow174( bcplancapacitacion_CapaCurso) ;
            }
            else
            {
               RowToVars174( bcplancapacitacion_CapaCurso, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcplancapacitacion_CapaCurso.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_CapaCurso.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Refreshes the fields from the bound object after the caller has changed the object
      /// directly.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars174( bcplancapacitacion_CapaCurso, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      public SdtCapaCurso CapaCurso_BC
      {
         get {
            return bcplancapacitacion_CapaCurso ;
         }

      }

      /// <summary>
      /// Runs initialize, which creates pr_default and the arrays its cursors fill. The other
      /// methods use pr_default, so initialize must run before them.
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
      /// Flushes output and closes cursor 1. The context's connections are closed only for an
      /// instance built with the parameterless constructor.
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

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Resets the fields and allocates the one-element arrays that each cursor fills. The arrays
      /// are registered with pr_default in cursor order, so each group's position is the index
      /// passed to execute: 0 concurrency read, 1 key read, 2 reload, 3 key probe, 4 to 6 insert,
      /// update and delete (no output), 7 to 9 reference probes, 10 key scan. Moving a group out of
      /// order would change which arrays a cursor fills.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV15AudDescripcion = "";
         A1503CurNom = "";
         AV9ACurNom = "";
         AV10ACurObjetivo = "";
         A1504CurObjetiv = "";
         AV12ACurInterno = false;
         AV13ACurModalidad = "";
         A1507CurModalid = "";
         Z1542CurFecCrea = (DateTime)(DateTime.MinValue);
         A1542CurFecCrea = (DateTime)(DateTime.MinValue);
         Z1543CurFecUltM = (DateTime)(DateTime.MinValue);
         A1543CurFecUltM = (DateTime)(DateTime.MinValue);
         Z1503CurNom = "";
         Z1504CurObjetiv = "";
         Z1507CurModalid = "";
         Z1541CurOrigen = "";
         A1541CurOrigen = "";
         Z1505CurTemas = "";
         A1505CurTemas = "";
         O1507CurModalid = "";
         BC004R4_A1502CurId = new long[1] ;
         BC004R4_A1542CurFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004R4_n1542CurFecCrea = new bool[] {false} ;
         BC004R4_A1543CurFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004R4_n1543CurFecUltM = new bool[] {false} ;
         BC004R4_A1503CurNom = new string[] {""} ;
         BC004R4_A1504CurObjetiv = new string[] {""} ;
         BC004R4_n1504CurObjetiv = new bool[] {false} ;
         BC004R4_A1505CurTemas = new string[] {""} ;
         BC004R4_n1505CurTemas = new bool[] {false} ;
         BC004R4_A1506CurInterno = new bool[] {false} ;
         BC004R4_A1507CurModalid = new string[] {""} ;
         BC004R4_A1508CurCHorari = new int[1] ;
         BC004R4_n1508CurCHorari = new bool[] {false} ;
         BC004R4_A1538CurValor = new decimal[1] ;
         BC004R4_n1538CurValor = new bool[] {false} ;
         BC004R4_A1539CurAnotaci = new short[1] ;
         BC004R4_n1539CurAnotaci = new bool[] {false} ;
         BC004R4_A1541CurOrigen = new string[] {""} ;
         BC004R4_n1541CurOrigen = new bool[] {false} ;
         O1503CurNom = "";
         O1504CurObjetiv = "";
         BC004R5_A1502CurId = new long[1] ;
         BC004R3_A1502CurId = new long[1] ;
         BC004R3_A1542CurFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004R3_n1542CurFecCrea = new bool[] {false} ;
         BC004R3_A1543CurFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004R3_n1543CurFecUltM = new bool[] {false} ;
         BC004R3_A1503CurNom = new string[] {""} ;
         BC004R3_A1504CurObjetiv = new string[] {""} ;
         BC004R3_n1504CurObjetiv = new bool[] {false} ;
         BC004R3_A1505CurTemas = new string[] {""} ;
         BC004R3_n1505CurTemas = new bool[] {false} ;
         BC004R3_A1506CurInterno = new bool[] {false} ;
         BC004R3_A1507CurModalid = new string[] {""} ;
         BC004R3_A1508CurCHorari = new int[1] ;
         BC004R3_n1508CurCHorari = new bool[] {false} ;
         BC004R3_A1538CurValor = new decimal[1] ;
         BC004R3_n1538CurValor = new bool[] {false} ;
         BC004R3_A1539CurAnotaci = new short[1] ;
         BC004R3_n1539CurAnotaci = new bool[] {false} ;
         BC004R3_A1541CurOrigen = new string[] {""} ;
         BC004R3_n1541CurOrigen = new bool[] {false} ;
         sMode174 = "";
         BC004R2_A1502CurId = new long[1] ;
         BC004R2_A1542CurFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004R2_n1542CurFecCrea = new bool[] {false} ;
         BC004R2_A1543CurFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004R2_n1543CurFecUltM = new bool[] {false} ;
         BC004R2_A1503CurNom = new string[] {""} ;
         BC004R2_A1504CurObjetiv = new string[] {""} ;
         BC004R2_n1504CurObjetiv = new bool[] {false} ;
         BC004R2_A1505CurTemas = new string[] {""} ;
         BC004R2_n1505CurTemas = new bool[] {false} ;
         BC004R2_A1506CurInterno = new bool[] {false} ;
         BC004R2_A1507CurModalid = new string[] {""} ;
         BC004R2_A1508CurCHorari = new int[1] ;
         BC004R2_n1508CurCHorari = new bool[] {false} ;
         BC004R2_A1538CurValor = new decimal[1] ;
         BC004R2_n1538CurValor = new bool[] {false} ;
         BC004R2_A1539CurAnotaci = new short[1] ;
         BC004R2_n1539CurAnotaci = new bool[] {false} ;
         BC004R2_A1541CurOrigen = new string[] {""} ;
         BC004R2_n1541CurOrigen = new bool[] {false} ;
         BC004R9_A1512CapaCabId = new long[1] ;
         BC004R9_A1517CapaLinId = new long[1] ;
         BC004R10_A1512CapaCabId = new long[1] ;
         BC004R10_A1502CurId = new long[1] ;
         BC004R10_A1569CorrAdjCur = new int[1] ;
         BC004R11_A1502CurId = new long[1] ;
         BC004R11_A1509CurDocId = new short[1] ;
         BC004R12_A1502CurId = new long[1] ;
         BC004R12_A1542CurFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004R12_n1542CurFecCrea = new bool[] {false} ;
         BC004R12_A1543CurFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004R12_n1543CurFecUltM = new bool[] {false} ;
         BC004R12_A1503CurNom = new string[] {""} ;
         BC004R12_A1504CurObjetiv = new string[] {""} ;
         BC004R12_n1504CurObjetiv = new bool[] {false} ;
         BC004R12_A1505CurTemas = new string[] {""} ;
         BC004R12_n1505CurTemas = new bool[] {false} ;
         BC004R12_A1506CurInterno = new bool[] {false} ;
         BC004R12_A1507CurModalid = new string[] {""} ;
         BC004R12_A1508CurCHorari = new int[1] ;
         BC004R12_n1508CurCHorari = new bool[] {false} ;
         BC004R12_A1538CurValor = new decimal[1] ;
         BC004R12_n1538CurValor = new bool[] {false} ;
         BC004R12_A1539CurAnotaci = new short[1] ;
         BC004R12_n1539CurAnotaci = new bool[] {false} ;
         BC004R12_A1541CurOrigen = new string[] {""} ;
         BC004R12_n1541CurOrigen = new bool[] {false} ;
         GXt_char3 = "";
         i1542CurFecCrea = (DateTime)(DateTime.MinValue);
         i1507CurModalid = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The other two providers are created without output arrays, and no method in this class
         // runs a cursor on them.
         pr_tellavio_master = new DataStoreProvider(context, new capacurso_bc__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new capacurso_bc__master(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new capacurso_bc__default(),
            new Object[][] {
                new Object[] {
               BC004R2_A1502CurId, BC004R2_A1542CurFecCrea, BC004R2_n1542CurFecCrea, BC004R2_A1543CurFecUltM, BC004R2_n1543CurFecUltM, BC004R2_A1503CurNom, BC004R2_A1504CurObjetiv, BC004R2_n1504CurObjetiv, BC004R2_A1505CurTemas, BC004R2_n1505CurTemas,
               BC004R2_A1506CurInterno, BC004R2_A1507CurModalid, BC004R2_A1508CurCHorari, BC004R2_n1508CurCHorari, BC004R2_A1538CurValor, BC004R2_n1538CurValor, BC004R2_A1539CurAnotaci, BC004R2_n1539CurAnotaci, BC004R2_A1541CurOrigen, BC004R2_n1541CurOrigen
               }
               , new Object[] {
               BC004R3_A1502CurId, BC004R3_A1542CurFecCrea, BC004R3_n1542CurFecCrea, BC004R3_A1543CurFecUltM, BC004R3_n1543CurFecUltM, BC004R3_A1503CurNom, BC004R3_A1504CurObjetiv, BC004R3_n1504CurObjetiv, BC004R3_A1505CurTemas, BC004R3_n1505CurTemas,
               BC004R3_A1506CurInterno, BC004R3_A1507CurModalid, BC004R3_A1508CurCHorari, BC004R3_n1508CurCHorari, BC004R3_A1538CurValor, BC004R3_n1538CurValor, BC004R3_A1539CurAnotaci, BC004R3_n1539CurAnotaci, BC004R3_A1541CurOrigen, BC004R3_n1541CurOrigen
               }
               , new Object[] {
               BC004R4_A1502CurId, BC004R4_A1542CurFecCrea, BC004R4_n1542CurFecCrea, BC004R4_A1543CurFecUltM, BC004R4_n1543CurFecUltM, BC004R4_A1503CurNom, BC004R4_A1504CurObjetiv, BC004R4_n1504CurObjetiv, BC004R4_A1505CurTemas, BC004R4_n1505CurTemas,
               BC004R4_A1506CurInterno, BC004R4_A1507CurModalid, BC004R4_A1508CurCHorari, BC004R4_n1508CurCHorari, BC004R4_A1538CurValor, BC004R4_n1538CurValor, BC004R4_A1539CurAnotaci, BC004R4_n1539CurAnotaci, BC004R4_A1541CurOrigen, BC004R4_n1541CurOrigen
               }
               , new Object[] {
               BC004R5_A1502CurId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC004R9_A1512CapaCabId, BC004R9_A1517CapaLinId
               }
               , new Object[] {
               BC004R10_A1512CapaCabId, BC004R10_A1502CurId, BC004R10_A1569CorrAdjCur
               }
               , new Object[] {
               BC004R11_A1502CurId, BC004R11_A1509CurDocId
               }
               , new Object[] {
               BC004R12_A1502CurId, BC004R12_A1542CurFecCrea, BC004R12_n1542CurFecCrea, BC004R12_A1543CurFecUltM, BC004R12_n1543CurFecUltM, BC004R12_A1503CurNom, BC004R12_A1504CurObjetiv, BC004R12_n1504CurObjetiv, BC004R12_A1505CurTemas, BC004R12_n1505CurTemas,
               BC004R12_A1506CurInterno, BC004R12_A1507CurModalid, BC004R12_A1508CurCHorari, BC004R12_n1508CurCHorari, BC004R12_A1538CurValor, BC004R12_n1538CurValor, BC004R12_A1539CurAnotaci, BC004R12_n1539CurAnotaci, BC004R12_A1541CurOrigen, BC004R12_n1541CurOrigen
               }
            }
         );
         // Interno false and modality "P" are set on the current, Z, O and i copies, so a fresh
         // instance starts with the same defaults in every copy.
         A1506CurInterno = false;
         Z1506CurInterno = false;
         O1506CurInterno = false;
         i1506CurInterno = false;
         A1507CurModalid = "P";
         Z1507CurModalid = "P";
         O1507CurModalid = "P";
         i1507CurModalid = "P";
         // standaloneNotModal sets Gx_BScreen to 0, which standaloneModal's default rules depend
         // on.
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Explicit interface property that exposes the same context field the constructors set.
      /// </summary>
      GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value;
         }

      }

      /// <summary>
      /// Set to 1 by the public write methods and by a successful confirmation; the check helpers
      /// reset it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Stays 0 while every step succeeds. Any failing step sets it to 1, and later stages test it
      /// before running.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short GXt_int1 ;
      private short GX_JID ;
      private short Z1539CurAnotaci ;
      private short A1539CurAnotaci ;
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last key probe, key read or scan found a row, 0 otherwise.
      /// </summary>
      private short RcdFound174 ;
      private short nIsDirty_174 ;
      /// <summary>
      /// Set by EndLevel4R174 on success and consumed once by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private int AV14ACurCHoraria ;
      private int A1508CurCHorari ;
      private int Z1508CurCHorari ;
      private int O1508CurCHorari ;
      private long Z1502CurId ;
      private long A1502CurId ;
      private long GXt_int2 ;
      private long GXt_int4 ;
      private long GXt_int5 ;
      private decimal Z1538CurValor ;
      private decimal A1538CurValor ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Holds INS, UPD, DLT, DSP or empty, and is copied to and from the bound object's mode.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Audit text built by S112, S122 or S132 and passed to auditoria.
      /// </summary>
      private string AV15AudDescripcion ;
      private string A1503CurNom ;
      private string AV9ACurNom ;
      private string AV10ACurObjetivo ;
      private string A1504CurObjetiv ;
      private string AV13ACurModalidad ;
      private string A1507CurModalid ;
      private string Z1503CurNom ;
      private string Z1504CurObjetiv ;
      private string Z1507CurModalid ;
      private string Z1541CurOrigen ;
      private string A1541CurOrigen ;
      private string O1507CurModalid ;
      private string O1503CurNom ;
      private string O1504CurObjetiv ;
      /// <summary>
      /// Keeps the caller's mode while a read forces DSP.
      /// </summary>
      private string sMode174 ;
      private string GXt_char3 ;
      private string i1507CurModalid ;
      private DateTime Z1542CurFecCrea ;
      private DateTime A1542CurFecCrea ;
      private DateTime Z1543CurFecUltM ;
      private DateTime A1543CurFecUltM ;
      private DateTime i1542CurFecCrea ;
      private bool returnInSub ;
      private bool AV12ACurInterno ;
      private bool A1506CurInterno ;
      private bool Z1506CurInterno ;
      private bool n1542CurFecCrea ;
      private bool n1543CurFecUltM ;
      private bool O1506CurInterno ;
      private bool n1504CurObjetiv ;
      private bool n1505CurTemas ;
      private bool n1508CurCHorari ;
      private bool n1538CurValor ;
      private bool n1539CurAnotaci ;
      private bool n1541CurOrigen ;
      private bool Gx_longc ;
      private bool i1506CurInterno ;
      private bool mustCommit ;
      private string Z1505CurTemas ;
      private string A1505CurTemas ;
      /// <summary>
      /// Object exchanged with callers; each public call reads from it and writes back to it.
      /// </summary>
      private SdtCapaCurso bcplancapacitacion_CapaCurso ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] BC004R4_A1502CurId ;
      private DateTime[] BC004R4_A1542CurFecCrea ;
      private bool[] BC004R4_n1542CurFecCrea ;
      private DateTime[] BC004R4_A1543CurFecUltM ;
      private bool[] BC004R4_n1543CurFecUltM ;
      private string[] BC004R4_A1503CurNom ;
      private string[] BC004R4_A1504CurObjetiv ;
      private bool[] BC004R4_n1504CurObjetiv ;
      private string[] BC004R4_A1505CurTemas ;
      private bool[] BC004R4_n1505CurTemas ;
      private bool[] BC004R4_A1506CurInterno ;
      private string[] BC004R4_A1507CurModalid ;
      private int[] BC004R4_A1508CurCHorari ;
      private bool[] BC004R4_n1508CurCHorari ;
      private decimal[] BC004R4_A1538CurValor ;
      private bool[] BC004R4_n1538CurValor ;
      private short[] BC004R4_A1539CurAnotaci ;
      private bool[] BC004R4_n1539CurAnotaci ;
      private string[] BC004R4_A1541CurOrigen ;
      private bool[] BC004R4_n1541CurOrigen ;
      private long[] BC004R5_A1502CurId ;
      private long[] BC004R3_A1502CurId ;
      private DateTime[] BC004R3_A1542CurFecCrea ;
      private bool[] BC004R3_n1542CurFecCrea ;
      private DateTime[] BC004R3_A1543CurFecUltM ;
      private bool[] BC004R3_n1543CurFecUltM ;
      private string[] BC004R3_A1503CurNom ;
      private string[] BC004R3_A1504CurObjetiv ;
      private bool[] BC004R3_n1504CurObjetiv ;
      private string[] BC004R3_A1505CurTemas ;
      private bool[] BC004R3_n1505CurTemas ;
      private bool[] BC004R3_A1506CurInterno ;
      private string[] BC004R3_A1507CurModalid ;
      private int[] BC004R3_A1508CurCHorari ;
      private bool[] BC004R3_n1508CurCHorari ;
      private decimal[] BC004R3_A1538CurValor ;
      private bool[] BC004R3_n1538CurValor ;
      private short[] BC004R3_A1539CurAnotaci ;
      private bool[] BC004R3_n1539CurAnotaci ;
      private string[] BC004R3_A1541CurOrigen ;
      private bool[] BC004R3_n1541CurOrigen ;
      private long[] BC004R2_A1502CurId ;
      private DateTime[] BC004R2_A1542CurFecCrea ;
      private bool[] BC004R2_n1542CurFecCrea ;
      private DateTime[] BC004R2_A1543CurFecUltM ;
      private bool[] BC004R2_n1543CurFecUltM ;
      private string[] BC004R2_A1503CurNom ;
      private string[] BC004R2_A1504CurObjetiv ;
      private bool[] BC004R2_n1504CurObjetiv ;
      private string[] BC004R2_A1505CurTemas ;
      private bool[] BC004R2_n1505CurTemas ;
      private bool[] BC004R2_A1506CurInterno ;
      private string[] BC004R2_A1507CurModalid ;
      private int[] BC004R2_A1508CurCHorari ;
      private bool[] BC004R2_n1508CurCHorari ;
      private decimal[] BC004R2_A1538CurValor ;
      private bool[] BC004R2_n1538CurValor ;
      private short[] BC004R2_A1539CurAnotaci ;
      private bool[] BC004R2_n1539CurAnotaci ;
      private string[] BC004R2_A1541CurOrigen ;
      private bool[] BC004R2_n1541CurOrigen ;
      private long[] BC004R9_A1512CapaCabId ;
      private long[] BC004R9_A1517CapaLinId ;
      private long[] BC004R10_A1512CapaCabId ;
      private long[] BC004R10_A1502CurId ;
      private int[] BC004R10_A1569CorrAdjCur ;
      private long[] BC004R11_A1502CurId ;
      private short[] BC004R11_A1509CurDocId ;
      private long[] BC004R12_A1502CurId ;
      private DateTime[] BC004R12_A1542CurFecCrea ;
      private bool[] BC004R12_n1542CurFecCrea ;
      private DateTime[] BC004R12_A1543CurFecUltM ;
      private bool[] BC004R12_n1543CurFecUltM ;
      private string[] BC004R12_A1503CurNom ;
      private string[] BC004R12_A1504CurObjetiv ;
      private bool[] BC004R12_n1504CurObjetiv ;
      private string[] BC004R12_A1505CurTemas ;
      private bool[] BC004R12_n1505CurTemas ;
      private bool[] BC004R12_A1506CurInterno ;
      private string[] BC004R12_A1507CurModalid ;
      private int[] BC004R12_A1508CurCHorari ;
      private bool[] BC004R12_n1508CurCHorari ;
      private decimal[] BC004R12_A1538CurValor ;
      private bool[] BC004R12_n1538CurValor ;
      private short[] BC004R12_A1539CurAnotaci ;
      private bool[] BC004R12_n1539CurAnotaci ;
      private string[] BC004R12_A1541CurOrigen ;
      private bool[] BC004R12_n1541CurOrigen ;
      /// <summary>
      /// BackMsgLst holds the context's previous message list while LclMsgLst is swapped in for the
      /// duration of a public call.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
   }

}
