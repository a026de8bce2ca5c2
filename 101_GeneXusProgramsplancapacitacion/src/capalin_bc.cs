/*
 * Implements IGxSilentTrn for one CapaLin record, a line of a capacitación plan keyed by CapaCabId
 * and CapaLinId. It reads and writes that record through numbered cursors of the Default data
 * store, checks referenced rows, date ranges and plan bounds, and checks optimistic concurrency.
 * After a completed operation it runs a KPI procedure and writes an audit text. Most public entry
 * points swap in a local message list, copy the bound SdtCapaLin into fields with RowToVars177,
 * run an internal path, copy back with VarsToRow177 and restore the caller's list. Gx_mode ("INS",
 * "UPD", "DLT", "DSP") steers every path, while the A (current), Z (as read, compared for
 * concurrency), O (prior values) and n (null flag) field families carry the record state between
 * methods. Writes go validate, CheckExtendedTable4U177, concurrency check, AfterConfirm4U177,
 * cursor write, EndLevel4U177, and AfterTrn then acts only if EndLevel4U177 set trnEnded.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace GeneXus.Programs.plancapacitacion {
	/// <summary>
	/// One instance holds the state of a single record between calls, so the A, Z, O and n fields,
	/// Gx_mode and AnyError must stay consistent from one entry point to the next.
	/// bcplancapacitacion_CapaLin is the SdtCapaLin that the public methods read from and write
	/// back to, and in this class it is assigned only through SetSDT.
	/// </summary>
	public class capalin_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone constructor: it creates its own GxContext and loads its data stores. IsMain is
      /// set to true so that cleanup also closes the context's connections.
      /// </summary>
      public capalin_bc( )
      {
         context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);

			// Three named data stores are looked up. Of these, only dsDefault is used later in
			// this class, to mark the CapaLin smart cache as updated after each insert, update or
			// delete.
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");

			dsMaster = context.GetDataStore("Master");

			dsDefault = context.GetDataStore("Default");

			IsMain = true;
         // Only the standalone constructor sets the theme; the other constructor keeps whatever
         // theme the caller's context has.
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor that joins a caller's context. IsMain stays false, so cleanup leaves the
      /// shared connections open. Neither constructor calls initialize, and pr_default and every
      /// cursor buffer are created only there, so initialize must run before any cursor method is
      /// used.
      /// </summary>
      public capalin_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty hook that initialize calls before the start event.
      /// </summary>
      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Builds the insert defaults on the bound SDT. It copies the SDT into fields, resets
      /// Gx_BScreen, clears the non-key fields to their defaults (estado 1, area and depto 9999),
      /// applies the mode-dependent defaults of standaloneModal and writes the result back. Because
      /// ReadRow4U177 takes Gx_mode from the SDT, the creation timestamp and estado lookup apply
      /// only if the SDT was already in "INS". Gx_mode becomes "INS" only after AddRow4U177 has
      /// run, so the SDT keeps the mode it had.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow4U177( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey4U177( ) ;
         standaloneModal( ) ;
         AddRow4U177( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Post-operation step. It does anything only when EndLevel4U177 has set trnEnded to 1, which
      /// happens only on an error-free path.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.RTrim( endTrnMsgTxt) != "" )
            {
               // The success text chosen by Insert4U177, Update4U177 or delete is posted to the
               // current message list with its code, such as "SuccessfullyAdded".
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // E114U2 runs while Gx_mode still holds the finished operation, and it uses that mode
            // to pick the audit routine.
            E114U2 ();
            // trnEnded is cleared here, so a second AfterTrn call on the same outcome skips this
            // block; SaveImpl relies on this when it calls AfterTrn twice after a delete.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the Z keys are set to the new keys and the mode becomes "UPD" in
            // both the field and the SDT. A later Save on the same SDT then updates this row
            // instead of inserting it again.
            if ( IsIns( )  )
            {
               Z1512CapaCabId = A1512CapaCabId;
               Z1517CapaLinId = A1517CapaLinId;
               SetMode( "UPD") ;
            }
         }
         // Cleared on every call, even when the block above did not run, so an old success text
         // cannot appear after a later failure.
         endTrnMsgTxt = "" ;
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return null ;
      }

       /// <summary>
       /// Always returns true without doing anything.
       /// </summary>
       public bool Reindex( )
      {
			return true ;
      }

      /// <summary>
      /// Validation-only pass, used through insert_Check by Check. For "DLT" it runs
      /// OnDeleteControls4U177, which does the lookups and the child-row checks. Otherwise it runs
      /// CheckExtendedTable4U177 and, if that passes, copies the joined descriptions into Z.
      /// IsConfirmed is set only if no step raised AnyError.
      /// </summary>
      protected void CONFIRM_4U0( )
      {
         BeforeValidate4U177( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls4U177 ();
            }
            else
            {
               CheckExtendedTable4U177( ) ;
               if (AnyError == 0)
               {
                  // Each of the codes 38 to 43 makes ZM4U177 copy one group of joined descriptive
                  // fields into Z: plan name, course data, estado description, cargo description,
                  // area description and depto description.
                  ZM4U177( 38) ;
                  ZM4U177( 39) ;
                  ZM4U177( 40) ;
                  ZM4U177( 41) ;
                  ZM4U177( 42) ;
                  ZM4U177( 43) ;
               }
               // The lookup cursors are closed even when a check failed, so no cursor from
               // CheckExtendedTable4U177 stays open across calls.
               CloseExtendedTableCursors4U177( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

       /// <summary>
       /// Start event, run once from initialize; it only clears returnInSub.
       /// </summary>
       protected void E124U2( )
      {
         returnInSub = false ;
      }

       /// <summary>
       /// Makes sure a GX_SESSION_ID cookie exists, derives a key from it, and opens
       /// plancapacitacion.capalin.aspx as a popup. The query string carries the plan id,
       /// AV19CapaLinId, AV23Llamador and Gx_mode in encrypted form.
       /// </summary>
       protected void E134U2( )
      {
         returnInSub = false ;
         // When the cookie is missing or blank, it is set to the encryption key encrypted with the
         // server key. DateTime.MinValue is passed as the expiry, and the secure flag comes from
         // the context.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // The cookie value is decrypted with the server key, and the result becomes GXKey, the
         // key used to encrypt the popup parameters below.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The plain text is the page name followed directly by the URL-encoded values joined with
         // commas. Because the page name is part of the text, the checksum appended next covers it
         // as well.
         GXEncryptionTmp = "plancapacitacion.capalin.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV19CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV23Llamador)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         // A checksum of the plain text is appended, the whole string is encrypted with GXKey, and
         // the result is placed after "?" on the formatted link.
         context.PopUp(formatLink("plancapacitacion.capalin.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp, 6), GXKey), new Object[] {});
      }

      /// <summary>
      /// After-transaction routine, called from AfterTrn. It recalculates the KPI, optionally calls
      /// grabacapali2 when the bulk-load flag is set, and then writes the audit text that matches
      /// Gx_mode.
      /// </summary>
      protected void E114U2( )
      {
         /* After Trn Routine */
         returnInSub = false ;
         // All three arguments are passed by ref, so calculakpi can change A1500EstadoOrde. S122
         // then compares that possibly changed value with AV17AEstadoOrden.
         new calculakpi(context ).execute( ref  A1512CapaCabId, ref  A1517CapaLinId, ref  A1500EstadoOrde ) ;
         // grabacapali2 runs only when AV24CargaMasiva is 1 and both the depto and the area are
         // non-zero.
         if ( ( AV24CargaMasiva == 1 ) && ( A1523CapaLinDep != 0 ) && ( 0 != A1521CapaLinArI ) )
         {
            new grabacapali2(context ).execute(  A1512CapaCabId,  A1517CapaLinId,  AV24CargaMasiva,  A1521CapaLinArI,  A1523CapaLinDep) ;
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Execute user subroutine: S112 */
            S112 ();
            // returnInSub would let a subroutine stop the rest of this event; the subroutines in
            // this class only ever clear it.
            if (returnInSub) return;
         }
         else
         {
            if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               /* Execute user subroutine: S122 */
               S122 ();
               if (returnInSub) return;
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  /* Execute user subroutine: S132 */
                  S132 ();
                  if (returnInSub) return;
               }
            }
         }
      }

      /// <summary>
      /// Insert audit. It builds one sentence from the course id and name and the plan id and name,
      /// then adds the optional cargo, the area and depto descriptions, the estimated budget, the
      /// real budget if non-zero, and each date that is not empty. Finally it calls auditoria. The
      /// course id goes through StringUtil.Str with length 10 and is not trimmed, while the plan id
      /// is trimmed. Course 25 "Excel" in plan 3 "Anual" therefore yields "Agrega curso" plus a
      /// right-aligned 25 padded with spaces, then "-Excel al Plan de capacitación 3-Anual".
      /// </summary>
      protected void S112( )
      {
         returnInSub = false ;
         AV18AudDescripcion = "Agrega curso " + StringUtil.Str( (decimal)(A1502CurId), 10, 0) + "-" + StringUtil.Trim( A1503CurNom) + " al Plan de capacitación " + StringUtil.Trim( StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0)) + "-" + StringUtil.Trim( A1513CapaCabNom);
         // The cargo is added only when it is non-zero; zero is how a line without a cargo is
         // stored.
         if ( 0 != A1519CapaLinCar )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Cargo " + StringUtil.Str( (decimal)(A1519CapaLinCar), 4, 0) + "-" + StringUtil.Trim( A1520CapaLinDes);
         }
         // Area and depto are always added, by description only and without their ids. The
         // estimated budget is formatted with the picture "ZZZZZZZZZ,ZZ9.99".
         AV18AudDescripcion = AV18AudDescripcion + ", Area " + StringUtil.Trim( A1522CapaLinArD) + ", Departramento " + StringUtil.Trim( A1524CapaLinDDe) + ", Presupuesto estimado " + context.localUtil.Format( A1525CapaLinPE, "ZZZZZZZZZ,ZZ9.99");
         // A real budget of exactly 0 is left out of the text.
         if ( Convert.ToDecimal(0) != A1526CapaLinPR )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Presupuesto real " + context.localUtil.Format( A1526CapaLinPR, "ZZZZZZZZZ,ZZ9.99");
         }
         // DateTime.MinValue stands for an empty date in all of these checks. Non-empty dates are
         // written with DToC using day-first order and "/" separators.
         if ( DateTime.MinValue != A1572CapaLinFPD )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Fecha probable desde " + context.localUtil.DToC( A1572CapaLinFPD, 2, "/");
         }
         if ( DateTime.MinValue != A1573CapaLinFPH )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Fecha probable hasta " + context.localUtil.DToC( A1573CapaLinFPH, 2, "/");
         }
         if ( DateTime.MinValue != A1574CapaLinFRD )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Fecha real desde" + context.localUtil.DToC( A1574CapaLinFRD, 2, "/");
         }
         if ( DateTime.MinValue != A1575CapaLinFRH )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Fecha real hasta" + context.localUtil.DToC( A1575CapaLinFRH, 2, "/");
         }
         if ( DateTime.MinValue != A1530CapaLinFF )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Fecha de realizado " + context.localUtil.DToC( A1530CapaLinFF, 2, "/");
         }
         // auditoria takes its first argument by ref, so the literal 14 is placed in the temporary
         // GXt_int1 before the call.
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV18AudDescripcion) ;
      }

      /// <summary>
      /// Update audit. Each tracked field is compared with its AV snapshot, and the new value is
      /// appended when they differ; every addition after the first is preceded by a comma. If any
      /// field differed, the list is prefixed with "Modifica curso" and the course and plan. For
      /// example, if only the estimated budget differs, the text is that prefix plus " Presupuesto
      /// estimado" and the formatted amount. auditoria is called even when nothing differed, in
      /// which case the text passed is empty.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false ;
         AV18AudDescripcion = "";
         // The AV snapshots are refreshed from the O fields by OnLoadActions4U177,
         // CheckExtendedTable4U177 and OnDeleteControls4U177. What each comparison sees therefore
         // depends on which of those ran last.
         if ( AV16ACurId != A1502CurId )
         {
            // The comma goes in only when text already exists, so the first difference has no
            // leading separator.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Curso " + StringUtil.Str( (decimal)(A1502CurId), 10, 0) + "-" + StringUtil.Trim( A1503CurNom);
         }
         if ( AV8ACapaLinCarId != A1519CapaLinCar )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Cargo " + StringUtil.Str( (decimal)(A1519CapaLinCar), 4, 0) + "-" + StringUtil.Trim( A1520CapaLinDes);
         }
         if ( AV7ACapaLinArId != A1521CapaLinArI )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Area " + StringUtil.Str( (decimal)(A1521CapaLinArI), 4, 0) + "-" + StringUtil.Trim( A1522CapaLinArD);
         }
         if ( AV9ACapaLinDepId != A1523CapaLinDep )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Departamento " + StringUtil.Str( (decimal)(A1523CapaLinDep), 4, 0) + "-" + StringUtil.Trim( A1524CapaLinDDe);
         }
         if ( AV14ACapaLinPE != A1525CapaLinPE )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Presupuesto estimado " + context.localUtil.Format( A1525CapaLinPE, "ZZZZZZZZZ,ZZ9.99");
         }
         if ( AV15ACapaLinPR != A1526CapaLinPR )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Presupuesto real " + context.localUtil.Format( A1526CapaLinPR, "ZZZZZZZZZ,ZZ9.99");
         }
         // Dates are compared with their time part removed, so only a change of day counts as a
         // difference.
         if ( DateTimeUtil.ResetTime(AV26ACapaLinFPD) != DateTimeUtil.ResetTime(A1572CapaLinFPD) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Fecha probable desde" + context.localUtil.DToC( A1572CapaLinFPD, 2, "/");
         }
         if ( DateTimeUtil.ResetTime(AV27ACapaLinFPH) != DateTimeUtil.ResetTime(A1573CapaLinFPH) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Fecha probable hasta" + context.localUtil.DToC( A1573CapaLinFPH, 2, "/");
         }
         if ( DateTimeUtil.ResetTime(AV28ACapaLinFRD) != DateTimeUtil.ResetTime(A1574CapaLinFRD) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Fecha real desde" + context.localUtil.DToC( A1574CapaLinFRD, 2, "/");
         }
         if ( DateTimeUtil.ResetTime(AV29ACapaLinFRH) != DateTimeUtil.ResetTime(A1575CapaLinFRH) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Fecha real hasta" + context.localUtil.DToC( A1575CapaLinFRH, 2, "/");
         }
         // Observations are compared as strings with StrCmp, not trimmed first.
         if ( StringUtil.StrCmp(AV13ACapaLinObs, A1529CapaLinObs) != 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Observaciones " + StringUtil.Trim( A1529CapaLinObs);
         }
         // The estado comparison uses A1500EstadoOrde after calculakpi has had a chance to change
         // it through its ref parameter.
         if ( AV17AEstadoOrden != A1500EstadoOrde )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Estado " + StringUtil.Str( (decimal)(A1500EstadoOrde), 4, 0) + "-" + StringUtil.Trim( A1501EstadoDesc);
         }
         if ( DateTimeUtil.ResetTime(AV10ACapaLinFF) != DateTimeUtil.ResetTime(A1530CapaLinFF) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
            {
               AV18AudDescripcion = AV18AudDescripcion + ",";
            }
            AV18AudDescripcion = AV18AudDescripcion + " Fecha de realizado " + context.localUtil.DToC( A1530CapaLinFF, 2, "/");
         }
         // The prefix is added only when at least one difference was found. Here the plan id is
         // not trimmed, so it appears right-aligned to width 10.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AudDescripcion)) )
         {
            AV18AudDescripcion = "Modifica curso " + StringUtil.Trim( StringUtil.Str( (decimal)(A1502CurId), 10, 0)) + "-" + StringUtil.Trim( A1503CurNom) + " del plan de capacitacion " + StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0) + " " + AV18AudDescripcion;
         }
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV18AudDescripcion) ;
      }

      /// <summary>
      /// Delete audit: a fixed sentence with the course and plan ids and names, and no field
      /// details. The names come from the lookups that OnDeleteControls4U177 runs before the
      /// delete.
      /// </summary>
      protected void S132( )
      {
         returnInSub = false ;
         AV18AudDescripcion = "Elimina curso " + StringUtil.Str( (decimal)(A1502CurId), 10, 0) + "-" + StringUtil.Trim( A1503CurNom) + " del plan de capacitacion " + StringUtil.Trim( StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0)) + "-" + StringUtil.Trim( A1513CapaCabNom);
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV18AudDescripcion) ;
      }

      /// <summary>
      /// Copies current A values into Z, grouped by code. 37 copies the record's own columns apart
      /// from the keys and observations, 38 to 43 each copy one joined description group, and 0
      /// runs every group from 37 to 43. -37 copies everything, including keys, observations and
      /// all descriptions. Z is what CheckOptimisticConcurrency4U177 compares against the stored
      /// row.
      /// </summary>
      protected void ZM4U177( short GX_JID )
      {
         if ( ( GX_JID == 37 ) || ( GX_JID == 0 ) )
         {
            Z1551LinFecCrea = A1551LinFecCrea;
            Z1552LinFecUltM = A1552LinFecUltM;
            Z1518CapaLinPla = A1518CapaLinPla;
            Z1525CapaLinPE = A1525CapaLinPE;
            Z1526CapaLinPR = A1526CapaLinPR;
            Z1572CapaLinFPD = A1572CapaLinFPD;
            Z1573CapaLinFPH = A1573CapaLinFPH;
            Z1574CapaLinFRD = A1574CapaLinFRD;
            Z1575CapaLinFRH = A1575CapaLinFRH;
            Z1530CapaLinFF = A1530CapaLinFF;
            Z1535CapaLinAlc = A1535CapaLinAlc;
            Z1536CapaLinPre = A1536CapaLinPre;
            Z1550LinOrigen = A1550LinOrigen;
            Z1502CurId = A1502CurId;
            Z1500EstadoOrde = A1500EstadoOrde;
            Z1519CapaLinCar = A1519CapaLinCar;
            Z1521CapaLinArI = A1521CapaLinArI;
            Z1523CapaLinDep = A1523CapaLinDep;
         }
         if ( ( GX_JID == 38 ) || ( GX_JID == 0 ) )
         {
            Z1513CapaCabNom = A1513CapaCabNom;
         }
         if ( ( GX_JID == 39 ) || ( GX_JID == 0 ) )
         {
            Z1503CurNom = A1503CurNom;
            Z1506CurInterno = A1506CurInterno;
            Z1507CurModalid = A1507CurModalid;
         }
         if ( ( GX_JID == 40 ) || ( GX_JID == 0 ) )
         {
            Z1501EstadoDesc = A1501EstadoDesc;
         }
         if ( ( GX_JID == 41 ) || ( GX_JID == 0 ) )
         {
            Z1520CapaLinDes = A1520CapaLinDes;
         }
         if ( ( GX_JID == 42 ) || ( GX_JID == 0 ) )
         {
            Z1522CapaLinArD = A1522CapaLinArD;
         }
         if ( ( GX_JID == 43 ) || ( GX_JID == 0 ) )
         {
            Z1524CapaLinDDe = A1524CapaLinDDe;
         }
         // -37 is used after a full joined row has been loaded (Load4U177, LoadKey, Load), so that
         // Z matches what was read.
         if ( GX_JID == -37 )
         {
            Z1517CapaLinId = A1517CapaLinId;
            Z1551LinFecCrea = A1551LinFecCrea;
            Z1552LinFecUltM = A1552LinFecUltM;
            Z1518CapaLinPla = A1518CapaLinPla;
            Z1525CapaLinPE = A1525CapaLinPE;
            Z1526CapaLinPR = A1526CapaLinPR;
            Z1572CapaLinFPD = A1572CapaLinFPD;
            Z1573CapaLinFPH = A1573CapaLinFPH;
            Z1574CapaLinFRD = A1574CapaLinFRD;
            Z1575CapaLinFRH = A1575CapaLinFRH;
            Z1529CapaLinObs = A1529CapaLinObs;
            Z1530CapaLinFF = A1530CapaLinFF;
            Z1535CapaLinAlc = A1535CapaLinAlc;
            Z1536CapaLinPre = A1536CapaLinPre;
            Z1550LinOrigen = A1550LinOrigen;
            Z1512CapaCabId = A1512CapaCabId;
            Z1502CurId = A1502CurId;
            Z1500EstadoOrde = A1500EstadoOrde;
            Z1519CapaLinCar = A1519CapaLinCar;
            Z1521CapaLinArI = A1521CapaLinArI;
            Z1523CapaLinDep = A1523CapaLinDep;
            Z1513CapaCabNom = A1513CapaCabNom;
            Z1503CurNom = A1503CurNom;
            Z1506CurInterno = A1506CurInterno;
            Z1507CurModalid = A1507CurModalid;
            Z1520CapaLinDes = A1520CapaLinDes;
            Z1522CapaLinArD = A1522CapaLinArD;
            Z1524CapaLinDDe = A1524CapaLinDDe;
            Z1501EstadoDesc = A1501EstadoDesc;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0. The insert defaults in standaloneModal and the zero-to-9999
      /// replacements are all conditioned on Gx_BScreen being 0.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Applies defaults that depend on the mode: the creation timestamp on "INS", the
      /// last-modified timestamp on "UPD", estado 1 when an inserted row has estado 0, and the
      /// estado description lookup on "INS". Callers switch to "DSP" around this call when they
      /// only want to read.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( ) )
         {
            // Both timestamps take the server time obtained through pr_default, not the client
            // clock. Clearing the n flag makes the value be written instead of NULL.
            A1551LinFecCrea = DateTimeUtil.ServerNow( context, pr_default);
            n1551LinFecCrea = false;
         }
         if ( IsUpd( ) )
         {
            A1552LinFecUltM = DateTimeUtil.ServerNow( context, pr_default);
            n1552LinFecUltM = false;
         }
         // Only a zero estado is replaced, so an estado supplied by the caller survives an insert.
         if ( IsIns( ) && (0==A1500EstadoOrde) && ( Gx_BScreen == 0 ) )
         {
            A1500EstadoOrde = 1;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor BC004U6 */
            pr_default.execute(4, new Object[] {A1500EstadoOrde});
            A1501EstadoDesc = BC004U6_A1501EstadoDesc[0];
            pr_default.close(4);
            // The estado snapshot used by S122 is taken from the O value, not from the current
            // estado.
            AV17AEstadoOrden = O1500EstadoOrde;
         }
      }

      /// <summary>
      /// Reads the joined row with cursor 8, which also brings the plan, course, estado, cargo,
      /// area and depto descriptions, and sets RcdFound177. On a hit it copies every column with
      /// its null flag and then snapshots all of it into Z.
      /// </summary>
      protected void Load4U177( )
      {
         /* Using cursor BC004U10 */
         pr_default.execute(8, new Object[] {A1512CapaCabId, A1517CapaLinId});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound177 = 1;
            A1551LinFecCrea = BC004U10_A1551LinFecCrea[0];
            n1551LinFecCrea = BC004U10_n1551LinFecCrea[0];
            A1552LinFecUltM = BC004U10_A1552LinFecUltM[0];
            n1552LinFecUltM = BC004U10_n1552LinFecUltM[0];
            A1513CapaCabNom = BC004U10_A1513CapaCabNom[0];
            A1503CurNom = BC004U10_A1503CurNom[0];
            A1518CapaLinPla = BC004U10_A1518CapaLinPla[0];
            A1520CapaLinDes = BC004U10_A1520CapaLinDes[0];
            n1520CapaLinDes = BC004U10_n1520CapaLinDes[0];
            A1522CapaLinArD = BC004U10_A1522CapaLinArD[0];
            A1524CapaLinDDe = BC004U10_A1524CapaLinDDe[0];
            A1506CurInterno = BC004U10_A1506CurInterno[0];
            A1507CurModalid = BC004U10_A1507CurModalid[0];
            A1525CapaLinPE = BC004U10_A1525CapaLinPE[0];
            n1525CapaLinPE = BC004U10_n1525CapaLinPE[0];
            A1526CapaLinPR = BC004U10_A1526CapaLinPR[0];
            n1526CapaLinPR = BC004U10_n1526CapaLinPR[0];
            A1572CapaLinFPD = BC004U10_A1572CapaLinFPD[0];
            n1572CapaLinFPD = BC004U10_n1572CapaLinFPD[0];
            A1573CapaLinFPH = BC004U10_A1573CapaLinFPH[0];
            n1573CapaLinFPH = BC004U10_n1573CapaLinFPH[0];
            A1574CapaLinFRD = BC004U10_A1574CapaLinFRD[0];
            n1574CapaLinFRD = BC004U10_n1574CapaLinFRD[0];
            A1575CapaLinFRH = BC004U10_A1575CapaLinFRH[0];
            n1575CapaLinFRH = BC004U10_n1575CapaLinFRH[0];
            A1529CapaLinObs = BC004U10_A1529CapaLinObs[0];
            n1529CapaLinObs = BC004U10_n1529CapaLinObs[0];
            A1501EstadoDesc = BC004U10_A1501EstadoDesc[0];
            A1530CapaLinFF = BC004U10_A1530CapaLinFF[0];
            n1530CapaLinFF = BC004U10_n1530CapaLinFF[0];
            A1535CapaLinAlc = BC004U10_A1535CapaLinAlc[0];
            n1535CapaLinAlc = BC004U10_n1535CapaLinAlc[0];
            A1536CapaLinPre = BC004U10_A1536CapaLinPre[0];
            n1536CapaLinPre = BC004U10_n1536CapaLinPre[0];
            A1550LinOrigen = BC004U10_A1550LinOrigen[0];
            n1550LinOrigen = BC004U10_n1550LinOrigen[0];
            A1502CurId = BC004U10_A1502CurId[0];
            A1500EstadoOrde = BC004U10_A1500EstadoOrde[0];
            A1519CapaLinCar = BC004U10_A1519CapaLinCar[0];
            n1519CapaLinCar = BC004U10_n1519CapaLinCar[0];
            A1521CapaLinArI = BC004U10_A1521CapaLinArI[0];
            n1521CapaLinArI = BC004U10_n1521CapaLinArI[0];
            A1523CapaLinDep = BC004U10_A1523CapaLinDep[0];
            n1523CapaLinDep = BC004U10_n1523CapaLinDep[0];
            // ZM4U177(-37) comes after all the assignments, so Z reflects the row just read,
            // including its keys.
            ZM4U177( -37) ;
         }
         pr_default.close(8);
         // The cursor is closed and OnLoadActions4U177 runs whether or not a row was found.
         OnLoadActions4U177( ) ;
      }

      /// <summary>
      /// Refreshes the AV audit snapshots from the O fields and replaces a zero area or depto with
      /// 9999, clearing its null flag so that 9999 would be stored. For example, a row read with
      /// area 0 leaves A1521CapaLinArI at 9999 with n1521CapaLinArI false. The area and depto
      /// snapshots are copied from O after the replacement, so they keep the O values.
      /// </summary>
      protected void OnLoadActions4U177( )
      {
         AV16ACurId = O1502CurId;
         AV8ACapaLinCarId = O1519CapaLinCar;
         AV14ACapaLinPE = O1525CapaLinPE;
         AV15ACapaLinPR = O1526CapaLinPR;
         AV26ACapaLinFPD = O1572CapaLinFPD;
         AV27ACapaLinFPH = O1573CapaLinFPH;
         AV28ACapaLinFRD = O1574CapaLinFRD;
         AV29ACapaLinFRH = O1575CapaLinFRH;
         AV13ACapaLinObs = O1529CapaLinObs;
         AV17AEstadoOrden = O1500EstadoOrde;
         AV10ACapaLinFF = O1530CapaLinFF;
         if ( 0 == A1521CapaLinArI )
         {
            A1521CapaLinArI = 9999;
            n1521CapaLinArI = false;
         }
         else
         {
            if ( IsIns( ) && (0==A1521CapaLinArI) && ( Gx_BScreen == 0 ) )
            {
               A1521CapaLinArI = 9999;
               n1521CapaLinArI = false;
            }
         }
         if ( 0 == A1523CapaLinDep )
         {
            A1523CapaLinDep = 9999;
            n1523CapaLinDep = false;
         }
         else
         {
            if ( IsIns( ) && (0==A1523CapaLinDep) && ( Gx_BScreen == 0 ) )
            {
               A1523CapaLinDep = 9999;
               n1523CapaLinDep = false;
            }
         }
         AV7ACapaLinArId = O1521CapaLinArI;
         AV9ACapaLinDepId = O1523CapaLinDep;
      }

      /// <summary>
      /// Checks every referenced row and date range. A failure adds a message and sets AnyError but
      /// does not stop the method, so all problems are reported together. The order is plan header,
      /// course, cargo, probable and real dates, estado, completion date, timestamps, area and
      /// depto defaulting, area, then depto. Along the way it fills the description fields and
      /// refreshes the AV snapshots.
      /// </summary>
      protected void CheckExtendedTable4U177( )
      {
         nIsDirty_177 = 0;
         // standaloneModal runs first, so on insert the timestamps and the estado default are in
         // place before they are validated.
         standaloneModal( ) ;
         /* Using cursor BC004U4 */
         pr_default.execute(2, new Object[] {A1512CapaCabId});
         // Status 101 is the status these lookups treat as no row found; here it produces the "No
         // existe" message for the field named in the last argument.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaCab'.", "ForeignKeyNotFound", 1, "CAPACABID");
            AnyError = 1;
         }
         A1513CapaCabNom = BC004U4_A1513CapaCabNom[0];
         pr_default.close(2);
         /* Using cursor BC004U5 */
         pr_default.execute(3, new Object[] {A1502CurId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaCurso'.", "ForeignKeyNotFound", 1, "CURID");
            AnyError = 1;
         }
         A1503CurNom = BC004U5_A1503CurNom[0];
         A1506CurInterno = BC004U5_A1506CurInterno[0];
         A1507CurModalid = BC004U5_A1507CurModalid[0];
         pr_default.close(3);
         AV16ACurId = O1502CurId;
         /* Using cursor BC004U7 */
         pr_default.execute(5, new Object[] {n1519CapaLinCar, A1519CapaLinCar});
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( (0==A1519CapaLinCar) ) )
            {
               GX_msglist.addItem("No existe 'Cargo de la capacitacion'.", "ForeignKeyNotFound", 1, "CAPALINCAR");
               AnyError = 1;
            }
         }
         A1520CapaLinDes = BC004U7_A1520CapaLinDes[0];
         n1520CapaLinDes = BC004U7_n1520CapaLinDes[0];
         pr_default.close(5);
         AV8ACapaLinCarId = O1519CapaLinCar;
         AV14ACapaLinPE = O1525CapaLinPE;
         AV15ACapaLinPR = O1526CapaLinPR;
         // An empty date (DateTime.MinValue) is skipped. A non-empty date earlier than 1753-01-01,
         // compared without time, is rejected as out of range.
         if ( ! (DateTime.MinValue==A1572CapaLinFPD) && ( DateTimeUtil.ResetTime ( A1572CapaLinFPD ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha probable desde fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         AV26ACapaLinFPD = O1572CapaLinFPD;
         if ( ! (DateTime.MinValue==A1573CapaLinFPH) && ( DateTimeUtil.ResetTime ( A1573CapaLinFPH ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha probable hasta fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         AV27ACapaLinFPH = O1573CapaLinFPH;
         if ( ! (DateTime.MinValue==A1574CapaLinFRD) && ( DateTimeUtil.ResetTime ( A1574CapaLinFRD ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha real desde fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         AV28ACapaLinFRD = O1574CapaLinFRD;
         if ( ! (DateTime.MinValue==A1575CapaLinFRH) && ( DateTimeUtil.ResetTime ( A1575CapaLinFRH ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha real hasta fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         AV29ACapaLinFRH = O1575CapaLinFRH;
         AV13ACapaLinObs = O1529CapaLinObs;
         /* Using cursor BC004U6 */
         pr_default.execute(4, new Object[] {A1500EstadoOrde});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'CapaEstados'.", "ForeignKeyNotFound", 1, "ESTADOORDE");
            AnyError = 1;
         }
         A1501EstadoDesc = BC004U6_A1501EstadoDesc[0];
         pr_default.close(4);
         AV17AEstadoOrden = O1500EstadoOrde;
         if ( ! (DateTime.MinValue==A1530CapaLinFF) && ( DateTimeUtil.ResetTime ( A1530CapaLinFF ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de realizado fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         AV10ACapaLinFF = O1530CapaLinFF;
         // The two timestamps are compared as full date-times against 1753-01-01 00:00:00.
         if ( ! (DateTime.MinValue==A1551LinFecCrea) && ( A1551LinFecCrea < context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) )
         {
            GX_msglist.addItem("Campo Lin Fec Creacion fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! (DateTime.MinValue==A1552LinFecUltM) && ( A1552LinFecUltM < context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) )
         {
            GX_msglist.addItem("Campo Fecha ultima modificacion registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // A zero area becomes 9999 before the area lookup runs, so the lookup searches for 9999.
         // nIsDirty_177 records that a value was replaced.
         if ( 0 == A1521CapaLinArI )
         {
            nIsDirty_177 = 1;
            A1521CapaLinArI = 9999;
            n1521CapaLinArI = false;
         }
         else
         {
            if ( IsIns( ) && (0==A1521CapaLinArI) && ( Gx_BScreen == 0 ) )
            {
               nIsDirty_177 = 1;
               A1521CapaLinArI = 9999;
               n1521CapaLinArI = false;
            }
         }
         if ( 0 == A1523CapaLinDep )
         {
            nIsDirty_177 = 1;
            A1523CapaLinDep = 9999;
            n1523CapaLinDep = false;
         }
         else
         {
            if ( IsIns( ) && (0==A1523CapaLinDep) && ( Gx_BScreen == 0 ) )
            {
               nIsDirty_177 = 1;
               A1523CapaLinDep = 9999;
               n1523CapaLinDep = false;
            }
         }
         /* Using cursor BC004U8 */
         pr_default.execute(6, new Object[] {n1521CapaLinArI, A1521CapaLinArI});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( (0==A1521CapaLinArI) ) )
            {
               GX_msglist.addItem("No existe 'Capa Area'.", "ForeignKeyNotFound", 1, "CAPALINARI");
               AnyError = 1;
            }
         }
         A1522CapaLinArD = BC004U8_A1522CapaLinArD[0];
         pr_default.close(6);
         /* Using cursor BC004U9 */
         pr_default.execute(7, new Object[] {n1523CapaLinDep, A1523CapaLinDep, n1521CapaLinArI, A1521CapaLinArI});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( (0==A1523CapaLinDep) || (0==A1521CapaLinArI) ) )
            {
               GX_msglist.addItem("No existe 'Capa Depto'.", "ForeignKeyNotFound", 1, "CAPALINARI");
               AnyError = 1;
            }
         }
         A1524CapaLinDDe = BC004U9_A1524CapaLinDDe[0];
         pr_default.close(7);
         // The area and depto snapshots come from the O fields, after the replacement above has
         // changed only the A fields.
         AV7ACapaLinArId = O1521CapaLinArI;
         AV9ACapaLinDepId = O1523CapaLinDep;
      }

      /// <summary>
      /// Closes the six lookup cursors (2 to 7) that CheckExtendedTable4U177 opens. Insert4U177 and
      /// Update4U177 call it on every exit path.
      /// </summary>
      protected void CloseExtendedTableCursors4U177( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(4);
         pr_default.close(6);
         pr_default.close(7);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence check through cursor 9 with both keys. It sets RcdFound177 to 1 or 0 and copies
      /// no columns into the fields.
      /// </summary>
      protected void GetKey4U177( )
      {
         /* Using cursor BC004U11 */
         pr_default.execute(9, new Object[] {A1512CapaCabId, A1517CapaLinId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound177 = 1;
         }
         else
         {
            RcdFound177 = 0;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Reads the row by primary key through cursor 1 and then reloads it through Load4U177. On a
      /// hit, ZM4U177(37) runs before the columns are copied, so at that moment Z receives the
      /// previous A values. The later Load4U177 call ends with ZM4U177(-37), so in the end Z holds
      /// the freshly read row.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC004U3 */
         pr_default.execute(1, new Object[] {A1512CapaCabId, A1517CapaLinId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4U177( 37) ;
            RcdFound177 = 1;
            A1517CapaLinId = BC004U3_A1517CapaLinId[0];
            A1551LinFecCrea = BC004U3_A1551LinFecCrea[0];
            n1551LinFecCrea = BC004U3_n1551LinFecCrea[0];
            A1552LinFecUltM = BC004U3_A1552LinFecUltM[0];
            n1552LinFecUltM = BC004U3_n1552LinFecUltM[0];
            A1518CapaLinPla = BC004U3_A1518CapaLinPla[0];
            A1525CapaLinPE = BC004U3_A1525CapaLinPE[0];
            n1525CapaLinPE = BC004U3_n1525CapaLinPE[0];
            A1526CapaLinPR = BC004U3_A1526CapaLinPR[0];
            n1526CapaLinPR = BC004U3_n1526CapaLinPR[0];
            A1572CapaLinFPD = BC004U3_A1572CapaLinFPD[0];
            n1572CapaLinFPD = BC004U3_n1572CapaLinFPD[0];
            A1573CapaLinFPH = BC004U3_A1573CapaLinFPH[0];
            n1573CapaLinFPH = BC004U3_n1573CapaLinFPH[0];
            A1574CapaLinFRD = BC004U3_A1574CapaLinFRD[0];
            n1574CapaLinFRD = BC004U3_n1574CapaLinFRD[0];
            A1575CapaLinFRH = BC004U3_A1575CapaLinFRH[0];
            n1575CapaLinFRH = BC004U3_n1575CapaLinFRH[0];
            A1529CapaLinObs = BC004U3_A1529CapaLinObs[0];
            n1529CapaLinObs = BC004U3_n1529CapaLinObs[0];
            A1530CapaLinFF = BC004U3_A1530CapaLinFF[0];
            n1530CapaLinFF = BC004U3_n1530CapaLinFF[0];
            A1535CapaLinAlc = BC004U3_A1535CapaLinAlc[0];
            n1535CapaLinAlc = BC004U3_n1535CapaLinAlc[0];
            A1536CapaLinPre = BC004U3_A1536CapaLinPre[0];
            n1536CapaLinPre = BC004U3_n1536CapaLinPre[0];
            A1550LinOrigen = BC004U3_A1550LinOrigen[0];
            n1550LinOrigen = BC004U3_n1550LinOrigen[0];
            A1512CapaCabId = BC004U3_A1512CapaCabId[0];
            A1502CurId = BC004U3_A1502CurId[0];
            A1500EstadoOrde = BC004U3_A1500EstadoOrde[0];
            A1519CapaLinCar = BC004U3_A1519CapaLinCar[0];
            n1519CapaLinCar = BC004U3_n1519CapaLinCar[0];
            A1521CapaLinArI = BC004U3_A1521CapaLinArI[0];
            n1521CapaLinArI = BC004U3_n1521CapaLinArI[0];
            A1523CapaLinDep = BC004U3_A1523CapaLinDep[0];
            n1523CapaLinDep = BC004U3_n1523CapaLinDep[0];
            // The O fields take the freshly read values with their null flags cleared.
            // OnLoadActions4U177 and CheckExtendedTable4U177 later copy these into the AV audit
            // snapshots.
            O1530CapaLinFF = A1530CapaLinFF;
            n1530CapaLinFF = false;
            O1500EstadoOrde = A1500EstadoOrde;
            O1529CapaLinObs = A1529CapaLinObs;
            n1529CapaLinObs = false;
            O1575CapaLinFRH = A1575CapaLinFRH;
            n1575CapaLinFRH = false;
            O1574CapaLinFRD = A1574CapaLinFRD;
            n1574CapaLinFRD = false;
            O1573CapaLinFPH = A1573CapaLinFPH;
            n1573CapaLinFPH = false;
            O1572CapaLinFPD = A1572CapaLinFPD;
            n1572CapaLinFPD = false;
            O1526CapaLinPR = A1526CapaLinPR;
            n1526CapaLinPR = false;
            O1525CapaLinPE = A1525CapaLinPE;
            n1525CapaLinPE = false;
            O1523CapaLinDep = A1523CapaLinDep;
            n1523CapaLinDep = false;
            O1521CapaLinArI = A1521CapaLinArI;
            n1521CapaLinArI = false;
            O1519CapaLinCar = A1519CapaLinCar;
            n1519CapaLinCar = false;
            O1502CurId = A1502CurId;
            // The Z keys are set to the read keys. SaveImpl and Check compare against them to
            // detect that the key was changed.
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
            // The mode is switched to "DSP" during the reload, so standaloneModal does not stamp
            // timestamps or default the estado. The caller's mode is restored afterwards.
            sMode177 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4U177( ) ;
            // If anything in the reload set AnyError, the record is treated as not found and its
            // non-key fields are reset to defaults.
            if ( AnyError == 1 )
            {
               RcdFound177 = 0;
               InitializeNonKey4U177( ) ;
            }
            Gx_mode = sMode177;
         }
         else
         {
            // On a miss, the non-key fields go back to their defaults (estado 1, area and depto
            // 9999). standaloneModal still runs in "DSP", so no insert or update stamping happens.
            RcdFound177 = 0;
            InitializeNonKey4U177( ) ;
            sMode177 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode177;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses "INS" or "UPD" from whether the key exists, then loads the record with that mode
      /// in place.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4U177( ) ;
         if ( RcdFound177 == 0 )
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
      /// Runs the confirmation checks and immediately resets IsConfirmed to 0, so a Check call
      /// never leaves the record confirmed.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_4U0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update checks are the same as insert checks; CONFIRM_4U0 decides what to run from Gx_mode,
      /// which the caller sets before this call.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Delete checks also go through CONFIRM_4U0, which takes its delete branch because the
      /// caller has set "DLT" by this point.
      /// </summary>
      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// For anything other than an insert, it re-reads the stored row through cursor 0. Status
      /// 103, which the code pairs with the lock message, stops the method with "RecordIsLocked". A
      /// missing row (101), or any compared column that differs from its Z value, produces
      /// "RecordWasChanged". Dates are compared by day, and observations are not compared. For
      /// example, Z1525CapaLinPE 100.00 against a stored 120.00 sets AnyError to 1. Cursor 0 is
      /// left open here; EndLevel4U177 closes it for non-insert modes.
      /// </summary>
      protected void CheckOptimisticConcurrency4U177( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC004U2 */
            pr_default.execute(0, new Object[] {A1512CapaCabId, A1517CapaLinId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaLin"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc collects the result across four chained conditions. Once it is true, each
            // later condition short-circuits straight to true, and only the last block reports the
            // change.
            Gx_longc = false;
            if ( (pr_default.getStatus(0) == 101) || ( Z1551LinFecCrea != BC004U2_A1551LinFecCrea[0] ) || ( Z1552LinFecUltM != BC004U2_A1552LinFecUltM[0] ) || ( Z1518CapaLinPla != BC004U2_A1518CapaLinPla[0] ) || ( Z1525CapaLinPE != BC004U2_A1525CapaLinPE[0] ) || ( Z1526CapaLinPR != BC004U2_A1526CapaLinPR[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z1572CapaLinFPD ) != DateTimeUtil.ResetTime ( BC004U2_A1572CapaLinFPD[0] ) ) || ( DateTimeUtil.ResetTime ( Z1573CapaLinFPH ) != DateTimeUtil.ResetTime ( BC004U2_A1573CapaLinFPH[0] ) ) || ( DateTimeUtil.ResetTime ( Z1574CapaLinFRD ) != DateTimeUtil.ResetTime ( BC004U2_A1574CapaLinFRD[0] ) ) || ( DateTimeUtil.ResetTime ( Z1575CapaLinFRH ) != DateTimeUtil.ResetTime ( BC004U2_A1575CapaLinFRH[0] ) ) || ( DateTimeUtil.ResetTime ( Z1530CapaLinFF ) != DateTimeUtil.ResetTime ( BC004U2_A1530CapaLinFF[0] ) ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z1535CapaLinAlc != BC004U2_A1535CapaLinAlc[0] ) || ( Z1536CapaLinPre != BC004U2_A1536CapaLinPre[0] ) || ( StringUtil.StrCmp(Z1550LinOrigen, BC004U2_A1550LinOrigen[0]) != 0 ) || ( Z1502CurId != BC004U2_A1502CurId[0] ) || ( Z1500EstadoOrde != BC004U2_A1500EstadoOrde[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z1519CapaLinCar != BC004U2_A1519CapaLinCar[0] ) || ( Z1521CapaLinArI != BC004U2_A1521CapaLinArI[0] ) || ( Z1523CapaLinDep != BC004U2_A1523CapaLinDep[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CapaLin"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Insert path. ZM4U177(0) copies the values to be inserted into Z. The concurrency check
      /// does nothing in "INS". AfterConfirm4U177 enforces the plan date rules and may assign a new
      /// line id. Cursor 10 then writes the row. The lookup cursors are closed at the end whatever
      /// the outcome.
      /// </summary>
      protected void Insert4U177( )
      {
         BeforeValidate4U177( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4U177( ) ;
         }
         if ( AnyError == 0 )
         {
            // Z takes the values being inserted before the row is written, so after AfterTrn
            // switches to "UPD" the Z snapshot already matches the stored row.
            ZM4U177( 0) ;
            CheckOptimisticConcurrency4U177( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4U177( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4U177( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC004U12 */
                     pr_default.execute(10, new Object[] {A1517CapaLinId, n1551LinFecCrea, A1551LinFecCrea, n1552LinFecUltM, A1552LinFecUltM, A1518CapaLinPla, n1525CapaLinPE, A1525CapaLinPE, n1526CapaLinPR, A1526CapaLinPR, n1572CapaLinFPD, A1572CapaLinFPD, n1573CapaLinFPH, A1573CapaLinFPH, n1574CapaLinFRD, A1574CapaLinFRD, n1575CapaLinFRH, A1575CapaLinFRH, n1529CapaLinObs, A1529CapaLinObs, n1530CapaLinFF, A1530CapaLinFF, n1535CapaLinAlc, A1535CapaLinAlc, n1536CapaLinPre, A1536CapaLinPre, n1550LinOrigen, A1550LinOrigen, A1512CapaCabId, A1502CurId, A1500EstadoOrde, n1519CapaLinCar, A1519CapaLinCar, n1521CapaLinArI, A1521CapaLinArI, n1523CapaLinDep, A1523CapaLinDep});
                     pr_default.close(10);
                     // The CapaLin smart cache is marked as updated right after the statement,
                     // before its status is checked.
                     dsDefault.SmartCacheProvider.SetUpdated("CapaLin");
                     // Status 1 after the insert is reported as a duplicate primary key.
                     // InsertOrUpdate looks for exactly this code to fall back to an update.
                     if ( (pr_default.getStatus(10) == 1) )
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
                     // Reached only when BeforeInsert4U177 has set AnyError.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check reports an error, the stored row is reloaded into the
               // fields instead of being written.
               Load4U177( ) ;
            }
            EndLevel4U177( ) ;
         }
         CloseExtendedTableCursors4U177( ) ;
      }

      /// <summary>
      /// Update path. Unlike insert, it does not refresh Z before the concurrency check, so Z must
      /// already hold the values read earlier, normally the _Z values copied from the SDT by
      /// RowToVars177. Cursor 11 takes the same column order as the insert, with plan id and line
      /// id last. After a successful write, getByPrimaryKey re-reads the row, so the fields, Z and
      /// O match what was stored.
      /// </summary>
      protected void Update4U177( )
      {
         BeforeValidate4U177( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4U177( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4U177( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4U177( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4U177( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC004U13 */
                     pr_default.execute(11, new Object[] {n1551LinFecCrea, A1551LinFecCrea, n1552LinFecUltM, A1552LinFecUltM, A1518CapaLinPla, n1525CapaLinPE, A1525CapaLinPE, n1526CapaLinPR, A1526CapaLinPR, n1572CapaLinFPD, A1572CapaLinFPD, n1573CapaLinFPH, A1573CapaLinFPH, n1574CapaLinFRD, A1574CapaLinFRD, n1575CapaLinFRH, A1575CapaLinFRH, n1529CapaLinObs, A1529CapaLinObs, n1530CapaLinFF, A1530CapaLinFF, n1535CapaLinAlc, A1535CapaLinAlc, n1536CapaLinPre, A1536CapaLinPre, n1550LinOrigen, A1550LinOrigen, A1502CurId, A1500EstadoOrde, n1519CapaLinCar, A1519CapaLinCar, n1521CapaLinArI, A1521CapaLinArI, n1523CapaLinDep, A1523CapaLinDep, A1512CapaCabId, A1517CapaLinId});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("CapaLin");
                     // Status 103 after the update statement is reported as a locked record.
                     if ( (pr_default.getStatus(11) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaLin"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4U177( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reading after the write brings back the stored state, including
                           // the server-side last-modified timestamp, before VarsToRow177 copies
                           // it into the SDT.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                        }
                     }
                     else
                     {
                        // Reached when the lock status above has set AnyError.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel4U177( ) ;
         }
         CloseExtendedTableCursors4U177( ) ;
      }

      protected void DeferredUpdate4U177( )
      {
      }

      /// <summary>
      /// Delete path. It sets "DLT", runs the concurrency check, the delete controls and
      /// AfterConfirm4U177, then deletes through cursor 12. AfterConfirm4U177 also runs here, so a
      /// stored row whose dates break a plan-bound rule sets AnyError and skips the delete.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate4U177( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4U177( ) ;
         }
         if ( AnyError == 0 )
         {
            // The description lookups and the child-row checks run only after the concurrency
            // check has passed.
            OnDeleteControls4U177( ) ;
            AfterConfirm4U177( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4U177( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC004U14 */
                  pr_default.execute(12, new Object[] {A1512CapaCabId, A1517CapaLinId});
                  pr_default.close(12);
                  dsDefault.SmartCacheProvider.SetUpdated("CapaLin");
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
         // Gx_mode is forced to "DLT" around EndLevel4U177, so it closes cursor 0 as in a
         // non-insert, and the previous mode is restored afterwards.
         sMode177 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel4U177( ) ;
         Gx_mode = sMode177;
      }

      /// <summary>
      /// Refreshes the descriptions with cursors 13 to 18 without checking for misses, so that S132
      /// has names to write, and resets the AV snapshots from O. It then blocks the delete if
      /// cursor 19 (EdFunCap) or cursor 20 (CapaLi2) finds rows that reference this plan and line.
      /// </summary>
      protected void OnDeleteControls4U177( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC004U15 */
            pr_default.execute(13, new Object[] {A1512CapaCabId});
            A1513CapaCabNom = BC004U15_A1513CapaCabNom[0];
            pr_default.close(13);
            /* Using cursor BC004U16 */
            pr_default.execute(14, new Object[] {A1502CurId});
            A1503CurNom = BC004U16_A1503CurNom[0];
            A1506CurInterno = BC004U16_A1506CurInterno[0];
            A1507CurModalid = BC004U16_A1507CurModalid[0];
            pr_default.close(14);
            AV16ACurId = O1502CurId;
            /* Using cursor BC004U17 */
            pr_default.execute(15, new Object[] {n1519CapaLinCar, A1519CapaLinCar});
            A1520CapaLinDes = BC004U17_A1520CapaLinDes[0];
            n1520CapaLinDes = BC004U17_n1520CapaLinDes[0];
            pr_default.close(15);
            AV8ACapaLinCarId = O1519CapaLinCar;
            /* Using cursor BC004U18 */
            pr_default.execute(16, new Object[] {n1521CapaLinArI, A1521CapaLinArI});
            A1522CapaLinArD = BC004U18_A1522CapaLinArD[0];
            pr_default.close(16);
            AV7ACapaLinArId = O1521CapaLinArI;
            /* Using cursor BC004U19 */
            pr_default.execute(17, new Object[] {n1523CapaLinDep, A1523CapaLinDep, n1521CapaLinArI, A1521CapaLinArI});
            A1524CapaLinDDe = BC004U19_A1524CapaLinDDe[0];
            pr_default.close(17);
            AV9ACapaLinDepId = O1523CapaLinDep;
            AV14ACapaLinPE = O1525CapaLinPE;
            AV15ACapaLinPR = O1526CapaLinPR;
            AV26ACapaLinFPD = O1572CapaLinFPD;
            AV27ACapaLinFPH = O1573CapaLinFPH;
            AV28ACapaLinFRD = O1574CapaLinFRD;
            AV29ACapaLinFRH = O1575CapaLinFRH;
            AV13ACapaLinObs = O1529CapaLinObs;
            /* Using cursor BC004U20 */
            pr_default.execute(18, new Object[] {A1500EstadoOrde});
            A1501EstadoDesc = BC004U20_A1501EstadoDesc[0];
            pr_default.close(18);
            AV17AEstadoOrden = O1500EstadoOrde;
            AV10ACapaLinFF = O1530CapaLinFF;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor BC004U21 */
            pr_default.execute(19, new Object[] {A1512CapaCabId, A1517CapaLinId});
            // Any status other than 101 means at least one referencing row exists, so the delete
            // is refused with "CannotDeleteReferencedRecord".
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"EdFunCap"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor BC004U22 */
            pr_default.execute(20, new Object[] {A1512CapaCabId, A1517CapaLinId});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"CapaLi2"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
         }
      }

      /// <summary>
      /// Closes the concurrency cursor for non-insert modes. If no error occurred, it runs
      /// BeforeComplete4U177 and sets trnEnded, which is the only thing that lets AfterTrn fire the
      /// after-transaction routine. On error it clears the context's redirect location and
      /// user-return flag.
      /// </summary>
      protected void EndLevel4U177( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4U177( ) ;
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
      /// Opens scan cursor 21 with both keys and copies its first row into the fields. The cursor
      /// stays open until ScanKeyEnd4U177. RcdFound177 is reset first so that a miss leaves it at
      /// 0.
      /// </summary>
      public void ScanKeyStart4U177( )
      {
         /* Using cursor BC004U23 */
         pr_default.execute(21, new Object[] {A1512CapaCabId, A1517CapaLinId});
         RcdFound177 = 0;
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound177 = 1;
            A1517CapaLinId = BC004U23_A1517CapaLinId[0];
            A1551LinFecCrea = BC004U23_A1551LinFecCrea[0];
            n1551LinFecCrea = BC004U23_n1551LinFecCrea[0];
            A1552LinFecUltM = BC004U23_A1552LinFecUltM[0];
            n1552LinFecUltM = BC004U23_n1552LinFecUltM[0];
            A1513CapaCabNom = BC004U23_A1513CapaCabNom[0];
            A1503CurNom = BC004U23_A1503CurNom[0];
            A1518CapaLinPla = BC004U23_A1518CapaLinPla[0];
            A1520CapaLinDes = BC004U23_A1520CapaLinDes[0];
            n1520CapaLinDes = BC004U23_n1520CapaLinDes[0];
            A1522CapaLinArD = BC004U23_A1522CapaLinArD[0];
            A1524CapaLinDDe = BC004U23_A1524CapaLinDDe[0];
            A1506CurInterno = BC004U23_A1506CurInterno[0];
            A1507CurModalid = BC004U23_A1507CurModalid[0];
            A1525CapaLinPE = BC004U23_A1525CapaLinPE[0];
            n1525CapaLinPE = BC004U23_n1525CapaLinPE[0];
            A1526CapaLinPR = BC004U23_A1526CapaLinPR[0];
            n1526CapaLinPR = BC004U23_n1526CapaLinPR[0];
            A1572CapaLinFPD = BC004U23_A1572CapaLinFPD[0];
            n1572CapaLinFPD = BC004U23_n1572CapaLinFPD[0];
            A1573CapaLinFPH = BC004U23_A1573CapaLinFPH[0];
            n1573CapaLinFPH = BC004U23_n1573CapaLinFPH[0];
            A1574CapaLinFRD = BC004U23_A1574CapaLinFRD[0];
            n1574CapaLinFRD = BC004U23_n1574CapaLinFRD[0];
            A1575CapaLinFRH = BC004U23_A1575CapaLinFRH[0];
            n1575CapaLinFRH = BC004U23_n1575CapaLinFRH[0];
            A1529CapaLinObs = BC004U23_A1529CapaLinObs[0];
            n1529CapaLinObs = BC004U23_n1529CapaLinObs[0];
            A1501EstadoDesc = BC004U23_A1501EstadoDesc[0];
            A1530CapaLinFF = BC004U23_A1530CapaLinFF[0];
            n1530CapaLinFF = BC004U23_n1530CapaLinFF[0];
            A1535CapaLinAlc = BC004U23_A1535CapaLinAlc[0];
            n1535CapaLinAlc = BC004U23_n1535CapaLinAlc[0];
            A1536CapaLinPre = BC004U23_A1536CapaLinPre[0];
            n1536CapaLinPre = BC004U23_n1536CapaLinPre[0];
            A1550LinOrigen = BC004U23_A1550LinOrigen[0];
            n1550LinOrigen = BC004U23_n1550LinOrigen[0];
            A1512CapaCabId = BC004U23_A1512CapaCabId[0];
            A1502CurId = BC004U23_A1502CurId[0];
            A1500EstadoOrde = BC004U23_A1500EstadoOrde[0];
            A1519CapaLinCar = BC004U23_A1519CapaLinCar[0];
            n1519CapaLinCar = BC004U23_n1519CapaLinCar[0];
            A1521CapaLinArI = BC004U23_A1521CapaLinArI[0];
            n1521CapaLinArI = BC004U23_n1521CapaLinArI[0];
            A1523CapaLinDep = BC004U23_A1523CapaLinDep[0];
            n1523CapaLinDep = BC004U23_n1523CapaLinDep[0];
         }
      }

      /// <summary>
      /// Advances the scan cursor and reloads the fields from the next row, or leaves RcdFound177
      /// at 0 when there is none.
      /// </summary>
      protected void ScanKeyNext4U177( )
      {
         pr_default.readNext(21);
         RcdFound177 = 0;
         ScanKeyLoad4U177( ) ;
      }

      /// <summary>
      /// Copies the current scan row into the fields while the mode is temporarily "DSP", then
      /// restores the caller's mode.
      /// </summary>
      protected void ScanKeyLoad4U177( )
      {
         sMode177 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound177 = 1;
            A1517CapaLinId = BC004U23_A1517CapaLinId[0];
            A1551LinFecCrea = BC004U23_A1551LinFecCrea[0];
            n1551LinFecCrea = BC004U23_n1551LinFecCrea[0];
            A1552LinFecUltM = BC004U23_A1552LinFecUltM[0];
            n1552LinFecUltM = BC004U23_n1552LinFecUltM[0];
            A1513CapaCabNom = BC004U23_A1513CapaCabNom[0];
            A1503CurNom = BC004U23_A1503CurNom[0];
            A1518CapaLinPla = BC004U23_A1518CapaLinPla[0];
            A1520CapaLinDes = BC004U23_A1520CapaLinDes[0];
            n1520CapaLinDes = BC004U23_n1520CapaLinDes[0];
            A1522CapaLinArD = BC004U23_A1522CapaLinArD[0];
            A1524CapaLinDDe = BC004U23_A1524CapaLinDDe[0];
            A1506CurInterno = BC004U23_A1506CurInterno[0];
            A1507CurModalid = BC004U23_A1507CurModalid[0];
            A1525CapaLinPE = BC004U23_A1525CapaLinPE[0];
            n1525CapaLinPE = BC004U23_n1525CapaLinPE[0];
            A1526CapaLinPR = BC004U23_A1526CapaLinPR[0];
            n1526CapaLinPR = BC004U23_n1526CapaLinPR[0];
            A1572CapaLinFPD = BC004U23_A1572CapaLinFPD[0];
            n1572CapaLinFPD = BC004U23_n1572CapaLinFPD[0];
            A1573CapaLinFPH = BC004U23_A1573CapaLinFPH[0];
            n1573CapaLinFPH = BC004U23_n1573CapaLinFPH[0];
            A1574CapaLinFRD = BC004U23_A1574CapaLinFRD[0];
            n1574CapaLinFRD = BC004U23_n1574CapaLinFRD[0];
            A1575CapaLinFRH = BC004U23_A1575CapaLinFRH[0];
            n1575CapaLinFRH = BC004U23_n1575CapaLinFRH[0];
            A1529CapaLinObs = BC004U23_A1529CapaLinObs[0];
            n1529CapaLinObs = BC004U23_n1529CapaLinObs[0];
            A1501EstadoDesc = BC004U23_A1501EstadoDesc[0];
            A1530CapaLinFF = BC004U23_A1530CapaLinFF[0];
            n1530CapaLinFF = BC004U23_n1530CapaLinFF[0];
            A1535CapaLinAlc = BC004U23_A1535CapaLinAlc[0];
            n1535CapaLinAlc = BC004U23_n1535CapaLinAlc[0];
            A1536CapaLinPre = BC004U23_A1536CapaLinPre[0];
            n1536CapaLinPre = BC004U23_n1536CapaLinPre[0];
            A1550LinOrigen = BC004U23_A1550LinOrigen[0];
            n1550LinOrigen = BC004U23_n1550LinOrigen[0];
            A1512CapaCabId = BC004U23_A1512CapaCabId[0];
            A1502CurId = BC004U23_A1502CurId[0];
            A1500EstadoOrde = BC004U23_A1500EstadoOrde[0];
            A1519CapaLinCar = BC004U23_A1519CapaLinCar[0];
            n1519CapaLinCar = BC004U23_n1519CapaLinCar[0];
            A1521CapaLinArI = BC004U23_A1521CapaLinArI[0];
            n1521CapaLinArI = BC004U23_n1521CapaLinArI[0];
            A1523CapaLinDep = BC004U23_A1523CapaLinDep[0];
            n1523CapaLinDep = BC004U23_n1523CapaLinDep[0];
         }
         Gx_mode = sMode177;
      }

      /// <summary>
      /// Closes the scan cursor. Load and LoadKey call it after the SDT has been filled.
      /// </summary>
      protected void ScanKeyEnd4U177( )
      {
         pr_default.close(21);
      }

      /// <summary>
      /// Plan-date rules, checked in order. The chain stops at the first failure, so at most one
      /// date message is produced per call. The probable from-date must not be before the plan
      /// start nor after the probable to-date, and the probable to-date must not be after the plan
      /// end. The real dates follow the same rules, and the completion date must lie between plan
      /// start and plan end. Empty dates skip their own rule. Example: if the plan starts on day 10
      /// and the probable from-date is day 8, the first rule fails and nothing after it runs,
      /// including the id assignment.
      /// </summary>
      protected void AfterConfirm4U177( )
      {
         // The plan start date comes from pgetfechainiplan for the plan id, and it is fetched
         // again for each rule that needs it.
         if ( ! (DateTime.MinValue==A1572CapaLinFPD) && ( DateTimeUtil.ResetTime ( A1572CapaLinFPD ) < DateTimeUtil.ResetTime ( new GeneXus.Programs.pgetfechainiplan(context).executeUdp(  A1512CapaCabId) ) ) )
         {
            GX_msglist.addItem("La fecha probable desde debe ser mayor a la de inicio del plan.", 1, "");
            AnyError = 1;
         }
         else
         {
            // An empty to-date is DateTime.MinValue, so a probable from-date given without a
            // probable to-date fails this rule.
            if ( ! (DateTime.MinValue==A1572CapaLinFPD) && ( DateTimeUtil.ResetTime ( A1572CapaLinFPD ) > DateTimeUtil.ResetTime ( A1573CapaLinFPH ) ) )
            {
               GX_msglist.addItem("La fecha probable desde debe ser menor a la fecha probable hasta.", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( ! (DateTime.MinValue==A1573CapaLinFPH) && ( DateTimeUtil.ResetTime ( A1573CapaLinFPH ) < DateTimeUtil.ResetTime ( A1572CapaLinFPD ) ) )
               {
                  GX_msglist.addItem("La fecha probable hasta debe ser mayor a la fecha probable desde.", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // The plan end date comes from pgetfechafinplan, compared by day.
                  if ( ! (DateTime.MinValue==A1573CapaLinFPH) && ( DateTimeUtil.ResetTime ( A1573CapaLinFPH ) > DateTimeUtil.ResetTime ( new GeneXus.Programs.pgetfechafinplan(context).executeUdp(  A1512CapaCabId) ) ) )
                  {
                     GX_msglist.addItem("La fecha probable hasta debe ser menor a la de fin del plan.", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     if ( ! (DateTime.MinValue==A1574CapaLinFRD) && ( DateTimeUtil.ResetTime ( A1574CapaLinFRD ) < DateTimeUtil.ResetTime ( new GeneXus.Programs.pgetfechainiplan(context).executeUdp(  A1512CapaCabId) ) ) )
                     {
                        GX_msglist.addItem("La fecha real desde debe ser mayor a la de inicio del plan.", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        // Same pairing for the real dates: a real from-date without a real to-date
                        // fails here.
                        if ( ! (DateTime.MinValue==A1574CapaLinFRD) && ( DateTimeUtil.ResetTime ( A1574CapaLinFRD ) > DateTimeUtil.ResetTime ( A1575CapaLinFRH ) ) )
                        {
                           GX_msglist.addItem("La fecha real desde debe ser menor a la fecha real hasta.", 1, "");
                           AnyError = 1;
                        }
                        else
                        {
                           if ( ! (DateTime.MinValue==A1575CapaLinFRH) && ( DateTimeUtil.ResetTime ( A1575CapaLinFRH ) < DateTimeUtil.ResetTime ( A1574CapaLinFRD ) ) )
                           {
                              GX_msglist.addItem("La fecha real hasta debe ser mayor a la fecha real desde.", 1, "");
                              AnyError = 1;
                           }
                           else
                           {
                              if ( ! (DateTime.MinValue==A1575CapaLinFRH) && ( DateTimeUtil.ResetTime ( A1575CapaLinFRH ) > DateTimeUtil.ResetTime ( new GeneXus.Programs.pgetfechafinplan(context).executeUdp(  A1512CapaCabId) ) ) )
                              {
                                 GX_msglist.addItem("La fecha real hasta ser menor a la de fin del plan.", 1, "");
                                 AnyError = 1;
                              }
                              else
                              {
                                 if ( ! (DateTime.MinValue==A1530CapaLinFF) && ( DateTimeUtil.ResetTime ( A1530CapaLinFF ) < DateTimeUtil.ResetTime ( new GeneXus.Programs.pgetfechainiplan(context).executeUdp(  A1512CapaCabId) ) ) )
                                 {
                                    GX_msglist.addItem("La fecha finalizado debe ser mayor a la de inicio del plan.", 1, "");
                                    AnyError = 1;
                                 }
                                 else
                                 {
                                    if ( ! (DateTime.MinValue==A1530CapaLinFF) && ( DateTimeUtil.ResetTime ( A1530CapaLinFF ) > DateTimeUtil.ResetTime ( new GeneXus.Programs.pgetfechafinplan(context).executeUdp(  A1512CapaCabId) ) ) )
                                    {
                                       GX_msglist.addItem("La fecha finalizado debe ser menor a la de fin del plan.", 1, "");
                                       AnyError = 1;
                                    }
                                    else
                                    {
                                       // A new line id is drawn only for an insert whose id is
                                       // still 0, and only after every date rule has passed.
                                       // getidplancapa receives "CAPALINID", the plan id, 0 and
                                       // the temporary, all by ref, and the temporary's final
                                       // value becomes A1517CapaLinId. If it returns 7, the row
                                       // inserted by cursor 10 gets line id 7.
                                       if ( (0==A1517CapaLinId) && ( IsIns( ) ) )
                                       {
                                          GXt_int2 = A1517CapaLinId;
                                          GXt_char3 = "CAPALINID";
                                          GXt_int4 = 0;
                                          new getidplancapa(context).execute( ref  GXt_char3, ref  A1512CapaCabId, ref  GXt_int4, ref  GXt_int2) ;
                                          A1517CapaLinId = GXt_int2;
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Empty hook run just before the insert statement; if code here sets AnyError, Insert4U177
      /// reports an unexpected error and skips the write.
      /// </summary>
      protected void BeforeInsert4U177( )
      {
      }

      /// <summary>
      /// Empty hook run just before the update statement; if it sets AnyError, cursor 11 is not
      /// run.
      /// </summary>
      protected void BeforeUpdate4U177( )
      {
      }

      /// <summary>
      /// Empty hook run just before the delete statement; if it sets AnyError, the delete is
      /// skipped.
      /// </summary>
      protected void BeforeDelete4U177( )
      {
      }

      /// <summary>
      /// Empty hook run by EndLevel4U177 before trnEnded is set; an error here prevents AfterTrn
      /// from running the after-transaction routine.
      /// </summary>
      protected void BeforeComplete4U177( )
      {
      }

      /// <summary>
      /// Empty hook and first step of every write and confirm path; an error here skips all later
      /// checks.
      /// </summary>
      protected void BeforeValidate4U177( )
      {
      }

      protected void DisableAttributes4U177( )
      {
      }

      protected void send_integrity_lvl_hashes4U177( )
      {
      }

      /// <summary>
      /// Copies the fields into the bound SDT.
      /// </summary>
      protected void AddRow4U177( )
      {
         VarsToRow177( bcplancapacitacion_CapaLin) ;
      }

      /// <summary>
      /// Loads the fields from the bound SDT, including its mode.
      /// </summary>
      protected void ReadRow4U177( )
      {
         RowToVars177( bcplancapacitacion_CapaLin, 1) ;
      }

      /// <summary>
      /// Resets every non-key field, the AV snapshots and Z to empty values, and applies the
      /// defaults estado 1 and area and depto 9999. Each O field is then set equal to its new A
      /// value, so the prior-value snapshot matches the defaults. The keys are left untouched. Z
      /// area and depto become 0 while the A fields hold 9999.
      /// </summary>
      protected void InitializeNonKey4U177( )
      {
         A1551LinFecCrea = DateTime.MinValue;
         n1551LinFecCrea = false;
         A1552LinFecUltM = DateTime.MinValue;
         n1552LinFecUltM = false;
         AV16ACurId = 0;
         AV8ACapaLinCarId = 0;
         AV7ACapaLinArId = 0;
         AV9ACapaLinDepId = 0;
         AV14ACapaLinPE = 0;
         AV15ACapaLinPR = 0;
         AV26ACapaLinFPD = DateTime.MinValue;
         AV27ACapaLinFPH = DateTime.MinValue;
         AV28ACapaLinFRD = DateTime.MinValue;
         AV29ACapaLinFRH = DateTime.MinValue;
         AV13ACapaLinObs = "";
         AV17AEstadoOrden = 0;
         AV10ACapaLinFF = DateTime.MinValue;
         A1513CapaCabNom = "";
         A1502CurId = 0;
         A1503CurNom = "";
         A1518CapaLinPla = false;
         A1519CapaLinCar = 0;
         n1519CapaLinCar = false;
         A1520CapaLinDes = "";
         n1520CapaLinDes = false;
         A1522CapaLinArD = "";
         A1524CapaLinDDe = "";
         A1506CurInterno = false;
         A1507CurModalid = "";
         A1525CapaLinPE = 0;
         n1525CapaLinPE = false;
         A1526CapaLinPR = 0;
         n1526CapaLinPR = false;
         A1572CapaLinFPD = DateTime.MinValue;
         n1572CapaLinFPD = false;
         A1573CapaLinFPH = DateTime.MinValue;
         n1573CapaLinFPH = false;
         A1574CapaLinFRD = DateTime.MinValue;
         n1574CapaLinFRD = false;
         A1575CapaLinFRH = DateTime.MinValue;
         n1575CapaLinFRH = false;
         A1529CapaLinObs = "";
         n1529CapaLinObs = false;
         A1501EstadoDesc = "";
         A1530CapaLinFF = DateTime.MinValue;
         n1530CapaLinFF = false;
         A1535CapaLinAlc = 0;
         n1535CapaLinAlc = false;
         A1536CapaLinPre = 0;
         n1536CapaLinPre = false;
         A1550LinOrigen = "";
         n1550LinOrigen = false;
         A1521CapaLinArI = 9999;
         n1521CapaLinArI = false;
         A1523CapaLinDep = 9999;
         n1523CapaLinDep = false;
         A1500EstadoOrde = 1;
         O1530CapaLinFF = A1530CapaLinFF;
         n1530CapaLinFF = false;
         O1500EstadoOrde = A1500EstadoOrde;
         O1529CapaLinObs = A1529CapaLinObs;
         n1529CapaLinObs = false;
         O1575CapaLinFRH = A1575CapaLinFRH;
         n1575CapaLinFRH = false;
         O1574CapaLinFRD = A1574CapaLinFRD;
         n1574CapaLinFRD = false;
         O1573CapaLinFPH = A1573CapaLinFPH;
         n1573CapaLinFPH = false;
         O1572CapaLinFPD = A1572CapaLinFPD;
         n1572CapaLinFPD = false;
         O1526CapaLinPR = A1526CapaLinPR;
         n1526CapaLinPR = false;
         O1525CapaLinPE = A1525CapaLinPE;
         n1525CapaLinPE = false;
         O1523CapaLinDep = A1523CapaLinDep;
         n1523CapaLinDep = false;
         O1521CapaLinArI = A1521CapaLinArI;
         n1521CapaLinArI = false;
         O1519CapaLinCar = A1519CapaLinCar;
         n1519CapaLinCar = false;
         O1502CurId = A1502CurId;
         Z1551LinFecCrea = DateTime.MinValue;
         Z1552LinFecUltM = DateTime.MinValue;
         Z1518CapaLinPla = false;
         Z1525CapaLinPE = 0;
         Z1526CapaLinPR = 0;
         Z1572CapaLinFPD = DateTime.MinValue;
         Z1573CapaLinFPH = DateTime.MinValue;
         Z1574CapaLinFRD = DateTime.MinValue;
         Z1575CapaLinFRH = DateTime.MinValue;
         Z1530CapaLinFF = DateTime.MinValue;
         Z1535CapaLinAlc = 0;
         Z1536CapaLinPre = 0;
         Z1550LinOrigen = "";
         Z1502CurId = 0;
         Z1500EstadoOrde = 0;
         Z1519CapaLinCar = 0;
         Z1521CapaLinArI = 0;
         Z1523CapaLinDep = 0;
      }

      /// <summary>
      /// Like InitializeNonKey4U177, but it also zeroes both keys.
      /// </summary>
      protected void InitAll4U177( )
      {
         A1512CapaCabId = 0;
         A1517CapaLinId = 0;
         InitializeNonKey4U177( ) ;
      }

      /// <summary>
      /// Restores the insert initial values: i1551LinFecCrea is DateTime.MinValue and
      /// i1500EstadoOrde is 1 after initialize.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1551LinFecCrea = i1551LinFecCrea;
         n1551LinFecCrea = false;
         A1500EstadoOrde = i1500EstadoOrde;
      }

      /// <summary>
      /// The mode predicates compare Gx_mode exactly; a blank or unknown mode makes all four false.
      /// </summary>
      protected bool IsIns( )
      {
         return  (StringUtil.StrCmp(Gx_mode, "INS")==0)  ;
      }

      protected bool IsDlt( )
      {
         return  (StringUtil.StrCmp(Gx_mode, "DLT")==0)  ;
      }

      protected bool IsUpd( )
      {
         return  (StringUtil.StrCmp(Gx_mode, "UPD")==0)  ;
      }

      protected bool IsDsp( )
      {
         return  (StringUtil.StrCmp(Gx_mode, "DSP")==0)  ;
      }

      /// <summary>
      /// Writes the current values, the Z snapshot and each n flag (as a 0 or 1 short) into the
      /// SDT. The mode is written both first and last, so the SDT ends with the mode this instance
      /// holds.
      /// </summary>
      public void VarsToRow177( SdtCapaLin obj177 )
      {
         obj177.gxTpr_Mode = Gx_mode;
         obj177.gxTpr_Linfeccreacion = A1551LinFecCrea;
         obj177.gxTpr_Linfecultmodif = A1552LinFecUltM;
         obj177.gxTpr_Capacabnom = A1513CapaCabNom;
         obj177.gxTpr_Curid = A1502CurId;
         obj177.gxTpr_Curnom = A1503CurNom;
         obj177.gxTpr_Capalinpla = A1518CapaLinPla;
         obj177.gxTpr_Capalincarid = A1519CapaLinCar;
         obj177.gxTpr_Capalindescar = A1520CapaLinDes;
         obj177.gxTpr_Capalinardesc = A1522CapaLinArD;
         obj177.gxTpr_Capalinddep = A1524CapaLinDDe;
         obj177.gxTpr_Curinterno = A1506CurInterno;
         obj177.gxTpr_Curmodalidad = A1507CurModalid;
         obj177.gxTpr_Capalinpe = A1525CapaLinPE;
         obj177.gxTpr_Capalinpr = A1526CapaLinPR;
         obj177.gxTpr_Capalinfpd = A1572CapaLinFPD;
         obj177.gxTpr_Capalinfph = A1573CapaLinFPH;
         obj177.gxTpr_Capalinfrd = A1574CapaLinFRD;
         obj177.gxTpr_Capalinfrh = A1575CapaLinFRH;
         obj177.gxTpr_Capalinobs = A1529CapaLinObs;
         obj177.gxTpr_Estadodescripcion = A1501EstadoDesc;
         obj177.gxTpr_Capalinff = A1530CapaLinFF;
         obj177.gxTpr_Capalinalcance = A1535CapaLinAlc;
         obj177.gxTpr_Capalinpresup = A1536CapaLinPre;
         obj177.gxTpr_Linorigen = A1550LinOrigen;
         obj177.gxTpr_Capalinarid = A1521CapaLinArI;
         obj177.gxTpr_Capalindepid = A1523CapaLinDep;
         obj177.gxTpr_Estadoorden = A1500EstadoOrde;
         obj177.gxTpr_Capacabid = A1512CapaCabId;
         obj177.gxTpr_Capalinid = A1517CapaLinId;
         obj177.gxTpr_Capacabid_Z = Z1512CapaCabId;
         obj177.gxTpr_Capalinid_Z = Z1517CapaLinId;
         obj177.gxTpr_Capacabnom_Z = Z1513CapaCabNom;
         obj177.gxTpr_Curid_Z = Z1502CurId;
         obj177.gxTpr_Curnom_Z = Z1503CurNom;
         obj177.gxTpr_Capalinpla_Z = Z1518CapaLinPla;
         obj177.gxTpr_Capalincarid_Z = Z1519CapaLinCar;
         obj177.gxTpr_Capalindescar_Z = Z1520CapaLinDes;
         obj177.gxTpr_Capalinarid_Z = Z1521CapaLinArI;
         obj177.gxTpr_Capalinardesc_Z = Z1522CapaLinArD;
         obj177.gxTpr_Capalindepid_Z = Z1523CapaLinDep;
         obj177.gxTpr_Capalinddep_Z = Z1524CapaLinDDe;
         obj177.gxTpr_Curinterno_Z = Z1506CurInterno;
         obj177.gxTpr_Curmodalidad_Z = Z1507CurModalid;
         obj177.gxTpr_Capalinpe_Z = Z1525CapaLinPE;
         obj177.gxTpr_Capalinpr_Z = Z1526CapaLinPR;
         obj177.gxTpr_Capalinfpd_Z = Z1572CapaLinFPD;
         obj177.gxTpr_Capalinfph_Z = Z1573CapaLinFPH;
         obj177.gxTpr_Capalinfrd_Z = Z1574CapaLinFRD;
         obj177.gxTpr_Capalinfrh_Z = Z1575CapaLinFRH;
         obj177.gxTpr_Estadoorden_Z = Z1500EstadoOrde;
         obj177.gxTpr_Estadodescripcion_Z = Z1501EstadoDesc;
         obj177.gxTpr_Capalinff_Z = Z1530CapaLinFF;
         obj177.gxTpr_Capalinalcance_Z = Z1535CapaLinAlc;
         obj177.gxTpr_Capalinpresup_Z = Z1536CapaLinPre;
         obj177.gxTpr_Linorigen_Z = Z1550LinOrigen;
         obj177.gxTpr_Linfeccreacion_Z = Z1551LinFecCrea;
         obj177.gxTpr_Linfecultmodif_Z = Z1552LinFecUltM;
         obj177.gxTpr_Capalincarid_N = (short)(Convert.ToInt16(n1519CapaLinCar));
         obj177.gxTpr_Capalindescar_N = (short)(Convert.ToInt16(n1520CapaLinDes));
         obj177.gxTpr_Capalinarid_N = (short)(Convert.ToInt16(n1521CapaLinArI));
         obj177.gxTpr_Capalindepid_N = (short)(Convert.ToInt16(n1523CapaLinDep));
         obj177.gxTpr_Capalinpe_N = (short)(Convert.ToInt16(n1525CapaLinPE));
         obj177.gxTpr_Capalinpr_N = (short)(Convert.ToInt16(n1526CapaLinPR));
         obj177.gxTpr_Capalinfpd_N = (short)(Convert.ToInt16(n1572CapaLinFPD));
         obj177.gxTpr_Capalinfph_N = (short)(Convert.ToInt16(n1573CapaLinFPH));
         obj177.gxTpr_Capalinfrd_N = (short)(Convert.ToInt16(n1574CapaLinFRD));
         obj177.gxTpr_Capalinfrh_N = (short)(Convert.ToInt16(n1575CapaLinFRH));
         obj177.gxTpr_Capalinobs_N = (short)(Convert.ToInt16(n1529CapaLinObs));
         obj177.gxTpr_Capalinff_N = (short)(Convert.ToInt16(n1530CapaLinFF));
         obj177.gxTpr_Capalinalcance_N = (short)(Convert.ToInt16(n1535CapaLinAlc));
         obj177.gxTpr_Capalinpresup_N = (short)(Convert.ToInt16(n1536CapaLinPre));
         obj177.gxTpr_Linorigen_N = (short)(Convert.ToInt16(n1550LinOrigen));
         obj177.gxTpr_Linfeccreacion_N = (short)(Convert.ToInt16(n1551LinFecCrea));
         obj177.gxTpr_Linfecultmodif_N = (short)(Convert.ToInt16(n1552LinFecUltM));
         obj177.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes only the two key values into the given SDT.
      /// </summary>
      public void KeyVarsToRow177( SdtCapaLin obj177 )
      {
         obj177.gxTpr_Capacabid = A1512CapaCabId;
         obj177.gxTpr_Capalinid = A1517CapaLinId;
      }

      /// <summary>
      /// Copies the SDT into the fields. The A values come first, with the null flags of the
      /// nullable fields cleared. Then the SDT's _Z values fill Z and, for the audited fields, O as
      /// well. Finally the null flags are reset from the SDT's _N values, so the flags cleared
      /// earlier end up as the SDT says. The mode is read both at the start and at the end.
      /// </summary>
      public void RowToVars177( SdtCapaLin obj177 ,
                                int forceLoad )
      {
         Gx_mode = obj177.gxTpr_Mode;
         A1551LinFecCrea = obj177.gxTpr_Linfeccreacion;
         n1551LinFecCrea = false;
         A1552LinFecUltM = obj177.gxTpr_Linfecultmodif;
         n1552LinFecUltM = false;
         A1513CapaCabNom = obj177.gxTpr_Capacabnom;
         A1502CurId = obj177.gxTpr_Curid;
         A1503CurNom = obj177.gxTpr_Curnom;
         A1518CapaLinPla = obj177.gxTpr_Capalinpla;
         A1519CapaLinCar = obj177.gxTpr_Capalincarid;
         n1519CapaLinCar = false;
         A1520CapaLinDes = obj177.gxTpr_Capalindescar;
         n1520CapaLinDes = false;
         A1522CapaLinArD = obj177.gxTpr_Capalinardesc;
         A1524CapaLinDDe = obj177.gxTpr_Capalinddep;
         A1506CurInterno = obj177.gxTpr_Curinterno;
         A1507CurModalid = obj177.gxTpr_Curmodalidad;
         A1525CapaLinPE = obj177.gxTpr_Capalinpe;
         n1525CapaLinPE = false;
         A1526CapaLinPR = obj177.gxTpr_Capalinpr;
         n1526CapaLinPR = false;
         A1572CapaLinFPD = obj177.gxTpr_Capalinfpd;
         n1572CapaLinFPD = false;
         A1573CapaLinFPH = obj177.gxTpr_Capalinfph;
         n1573CapaLinFPH = false;
         A1574CapaLinFRD = obj177.gxTpr_Capalinfrd;
         n1574CapaLinFRD = false;
         A1575CapaLinFRH = obj177.gxTpr_Capalinfrh;
         n1575CapaLinFRH = false;
         A1529CapaLinObs = obj177.gxTpr_Capalinobs;
         n1529CapaLinObs = false;
         A1501EstadoDesc = obj177.gxTpr_Estadodescripcion;
         A1530CapaLinFF = obj177.gxTpr_Capalinff;
         n1530CapaLinFF = false;
         A1535CapaLinAlc = obj177.gxTpr_Capalinalcance;
         n1535CapaLinAlc = false;
         A1536CapaLinPre = obj177.gxTpr_Capalinpresup;
         n1536CapaLinPre = false;
         A1550LinOrigen = obj177.gxTpr_Linorigen;
         n1550LinOrigen = false;
         A1521CapaLinArI = obj177.gxTpr_Capalinarid;
         n1521CapaLinArI = false;
         A1523CapaLinDep = obj177.gxTpr_Capalindepid;
         n1523CapaLinDep = false;
         A1500EstadoOrde = obj177.gxTpr_Estadoorden;
         A1512CapaCabId = obj177.gxTpr_Capacabid;
         A1517CapaLinId = obj177.gxTpr_Capalinid;
         Z1512CapaCabId = obj177.gxTpr_Capacabid_Z;
         Z1517CapaLinId = obj177.gxTpr_Capalinid_Z;
         Z1513CapaCabNom = obj177.gxTpr_Capacabnom_Z;
         Z1502CurId = obj177.gxTpr_Curid_Z;
         // O fields taken from the SDT's _Z values give the AV snapshots a prior value to start
         // from.
         O1502CurId = obj177.gxTpr_Curid_Z;
         Z1503CurNom = obj177.gxTpr_Curnom_Z;
         Z1518CapaLinPla = obj177.gxTpr_Capalinpla_Z;
         Z1519CapaLinCar = obj177.gxTpr_Capalincarid_Z;
         O1519CapaLinCar = obj177.gxTpr_Capalincarid_Z;
         Z1520CapaLinDes = obj177.gxTpr_Capalindescar_Z;
         Z1521CapaLinArI = obj177.gxTpr_Capalinarid_Z;
         O1521CapaLinArI = obj177.gxTpr_Capalinarid_Z;
         Z1522CapaLinArD = obj177.gxTpr_Capalinardesc_Z;
         Z1523CapaLinDep = obj177.gxTpr_Capalindepid_Z;
         O1523CapaLinDep = obj177.gxTpr_Capalindepid_Z;
         Z1524CapaLinDDe = obj177.gxTpr_Capalinddep_Z;
         Z1506CurInterno = obj177.gxTpr_Curinterno_Z;
         Z1507CurModalid = obj177.gxTpr_Curmodalidad_Z;
         Z1525CapaLinPE = obj177.gxTpr_Capalinpe_Z;
         O1525CapaLinPE = obj177.gxTpr_Capalinpe_Z;
         Z1526CapaLinPR = obj177.gxTpr_Capalinpr_Z;
         O1526CapaLinPR = obj177.gxTpr_Capalinpr_Z;
         Z1572CapaLinFPD = obj177.gxTpr_Capalinfpd_Z;
         O1572CapaLinFPD = obj177.gxTpr_Capalinfpd_Z;
         Z1573CapaLinFPH = obj177.gxTpr_Capalinfph_Z;
         O1573CapaLinFPH = obj177.gxTpr_Capalinfph_Z;
         Z1574CapaLinFRD = obj177.gxTpr_Capalinfrd_Z;
         O1574CapaLinFRD = obj177.gxTpr_Capalinfrd_Z;
         Z1575CapaLinFRH = obj177.gxTpr_Capalinfrh_Z;
         O1575CapaLinFRH = obj177.gxTpr_Capalinfrh_Z;
         Z1500EstadoOrde = obj177.gxTpr_Estadoorden_Z;
         O1500EstadoOrde = obj177.gxTpr_Estadoorden_Z;
         Z1501EstadoDesc = obj177.gxTpr_Estadodescripcion_Z;
         Z1530CapaLinFF = obj177.gxTpr_Capalinff_Z;
         O1530CapaLinFF = obj177.gxTpr_Capalinff_Z;
         Z1535CapaLinAlc = obj177.gxTpr_Capalinalcance_Z;
         Z1536CapaLinPre = obj177.gxTpr_Capalinpresup_Z;
         Z1550LinOrigen = obj177.gxTpr_Linorigen_Z;
         Z1551LinFecCrea = obj177.gxTpr_Linfeccreacion_Z;
         Z1552LinFecUltM = obj177.gxTpr_Linfecultmodif_Z;
         // A non-zero _N value marks the field as null again, overriding the false set while
         // copying the values above.
         n1519CapaLinCar = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalincarid_N));
         n1520CapaLinDes = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalindescar_N));
         n1521CapaLinArI = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalinarid_N));
         n1523CapaLinDep = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalindepid_N));
         n1525CapaLinPE = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalinpe_N));
         n1526CapaLinPR = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalinpr_N));
         n1572CapaLinFPD = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalinfpd_N));
         n1573CapaLinFPH = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalinfph_N));
         n1574CapaLinFRD = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalinfrd_N));
         n1575CapaLinFRH = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalinfrh_N));
         n1529CapaLinObs = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalinobs_N));
         n1530CapaLinFF = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalinff_N));
         n1535CapaLinAlc = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalinalcance_N));
         n1536CapaLinPre = (bool)(Convert.ToBoolean(obj177.gxTpr_Capalinpresup_N));
         n1550LinOrigen = (bool)(Convert.ToBoolean(obj177.gxTpr_Linorigen_N));
         n1551LinFecCrea = (bool)(Convert.ToBoolean(obj177.gxTpr_Linfeccreacion_N));
         n1552LinFecUltM = (bool)(Convert.ToBoolean(obj177.gxTpr_Linfecultmodif_N));
         Gx_mode = obj177.gxTpr_Mode;
      }

      /// <summary>
      /// Loads by explicit key: obj[0] is the plan id and obj[1] the line id, both cast to long. It
      /// clears errors, resets non-key fields and scans with cursor 21. On a miss it switches to
      /// "INS", checks that the plan header exists through cursor 13 and finally adds
      /// "PrimaryKeyNotFound". On a hit it switches to "UPD" and snapshots the keys into Z and the
      /// values into O. In both cases the SDT is then filled with the result.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1512CapaCabId = (long)getParm(obj,0);
         A1517CapaLinId = (long)getParm(obj,1);
         AnyError = 0;
         // The swap comes first, so only the local list is emptied here.
         context.GX_msglist.removeAllItems();
         InitializeNonKey4U177( ) ;
         ScanKeyStart4U177( ) ;
         if ( RcdFound177 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC004U15 */
            pr_default.execute(13, new Object[] {A1512CapaCabId});
            // On a miss, a plan id without a matching header adds "ForeignKeyNotFound" in addition
            // to the key-not-found error below.
            if ( (pr_default.getStatus(13) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaCab'.", "ForeignKeyNotFound", 1, "CAPACABID");
               AnyError = 1;
            }
            A1513CapaCabNom = BC004U15_A1513CapaCabNom[0];
            pr_default.close(13);
         }
         else
         {
            Gx_mode = "UPD";
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
            O1530CapaLinFF = A1530CapaLinFF;
            n1530CapaLinFF = false;
            O1500EstadoOrde = A1500EstadoOrde;
            O1529CapaLinObs = A1529CapaLinObs;
            n1529CapaLinObs = false;
            O1575CapaLinFRH = A1575CapaLinFRH;
            n1575CapaLinFRH = false;
            O1574CapaLinFRD = A1574CapaLinFRD;
            n1574CapaLinFRD = false;
            O1573CapaLinFPH = A1573CapaLinFPH;
            n1573CapaLinFPH = false;
            O1572CapaLinFPD = A1572CapaLinFPD;
            n1572CapaLinFPD = false;
            O1526CapaLinPR = A1526CapaLinPR;
            n1526CapaLinPR = false;
            O1525CapaLinPE = A1525CapaLinPE;
            n1525CapaLinPE = false;
            O1523CapaLinDep = A1523CapaLinDep;
            n1523CapaLinDep = false;
            O1521CapaLinArI = A1521CapaLinArI;
            n1521CapaLinArI = false;
            O1519CapaLinCar = A1519CapaLinCar;
            n1519CapaLinCar = false;
            O1502CurId = A1502CurId;
         }
         // Z is aligned with the loaded or defaulted row before OnLoadActions4U177 refreshes the
         // AV snapshots and the SDT is filled.
         ZM4U177( -37) ;
         OnLoadActions4U177( ) ;
         AddRow4U177( ) ;
         ScanKeyEnd4U177( ) ;
         if ( RcdFound177 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         // The caller's list is restored, and this call's messages stay in LclMsgLst, which
         // GetMessages returns.
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, but the keys come from the bound SDT through RowToVars177. Here
      /// removeAllItems runs before the swap, so the list emptied is the context's current one.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars177( bcplancapacitacion_CapaLin, 0) ;
         ScanKeyStart4U177( ) ;
         if ( RcdFound177 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC004U15 */
            pr_default.execute(13, new Object[] {A1512CapaCabId});
            if ( (pr_default.getStatus(13) == 101) )
            {
               GX_msglist.addItem("No existe 'CapaCab'.", "ForeignKeyNotFound", 1, "CAPACABID");
               AnyError = 1;
            }
            A1513CapaCabNom = BC004U15_A1513CapaCabNom[0];
            pr_default.close(13);
         }
         else
         {
            Gx_mode = "UPD";
            Z1512CapaCabId = A1512CapaCabId;
            Z1517CapaLinId = A1517CapaLinId;
            O1530CapaLinFF = A1530CapaLinFF;
            n1530CapaLinFF = false;
            O1500EstadoOrde = A1500EstadoOrde;
            O1529CapaLinObs = A1529CapaLinObs;
            n1529CapaLinObs = false;
            O1575CapaLinFRH = A1575CapaLinFRH;
            n1575CapaLinFRH = false;
            O1574CapaLinFRD = A1574CapaLinFRD;
            n1574CapaLinFRD = false;
            O1573CapaLinFPH = A1573CapaLinFPH;
            n1573CapaLinFPH = false;
            O1572CapaLinFPD = A1572CapaLinFPD;
            n1572CapaLinFPD = false;
            O1526CapaLinPR = A1526CapaLinPR;
            n1526CapaLinPR = false;
            O1525CapaLinPE = A1525CapaLinPE;
            n1525CapaLinPE = false;
            O1523CapaLinDep = A1523CapaLinDep;
            n1523CapaLinDep = false;
            O1521CapaLinArI = A1521CapaLinArI;
            n1521CapaLinArI = false;
            O1519CapaLinCar = A1519CapaLinCar;
            n1519CapaLinCar = false;
            O1502CurId = A1502CurId;
         }
         ZM4U177( -37) ;
         OnLoadActions4U177( ) ;
         AddRow4U177( ) ;
         ScanKeyEnd4U177( ) ;
         if ( RcdFound177 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides what to write, then calls AfterTrn. "INS" always inserts. For other modes, an
      /// existing row whose keys equal Z is deleted in "DLT" and updated otherwise. An existing row
      /// with changed keys is refused. With no stored row, "DLT" is refused, changed keys are
      /// refused in "UPD" and inserted otherwise, and unchanged keys give "record deleted" in "UPD"
      /// and are inserted otherwise.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey4U177( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert4U177( ) ;
         }
         else
         {
            if ( RcdFound177 == 1 )
            {
               // The key no longer matches what was loaded, so the keys are put back to the Z
               // values and the operation is refused with "GXM_getbeforeupd".
               if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) )
               {
                  A1512CapaCabId = Z1512CapaCabId;
                  A1517CapaLinId = Z1517CapaLinId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // After a delete, AfterTrn is called here and again at the end. The second call
                  // finds trnEnded already cleared and only empties endTrnMsgTxt.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update4U177( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) )
               {
                  if ( IsUpd( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert4U177( ) ;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     // In "UPD" with unchanged keys and no stored row, the row is taken to have
                     // been deleted since it was loaded.
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert4U177( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Full save from the bound SDT: messages go to the local list, fields come from the SDT,
      /// SaveImpl runs and the result is copied back. Success is read through Errors.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars177( bcplancapacitacion_CapaLin, 1) ;
         SaveImpl( ) ;
         VarsToRow177( bcplancapacitacion_CapaLin) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the SDT holds, and returns false when AnyError is 1.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars177( bcplancapacitacion_CapaLin, 1) ;
         Gx_mode = "INS";
         Insert4U177( ) ;
         AfterTrn( ) ;
         VarsToRow177( bcplancapacitacion_CapaLin) ;
         context.GX_msglist = BackMsgLst;
         if (AnyError == 1)
         {
            return false ;
         }
         return true ;
      }

      /// <summary>
      /// In "UPD" the normal save path is used. Otherwise a fresh SdtCapaLin is loaded by the
      /// current keys, the changed fields of the bound SDT are applied to it through UpdateDirties,
      /// and it is saved. Its messages, error state and, on success, its mode are taken over, and
      /// AfterTrn runs here.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtCapaLin tmp177 = new SdtCapaLin(context);
            IGxSilentTrn tmpt177 = tmp177.getTransaction();
            tmp177.Load(A1512CapaCabId, A1517CapaLinId);
            if ( tmpt177.Errors() == 0 )
            {
               tmp177.UpdateDirties(bcplancapacitacion_CapaLin);
               tmp177.Save();
            }
            LclMsgLst = tmpt177.GetMessages();
            // The other transaction's error count becomes this instance's AnyError, and its
            // message list replaces the context list that is restored later by Update or
            // InsertOrUpdate.
            AnyError = (short)(tmpt177.Errors());
            context.GX_msglist = LclMsgLst;
            if ( tmpt177.Errors() == 0 )
            {
               Gx_mode = tmpt177.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Update entry point with the same message-list handling as Save; it returns false when
      /// AnyError is 1.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars177( bcplancapacitacion_CapaLin, 1) ;
         UpdateImpl( ) ;
         VarsToRow177( bcplancapacitacion_CapaLin) ;
         context.GX_msglist = BackMsgLst;
         if (AnyError == 1)
         {
            return false ;
         }
         return true ;
      }

      /// <summary>
      /// Tries an insert first. If it fails and the message list's item value at position 1 is
      /// "DuplicatePrimaryKey", the errors are cleared and UpdateImpl runs. Any other failure is
      /// returned as it is. Gx_mode is still "INS" when UpdateImpl runs, so the fallback always
      /// takes the branch that loads a fresh SdtCapaLin and applies the changed fields.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars177( bcplancapacitacion_CapaLin, 1) ;
         Gx_mode = "INS";
         Insert4U177( ) ;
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
            // AfterTrn runs here only for a successful insert; the update fallback runs its own
            // AfterTrn inside UpdateImpl.
            AfterTrn( ) ;
         }
         VarsToRow177( bcplancapacitacion_CapaLin) ;
         context.GX_msglist = BackMsgLst;
         if (AnyError == 1)
         {
            return false ;
         }
         return true ;
      }

      /// <summary>
      /// Validation without writing: it uses the same key and mode decisions as SaveImpl, but calls
      /// the confirm checks instead of writing. It then closes the cursors those checks may open
      /// and rolls back the data stores, so the checks leave no database changes. The SDT receives
      /// the resulting mode and fields.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars177( bcplancapacitacion_CapaLin, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey4U177( ) ;
         if ( RcdFound177 == 1 )
         {
            // An existing row in "INS" is reported as a duplicate primary key.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) )
            {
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
            // No stored row and keys changed from Z: the record is checked as a new insert.
            if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) )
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
         pr_default.close(13);
         pr_default.close(14);
         pr_default.close(18);
         pr_default.close(15);
         pr_default.close(16);
         pr_default.close(17);
         // The rollback covers pr_default under this object's name.
         context.RollbackDataStores("plancapacitacion.capalin_bc",pr_default);
         VarsToRow177( bcplancapacitacion_CapaLin) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError into 0 or 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      /// <summary>
      /// Returns the local list that the last entry point filled.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the SDT and stores it in Gx_mode as well before returning it.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcplancapacitacion_CapaLin.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode on both this instance and the bound SDT.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcplancapacitacion_CapaLin.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a new SDT only if it differs from the current one, giving it "INS" when its mode is
      /// empty. With sdtToBc 1 the SDT is overwritten from the fields through VarsToRow177; any
      /// other value loads the fields from the SDT.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcplancapacitacion_CapaLin )
         {
            bcplancapacitacion_CapaLin = (SdtCapaLin)(sdt);
            if ( StringUtil.StrCmp(bcplancapacitacion_CapaLin.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_CapaLin.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow177( bcplancapacitacion_CapaLin) ;
            }
            else
            {
               RowToVars177( bcplancapacitacion_CapaLin, 1) ;
            }
         }
         else
         {
            // Rebinding the same SDT only defaults an empty mode to "INS" and copies no data.
            if ( StringUtil.StrCmp(bcplancapacitacion_CapaLin.gxTpr_Mode, "") == 0 )
            {
               bcplancapacitacion_CapaLin.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Reloads the fields from the bound SDT without running any checks.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars177( bcplancapacitacion_CapaLin, 1) ;
      }

      /// <summary>
      /// Only sets mustCommit to true.
      /// </summary>
      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      /// <summary>
      /// Exposes the bound SDT that all entry points read from and write back to.
      /// </summary>
      public SdtCapaLin CapaLin_BC
      {
         get {
            return bcplancapacitacion_CapaLin ;
         }

      }

      /// <summary>
      /// Prepares the instance: createObjects is empty and initialize builds the buffers and cursor
      /// providers. No request is processed here.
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
      /// Flushes output and closes the open cursors. Connections are closed only when this instance
      /// owns its context (IsMain).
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
      /// Closes cursor 1 and cursors 13 to 18, the same set that Check closes; the scan cursor 21
      /// and the concurrency cursor 0 are not in this list.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(13);
         pr_default.close(14);
         pr_default.close(18);
         pr_default.close(15);
         pr_default.close(16);
         pr_default.close(17);
      }

      /// <summary>
      /// Resets the string and date state, allocates the cursor buffers and builds the three
      /// providers. It then applies the defaults (estado 1, area and depto 9999) to the A, Z and O
      /// fields, runs INITTRN and the start event, and resets Gx_BScreen.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV23Llamador = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV18AudDescripcion = "";
         A1503CurNom = "";
         A1513CapaCabNom = "";
         A1520CapaLinDes = "";
         A1522CapaLinArD = "";
         A1524CapaLinDDe = "";
         A1572CapaLinFPD = DateTime.MinValue;
         A1573CapaLinFPH = DateTime.MinValue;
         A1574CapaLinFRD = DateTime.MinValue;
         A1575CapaLinFRH = DateTime.MinValue;
         A1530CapaLinFF = DateTime.MinValue;
         AV26ACapaLinFPD = DateTime.MinValue;
         AV27ACapaLinFPH = DateTime.MinValue;
         AV28ACapaLinFRD = DateTime.MinValue;
         AV29ACapaLinFRH = DateTime.MinValue;
         AV13ACapaLinObs = "";
         A1529CapaLinObs = "";
         A1501EstadoDesc = "";
         AV10ACapaLinFF = DateTime.MinValue;
         Z1551LinFecCrea = DateTime.MinValue;
         A1551LinFecCrea = DateTime.MinValue;
         Z1552LinFecUltM = DateTime.MinValue;
         A1552LinFecUltM = DateTime.MinValue;
         Z1572CapaLinFPD = DateTime.MinValue;
         Z1573CapaLinFPH = DateTime.MinValue;
         Z1574CapaLinFRD = DateTime.MinValue;
         Z1575CapaLinFRH = DateTime.MinValue;
         Z1530CapaLinFF = DateTime.MinValue;
         Z1550LinOrigen = "";
         A1550LinOrigen = "";
         Z1513CapaCabNom = "";
         Z1503CurNom = "";
         Z1507CurModalid = "";
         A1507CurModalid = "";
         Z1501EstadoDesc = "";
         Z1520CapaLinDes = "";
         Z1522CapaLinArD = "";
         Z1524CapaLinDDe = "";
         Z1529CapaLinObs = "";
         // Each buffer is a one-element array: a cursor execute or readNext writes the current row
         // into element 0, which the methods then read.
         BC004U6_A1501EstadoDesc = new string[] {""} ;
         BC004U10_A1517CapaLinId = new long[1] ;
         BC004U10_A1551LinFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004U10_n1551LinFecCrea = new bool[] {false} ;
         BC004U10_A1552LinFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004U10_n1552LinFecUltM = new bool[] {false} ;
         BC004U10_A1513CapaCabNom = new string[] {""} ;
         BC004U10_A1503CurNom = new string[] {""} ;
         BC004U10_A1518CapaLinPla = new bool[] {false} ;
         BC004U10_A1520CapaLinDes = new string[] {""} ;
         BC004U10_n1520CapaLinDes = new bool[] {false} ;
         BC004U10_A1522CapaLinArD = new string[] {""} ;
         BC004U10_A1524CapaLinDDe = new string[] {""} ;
         BC004U10_A1506CurInterno = new bool[] {false} ;
         BC004U10_A1507CurModalid = new string[] {""} ;
         BC004U10_A1525CapaLinPE = new decimal[1] ;
         BC004U10_n1525CapaLinPE = new bool[] {false} ;
         BC004U10_A1526CapaLinPR = new decimal[1] ;
         BC004U10_n1526CapaLinPR = new bool[] {false} ;
         BC004U10_A1572CapaLinFPD = new DateTime[] {DateTime.MinValue} ;
         BC004U10_n1572CapaLinFPD = new bool[] {false} ;
         BC004U10_A1573CapaLinFPH = new DateTime[] {DateTime.MinValue} ;
         BC004U10_n1573CapaLinFPH = new bool[] {false} ;
         BC004U10_A1574CapaLinFRD = new DateTime[] {DateTime.MinValue} ;
         BC004U10_n1574CapaLinFRD = new bool[] {false} ;
         BC004U10_A1575CapaLinFRH = new DateTime[] {DateTime.MinValue} ;
         BC004U10_n1575CapaLinFRH = new bool[] {false} ;
         BC004U10_A1529CapaLinObs = new string[] {""} ;
         BC004U10_n1529CapaLinObs = new bool[] {false} ;
         BC004U10_A1501EstadoDesc = new string[] {""} ;
         BC004U10_A1530CapaLinFF = new DateTime[] {DateTime.MinValue} ;
         BC004U10_n1530CapaLinFF = new bool[] {false} ;
         BC004U10_A1535CapaLinAlc = new decimal[1] ;
         BC004U10_n1535CapaLinAlc = new bool[] {false} ;
         BC004U10_A1536CapaLinPre = new decimal[1] ;
         BC004U10_n1536CapaLinPre = new bool[] {false} ;
         BC004U10_A1550LinOrigen = new string[] {""} ;
         BC004U10_n1550LinOrigen = new bool[] {false} ;
         BC004U10_A1512CapaCabId = new long[1] ;
         BC004U10_A1502CurId = new long[1] ;
         BC004U10_A1500EstadoOrde = new short[1] ;
         BC004U10_A1519CapaLinCar = new short[1] ;
         BC004U10_n1519CapaLinCar = new bool[] {false} ;
         BC004U10_A1521CapaLinArI = new short[1] ;
         BC004U10_n1521CapaLinArI = new bool[] {false} ;
         BC004U10_A1523CapaLinDep = new short[1] ;
         BC004U10_n1523CapaLinDep = new bool[] {false} ;
         O1572CapaLinFPD = DateTime.MinValue;
         O1573CapaLinFPH = DateTime.MinValue;
         O1574CapaLinFRD = DateTime.MinValue;
         O1575CapaLinFRH = DateTime.MinValue;
         O1529CapaLinObs = "";
         O1530CapaLinFF = DateTime.MinValue;
         BC004U4_A1513CapaCabNom = new string[] {""} ;
         BC004U5_A1503CurNom = new string[] {""} ;
         BC004U5_A1506CurInterno = new bool[] {false} ;
         BC004U5_A1507CurModalid = new string[] {""} ;
         BC004U7_A1520CapaLinDes = new string[] {""} ;
         BC004U7_n1520CapaLinDes = new bool[] {false} ;
         BC004U8_A1522CapaLinArD = new string[] {""} ;
         BC004U9_A1524CapaLinDDe = new string[] {""} ;
         BC004U11_A1512CapaCabId = new long[1] ;
         BC004U11_A1517CapaLinId = new long[1] ;
         BC004U3_A1517CapaLinId = new long[1] ;
         BC004U3_A1551LinFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004U3_n1551LinFecCrea = new bool[] {false} ;
         BC004U3_A1552LinFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004U3_n1552LinFecUltM = new bool[] {false} ;
         BC004U3_A1518CapaLinPla = new bool[] {false} ;
         BC004U3_A1525CapaLinPE = new decimal[1] ;
         BC004U3_n1525CapaLinPE = new bool[] {false} ;
         BC004U3_A1526CapaLinPR = new decimal[1] ;
         BC004U3_n1526CapaLinPR = new bool[] {false} ;
         BC004U3_A1572CapaLinFPD = new DateTime[] {DateTime.MinValue} ;
         BC004U3_n1572CapaLinFPD = new bool[] {false} ;
         BC004U3_A1573CapaLinFPH = new DateTime[] {DateTime.MinValue} ;
         BC004U3_n1573CapaLinFPH = new bool[] {false} ;
         BC004U3_A1574CapaLinFRD = new DateTime[] {DateTime.MinValue} ;
         BC004U3_n1574CapaLinFRD = new bool[] {false} ;
         BC004U3_A1575CapaLinFRH = new DateTime[] {DateTime.MinValue} ;
         BC004U3_n1575CapaLinFRH = new bool[] {false} ;
         BC004U3_A1529CapaLinObs = new string[] {""} ;
         BC004U3_n1529CapaLinObs = new bool[] {false} ;
         BC004U3_A1530CapaLinFF = new DateTime[] {DateTime.MinValue} ;
         BC004U3_n1530CapaLinFF = new bool[] {false} ;
         BC004U3_A1535CapaLinAlc = new decimal[1] ;
         BC004U3_n1535CapaLinAlc = new bool[] {false} ;
         BC004U3_A1536CapaLinPre = new decimal[1] ;
         BC004U3_n1536CapaLinPre = new bool[] {false} ;
         BC004U3_A1550LinOrigen = new string[] {""} ;
         BC004U3_n1550LinOrigen = new bool[] {false} ;
         BC004U3_A1512CapaCabId = new long[1] ;
         BC004U3_A1502CurId = new long[1] ;
         BC004U3_A1500EstadoOrde = new short[1] ;
         BC004U3_A1519CapaLinCar = new short[1] ;
         BC004U3_n1519CapaLinCar = new bool[] {false} ;
         BC004U3_A1521CapaLinArI = new short[1] ;
         BC004U3_n1521CapaLinArI = new bool[] {false} ;
         BC004U3_A1523CapaLinDep = new short[1] ;
         BC004U3_n1523CapaLinDep = new bool[] {false} ;
         sMode177 = "";
         BC004U2_A1517CapaLinId = new long[1] ;
         BC004U2_A1551LinFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004U2_n1551LinFecCrea = new bool[] {false} ;
         BC004U2_A1552LinFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004U2_n1552LinFecUltM = new bool[] {false} ;
         BC004U2_A1518CapaLinPla = new bool[] {false} ;
         BC004U2_A1525CapaLinPE = new decimal[1] ;
         BC004U2_n1525CapaLinPE = new bool[] {false} ;
         BC004U2_A1526CapaLinPR = new decimal[1] ;
         BC004U2_n1526CapaLinPR = new bool[] {false} ;
         BC004U2_A1572CapaLinFPD = new DateTime[] {DateTime.MinValue} ;
         BC004U2_n1572CapaLinFPD = new bool[] {false} ;
         BC004U2_A1573CapaLinFPH = new DateTime[] {DateTime.MinValue} ;
         BC004U2_n1573CapaLinFPH = new bool[] {false} ;
         BC004U2_A1574CapaLinFRD = new DateTime[] {DateTime.MinValue} ;
         BC004U2_n1574CapaLinFRD = new bool[] {false} ;
         BC004U2_A1575CapaLinFRH = new DateTime[] {DateTime.MinValue} ;
         BC004U2_n1575CapaLinFRH = new bool[] {false} ;
         BC004U2_A1529CapaLinObs = new string[] {""} ;
         BC004U2_n1529CapaLinObs = new bool[] {false} ;
         BC004U2_A1530CapaLinFF = new DateTime[] {DateTime.MinValue} ;
         BC004U2_n1530CapaLinFF = new bool[] {false} ;
         BC004U2_A1535CapaLinAlc = new decimal[1] ;
         BC004U2_n1535CapaLinAlc = new bool[] {false} ;
         BC004U2_A1536CapaLinPre = new decimal[1] ;
         BC004U2_n1536CapaLinPre = new bool[] {false} ;
         BC004U2_A1550LinOrigen = new string[] {""} ;
         BC004U2_n1550LinOrigen = new bool[] {false} ;
         BC004U2_A1512CapaCabId = new long[1] ;
         BC004U2_A1502CurId = new long[1] ;
         BC004U2_A1500EstadoOrde = new short[1] ;
         BC004U2_A1519CapaLinCar = new short[1] ;
         BC004U2_n1519CapaLinCar = new bool[] {false} ;
         BC004U2_A1521CapaLinArI = new short[1] ;
         BC004U2_n1521CapaLinArI = new bool[] {false} ;
         BC004U2_A1523CapaLinDep = new short[1] ;
         BC004U2_n1523CapaLinDep = new bool[] {false} ;
         BC004U15_A1513CapaCabNom = new string[] {""} ;
         BC004U16_A1503CurNom = new string[] {""} ;
         BC004U16_A1506CurInterno = new bool[] {false} ;
         BC004U16_A1507CurModalid = new string[] {""} ;
         BC004U17_A1520CapaLinDes = new string[] {""} ;
         BC004U17_n1520CapaLinDes = new bool[] {false} ;
         BC004U18_A1522CapaLinArD = new string[] {""} ;
         BC004U19_A1524CapaLinDDe = new string[] {""} ;
         BC004U20_A1501EstadoDesc = new string[] {""} ;
         BC004U21_A81FunId = new int[1] ;
         BC004U21_A1512CapaCabId = new long[1] ;
         BC004U21_A1517CapaLinId = new long[1] ;
         BC004U22_A1512CapaCabId = new long[1] ;
         BC004U22_A1517CapaLinId = new long[1] ;
         BC004U22_A1540CapaIdRCD = new long[1] ;
         BC004U23_A1517CapaLinId = new long[1] ;
         BC004U23_A1551LinFecCrea = new DateTime[] {DateTime.MinValue} ;
         BC004U23_n1551LinFecCrea = new bool[] {false} ;
         BC004U23_A1552LinFecUltM = new DateTime[] {DateTime.MinValue} ;
         BC004U23_n1552LinFecUltM = new bool[] {false} ;
         BC004U23_A1513CapaCabNom = new string[] {""} ;
         BC004U23_A1503CurNom = new string[] {""} ;
         BC004U23_A1518CapaLinPla = new bool[] {false} ;
         BC004U23_A1520CapaLinDes = new string[] {""} ;
         BC004U23_n1520CapaLinDes = new bool[] {false} ;
         BC004U23_A1522CapaLinArD = new string[] {""} ;
         BC004U23_A1524CapaLinDDe = new string[] {""} ;
         BC004U23_A1506CurInterno = new bool[] {false} ;
         BC004U23_A1507CurModalid = new string[] {""} ;
         BC004U23_A1525CapaLinPE = new decimal[1] ;
         BC004U23_n1525CapaLinPE = new bool[] {false} ;
         BC004U23_A1526CapaLinPR = new decimal[1] ;
         BC004U23_n1526CapaLinPR = new bool[] {false} ;
         BC004U23_A1572CapaLinFPD = new DateTime[] {DateTime.MinValue} ;
         BC004U23_n1572CapaLinFPD = new bool[] {false} ;
         BC004U23_A1573CapaLinFPH = new DateTime[] {DateTime.MinValue} ;
         BC004U23_n1573CapaLinFPH = new bool[] {false} ;
         BC004U23_A1574CapaLinFRD = new DateTime[] {DateTime.MinValue} ;
         BC004U23_n1574CapaLinFRD = new bool[] {false} ;
         BC004U23_A1575CapaLinFRH = new DateTime[] {DateTime.MinValue} ;
         BC004U23_n1575CapaLinFRH = new bool[] {false} ;
         BC004U23_A1529CapaLinObs = new string[] {""} ;
         BC004U23_n1529CapaLinObs = new bool[] {false} ;
         BC004U23_A1501EstadoDesc = new string[] {""} ;
         BC004U23_A1530CapaLinFF = new DateTime[] {DateTime.MinValue} ;
         BC004U23_n1530CapaLinFF = new bool[] {false} ;
         BC004U23_A1535CapaLinAlc = new decimal[1] ;
         BC004U23_n1535CapaLinAlc = new bool[] {false} ;
         BC004U23_A1536CapaLinPre = new decimal[1] ;
         BC004U23_n1536CapaLinPre = new bool[] {false} ;
         BC004U23_A1550LinOrigen = new string[] {""} ;
         BC004U23_n1550LinOrigen = new bool[] {false} ;
         BC004U23_A1512CapaCabId = new long[1] ;
         BC004U23_A1502CurId = new long[1] ;
         BC004U23_A1500EstadoOrde = new short[1] ;
         BC004U23_A1519CapaLinCar = new short[1] ;
         BC004U23_n1519CapaLinCar = new bool[] {false} ;
         BC004U23_A1521CapaLinArI = new short[1] ;
         BC004U23_n1521CapaLinArI = new bool[] {false} ;
         BC004U23_A1523CapaLinDep = new short[1] ;
         BC004U23_n1523CapaLinDep = new bool[] {false} ;
         GXt_char3 = "";
         i1551LinFecCrea = DateTime.MinValue;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The TELLAVIO_MASTER and Master providers are built with no cursor buffers, and no
         // execute call in this class goes through them.
         pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capalin_bc__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capalin_bc__master(),
            new Object[][] {
            }
         );
         // The position of each buffer group in this list is the cursor number passed to execute,
         // readNext and close: 0 is BC004U2 and so on up to 21, BC004U23. The empty groups at 10
         // to 12 belong to the insert, update and delete statements, which return no columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.plancapacitacion.capalin_bc__default(),
            new Object[][] {
                new Object[] {
               BC004U2_A1517CapaLinId, BC004U2_A1551LinFecCrea, BC004U2_n1551LinFecCrea, BC004U2_A1552LinFecUltM, BC004U2_n1552LinFecUltM, BC004U2_A1518CapaLinPla, BC004U2_A1525CapaLinPE, BC004U2_n1525CapaLinPE, BC004U2_A1526CapaLinPR, BC004U2_n1526CapaLinPR,
               BC004U2_A1572CapaLinFPD, BC004U2_n1572CapaLinFPD, BC004U2_A1573CapaLinFPH, BC004U2_n1573CapaLinFPH, BC004U2_A1574CapaLinFRD, BC004U2_n1574CapaLinFRD, BC004U2_A1575CapaLinFRH, BC004U2_n1575CapaLinFRH, BC004U2_A1529CapaLinObs, BC004U2_n1529CapaLinObs,
               BC004U2_A1530CapaLinFF, BC004U2_n1530CapaLinFF, BC004U2_A1535CapaLinAlc, BC004U2_n1535CapaLinAlc, BC004U2_A1536CapaLinPre, BC004U2_n1536CapaLinPre, BC004U2_A1550LinOrigen, BC004U2_n1550LinOrigen, BC004U2_A1512CapaCabId, BC004U2_A1502CurId,
               BC004U2_A1500EstadoOrde, BC004U2_A1519CapaLinCar, BC004U2_n1519CapaLinCar, BC004U2_A1521CapaLinArI, BC004U2_n1521CapaLinArI, BC004U2_A1523CapaLinDep, BC004U2_n1523CapaLinDep
               }
               , new Object[] {
               BC004U3_A1517CapaLinId, BC004U3_A1551LinFecCrea, BC004U3_n1551LinFecCrea, BC004U3_A1552LinFecUltM, BC004U3_n1552LinFecUltM, BC004U3_A1518CapaLinPla, BC004U3_A1525CapaLinPE, BC004U3_n1525CapaLinPE, BC004U3_A1526CapaLinPR, BC004U3_n1526CapaLinPR,
               BC004U3_A1572CapaLinFPD, BC004U3_n1572CapaLinFPD, BC004U3_A1573CapaLinFPH, BC004U3_n1573CapaLinFPH, BC004U3_A1574CapaLinFRD, BC004U3_n1574CapaLinFRD, BC004U3_A1575CapaLinFRH, BC004U3_n1575CapaLinFRH, BC004U3_A1529CapaLinObs, BC004U3_n1529CapaLinObs,
               BC004U3_A1530CapaLinFF, BC004U3_n1530CapaLinFF, BC004U3_A1535CapaLinAlc, BC004U3_n1535CapaLinAlc, BC004U3_A1536CapaLinPre, BC004U3_n1536CapaLinPre, BC004U3_A1550LinOrigen, BC004U3_n1550LinOrigen, BC004U3_A1512CapaCabId, BC004U3_A1502CurId,
               BC004U3_A1500EstadoOrde, BC004U3_A1519CapaLinCar, BC004U3_n1519CapaLinCar, BC004U3_A1521CapaLinArI, BC004U3_n1521CapaLinArI, BC004U3_A1523CapaLinDep, BC004U3_n1523CapaLinDep
               }
               , new Object[] {
               BC004U4_A1513CapaCabNom
               }
               , new Object[] {
               BC004U5_A1503CurNom, BC004U5_A1506CurInterno, BC004U5_A1507CurModalid
               }
               , new Object[] {
               BC004U6_A1501EstadoDesc
               }
               , new Object[] {
               BC004U7_A1520CapaLinDes, BC004U7_n1520CapaLinDes
               }
               , new Object[] {
               BC004U8_A1522CapaLinArD
               }
               , new Object[] {
               BC004U9_A1524CapaLinDDe
               }
               , new Object[] {
               BC004U10_A1517CapaLinId, BC004U10_A1551LinFecCrea, BC004U10_n1551LinFecCrea, BC004U10_A1552LinFecUltM, BC004U10_n1552LinFecUltM, BC004U10_A1513CapaCabNom, BC004U10_A1503CurNom, BC004U10_A1518CapaLinPla, BC004U10_A1520CapaLinDes, BC004U10_n1520CapaLinDes,
               BC004U10_A1522CapaLinArD, BC004U10_A1524CapaLinDDe, BC004U10_A1506CurInterno, BC004U10_A1507CurModalid, BC004U10_A1525CapaLinPE, BC004U10_n1525CapaLinPE, BC004U10_A1526CapaLinPR, BC004U10_n1526CapaLinPR, BC004U10_A1572CapaLinFPD, BC004U10_n1572CapaLinFPD,
               BC004U10_A1573CapaLinFPH, BC004U10_n1573CapaLinFPH, BC004U10_A1574CapaLinFRD, BC004U10_n1574CapaLinFRD, BC004U10_A1575CapaLinFRH, BC004U10_n1575CapaLinFRH, BC004U10_A1529CapaLinObs, BC004U10_n1529CapaLinObs, BC004U10_A1501EstadoDesc, BC004U10_A1530CapaLinFF,
               BC004U10_n1530CapaLinFF, BC004U10_A1535CapaLinAlc, BC004U10_n1535CapaLinAlc, BC004U10_A1536CapaLinPre, BC004U10_n1536CapaLinPre, BC004U10_A1550LinOrigen, BC004U10_n1550LinOrigen, BC004U10_A1512CapaCabId, BC004U10_A1502CurId, BC004U10_A1500EstadoOrde,
               BC004U10_A1519CapaLinCar, BC004U10_n1519CapaLinCar, BC004U10_A1521CapaLinArI, BC004U10_n1521CapaLinArI, BC004U10_A1523CapaLinDep, BC004U10_n1523CapaLinDep
               }
               , new Object[] {
               BC004U11_A1512CapaCabId, BC004U11_A1517CapaLinId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC004U15_A1513CapaCabNom
               }
               , new Object[] {
               BC004U16_A1503CurNom, BC004U16_A1506CurInterno, BC004U16_A1507CurModalid
               }
               , new Object[] {
               BC004U17_A1520CapaLinDes, BC004U17_n1520CapaLinDes
               }
               , new Object[] {
               BC004U18_A1522CapaLinArD
               }
               , new Object[] {
               BC004U19_A1524CapaLinDDe
               }
               , new Object[] {
               BC004U20_A1501EstadoDesc
               }
               , new Object[] {
               BC004U21_A81FunId, BC004U21_A1512CapaCabId, BC004U21_A1517CapaLinId
               }
               , new Object[] {
               BC004U22_A1512CapaCabId, BC004U22_A1517CapaLinId, BC004U22_A1540CapaIdRCD
               }
               , new Object[] {
               BC004U23_A1517CapaLinId, BC004U23_A1551LinFecCrea, BC004U23_n1551LinFecCrea, BC004U23_A1552LinFecUltM, BC004U23_n1552LinFecUltM, BC004U23_A1513CapaCabNom, BC004U23_A1503CurNom, BC004U23_A1518CapaLinPla, BC004U23_A1520CapaLinDes, BC004U23_n1520CapaLinDes,
               BC004U23_A1522CapaLinArD, BC004U23_A1524CapaLinDDe, BC004U23_A1506CurInterno, BC004U23_A1507CurModalid, BC004U23_A1525CapaLinPE, BC004U23_n1525CapaLinPE, BC004U23_A1526CapaLinPR, BC004U23_n1526CapaLinPR, BC004U23_A1572CapaLinFPD, BC004U23_n1572CapaLinFPD,
               BC004U23_A1573CapaLinFPH, BC004U23_n1573CapaLinFPH, BC004U23_A1574CapaLinFRD, BC004U23_n1574CapaLinFRD, BC004U23_A1575CapaLinFRH, BC004U23_n1575CapaLinFRH, BC004U23_A1529CapaLinObs, BC004U23_n1529CapaLinObs, BC004U23_A1501EstadoDesc, BC004U23_A1530CapaLinFF,
               BC004U23_n1530CapaLinFF, BC004U23_A1535CapaLinAlc, BC004U23_n1535CapaLinAlc, BC004U23_A1536CapaLinPre, BC004U23_n1536CapaLinPre, BC004U23_A1550LinOrigen, BC004U23_n1550LinOrigen, BC004U23_A1512CapaCabId, BC004U23_A1502CurId, BC004U23_A1500EstadoOrde,
               BC004U23_A1519CapaLinCar, BC004U23_n1519CapaLinCar, BC004U23_A1521CapaLinArI, BC004U23_n1521CapaLinArI, BC004U23_A1523CapaLinDep, BC004U23_n1523CapaLinDep
               }
            }
         );
         // Defaults for a fresh instance: estado 1 for the current, Z, O and insert-initial
         // values, and 9999 for area and depto, with their null flags cleared.
         A1500EstadoOrde = 1;
         Z1500EstadoOrde = 1;
         O1500EstadoOrde = 1;
         i1500EstadoOrde = 1;
         A1523CapaLinDep = 9999;
         n1523CapaLinDep = false;
         Z1523CapaLinDep = 9999;
         n1523CapaLinDep = false;
         O1523CapaLinDep = 9999;
         n1523CapaLinDep = false;
         A1521CapaLinArI = 9999;
         n1521CapaLinArI = false;
         Z1521CapaLinArI = 9999;
         n1521CapaLinArI = false;
         O1521CapaLinArI = 9999;
         n1521CapaLinArI = false;
         // Order matters: the hook and the start event run after all buffers exist, and
         // standaloneNotModal then leaves Gx_BScreen at 0 so that the defaulting rules are active.
         INITTRN();
         /* Execute user event: E124U2 */
         E124U2 ();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Explicit interface property that maps IGxSilentTrn.context onto the handler's own context
      /// field.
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
      /// 1 while an entry point is committed to writing; Check and insert_Check force it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 0 or 1; almost every step runs only while it is 0, and Errors reports it.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 by SaveImpl and 3 by Check.
      /// </summary>
      private short nKeyPressed ;
      private short gxcookieaux ;
      /// <summary>
      /// The A fields hold current values, Z the values as read (for the concurrency comparison), O
      /// the prior values the AV snapshots come from, and n whether a nullable column is null.
      /// </summary>
      private short A1500EstadoOrde ;
      private short Z1500EstadoOrde ;
      /// <summary>
      /// Bulk-load flag; grabacapali2 runs only when it is 1.
      /// </summary>
      private short AV24CargaMasiva ;
      private short Z1519CapaLinCar ;
      private short Z1521CapaLinArI ;
      private short Z1523CapaLinDep ;
      private short A1523CapaLinDep ;
      private short A1521CapaLinArI ;
      private short A1519CapaLinCar ;
      /// <summary>
      /// AV snapshots of prior values that S122 compares with the current fields.
      /// </summary>
      private short AV8ACapaLinCarId ;
      private short AV7ACapaLinArId ;
      private short AV9ACapaLinDepId ;
      private short AV17AEstadoOrden ;
      private short GXt_int1 ;
      private short GX_JID ;
      /// <summary>
      /// 0 enables the insert defaults and zero replacements; standaloneNotModal sets it.
      /// </summary>
      private short Gx_BScreen ;
      private short O1500EstadoOrde ;
      /// <summary>
      /// 1 when the last lookup by key found the row, 0 otherwise; most mode decisions branch on
      /// it.
      /// </summary>
      private short RcdFound177 ;
      private short O1519CapaLinCar ;
      private short O1521CapaLinArI ;
      private short O1523CapaLinDep ;
      /// <summary>
      /// Set to 1 when CheckExtendedTable4U177 replaces a zero area or depto.
      /// </summary>
      private short nIsDirty_177 ;
      private short i1500EstadoOrde ;
      /// <summary>
      /// Set by EndLevel4U177 on success and cleared by AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// The keys as loaded; a difference from the A keys means the caller changed the key.
      /// </summary>
      private long Z1512CapaCabId ;
      private long A1512CapaCabId ;
      private long Z1517CapaLinId ;
      private long A1517CapaLinId ;
      /// <summary>
      /// Line id placed in the popup URL by E134U2.
      /// </summary>
      private long AV19CapaLinId ;
      private long A1502CurId ;
      private long AV16ACurId ;
      private long Z1502CurId ;
      private long O1502CurId ;
      private long GXt_int2 ;
      private long GXt_int4 ;
      private decimal A1525CapaLinPE ;
      private decimal A1526CapaLinPR ;
      private decimal AV14ACapaLinPE ;
      private decimal AV15ACapaLinPR ;
      private decimal Z1525CapaLinPE ;
      private decimal Z1526CapaLinPR ;
      private decimal Z1535CapaLinAlc ;
      private decimal A1535CapaLinAlc ;
      private decimal Z1536CapaLinPre ;
      private decimal A1536CapaLinPre ;
      private decimal O1525CapaLinPE ;
      private decimal O1526CapaLinPR ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Current operation: "INS", "UPD", "DLT" or "DSP".
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Success message text and code posted by AfterTrn and then cleared.
      /// </summary>
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string AV23Llamador ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// Audit text built by S112, S122 or S132 and passed by ref to auditoria.
      /// </summary>
      private string AV18AudDescripcion ;
      private string A1503CurNom ;
      private string A1513CapaCabNom ;
      private string A1520CapaLinDes ;
      private string A1522CapaLinArD ;
      private string A1524CapaLinDDe ;
      private string A1501EstadoDesc ;
      private string Z1550LinOrigen ;
      private string A1550LinOrigen ;
      private string Z1513CapaCabNom ;
      private string Z1503CurNom ;
      private string Z1507CurModalid ;
      private string A1507CurModalid ;
      private string Z1501EstadoDesc ;
      private string Z1520CapaLinDes ;
      private string Z1522CapaLinArD ;
      private string Z1524CapaLinDDe ;
      /// <summary>
      /// Holds the caller's mode while a method temporarily switches to "DSP" or "DLT".
      /// </summary>
      private string sMode177 ;
      private string GXt_char3 ;
      private DateTime Z1551LinFecCrea ;
      private DateTime A1551LinFecCrea ;
      private DateTime Z1552LinFecUltM ;
      private DateTime A1552LinFecUltM ;
      /// <summary>
      /// Insert-initial creation timestamp used by StandaloneModalInsert.
      /// </summary>
      private DateTime i1551LinFecCrea ;
      private DateTime A1572CapaLinFPD ;
      private DateTime A1573CapaLinFPH ;
      private DateTime A1574CapaLinFRD ;
      private DateTime A1575CapaLinFRH ;
      private DateTime A1530CapaLinFF ;
      private DateTime AV26ACapaLinFPD ;
      private DateTime AV27ACapaLinFPH ;
      private DateTime AV28ACapaLinFRD ;
      private DateTime AV29ACapaLinFRH ;
      private DateTime AV10ACapaLinFF ;
      private DateTime Z1572CapaLinFPD ;
      private DateTime Z1573CapaLinFPH ;
      private DateTime Z1574CapaLinFRD ;
      private DateTime Z1575CapaLinFRH ;
      private DateTime Z1530CapaLinFF ;
      private DateTime O1572CapaLinFPD ;
      private DateTime O1573CapaLinFPH ;
      private DateTime O1574CapaLinFRD ;
      private DateTime O1575CapaLinFRH ;
      private DateTime O1530CapaLinFF ;
      /// <summary>
      /// Lets a subroutine end the event that called it.
      /// </summary>
      private bool returnInSub ;
      private bool Z1518CapaLinPla ;
      private bool A1518CapaLinPla ;
      private bool Z1506CurInterno ;
      private bool A1506CurInterno ;
      /// <summary>
      /// Null flags: true sends NULL for the column in the insert and update cursors.
      /// </summary>
      private bool n1551LinFecCrea ;
      private bool n1552LinFecUltM ;
      private bool n1520CapaLinDes ;
      private bool n1525CapaLinPE ;
      private bool n1526CapaLinPR ;
      private bool n1572CapaLinFPD ;
      private bool n1573CapaLinFPH ;
      private bool n1574CapaLinFRD ;
      private bool n1575CapaLinFRH ;
      private bool n1529CapaLinObs ;
      private bool n1530CapaLinFF ;
      private bool n1535CapaLinAlc ;
      private bool n1536CapaLinPre ;
      private bool n1550LinOrigen ;
      private bool n1519CapaLinCar ;
      private bool n1521CapaLinArI ;
      private bool n1523CapaLinDep ;
      /// <summary>
      /// Accumulates whether any compared column differed in the concurrency check.
      /// </summary>
      private bool Gx_longc ;
      /// <summary>
      /// Set only by ForceCommitOnExit.
      /// </summary>
      private bool mustCommit ;
      private string AV13ACapaLinObs ;
      private string A1529CapaLinObs ;
      private string Z1529CapaLinObs ;
      private string O1529CapaLinObs ;
      /// <summary>
      /// The SDT that entry points read and fill, bound through SetSDT.
      /// </summary>
      private SdtCapaLin bcplancapacitacion_CapaLin ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for all numbered cursors used in this class.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Cursor output buffers, one per selected column, named after their cursor.
      /// </summary>
      private string[] BC004U6_A1501EstadoDesc ;
      private long[] BC004U10_A1517CapaLinId ;
      private DateTime[] BC004U10_A1551LinFecCrea ;
      private bool[] BC004U10_n1551LinFecCrea ;
      private DateTime[] BC004U10_A1552LinFecUltM ;
      private bool[] BC004U10_n1552LinFecUltM ;
      private string[] BC004U10_A1513CapaCabNom ;
      private string[] BC004U10_A1503CurNom ;
      private bool[] BC004U10_A1518CapaLinPla ;
      private string[] BC004U10_A1520CapaLinDes ;
      private bool[] BC004U10_n1520CapaLinDes ;
      private string[] BC004U10_A1522CapaLinArD ;
      private string[] BC004U10_A1524CapaLinDDe ;
      private bool[] BC004U10_A1506CurInterno ;
      private string[] BC004U10_A1507CurModalid ;
      private decimal[] BC004U10_A1525CapaLinPE ;
      private bool[] BC004U10_n1525CapaLinPE ;
      private decimal[] BC004U10_A1526CapaLinPR ;
      private bool[] BC004U10_n1526CapaLinPR ;
      private DateTime[] BC004U10_A1572CapaLinFPD ;
      private bool[] BC004U10_n1572CapaLinFPD ;
      private DateTime[] BC004U10_A1573CapaLinFPH ;
      private bool[] BC004U10_n1573CapaLinFPH ;
      private DateTime[] BC004U10_A1574CapaLinFRD ;
      private bool[] BC004U10_n1574CapaLinFRD ;
      private DateTime[] BC004U10_A1575CapaLinFRH ;
      private bool[] BC004U10_n1575CapaLinFRH ;
      private string[] BC004U10_A1529CapaLinObs ;
      private bool[] BC004U10_n1529CapaLinObs ;
      private string[] BC004U10_A1501EstadoDesc ;
      private DateTime[] BC004U10_A1530CapaLinFF ;
      private bool[] BC004U10_n1530CapaLinFF ;
      private decimal[] BC004U10_A1535CapaLinAlc ;
      private bool[] BC004U10_n1535CapaLinAlc ;
      private decimal[] BC004U10_A1536CapaLinPre ;
      private bool[] BC004U10_n1536CapaLinPre ;
      private string[] BC004U10_A1550LinOrigen ;
      private bool[] BC004U10_n1550LinOrigen ;
      private long[] BC004U10_A1512CapaCabId ;
      private long[] BC004U10_A1502CurId ;
      private short[] BC004U10_A1500EstadoOrde ;
      private short[] BC004U10_A1519CapaLinCar ;
      private bool[] BC004U10_n1519CapaLinCar ;
      private short[] BC004U10_A1521CapaLinArI ;
      private bool[] BC004U10_n1521CapaLinArI ;
      private short[] BC004U10_A1523CapaLinDep ;
      private bool[] BC004U10_n1523CapaLinDep ;
      private string[] BC004U4_A1513CapaCabNom ;
      private string[] BC004U5_A1503CurNom ;
      private bool[] BC004U5_A1506CurInterno ;
      private string[] BC004U5_A1507CurModalid ;
      private string[] BC004U7_A1520CapaLinDes ;
      private bool[] BC004U7_n1520CapaLinDes ;
      private string[] BC004U8_A1522CapaLinArD ;
      private string[] BC004U9_A1524CapaLinDDe ;
      private long[] BC004U11_A1512CapaCabId ;
      private long[] BC004U11_A1517CapaLinId ;
      private long[] BC004U3_A1517CapaLinId ;
      private DateTime[] BC004U3_A1551LinFecCrea ;
      private bool[] BC004U3_n1551LinFecCrea ;
      private DateTime[] BC004U3_A1552LinFecUltM ;
      private bool[] BC004U3_n1552LinFecUltM ;
      private bool[] BC004U3_A1518CapaLinPla ;
      private decimal[] BC004U3_A1525CapaLinPE ;
      private bool[] BC004U3_n1525CapaLinPE ;
      private decimal[] BC004U3_A1526CapaLinPR ;
      private bool[] BC004U3_n1526CapaLinPR ;
      private DateTime[] BC004U3_A1572CapaLinFPD ;
      private bool[] BC004U3_n1572CapaLinFPD ;
      private DateTime[] BC004U3_A1573CapaLinFPH ;
      private bool[] BC004U3_n1573CapaLinFPH ;
      private DateTime[] BC004U3_A1574CapaLinFRD ;
      private bool[] BC004U3_n1574CapaLinFRD ;
      private DateTime[] BC004U3_A1575CapaLinFRH ;
      private bool[] BC004U3_n1575CapaLinFRH ;
      private string[] BC004U3_A1529CapaLinObs ;
      private bool[] BC004U3_n1529CapaLinObs ;
      private DateTime[] BC004U3_A1530CapaLinFF ;
      private bool[] BC004U3_n1530CapaLinFF ;
      private decimal[] BC004U3_A1535CapaLinAlc ;
      private bool[] BC004U3_n1535CapaLinAlc ;
      private decimal[] BC004U3_A1536CapaLinPre ;
      private bool[] BC004U3_n1536CapaLinPre ;
      private string[] BC004U3_A1550LinOrigen ;
      private bool[] BC004U3_n1550LinOrigen ;
      private long[] BC004U3_A1512CapaCabId ;
      private long[] BC004U3_A1502CurId ;
      private short[] BC004U3_A1500EstadoOrde ;
      private short[] BC004U3_A1519CapaLinCar ;
      private bool[] BC004U3_n1519CapaLinCar ;
      private short[] BC004U3_A1521CapaLinArI ;
      private bool[] BC004U3_n1521CapaLinArI ;
      private short[] BC004U3_A1523CapaLinDep ;
      private bool[] BC004U3_n1523CapaLinDep ;
      private long[] BC004U2_A1517CapaLinId ;
      private DateTime[] BC004U2_A1551LinFecCrea ;
      private bool[] BC004U2_n1551LinFecCrea ;
      private DateTime[] BC004U2_A1552LinFecUltM ;
      private bool[] BC004U2_n1552LinFecUltM ;
      private bool[] BC004U2_A1518CapaLinPla ;
      private decimal[] BC004U2_A1525CapaLinPE ;
      private bool[] BC004U2_n1525CapaLinPE ;
      private decimal[] BC004U2_A1526CapaLinPR ;
      private bool[] BC004U2_n1526CapaLinPR ;
      private DateTime[] BC004U2_A1572CapaLinFPD ;
      private bool[] BC004U2_n1572CapaLinFPD ;
      private DateTime[] BC004U2_A1573CapaLinFPH ;
      private bool[] BC004U2_n1573CapaLinFPH ;
      private DateTime[] BC004U2_A1574CapaLinFRD ;
      private bool[] BC004U2_n1574CapaLinFRD ;
      private DateTime[] BC004U2_A1575CapaLinFRH ;
      private bool[] BC004U2_n1575CapaLinFRH ;
      private string[] BC004U2_A1529CapaLinObs ;
      private bool[] BC004U2_n1529CapaLinObs ;
      private DateTime[] BC004U2_A1530CapaLinFF ;
      private bool[] BC004U2_n1530CapaLinFF ;
      private decimal[] BC004U2_A1535CapaLinAlc ;
      private bool[] BC004U2_n1535CapaLinAlc ;
      private decimal[] BC004U2_A1536CapaLinPre ;
      private bool[] BC004U2_n1536CapaLinPre ;
      private string[] BC004U2_A1550LinOrigen ;
      private bool[] BC004U2_n1550LinOrigen ;
      private long[] BC004U2_A1512CapaCabId ;
      private long[] BC004U2_A1502CurId ;
      private short[] BC004U2_A1500EstadoOrde ;
      private short[] BC004U2_A1519CapaLinCar ;
      private bool[] BC004U2_n1519CapaLinCar ;
      private short[] BC004U2_A1521CapaLinArI ;
      private bool[] BC004U2_n1521CapaLinArI ;
      private short[] BC004U2_A1523CapaLinDep ;
      private bool[] BC004U2_n1523CapaLinDep ;
      private string[] BC004U15_A1513CapaCabNom ;
      private string[] BC004U16_A1503CurNom ;
      private bool[] BC004U16_A1506CurInterno ;
      private string[] BC004U16_A1507CurModalid ;
      private string[] BC004U17_A1520CapaLinDes ;
      private bool[] BC004U17_n1520CapaLinDes ;
      private string[] BC004U18_A1522CapaLinArD ;
      private string[] BC004U19_A1524CapaLinDDe ;
      private string[] BC004U20_A1501EstadoDesc ;
      private int[] BC004U21_A81FunId ;
      private long[] BC004U21_A1512CapaCabId ;
      private long[] BC004U21_A1517CapaLinId ;
      private long[] BC004U22_A1512CapaCabId ;
      private long[] BC004U22_A1517CapaLinId ;
      private long[] BC004U22_A1540CapaIdRCD ;
      private long[] BC004U23_A1517CapaLinId ;
      private DateTime[] BC004U23_A1551LinFecCrea ;
      private bool[] BC004U23_n1551LinFecCrea ;
      private DateTime[] BC004U23_A1552LinFecUltM ;
      private bool[] BC004U23_n1552LinFecUltM ;
      private string[] BC004U23_A1513CapaCabNom ;
      private string[] BC004U23_A1503CurNom ;
      private bool[] BC004U23_A1518CapaLinPla ;
      private string[] BC004U23_A1520CapaLinDes ;
      private bool[] BC004U23_n1520CapaLinDes ;
      private string[] BC004U23_A1522CapaLinArD ;
      private string[] BC004U23_A1524CapaLinDDe ;
      private bool[] BC004U23_A1506CurInterno ;
      private string[] BC004U23_A1507CurModalid ;
      private decimal[] BC004U23_A1525CapaLinPE ;
      private bool[] BC004U23_n1525CapaLinPE ;
      private decimal[] BC004U23_A1526CapaLinPR ;
      private bool[] BC004U23_n1526CapaLinPR ;
      private DateTime[] BC004U23_A1572CapaLinFPD ;
      private bool[] BC004U23_n1572CapaLinFPD ;
      private DateTime[] BC004U23_A1573CapaLinFPH ;
      private bool[] BC004U23_n1573CapaLinFPH ;
      private DateTime[] BC004U23_A1574CapaLinFRD ;
      private bool[] BC004U23_n1574CapaLinFRD ;
      private DateTime[] BC004U23_A1575CapaLinFRH ;
      private bool[] BC004U23_n1575CapaLinFRH ;
      private string[] BC004U23_A1529CapaLinObs ;
      private bool[] BC004U23_n1529CapaLinObs ;
      private string[] BC004U23_A1501EstadoDesc ;
      private DateTime[] BC004U23_A1530CapaLinFF ;
      private bool[] BC004U23_n1530CapaLinFF ;
      private decimal[] BC004U23_A1535CapaLinAlc ;
      private bool[] BC004U23_n1535CapaLinAlc ;
      private decimal[] BC004U23_A1536CapaLinPre ;
      private bool[] BC004U23_n1536CapaLinPre ;
      private string[] BC004U23_A1550LinOrigen ;
      private bool[] BC004U23_n1550LinOrigen ;
      private long[] BC004U23_A1512CapaCabId ;
      private long[] BC004U23_A1502CurId ;
      private short[] BC004U23_A1500EstadoOrde ;
      private short[] BC004U23_A1519CapaLinCar ;
      private bool[] BC004U23_n1519CapaLinCar ;
      private short[] BC004U23_A1521CapaLinArI ;
      private bool[] BC004U23_n1521CapaLinArI ;
      private short[] BC004U23_A1523CapaLinDep ;
      private bool[] BC004U23_n1523CapaLinDep ;
      /// <summary>
      /// The caller's message list, saved while an entry point works on the local one.
      /// </summary>
      private msglist BackMsgLst ;
      /// <summary>
      /// This instance's message list, returned by GetMessages and replaced by UpdateImpl with the
      /// other transaction's list.
      /// </summary>
      private msglist LclMsgLst ;
      /// <summary>
      /// Providers for the other two data stores, built with no cursors.
      /// </summary>
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
   }

}
