/*
 * Saves one Funciona record from the fundatpers web component. Insert, update and delete each run
 * a chain of steps that share one error flag, AnyError: once a step sets it to 1, every later step
 * is skipped. Before writing, CheckOptimisticConcurrency2V42 turns the locality names in
 * h1119LclNacId and h1130LclDomId into ids. For update and delete it also rereads the stored row
 * and compares it with the Z values. Each write runs one pr_default cursor, then marks the
 * Funciona table updated in the smart cache. Changed values reach the page through AssignAttri
 * with sPrefix.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Json;
namespace GeneXus.Programs {
   public partial class fundatpers : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Check the concurrency of the different loaded records
      /// </summary>
      protected void CheckOptimisticConcurrency2V42( )
      {
         // The locality lookups run for insert and update only, because a delete writes neither
         // locality id.
         if ( ! ( IsDlt( ) ) )
         {
            // An empty or all-blank name means no birth locality. The id is set to 0 and then
            // flagged null, so the id saved with the record is null.
            if ( StringUtil.StrCmp(StringUtil.RTrim( h1119LclNacId), "") == 0 )
            {
               A1119LclNacId = 0;
               n1119LclNacId = false;
               AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
               // This overrides the false set two lines up. With the id just set to 0, the flag
               // always ends true here.
               n1119LclNacId = ((0==A1119LclNacId) ? true : false);
            }
            else
            {
               // The typed text is kept as the locality name, and cursor T002V24 looks up the id
               // stored under that name. If no row matches, the id comes from whatever the cursor
               // buffer holds.
               A1120LclNacNom = h1119LclNacId;
               AssignAttri(sPrefix, false, "A1120LclNacNom", A1120LclNacNom);
               /* Using cursor T002V24 */
               pr_default.execute(22, new Object[] {A1120LclNacNom});
               A1119LclNacId = T002V24_A1119LclNacId[0];
               n1119LclNacId = T002V24_n1119LclNacId[0];
               AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
               A1119LclNacId = T002V24_A1119LclNacId[0];
               n1119LclNacId = T002V24_n1119LclNacId[0];
               AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
               // Status 101 means the lookup found no row. The id is flagged null only when the
               // value read is 0.
               if ( (pr_default.getStatus(22) == 101) )
               {
                  n1119LclNacId = ((0==A1119LclNacId) ? true : false);
               }
               else
               {
                  // A first row was found, so a second read checks whether the name is unique. Any
                  // further row means the name matches more than one locality.
                  pr_default.readNext(22);
                  if ( (pr_default.getStatus(22) != 101) )
                  {
                     // With the name ambiguous, an error is raised against LCLNACID and focus
                     // moves to that field. The record is not saved, because AnyError stops the
                     // callers' write step.
                     GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre localidad"}), 1, "LCLNACID");
                     AnyError = 1;
                     GX_FocusControl = edtLclNacId_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               // The cursor is closed on every path, so the next execute of slot 22 starts clean.
               pr_default.close(22);
            }
            // The hidden name field goes back to the client so the page keeps the text that was
            // typed.
            AssignAttri(sPrefix, false, "h1119LclNacId", h1119LclNacId);
            // Same steps as for the birth locality, using cursor slot 23 and h1130LclDomId. An
            // empty name gives a null id; otherwise the name is looked up by exact match.
            if ( StringUtil.StrCmp(StringUtil.RTrim( h1130LclDomId), "") == 0 )
            {
               A1130LclDomId = 0;
               n1130LclDomId = false;
               AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
               n1130LclDomId = ((0==A1130LclDomId) ? true : false);
            }
            else
            {
               // The typed name is stored as A1131LclDomNom, and cursor T002V25 reads the matching
               // locality id and its null flag.
               A1131LclDomNom = h1130LclDomId;
               AssignAttri(sPrefix, false, "A1131LclDomNom", A1131LclDomNom);
               /* Using cursor T002V25 */
               pr_default.execute(23, new Object[] {A1131LclDomNom});
               A1130LclDomId = T002V25_A1130LclDomId[0];
               n1130LclDomId = T002V25_n1130LclDomId[0];
               AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
               A1130LclDomId = T002V25_A1130LclDomId[0];
               n1130LclDomId = T002V25_n1130LclDomId[0];
               AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
               // No matching row leaves the id flagged null only when it reads as 0. A second row
               // found by readNext reports the name as ambiguous on LCLDOMID.
               if ( (pr_default.getStatus(23) == 101) )
               {
                  n1130LclDomId = ((0==A1130LclDomId) ? true : false);
               }
               else
               {
                  pr_default.readNext(23);
                  if ( (pr_default.getStatus(23) != 101) )
                  {
                     // This is the same error as for the birth locality, tied to the LCLDOMID
                     // control, and it sets focus to edtLclDomId.
                     GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre localidad"}), 1, "LCLDOMID");
                     AnyError = 1;
                     GX_FocusControl = edtLclDomId_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               // Cursor slot 23 is released here whichever branch ran.
               pr_default.close(23);
            }
            AssignAttri(sPrefix, false, "h1130LclDomId", h1130LclDomId);
         }
         // Inserts skip this part, because no stored row exists yet to compare with.
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T002V2 */
            pr_default.execute(0, new Object[] {n81FunId, A81FunId});
            // Cursor T002V2 rereads the stored row by FunId. Status 103 means another session
            // holds a lock on it, so the save stops with RecordIsLocked.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Funciona"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the result of comparing the loaded values (Z fields) with the
               // values stored now. The checks are split into groups of about five fields each.
               Gx_longc = false;
               // A missing row (status 101) counts as a change. So does any difference in the name
               // fields.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z84FunApeNom, T002V2_A84FunApeNom[0]) != 0 ) || ( StringUtil.StrCmp(Z119FunNomApe, T002V2_A119FunNomApe[0]) != 0 ) || ( StringUtil.StrCmp(Z87FunApe1, T002V2_A87FunApe1[0]) != 0 ) || ( StringUtil.StrCmp(Z88FunApe2, T002V2_A88FunApe2[0]) != 0 ) || ( StringUtil.StrCmp(Z85FunNom1, T002V2_A85FunNom1[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Gx_longc ends true if any field checked so far differs.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z86FunNom2, T002V2_A86FunNom2[0]) != 0 ) || ( StringUtil.StrCmp(Z500FunTelef, T002V2_A500FunTelef[0]) != 0 ) || ( StringUtil.StrCmp(Z1379FunCelular, T002V2_A1379FunCelular[0]) != 0 ) || ( Z534FunCp != T002V2_A534FunCp[0] ) || ( StringUtil.StrCmp(Z535FunEmail, T002V2_A535FunEmail[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The birth dates are compared with ResetTime on both sides, so only the date
               // counts. For example, the same date with a different time does not count as a
               // change.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z1568FunEmailIn, T002V2_A1568FunEmailIn[0]) != 0 ) || ( StringUtil.StrCmp(Z504FunSexo, T002V2_A504FunSexo[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z503FunNacim ) != DateTimeUtil.ResetTime ( T002V2_A503FunNacim[0] ) ) || ( StringUtil.StrCmp(Z505FunNaciona, T002V2_A505FunNaciona[0]) != 0 ) || ( StringUtil.StrCmp(Z509FunEstCivi, T002V2_A509FunEstCivi[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // This test joins the earlier result with the last four fields, including both
               // locality ids. If any one differs, the save is refused.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1121FunDomici3, T002V2_A1121FunDomici3[0]) != 0 ) || ( StringUtil.StrCmp(Z118FunActEgr, T002V2_A118FunActEgr[0]) != 0 ) || ( Z1119LclNacId != T002V2_A1119LclNacId[0] ) || ( Z1130LclDomId != T002V2_A1130LclDomId[0] ) )
               {
                  // Before the refusal, each field that differs is written to the log with its old
                  // value and its current value. This shows which field another session changed.
                  if ( StringUtil.StrCmp(Z84FunApeNom, T002V2_A84FunApeNom[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunApeNom");
                     GXUtil.WriteLogRaw("Old: ",Z84FunApeNom);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A84FunApeNom[0]);
                  }
                  if ( StringUtil.StrCmp(Z119FunNomApe, T002V2_A119FunNomApe[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunNomApe");
                     GXUtil.WriteLogRaw("Old: ",Z119FunNomApe);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A119FunNomApe[0]);
                  }
                  if ( StringUtil.StrCmp(Z87FunApe1, T002V2_A87FunApe1[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunApe1");
                     GXUtil.WriteLogRaw("Old: ",Z87FunApe1);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A87FunApe1[0]);
                  }
                  if ( StringUtil.StrCmp(Z88FunApe2, T002V2_A88FunApe2[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunApe2");
                     GXUtil.WriteLogRaw("Old: ",Z88FunApe2);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A88FunApe2[0]);
                  }
                  if ( StringUtil.StrCmp(Z85FunNom1, T002V2_A85FunNom1[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunNom1");
                     GXUtil.WriteLogRaw("Old: ",Z85FunNom1);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A85FunNom1[0]);
                  }
                  if ( StringUtil.StrCmp(Z86FunNom2, T002V2_A86FunNom2[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunNom2");
                     GXUtil.WriteLogRaw("Old: ",Z86FunNom2);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A86FunNom2[0]);
                  }
                  if ( StringUtil.StrCmp(Z500FunTelef, T002V2_A500FunTelef[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunTelef");
                     GXUtil.WriteLogRaw("Old: ",Z500FunTelef);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A500FunTelef[0]);
                  }
                  if ( StringUtil.StrCmp(Z1379FunCelular, T002V2_A1379FunCelular[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunCelular");
                     GXUtil.WriteLogRaw("Old: ",Z1379FunCelular);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1379FunCelular[0]);
                  }
                  if ( Z534FunCp != T002V2_A534FunCp[0] )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunCp");
                     GXUtil.WriteLogRaw("Old: ",Z534FunCp);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A534FunCp[0]);
                  }
                  if ( StringUtil.StrCmp(Z535FunEmail, T002V2_A535FunEmail[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunEmail");
                     GXUtil.WriteLogRaw("Old: ",Z535FunEmail);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A535FunEmail[0]);
                  }
                  if ( StringUtil.StrCmp(Z1568FunEmailIn, T002V2_A1568FunEmailIn[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunEmailIn");
                     GXUtil.WriteLogRaw("Old: ",Z1568FunEmailIn);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1568FunEmailIn[0]);
                  }
                  if ( StringUtil.StrCmp(Z504FunSexo, T002V2_A504FunSexo[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunSexo");
                     GXUtil.WriteLogRaw("Old: ",Z504FunSexo);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A504FunSexo[0]);
                  }
                  // The log entry prints the full values, time included, but the test ignores the
                  // time part.
                  if ( DateTimeUtil.ResetTime ( Z503FunNacim ) != DateTimeUtil.ResetTime ( T002V2_A503FunNacim[0] ) )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunNacim");
                     GXUtil.WriteLogRaw("Old: ",Z503FunNacim);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A503FunNacim[0]);
                  }
                  if ( StringUtil.StrCmp(Z505FunNaciona, T002V2_A505FunNaciona[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunNaciona");
                     GXUtil.WriteLogRaw("Old: ",Z505FunNaciona);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A505FunNaciona[0]);
                  }
                  if ( StringUtil.StrCmp(Z509FunEstCivi, T002V2_A509FunEstCivi[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunEstCivi");
                     GXUtil.WriteLogRaw("Old: ",Z509FunEstCivi);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A509FunEstCivi[0]);
                  }
                  if ( StringUtil.StrCmp(Z1121FunDomici3, T002V2_A1121FunDomici3[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunDomici3");
                     GXUtil.WriteLogRaw("Old: ",Z1121FunDomici3);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1121FunDomici3[0]);
                  }
                  if ( StringUtil.StrCmp(Z118FunActEgr, T002V2_A118FunActEgr[0]) != 0 )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"FunActEgr");
                     GXUtil.WriteLogRaw("Old: ",Z118FunActEgr);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A118FunActEgr[0]);
                  }
                  if ( Z1119LclNacId != T002V2_A1119LclNacId[0] )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"LclNacId");
                     GXUtil.WriteLogRaw("Old: ",Z1119LclNacId);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1119LclNacId[0]);
                  }
                  if ( Z1130LclDomId != T002V2_A1130LclDomId[0] )
                  {
                     GXUtil.WriteLog("fundatpers:[seudo value changed for attri]"+"LclDomId");
                     GXUtil.WriteLogRaw("Old: ",Z1130LclDomId);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1130LclDomId[0]);
                  }
                  // RecordWasChanged is reported and the method returns. AnyError stops the write
                  // in the caller, and Insert2V42 then calls Load2V42 instead.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Funciona"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Inserts a Funciona record. In insert mode the concurrency step only resolves the locality
      /// ids, and the row compare is skipped.
      /// </summary>
      protected void Insert2V42( )
      {
         BeforeValidate2V42( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2V42( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM2V42 is called with 0 right before the concurrency check. Update2V42 and delete()
            // do not make this call.
            ZM2V42( 0) ;
            // This turns the typed locality names into ids before the row is written. An unknown
            // name gives a null id; an ambiguous name stops the insert.
            CheckOptimisticConcurrency2V42( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2V42( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2V42( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T002V26 */
                     pr_default.execute(24, new Object[] {A84FunApeNom, A119FunNomApe, n81FunId, A81FunId, n87FunApe1, A87FunApe1, n88FunApe2, A88FunApe2, n85FunNom1, A85FunNom1, n86FunNom2, A86FunNom2, n500FunTelef, A500FunTelef, A1379FunCelular, n534FunCp, A534FunCp, n535FunEmail, A535FunEmail, n1568FunEmailIn, A1568FunEmailIn, n504FunSexo, A504FunSexo, n503FunNacim, A503FunNacim, n505FunNaciona, A505FunNaciona, n509FunEstCivi, A509FunEstCivi, n1121FunDomici3, A1121FunDomici3, n118FunActEgr, A118FunActEgr, n1119LclNacId, A1119LclNacId, n1130LclDomId, A1130LclDomId});
                     pr_default.close(24);
                     // The table is marked updated before the status is checked, so a failed
                     // insert also flags it.
                     dsDefault.SmartCacheProvider.SetUpdated("Funciona");
                     // Status 1 from the insert cursor means a row with the same key already
                     // exists. It is reported as DuplicatePrimaryKey.
                     if ( (pr_default.getStatus(24) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // nUserReturn is set only when the save succeeded and sPrefix is empty.
                        // This is the same as in Update2V42 and delete().
                        if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                        {
                           if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     // BeforeInsert2V42 set AnyError, so a general unexpected-error message is
                     // added on top of what it reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached when AfterConfirm2V42 failed or the locality lookup failed. The record
               // data is reloaded.
               Load2V42( ) ;
            }
            // EndLevel2V42 runs once validation passed, even if a later step failed.
            EndLevel2V42( ) ;
         }
         // Extended-table cursors are closed on every path, including a failure in
         // BeforeValidate2V42.
         CloseExtendedTableCursors2V42( ) ;
      }

      /// <summary>
      /// Updates a Funciona record. It runs the same chain as insert, but the concurrency check
      /// also compares the stored row with the loaded values.
      /// </summary>
      protected void Update2V42( )
      {
         BeforeValidate2V42( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2V42( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Check concurrency within 3 tiers */
            CheckOptimisticConcurrency2V42( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2V42( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate2V42( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T002V27 */
                     pr_default.execute(25, new Object[] {A84FunApeNom, A119FunNomApe, n87FunApe1, A87FunApe1, n88FunApe2, A88FunApe2, n85FunNom1, A85FunNom1, n86FunNom2, A86FunNom2, n500FunTelef, A500FunTelef, A1379FunCelular, n534FunCp, A534FunCp, n535FunEmail, A535FunEmail, n1568FunEmailIn, A1568FunEmailIn, n504FunSexo, A504FunSexo, n503FunNacim, A503FunNacim, n505FunNaciona, A505FunNaciona, n509FunEstCivi, A509FunEstCivi, n1121FunDomici3, A1121FunDomici3, n118FunActEgr, A118FunActEgr, n1119LclNacId, A1119LclNacId, n1130LclDomId, A1130LclDomId, n81FunId, A81FunId});
                     pr_default.close(25);
                     dsDefault.SmartCacheProvider.SetUpdated("Funciona");
                     // Status 103 means the row was locked during the write. The error is still
                     // followed by DeferredUpdate2V42 and the else branch below.
                     if ( (pr_default.getStatus(25) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Funciona"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate2V42( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                        {
                           if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
                           {
                              context.nUserReturn = 1;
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
            // Unlike Insert2V42, no reload happens here when the concurrency check fails.
            // EndLevel2V42 still runs.
            EndLevel2V42( ) ;
         }
         CloseExtendedTableCursors2V42( ) ;
      }

      protected void DeferredUpdate2V42( )
      {
      }

      /// <summary>
      /// Deletes a Funciona record by FunId after the concurrency check has confirmed that nobody
      /// changed it since load.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate2V42( ) ;
         if ( AnyError == 0 )
         {
            /* Check concurrency within 3 tiers */
            CheckOptimisticConcurrency2V42( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls2V42 and AfterConfirm2V42 both run before the error test. Only then
            // does any error they set stop the delete.
            OnDeleteControls2V42( ) ;
            AfterConfirm2V42( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2V42( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T002V28 */
                  pr_default.execute(26, new Object[] {n81FunId, A81FunId});
                  pr_default.close(26);
                  dsDefault.SmartCacheProvider.SetUpdated("Funciona");
                  if ( AnyError == 0 )
                  {
                     if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                     {
                        if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
                        {
                           context.nUserReturn = 1;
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
         // Whatever happened, EndLevel2V42 runs with Gx_mode set to DLT. The previous mode is then
         // restored and sent to the client, before and after.
         sMode42 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         EndLevel2V42( ) ;
         Gx_mode = sMode42;
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
      }

   }
}
