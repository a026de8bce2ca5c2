/*
 * Keeps one row of the DescCarg table in step with a web component's form; each row is keyed by
 * four values: CarId, a date compared without its time of day, DCArId and DCDepId. getByPrimaryKey
 * and the two move methods read rows through numbered cursors and copy the values into the A
 * fields, and AssignAttri pushes each value to the client under sPrefix. The confirm and delete
 * buttons then compare the A key with the Z key saved at load time to choose insert, update,
 * delete or an error. The steps share RcdFound165, AnyError and Gx_mode, and each stage in
 * Insert3V165 runs only while AnyError is still 0.
 */
using System ;
using System.Web.SessionState ;
using GeneXus.Application ;
using GeneXus.Http ;
using GeneXus.Utils ;
using GeneXus.Resources ;
using GeneXus.Const ;
using GeneXus.Procedure ;
using GeneXus.Data.NTier ;
namespace GeneXus.Programs {
   public partial class desccargo : GXWebComponent, IRequiresSessionState
   {
/// <summary>
/// Reads the row matching the four A key fields with cursor 1; a status other than 101 is treated
/// as a row having been read. In that case RcdFound165 is set, and the A, O and Z fields are filled
/// from the row. If no row is read, RcdFound165 is 0 and the non-key fields are reset.
/// </summary>
protected void getByPrimaryKey( )
      {
         /* Using cursor T003V3 */
         pr_default.execute(1, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM3V165( 31) ;
            RcdFound165 = 1 ;
            A1261CoCaFecVig = T003V3_A1261CoCaFecVig[0];
            // The date is shown through the "99/99/99" picture, so only two digits per part reach
            // the client field.
            AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
            A1340DCReqIdNot = T003V3_A1340DCReqIdNot[0];
            A1314DcObjetivo = T003V3_A1314DcObjetivo[0];
            AssignAttri(sPrefix, false, "A1314DcObjetivo", A1314DcObjetivo);
            A1327DCIncEnIn = T003V3_A1327DCIncEnIn[0];
            n1327DCIncEnIn = T003V3_n1327DCIncEnIn[0];
            AssignAttri(sPrefix, false, "A1327DCIncEnIn", A1327DCIncEnIn);
            A1328DCIncAIn = T003V3_A1328DCIncAIn[0];
            n1328DCIncAIn = T003V3_n1328DCIncAIn[0];
            AssignAttri(sPrefix, false, "A1328DCIncAIn", A1328DCIncAIn);
            A1329DCIncEnExt = T003V3_A1329DCIncEnExt[0];
            n1329DCIncEnExt = T003V3_n1329DCIncEnExt[0];
            AssignAttri(sPrefix, false, "A1329DCIncEnExt", A1329DCIncEnExt);
            A1330DCIncAExt = T003V3_A1330DCIncAExt[0];
            n1330DCIncAExt = T003V3_n1330DCIncAExt[0];
            AssignAttri(sPrefix, false, "A1330DCIncAExt", A1330DCIncAExt);
            A95CarId = T003V3_A95CarId[0];
            // Numeric keys go to the client as at most 4 integer digits with no decimals, for
            // example 12 becomes "12".
            AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
            A1321CarId3 = T003V3_A1321CarId3[0];
            n1321CarId3 = T003V3_n1321CarId3[0];
            AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0));
            A1315DCArId = T003V3_A1315DCArId[0];
            AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
            A1317DCDepId = T003V3_A1317DCDepId[0];
            AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
            A1319DCNiId = T003V3_A1319DCNiId[0];
            n1319DCNiId = T003V3_n1319DCNiId[0];
            AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
            // The O fields keep the values just loaded, and the nullable flags are set to false at
            // the same time.
            O1330DCIncAExt = A1330DCIncAExt;
            n1330DCIncAExt = false;
            AssignAttri(sPrefix, false, "A1330DCIncAExt", A1330DCIncAExt);
            O1329DCIncEnExt = A1329DCIncEnExt;
            n1329DCIncEnExt = false;
            AssignAttri(sPrefix, false, "A1329DCIncEnExt", A1329DCIncEnExt);
            O1328DCIncAIn = A1328DCIncAIn;
            n1328DCIncAIn = false;
            AssignAttri(sPrefix, false, "A1328DCIncAIn", A1328DCIncAIn);
            O1327DCIncEnIn = A1327DCIncEnIn;
            n1327DCIncEnIn = false;
            AssignAttri(sPrefix, false, "A1327DCIncEnIn", A1327DCIncEnIn);
            O1321CarId3 = A1321CarId3;
            n1321CarId3 = false;
            AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0));
            O1319DCNiId = A1319DCNiId;
            n1319DCNiId = false;
            AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
            O1317DCDepId = A1317DCDepId;
            AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
            O1315DCArId = A1315DCArId;
            AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
            O1314DcObjetivo = A1314DcObjetivo;
            AssignAttri(sPrefix, false, "A1314DcObjetivo", A1314DcObjetivo);
            O1261CoCaFecVig = A1261CoCaFecVig;
            AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
            // The Z key saved here is what btn_enter and btn_delete later compare against to
            // detect a key edited after loading.
            Z95CarId = A95CarId;
            Z1261CoCaFecVig = A1261CoCaFecVig;
            Z1315DCArId = A1315DCArId;
            Z1317DCDepId = A1317DCDepId;
            // Gx_mode is switched to "DSP" only while Load3V165 runs and is restored afterwards,
            // so the caller's mode is never lost.
            sMode165 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            Load3V165( ) ;
            // If Load3V165 raised an error, the row counts as not found and the non-key fields are
            // cleared, even though the cursor did return a row.
            if ( AnyError == 1 )
            {
               RcdFound165 = 0 ;
               InitializeNonKey3V165( ) ;
            }
            Gx_mode = sMode165;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            // With no matching row, standaloneModal still runs in "DSP" mode so the blank form is
            // prepared, and then the caller's mode is restored.
            RcdFound165 = 0 ;
            InitializeNonKey3V165( ) ;
            sMode165 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode165;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths, so a later call can reopen it.
         pr_default.close(1);
      }

      /// <summary>
      /// GetKey3V165's result does not change what follows: both branches are empty and
      /// getByPrimaryKey always runs.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3V165( ) ;
         if ( RcdFound165 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the smallest key that orders after the current one, comparing CarId first, then
      /// the date without time, then DCArId, then DCDepId. RcdFound165 stays 0 when no later row
      /// exists, and in that case the A key is left unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound165 = 0 ;
         /* Using cursor T003V16 */
         pr_default.execute(14, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         if ( (pr_default.getStatus(14) != 101) )
         {
            // Skips rows that order before the current key; for example, with current key (5, d,
            // 3, 7), the rows (5, d, 3, 6) and (4, any) are passed over.
            while ( (pr_default.getStatus(14) != 101) && ( ( T003V16_A95CarId[0] < A95CarId ) || ( T003V16_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime( T003V16_A1261CoCaFecVig[0] ) < DateTimeUtil.ResetTime( A1261CoCaFecVig )) || ( DateTimeUtil.ResetTime( T003V16_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003V16_A95CarId[0] == A95CarId ) && ( T003V16_A1315DCArId[0] < A1315DCArId ) || ( T003V16_A1315DCArId[0] == A1315DCArId ) && ( DateTimeUtil.ResetTime( T003V16_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003V16_A95CarId[0] == A95CarId ) && ( T003V16_A1317DCDepId[0] < A1317DCDepId ) ) )
            {
               pr_default.readNext(14);
            }
            // The first remaining row is taken only if it orders strictly after the current key,
            // so a row equal to the current key is not returned as "next".
            if ( (pr_default.getStatus(14) != 101) && ( ( T003V16_A95CarId[0] > A95CarId ) || ( T003V16_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime( T003V16_A1261CoCaFecVig[0] ) > DateTimeUtil.ResetTime( A1261CoCaFecVig )) || ( DateTimeUtil.ResetTime( T003V16_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003V16_A95CarId[0] == A95CarId ) && ( T003V16_A1315DCArId[0] > A1315DCArId ) || ( T003V16_A1315DCArId[0] == A1315DCArId ) && ( DateTimeUtil.ResetTime( T003V16_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003V16_A95CarId[0] == A95CarId ) && ( T003V16_A1317DCDepId[0] > A1317DCDepId ) ) )
            {
               A95CarId = T003V16_A95CarId[0];
               AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
               A1261CoCaFecVig = T003V16_A1261CoCaFecVig[0];
               AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
               A1315DCArId = T003V16_A1315DCArId[0];
               AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
               A1317DCDepId = T003V16_A1317DCDepId[0];
               AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
               RcdFound165 = 1 ;
            }
         }
         // Cursor 14 is closed whether or not a row was found.
         pr_default.close(14);
      }

      /// <summary>
      /// Mirror of move_next: moves to the largest key that orders before the current one, with the
      /// same four-part ordering reversed.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound165 = 0 ;
         /* Using cursor T003V17 */
         pr_default.execute(15, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         if ( (pr_default.getStatus(15) != 101) )
         {
            // Skips rows that order after the current key; for example, with current key (5, d, 3,
            // 7), the row (5, d, 3, 8) is passed over.
            while ( (pr_default.getStatus(15) != 101) && ( ( T003V17_A95CarId[0] > A95CarId ) || ( T003V17_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime( T003V17_A1261CoCaFecVig[0] ) > DateTimeUtil.ResetTime( A1261CoCaFecVig )) || ( DateTimeUtil.ResetTime( T003V17_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003V17_A95CarId[0] == A95CarId ) && ( T003V17_A1315DCArId[0] > A1315DCArId ) || ( T003V17_A1315DCArId[0] == A1315DCArId ) && ( DateTimeUtil.ResetTime( T003V17_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003V17_A95CarId[0] == A95CarId ) && ( T003V17_A1317DCDepId[0] > A1317DCDepId ) ) )
            {
               pr_default.readNext(15);
            }
            // A row equal to the current key fails this test, so RcdFound165 stays 0 when nothing
            // precedes it.
            if ( (pr_default.getStatus(15) != 101) && ( ( T003V17_A95CarId[0] < A95CarId ) || ( T003V17_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime( T003V17_A1261CoCaFecVig[0] ) < DateTimeUtil.ResetTime( A1261CoCaFecVig )) || ( DateTimeUtil.ResetTime( T003V17_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003V17_A95CarId[0] == A95CarId ) && ( T003V17_A1315DCArId[0] < A1315DCArId ) || ( T003V17_A1315DCArId[0] == A1315DCArId ) && ( DateTimeUtil.ResetTime( T003V17_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T003V17_A95CarId[0] == A95CarId ) && ( T003V17_A1317DCDepId[0] < A1317DCDepId ) ) )
            {
               A95CarId = T003V17_A95CarId[0];
               AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
               A1261CoCaFecVig = T003V17_A1261CoCaFecVig[0];
               AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
               A1315DCArId = T003V17_A1315DCArId[0];
               AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
               A1317DCDepId = T003V17_A1317DCDepId[0];
               AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
               RcdFound165 = 1 ;
            }
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Handles the confirm action. Insert mode always inserts. Otherwise a found row is deleted
      /// or updated only if its key still matches the Z key loaded with it. A row that is not found
      /// is inserted, except in update mode with an unchanged key, which reports that the record
      /// was deleted.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // GetKey3V165 runs first because the branches below depend on RcdFound165.
         GetKey3V165( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = dynDCArId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            Insert3V165( ) ;
            if ( AnyError == 1 )
            {
               // Clearing the focus control after a failed insert leaves focus where the
               // framework's error handling puts it instead of on the area field.
               GX_FocusControl = "";
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound165 == 1 )
            {
               // A key that differs from the loaded one means the row on screen is not the one
               // about to be changed; any date difference is judged without the time of day.
               if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime( A1261CoCaFecVig ) != DateTimeUtil.ResetTime( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) )
               {
                  // The loaded key is restored before the error is reported, so a retry targets
                  // the row that was actually read.
                  A95CarId = Z95CarId;
                  AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
                  A1261CoCaFecVig = Z1261CoCaFecVig;
                  AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
                  A1315DCArId = Z1315DCArId;
                  AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
                  A1317DCDepId = Z1317DCDepId;
                  AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CARID");
                  AnyError = 1;
                  GX_FocusControl = edtCarId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     /* Delete record */
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = dynDCArId_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Update record */
                     Update3V165( ) ;
                     GX_FocusControl = dynDCArId_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // In this branch no row was found; an edited key means a new key was entered, so it
               // is inserted instead of updated.
               if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime( A1261CoCaFecVig ) != DateTimeUtil.ResetTime( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) )
               {
                  /* Insert record */
                  GX_FocusControl = dynDCArId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  Insert3V165( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // An unchanged key in update mode means the row existed at load time but is gone
                  // now.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     /* Record not found */
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CARID");
                     AnyError = 1;
                     GX_FocusControl = edtCarId_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = dynDCArId_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     Insert3V165( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs after every branch, including the failed ones.
         AfterTrn( ) ;
         if ( IsUpd( ) || IsDlt( ) )
         {
            // The user-return flag is raised only after a successful update or delete on a
            // component with an empty prefix.
            if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only if the key on the form still matches the loaded Z key; otherwise it restores
      /// that key and reports an error instead.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime( A1261CoCaFecVig ) != DateTimeUtil.ResetTime( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) )
         {
            A95CarId = Z95CarId;
            AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
            A1261CoCaFecVig = Z1261CoCaFecVig;
            AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
            A1315DCArId = Z1315DCArId;
            AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
            A1317DCDepId = Z1317DCDepId;
            AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CARID");
            AnyError = 1;
            GX_FocusControl = edtCarId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = dynDCArId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
         }
      }

      /// <summary>
      /// Re-reads the row with cursor 0 before a change and compares it with the Z values held on
      /// the component. Insert mode skips the check. The result is signalled through AnyError, with
      /// a message for a locked row and another for a changed row.
      /// </summary>
      protected void CheckOptimisticConcurrency3V165( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T003V2 */
            pr_default.execute(0, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
            // Status 103 takes the branch that reports the record as locked, and the field
            // comparison is then skipped.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"DescCarg"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The test is split across Gx_longc and the next condition; a missing row (status
               // 101) or any changed text field sets the flag.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1340DCReqIdNot, T003V2_A1340DCReqIdNot[0]) != 0 ) || ( StringUtil.StrCmp(Z1314DcObjetivo, T003V2_A1314DcObjetivo[0]) != 0 ) || ( StringUtil.StrCmp(Z1327DCIncEnIn, T003V2_A1327DCIncEnIn[0]) != 0 ) || ( StringUtil.StrCmp(Z1328DCIncAIn, T003V2_A1328DCIncAIn[0]) != 0 ) || ( StringUtil.StrCmp(Z1329DCIncEnExt, T003V2_A1329DCIncEnExt[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Any difference found, including CarId3 and DCNiId, triggers logging of every
               // differing field with its old and current value, followed by the "was changed"
               // error.
               if ( ( Gx_longc ) || ( StringUtil.StrCmp(Z1330DCIncAExt, T003V2_A1330DCIncAExt[0]) != 0 ) || ( Z1321CarId3 != T003V2_A1321CarId3[0] ) || ( Z1319DCNiId != T003V2_A1319DCNiId[0] ) )
               {
                  // Each field is logged on its own, so one failure can produce several pairs of
                  // log lines.
                  if ( StringUtil.StrCmp(Z1340DCReqIdNot, T003V2_A1340DCReqIdNot[0]) != 0 )
                  {
                     GXUtil.WriteLog("desccargo:[seudo value changed for attri]"+"DCReqIdNot");
                     GXUtil.WriteLogRaw("Old: ",Z1340DCReqIdNot);
                     GXUtil.WriteLogRaw("Current: ",T003V2_A1340DCReqIdNot[0]);
                  }
                  if ( StringUtil.StrCmp(Z1314DcObjetivo, T003V2_A1314DcObjetivo[0]) != 0 )
                  {
                     GXUtil.WriteLog("desccargo:[seudo value changed for attri]"+"DcObjetivo");
                     GXUtil.WriteLogRaw("Old: ",Z1314DcObjetivo);
                     GXUtil.WriteLogRaw("Current: ",T003V2_A1314DcObjetivo[0]);
                  }
                  if ( StringUtil.StrCmp(Z1327DCIncEnIn, T003V2_A1327DCIncEnIn[0]) != 0 )
                  {
                     GXUtil.WriteLog("desccargo:[seudo value changed for attri]"+"DCIncEnIn");
                     GXUtil.WriteLogRaw("Old: ",Z1327DCIncEnIn);
                     GXUtil.WriteLogRaw("Current: ",T003V2_A1327DCIncEnIn[0]);
                  }
                  if ( StringUtil.StrCmp(Z1328DCIncAIn, T003V2_A1328DCIncAIn[0]) != 0 )
                  {
                     GXUtil.WriteLog("desccargo:[seudo value changed for attri]"+"DCIncAIn");
                     GXUtil.WriteLogRaw("Old: ",Z1328DCIncAIn);
                     GXUtil.WriteLogRaw("Current: ",T003V2_A1328DCIncAIn[0]);
                  }
                  if ( StringUtil.StrCmp(Z1329DCIncEnExt, T003V2_A1329DCIncEnExt[0]) != 0 )
                  {
                     GXUtil.WriteLog("desccargo:[seudo value changed for attri]"+"DCIncEnExt");
                     GXUtil.WriteLogRaw("Old: ",Z1329DCIncEnExt);
                     GXUtil.WriteLogRaw("Current: ",T003V2_A1329DCIncEnExt[0]);
                  }
                  if ( StringUtil.StrCmp(Z1330DCIncAExt, T003V2_A1330DCIncAExt[0]) != 0 )
                  {
                     GXUtil.WriteLog("desccargo:[seudo value changed for attri]"+"DCIncAExt");
                     GXUtil.WriteLogRaw("Old: ",Z1330DCIncAExt);
                     GXUtil.WriteLogRaw("Current: ",T003V2_A1330DCIncAExt[0]);
                  }
                  if ( Z1321CarId3 != T003V2_A1321CarId3[0] )
                  {
                     GXUtil.WriteLog("desccargo:[seudo value changed for attri]"+"CarId3");
                     GXUtil.WriteLogRaw("Old: ",Z1321CarId3);
                     GXUtil.WriteLogRaw("Current: ",T003V2_A1321CarId3[0]);
                  }
                  if ( Z1319DCNiId != T003V2_A1319DCNiId[0] )
                  {
                     GXUtil.WriteLog("desccargo:[seudo value changed for attri]"+"DCNiId");
                     GXUtil.WriteLogRaw("Old: ",Z1319DCNiId);
                     GXUtil.WriteLogRaw("Current: ",T003V2_A1319DCNiId[0]);
                  }
                  // The error does not depend on which field changed; a difference in any one of
                  // them blocks the save.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"DescCarg"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts the current A fields as a new row. Each stage runs only while AnyError is 0:
      /// validation, the extended-table check, the concurrency check, AfterConfirm3V165,
      /// BeforeInsert3V165, and then the insert through cursor 16. CloseExtendedTableCursors3V165
      /// runs at the end whether or not an error occurred.
      /// </summary>
      protected void Insert3V165( )
      {
         BeforeValidate3V165( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3V165( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM3V165 receives 0 here, while getByPrimaryKey passes 31.
            ZM3V165( 0) ;
            // For an insert this check returns at once, because it only runs when the mode is not
            // insert.
            CheckOptimisticConcurrency3V165( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3V165( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3V165( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003V18 */
                     pr_default.execute(16, new Object[] {A1261CoCaFecVig, A1340DCReqIdNot, A1314DcObjetivo, n1327DCIncEnIn, A1327DCIncEnIn, n1328DCIncAIn, A1328DCIncAIn, n1329DCIncEnExt, A1329DCIncEnExt, n1330DCIncAExt, A1330DCIncAExt, A95CarId, n1321CarId3, A1321CarId3, A1315DCArId, A1317DCDepId, n1319DCNiId, A1319DCNiId});
                     // The cursor is closed before its status is read, and the status still
                     // decides whether a duplicate key is reported below.
                     pr_default.close(16);
                     // The table is marked as updated in the smart cache before the status check,
                     // so a failed insert also marks it.
                     dsDefault.SmartCacheProvider.SetUpdated("DescCarg");
                     // Status 1 after the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(16) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The success message and code are stored on the component for a later
                           // stage to show.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption3V0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A failure in BeforeInsert3V165 is reported as an unexpected error.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load3V165 runs instead of the insert stages.
               Load3V165( ) ;
            }
            // Runs after the insert path or the Load3V165 path, but not after a validation
            // failure.
            EndLevel3V165( ) ;
         }
         // Runs on every path, including after a validation failure.
         CloseExtendedTableCursors3V165();
      }
   }
}
