using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using System.Xml.Serialization;
using GeneXus.WebServices;
using GeneXus.Base;
using GeneXus.Search;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class codicciodelete : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks that the competency refers to an existing group and existing scales, and shows the
      /// scale controls that match the competency type. Status 101 from a cursor means no matching
      /// row was found.
      /// </summary>
      protected void CheckExtendedTable3M123( )
      {
         nIsDirty_123 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         pr_default.execute(5, new Object[] {A1257CoGId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("No existe 'Co Grupo'.", "ForeignKeyNotFound", 1, "COGID");
            AnyError = 1;
            GX_FocusControl = dynCoGId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(5);
         // The competency scale is optional. A missing row counts as an error only when CoEId is
         // non-zero, so 0 stands for "no scale".
         pr_default.execute(7, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( (0==A1407CoEId) ) )
            {
               GX_msglist.addItem("No existe 'Escala de grados de competencias'.", "ForeignKeyNotFound", 1, "COEID");
               AnyError = 1;
               GX_FocusControl = dynCoEId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(7);
         // Type 1 shows the competency scale (CoEId) and hides the development scale (ConEId).
         // Type 2 does the reverse. Any other type value leaves both controls as they were.
         if ( (2==A1416CoCCompTip) )
         {
            lblTextblockcoeid_Visible = 0;
            AssignProp("", false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
         }
         else if ( (1==A1416CoCCompTip) )
         {
            lblTextblockcoeid_Visible = 1;
            AssignProp("", false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
         }
         if ( (2==A1416CoCCompTip) )
         {
            dynCoEId.Visible = 0;
            AssignProp("", false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
         }
         else if ( (1==A1416CoCCompTip) )
         {
            dynCoEId.Visible = 1;
            AssignProp("", false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
         }
         if ( (1==A1416CoCCompTip) )
         {
            lblTextblockconeid_Visible = 0;
            AssignProp("", false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
         }
         else if ( (2==A1416CoCCompTip) )
         {
            lblTextblockconeid_Visible = 1;
            AssignProp("", false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
         }
         if ( (1==A1416CoCCompTip) )
         {
            dynConEId.Visible = 0;
            AssignProp("", false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
         }
         else if ( (2==A1416CoCCompTip) )
         {
            dynConEId.Visible = 1;
            AssignProp("", false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
         }
         // The development scale is checked after the visibility rules, with the same rule as
         // CoEId: 0 means none, and only a non-zero missing id is an error.
         pr_default.execute(6, new Object[] {n1243ConEId, A1243ConEId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( (0==A1243ConEId) ) )
            {
               GX_msglist.addItem("No existe 'Escala de grados de desarrollo de competencias'.", "ForeignKeyNotFound", 1, "CONEID");
               AnyError = 1;
               GX_FocusControl = dynConEId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(6);
      }

      protected void CloseExtendedTableCursors3M123( )
      {
         pr_default.close(5);
         pr_default.close(7);
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client-side lookup for the group. The body is "[[]]" when the group exists and
      /// "[[],101]" when it does not, so the client can read the status from the second element.
      /// </summary>
      protected void gxLoad_10( short A1257CoGId )
      {
         pr_default.execute(9, new Object[] {A1257CoGId});
         if ( (pr_default.getStatus(9) == 101) )
         {
            GX_msglist.addItem("No existe 'Co Grupo'.", "ForeignKeyNotFound", 1, "COGID");
            AnyError = 1;
            GX_FocusControl = dynCoGId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         if ( (pr_default.getStatus(9) == 101) )
         {
            AddString( ","+"101");
         }
         AddString( "]");
         pr_default.close(9);
      }

      /// <summary>
      /// Same response format as gxLoad_10, but an unknown scale id 0 is not reported as an error
      /// to the user. The response still carries 101.
      /// </summary>
      protected void gxLoad_12( short A1407CoEId )
      {
         pr_default.execute(10, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(10) == 101) )
         {
            if ( ! ( (0==A1407CoEId) ) )
            {
               GX_msglist.addItem("No existe 'Escala de grados de competencias'.", "ForeignKeyNotFound", 1, "COEID");
               AnyError = 1;
               GX_FocusControl = dynCoEId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( ","+"101");
         }
         AddString( "]");
         pr_default.close(10);
      }

      protected void gxLoad_11( short A1243ConEId )
      {
         pr_default.execute(11, new Object[] {n1243ConEId, A1243ConEId});
         if ( (pr_default.getStatus(11) == 101) )
         {
            if ( ! ( (0==A1243ConEId) ) )
            {
               GX_msglist.addItem("No existe 'Escala de grados de desarrollo de competencias'.", "ForeignKeyNotFound", 1, "CONEID");
               AnyError = 1;
               GX_FocusControl = dynConEId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         if ( (pr_default.getStatus(11) == 101) )
         {
            AddString( ","+"101");
         }
         AddString( "]");
         pr_default.close(11);
      }

      /// <summary>
      /// Sets RcdFound123 only from whether a row with this key exists; no fields are loaded.
      /// btn_enter uses it to choose between insert, update and delete.
      /// </summary>
      protected void GetKey3M123( )
      {
         pr_default.execute(12, new Object[] {A1253CoCId});
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound123 = 1;
         }
         else
         {
            RcdFound123 = 0;
         }
         pr_default.close(12);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T003M6 */
         pr_default.execute(4, new Object[] {A1253CoCId});
         // The key comparison guards against a cursor that returns the nearest row rather than an
         // exact match.
         if ( (pr_default.getStatus(4) != 101) && ( T003M6_A1253CoCId[0] == A1253CoCId ) )
         {
            ZM3M123( 9) ;
            RcdFound123 = 1;
            A1254CoCNom = T003M6_A1254CoCNom[0];
            AssignAttri("", false, "A1254CoCNom", A1254CoCNom);
            A1256CoCDes = T003M6_A1256CoCDes[0];
            AssignAttri("", false, "A1256CoCDes", A1256CoCDes);
            A1259CoCActiva = T003M6_A1259CoCActiva[0];
            AssignAttri("", false, "A1259CoCActiva", A1259CoCActiva);
            A1416CoCCompTip = T003M6_A1416CoCCompTip[0];
            AssignAttri("", false, "A1416CoCCompTip", StringUtil.LTrimStr( (decimal)(A1416CoCCompTip), 2, 0));
            A1257CoGId = T003M6_A1257CoGId[0];
            AssignAttri("", false, "A1257CoGId", StringUtil.LTrimStr( (decimal)(A1257CoGId), 4, 0));
            A1243ConEId = T003M6_A1243ConEId[0];
            n1243ConEId = T003M6_n1243ConEId[0];
            AssignAttri("", false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
            A1407CoEId = T003M6_A1407CoEId[0];
            n1407CoEId = T003M6_n1407CoEId[0];
            AssignAttri("", false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
            // Z1253CoCId records the key actually loaded. btn_enter and btn_delete compare it with
            // the current key to detect a key edited without reloading.
            Z1253CoCId = A1253CoCId;
            sMode123 = Gx_mode;
            // Load3M123 runs in display mode, so its checks treat the record as read-only. The
            // caller's mode is restored afterwards.
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load3M123( ) ;
            // If loading the related data fails, the record is treated as not found and its
            // non-key fields are cleared, so a half-loaded record is never shown.
            if ( AnyError == 1 )
            {
               RcdFound123 = 0;
               InitializeNonKey3M123( ) ;
            }
            Gx_mode = sMode123;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound123 = 0;
            InitializeNonKey3M123( ) ;
            sMode123 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode123;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(4);
      }

      protected void getEqualNoModal( )
      {
         GetKey3M123( ) ;
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         RcdFound123 = 0;
         /* Using cursor T003M15 */
         pr_default.execute(13, new Object[] {A1253CoCId});
         if ( (pr_default.getStatus(13) != 101) )
         {
            // Skips rows that still carry the current key. RcdFound123 becomes 1, and the key moves
            // to it, only if a row with a different key follows. With a single record it stays 0.
            while ( (pr_default.getStatus(13) != 101) && ( ( T003M15_A1253CoCId[0] == A1253CoCId ) ) )
            {
               pr_default.readNext(13);
            }
            if ( (pr_default.getStatus(13) != 101) && ( ( T003M15_A1253CoCId[0] != A1253CoCId ) ) )
            {
               A1253CoCId = T003M15_A1253CoCId[0];
               RcdFound123 = 1;
            }
         }
         pr_default.close(13);
      }

      protected void move_previous( )
      {
         RcdFound123 = 0;
         /* Using cursor T003M16 */
         pr_default.execute(14, new Object[] {A1253CoCId});
         if ( (pr_default.getStatus(14) != 101) )
         {
            while ( (pr_default.getStatus(14) != 101) && ( ( T003M16_A1253CoCId[0] == A1253CoCId ) ) )
            {
               pr_default.readNext(14);
            }
            if ( (pr_default.getStatus(14) != 101) && ( ( T003M16_A1253CoCId[0] != A1253CoCId ) ) )
            {
               A1253CoCId = T003M16_A1253CoCId[0];
               RcdFound123 = 1;
            }
         }
         pr_default.close(14);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey3M123( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtCoCNom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert3M123( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound123 == 1 )
            {
               // The key on screen differs from the one last loaded, so the user changed the key
               // without fetching that record first. Any action is refused.
               if ( A1253CoCId != Z1253CoCId )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete();
                  AfterTrn( ) ;
                  GX_FocusControl = edtCoCNom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update3M123( ) ;
                  GX_FocusControl = edtCoCNom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( A1253CoCId != Z1253CoCId )
               {
                  GX_FocusControl = edtCoCNom_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert3M123( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // No row exists for the loaded key. In update mode this means it was deleted
                  // meanwhile; in any other mode the form inserts instead.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     GX_FocusControl = edtCoCNom_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     /* Insert record */
                     Insert3M123( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         if ( IsUpd( ) || IsIns( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      protected void btn_delete( )
      {
         // Deleting is allowed only for the record actually loaded. If the key was edited after
         // loading, the loaded Z-values would belong to another row.
         if ( A1253CoCId != Z1253CoCId )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            delete();
            AfterTrn( ) ;
            GX_FocusControl = edtCoCNom_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void subgridcodiccio_co_addlines( int nLines )
      {
         nKeyPressed = 4;
         // Counts the blank grid lines the user asked for. The client is told to add lines only in
         // full AJAX mode and while the grid is not being refreshed, to avoid adding them twice.
         nBlankRcdUsr154 = (short)(nBlankRcdUsr154+nLines);
         if ( ( isFullAjaxMode( ) == true ) && ( bGXsfl_46_Refreshing == false ) )
         {
            context.DoAjaxAddLines(46, nLines);
         }
      }

      /// <summary>
      /// This is optimistic concurrency. The Z-fields hold the values read when the record was
      /// loaded, and they are compared with a fresh read of the row. Status 103 means another
      /// session holds a lock on the row. Status 101 means the row no longer exists, which counts
      /// as a change.
      /// </summary>
      protected void CheckOptimisticConcurrency3M123( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T003M5 */
            pr_default.execute(3, new Object[] {A1253CoCId});
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CoDiccio"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Name, description, active flag, type and group are checked first. Both scale ids
               // are then tested separately below, and any single difference rejects the save.
               if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z1254CoCNom, T003M5_A1254CoCNom[0]) != 0 ) || ( StringUtil.StrCmp(Z1256CoCDes, T003M5_A1256CoCDes[0]) != 0 ) || ( Z1259CoCActiva != T003M5_A1259CoCActiva[0] ) || ( Z1416CoCCompTip != T003M5_A1416CoCCompTip[0] ) || ( Z1257CoGId != T003M5_A1257CoGId[0] ) )
               {
                  Gx_longc = true;
               }
               // Every field that differs is logged with its old and current value before a single
               // "was changed" message is raised. The log lists all changed fields, while the user
               // sees one error.
               if ( Gx_longc || ( Z1243ConEId != T003M5_A1243ConEId[0] ) || ( Z1407CoEId != T003M5_A1407CoEId[0] ) )
               {
                  if ( StringUtil.StrCmp(Z1254CoCNom, T003M5_A1254CoCNom[0]) != 0 )
                  {
                     GXUtil.WriteLog("codicciodelete:[seudo value changed for attri]"+"CoCNom");
                     GXUtil.WriteLogRaw("Old: ",Z1254CoCNom);
                     GXUtil.WriteLogRaw("Current: ",T003M5_A1254CoCNom[0]);
                  }
                  if ( StringUtil.StrCmp(Z1256CoCDes, T003M5_A1256CoCDes[0]) != 0 )
                  {
                     GXUtil.WriteLog("codicciodelete:[seudo value changed for attri]"+"CoCDes");
                     GXUtil.WriteLogRaw("Old: ",Z1256CoCDes);
                     GXUtil.WriteLogRaw("Current: ",T003M5_A1256CoCDes[0]);
                  }
                  if ( Z1259CoCActiva != T003M5_A1259CoCActiva[0] )
                  {
                     GXUtil.WriteLog("codicciodelete:[seudo value changed for attri]"+"CoCActiva");
                     GXUtil.WriteLogRaw("Old: ",Z1259CoCActiva);
                     GXUtil.WriteLogRaw("Current: ",T003M5_A1259CoCActiva[0]);
                  }
                  if ( Z1416CoCCompTip != T003M5_A1416CoCCompTip[0] )
                  {
                     GXUtil.WriteLog("codicciodelete:[seudo value changed for attri]"+"CoCCompTip");
                     GXUtil.WriteLogRaw("Old: ",Z1416CoCCompTip);
                     GXUtil.WriteLogRaw("Current: ",T003M5_A1416CoCCompTip[0]);
                  }
                  if ( Z1257CoGId != T003M5_A1257CoGId[0] )
                  {
                     GXUtil.WriteLog("codicciodelete:[seudo value changed for attri]"+"CoGId");
                     GXUtil.WriteLogRaw("Old: ",Z1257CoGId);
                     GXUtil.WriteLogRaw("Current: ",T003M5_A1257CoGId[0]);
                  }
                  if ( Z1243ConEId != T003M5_A1243ConEId[0] )
                  {
                     GXUtil.WriteLog("codicciodelete:[seudo value changed for attri]"+"ConEId");
                     GXUtil.WriteLogRaw("Old: ",Z1243ConEId);
                     GXUtil.WriteLogRaw("Current: ",T003M5_A1243ConEId[0]);
                  }
                  if ( Z1407CoEId != T003M5_A1407CoEId[0] )
                  {
                     GXUtil.WriteLog("codicciodelete:[seudo value changed for attri]"+"CoEId");
                     GXUtil.WriteLogRaw("Old: ",Z1407CoEId);
                     GXUtil.WriteLogRaw("Current: ",T003M5_A1407CoEId[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"CoDiccio"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      protected void Insert3M123( )
      {
         BeforeValidate3M123( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3M123( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM3M123(0) runs right before the concurrency check. For an insert that check does
            // nothing, because IsIns skips it.
            ZM3M123( 0) ;
            CheckOptimisticConcurrency3M123( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3M123( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3M123( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003M17 */
                     pr_default.execute(15, new Object[] {A1254CoCNom, A1256CoCDes, A1259CoCActiva, A1416CoCCompTip, A1257CoGId, n1243ConEId, A1243ConEId, n1407CoEId, A1407CoEId});
                     // The new key comes back from the insert cursor, which means the database
                     // assigns it. Any key typed on the form is replaced.
                     A1253CoCId = T003M17_A1253CoCId[0];
                     pr_default.close(15);
                     // Marks CoDiccio as changed so cached query results over the table are not
                     // reused. This is done after every insert, update and delete.
                     dsDefault.SmartCacheProvider.SetUpdated("CoDiccio");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel3M123( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
                              }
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
               // On a concurrency failure the stored record is reloaded so the form shows its
               // current values.
               Load3M123( ) ;
            }
            EndLevel3M123( ) ;
         }
         // Closes the lookup cursors on every path, including early errors, because
         // CheckExtendedTable3M123 may have left them open.
         CloseExtendedTableCursors3M123( ) ;
      }

      protected void Update3M123( )
      {
         BeforeValidate3M123( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3M123( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3M123( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3M123( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3M123( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(16, new Object[] {A1254CoCNom, A1256CoCDes, A1259CoCActiva, A1416CoCCompTip, A1257CoGId, n1243ConEId, A1243ConEId, n1407CoEId, A1407CoEId, A1253CoCId});
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("CoDiccio");
                     // The lock status is read after the cursor is closed and after the cache is
                     // marked updated. A lock therefore still marks the cache as changed, although
                     // no write succeeded.
                     if ( (pr_default.getStatus(16) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CoDiccio"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate3M123( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel3M123( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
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
            }
            EndLevel3M123( ) ;
         }
         CloseExtendedTableCursors3M123( ) ;
      }

      protected void DeferredUpdate3M123( )
      {
      }

      /// <summary>
      /// Deletion runs in a fixed order: validate, re-check concurrency, run delete controls,
      /// remove every detail row, then the header row. Removing the details first keeps the header
      /// from being deleted while rows still refer to it. No foreign-key check runs here, because a
      /// deleted record needs no valid group or scales.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate3M123( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3M123( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3M123( ) ;
            AfterConfirm3M123( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3M123( ) ;
               if ( AnyError == 0 )
               {
                  // Each detail row is reloaded by key before it is deleted, so the delete acts on
                  // the current stored values. The loop ends when RcdFound154 drops to 0, and an
                  // error on one detail row does not stop the scan.
                  ScanStart3M154( ) ;
                  while ( RcdFound154 != 0 )
                  {
                     getByPrimaryKey3M154( ) ;
                     Delete3M154( ) ;
                     ScanNext3M154( ) ;
                  }
                  ScanEnd3M154( ) ;
                  // The header is deleted only if every detail delete left AnyError at 0.
                  // Otherwise the competency and any remaining detail rows stay in place.
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(17, new Object[] {A1253CoCId});
                     pr_default.close(17);
                     dsDefault.SmartCacheProvider.SetUpdated("CoDiccio");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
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
            }
         }
         // EndLevel3M123 always runs in "DLT" mode, even after an earlier error, so end-of-level
         // handling sees a delete. The previous mode is restored afterwards so later steps in the
         // request keep their own mode.
         sMode123 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel3M123( ) ;
         Gx_mode = sMode123;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

   }
}
