/*
 * Runs the confirm and delete buttons of a web form that maintains rows keyed by FunId and FunAL,
 * sending each request through insert, update or delete. btn_enter and btn_delete compare the
 * current key (A fields) with the key last loaded (Z fields) to pick Insert3S20, Update3S20 or
 * delete, or to refuse. Each of those runs a fixed chain: validation, an optimistic concurrency
 * check, a numbered pr_default cursor that writes the row, then EndLevel3S20. Every step checks
 * and sets the shared AnyError flag, so after a failure later steps are skipped and EndLevel3S20
 * rolls back instead of committing. ScanStart3S20, ScanNext3S20 and ScanEnd3S20 walk the FunAL
 * values of one FunId through cursor 29 and must be called in that order.
 */
using System;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Resources;
using GeneXus.Application;
namespace GeneXus.Programs {
	public partial class carfu : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles confirm: the mode (Gx_mode), RcdFound20 and whether the key changed since load
		/// decide between insert, update, delete or an error, and focus goes to FunAL on success or
		/// FunId on a key problem.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// Called before the mode and RcdFound20 tests below, which depend on the current key.
			GetKey3S20( ) ;
			// In insert mode the row is inserted without consulting RcdFound20; a failed insert
			// clears the focus control.
			if ( IsIns( )  )
			{
				GX_FocusControl = edtFunAL_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert3S20( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound20 == 1 )
				{
					// The key differs from the loaded row, so neither update nor delete may run:
					// FunAL is put back to its loaded value and the user must fetch first.
					// Example: loaded FunId 5 / FunAL 1, user typed FunAL 2, so A82FunAL is reset
					// to 1 and AnyError becomes 1.
					if ( ( A81FunId != Z81FunId ) || ( A82FunAL != Z82FunAL ) )
					{
						A82FunAL = Z82FunAL;
						AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "FUNID");
						AnyError = 1;
						GX_FocusControl = edtFunId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtFunAL_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update3S20( ) ;
						GX_FocusControl = edtFunAL_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row exists for this key; a key that differs from the loaded one is
					// treated as a new row to insert.
					if ( ( A81FunId != Z81FunId ) || ( A82FunAL != Z82FunAL ) )
					{
						/* Insert record */
						GX_FocusControl = edtFunAL_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert3S20( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Key unchanged, no row found, and the mode is update: the row loaded
						// earlier is gone, so an error is raised instead of inserting.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "FUNID");
							AnyError = 1;
							GX_FocusControl = edtFunId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edtFunAL_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert3S20( ) ;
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
			// In any write mode a run with no error sets nUserReturn to 1.
			if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the key still matches the loaded row; otherwise FunAL is restored from
		/// Z82FunAL and the user is told to fetch before deleting.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( A81FunId != Z81FunId ) || ( A82FunAL != Z82FunAL ) )
			{
				A82FunAL = Z82FunAL;
				AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "FUNID");
				AnyError = 1;
				GX_FocusControl = edtFunId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtFunAL_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Outside insert mode, reads the stored row by key through cursor 0 and compares every
		/// non-key column with the Z values captured at load. Status 103 means the row is locked;
		/// status 101 (not found) or any difference means another writer changed it, and AnyError
		/// is set. Dates are compared through ResetTime, so only the date part counts.
		/// </summary>
		protected void CheckOptimisticConcurrency3S20( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T003S2 */
				pr_default.execute(0, new Object[] {A81FunId, A82FunAL});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CargosFu"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return;
				}
				// Gx_longc collects whether any compared column differs; the test is split over
				// two conditions and finished with AreaIdRel and DeptoIdRel below.
				Gx_longc = false;
				if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z146FunFecAnti ) != DateTimeUtil.ResetTime ( T003S2_A146FunFecAnti[0] ) ) || ( DateTimeUtil.ResetTime ( Z147FunFecReco ) != DateTimeUtil.ResetTime ( T003S2_A147FunFecReco[0] ) ) || ( StringUtil.StrCmp(Z121FunAdmObr, T003S2_A121FunAdmObr[0]) != 0 ) || ( StringUtil.StrCmp(Z122FunMenJor, T003S2_A122FunMenJor[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z145FunFecIngr ) != DateTimeUtil.ResetTime ( T003S2_A145FunFecIngr[0] ) ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z185FunContVto ) != DateTimeUtil.ResetTime ( T003S2_A185FunContVto[0] ) ) || ( DateTimeUtil.ResetTime ( Z151FunFecBaja ) != DateTimeUtil.ResetTime ( T003S2_A151FunFecBaja[0] ) ) || ( Z152FunCauBaja != T003S2_A152FunCauBaja[0] ) || ( Z129TraId != T003S2_A129TraId[0] ) || ( Z125FunCarId != T003S2_A125FunCarId[0] ) )
				{
					Gx_longc = true;
				}
				// The empty branch is the unchanged case; all work happens in the else branch.
				if ( (!Gx_longc) && ( Z1485AreaIdRel == T003S2_A1485AreaIdRel[0] ) && ( Z1484DeptoIdRel == T003S2_A1484DeptoIdRel[0] ) )
				{
				}
				else
				{
					// Each differing column is logged with its loaded and stored values before the
					// single change error is raised.
					if ( ( DateTimeUtil.ResetTime ( Z146FunFecAnti ) != DateTimeUtil.ResetTime ( T003S2_A146FunFecAnti[0] ) ) )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"FunFecAnti");
						GXUtil.WriteLogRaw("Old: ",Z146FunFecAnti);
						GXUtil.WriteLogRaw("Current: ",T003S2_A146FunFecAnti[0]);
					}
					if ( ( DateTimeUtil.ResetTime ( Z147FunFecReco ) != DateTimeUtil.ResetTime ( T003S2_A147FunFecReco[0] ) ) )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"FunFecReco");
						GXUtil.WriteLogRaw("Old: ",Z147FunFecReco);
						GXUtil.WriteLogRaw("Current: ",T003S2_A147FunFecReco[0]);
					}
					if ( StringUtil.StrCmp(Z121FunAdmObr, T003S2_A121FunAdmObr[0]) != 0 )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"FunAdmObr");
						GXUtil.WriteLogRaw("Old: ",Z121FunAdmObr);
						GXUtil.WriteLogRaw("Current: ",T003S2_A121FunAdmObr[0]);
					}
					if ( StringUtil.StrCmp(Z122FunMenJor, T003S2_A122FunMenJor[0]) != 0 )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"FunMenJor");
						GXUtil.WriteLogRaw("Old: ",Z122FunMenJor);
						GXUtil.WriteLogRaw("Current: ",T003S2_A122FunMenJor[0]);
					}
					if ( ( DateTimeUtil.ResetTime ( Z145FunFecIngr ) != DateTimeUtil.ResetTime ( T003S2_A145FunFecIngr[0] ) ) )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"FunFecIngr");
						GXUtil.WriteLogRaw("Old: ",Z145FunFecIngr);
						GXUtil.WriteLogRaw("Current: ",T003S2_A145FunFecIngr[0]);
					}
					if ( ( DateTimeUtil.ResetTime ( Z185FunContVto ) != DateTimeUtil.ResetTime ( T003S2_A185FunContVto[0] ) ) )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"FunContVto");
						GXUtil.WriteLogRaw("Old: ",Z185FunContVto);
						GXUtil.WriteLogRaw("Current: ",T003S2_A185FunContVto[0]);
					}
					if ( ( DateTimeUtil.ResetTime ( Z151FunFecBaja ) != DateTimeUtil.ResetTime ( T003S2_A151FunFecBaja[0] ) ) )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"FunFecBaja");
						GXUtil.WriteLogRaw("Old: ",Z151FunFecBaja);
						GXUtil.WriteLogRaw("Current: ",T003S2_A151FunFecBaja[0]);
					}
					if ( Z152FunCauBaja != T003S2_A152FunCauBaja[0] )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"FunCauBaja");
						GXUtil.WriteLogRaw("Old: ",Z152FunCauBaja);
						GXUtil.WriteLogRaw("Current: ",T003S2_A152FunCauBaja[0]);
					}
					if ( Z129TraId != T003S2_A129TraId[0] )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"TraId");
						GXUtil.WriteLogRaw("Old: ",Z129TraId);
						GXUtil.WriteLogRaw("Current: ",T003S2_A129TraId[0]);
					}
					if ( Z125FunCarId != T003S2_A125FunCarId[0] )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"FunCarId");
						GXUtil.WriteLogRaw("Old: ",Z125FunCarId);
						GXUtil.WriteLogRaw("Current: ",T003S2_A125FunCarId[0]);
					}
					if ( Z1485AreaIdRel != T003S2_A1485AreaIdRel[0] )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"AreaIdRel");
						GXUtil.WriteLogRaw("Old: ",Z1485AreaIdRel);
						GXUtil.WriteLogRaw("Current: ",T003S2_A1485AreaIdRel[0]);
					}
					if ( Z1484DeptoIdRel != T003S2_A1484DeptoIdRel[0] )
					{
						GXUtil.WriteLog("carfu:[seudo value changed for attri]"+"DeptoIdRel");
						GXUtil.WriteLogRaw("Old: ",Z1484DeptoIdRel);
						GXUtil.WriteLogRaw("Current: ",T003S2_A1484DeptoIdRel[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CargosFu"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return;
				}
			}
		}

		/// <summary>
		/// Inserts the row: BeforeValidate, CheckExtendedTable, ZM3S20(0), concurrency check,
		/// AfterConfirm, BeforeInsert, then cursor 15, stopping at the first step that sets
		/// AnyError. btn_enter also calls it outside insert mode, and then the concurrency check
		/// does read the stored row. CloseExtendedTableCursors3S20 runs on every path.
		/// </summary>
		protected void Insert3S20( )
		{
			BeforeValidate3S20( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3S20( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3S20( 0) ;
				CheckOptimisticConcurrency3S20( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3S20( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3S20( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003S32 */
							pr_default.execute(15, new Object[] {A82FunAL, n146FunFecAnti, A146FunFecAnti, n147FunFecReco, A147FunFecReco, n121FunAdmObr, A121FunAdmObr, n122FunMenJor, A122FunMenJor, n145FunFecIngr, A145FunFecIngr, n185FunContVto, A185FunContVto, n151FunFecBaja, A151FunFecBaja, n152FunCauBaja, A152FunCauBaja, n129TraId, A129TraId, A81FunId, n125FunCarId, A125FunCarId, n1485AreaIdRel, A1485AreaIdRel, n1484DeptoIdRel, A1484DeptoIdRel});
							pr_default.close(15);
							// The cache entry for CargosFu is marked updated before the status is
							// read, so it is marked even when the insert fails.
							dsDefault.SmartCacheProvider.SetUpdated("CargosFu");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(15) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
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
							// BeforeInsert3S20 failed, so the unexpected-error message is added.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a failed concurrency check the row is reloaded through Load3S20.
					Load3S20( ) ;
				}
				EndLevel3S20( ) ;
			}
			CloseExtendedTableCursors3S20( ) ;
		}

		/// <summary>
		/// Updates the row through the same chain as Insert3S20, ending with cursor 16. The key
		/// columns are only matched, never written, so an update cannot move a row to another key;
		/// btn_enter rejects changed keys before reaching here.
		/// </summary>
		protected void Update3S20( )
		{
			BeforeValidate3S20( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3S20( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3S20( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3S20( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3S20( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003S33 */
							pr_default.execute(16, new Object[] {n146FunFecAnti, A146FunFecAnti, n147FunFecReco, A147FunFecReco, n121FunAdmObr, A121FunAdmObr, n122FunMenJor, A122FunMenJor, n145FunFecIngr, A145FunFecIngr, n185FunContVto, A185FunContVto, n151FunFecBaja, A151FunFecBaja, n152FunCauBaja, A152FunCauBaja, n129TraId, A129TraId, n125FunCarId, A125FunCarId, n1485AreaIdRel, A1485AreaIdRel, n1484DeptoIdRel, A1484DeptoIdRel, A81FunId, A82FunAL});
							pr_default.close(16);
							dsDefault.SmartCacheProvider.SetUpdated("CargosFu");
							// Status 103 means the row is locked.
							if ( (pr_default.getStatus(16) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CargosFu"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate3S20 has an empty body.
							DeferredUpdate3S20( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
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
								// Reached when the lock check above set AnyError.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel3S20( ) ;
			}
			CloseExtendedTableCursors3S20( ) ;
		}

		protected void DeferredUpdate3S20( )
		{
		}

		/// <summary>
		/// Deletes the row: no extended-table check runs, OnDeleteControls3S20 blocks deletion
		/// while dependent rows exist, and cursor 17 removes the row by key. EndLevel3S20 runs on
		/// every path, so a failure anywhere ends in a rollback.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate3S20( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3S20( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3S20( ) ;
				// AfterConfirm3S20 is not guarded by AnyError, so it runs even when
				// OnDeleteControls3S20 reported an error.
				AfterConfirm3S20( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3S20( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T003S34 */
						pr_default.execute(17, new Object[] {A81FunId, A82FunAL});
						pr_default.close(17);
						dsDefault.SmartCacheProvider.SetUpdated("CargosFu");
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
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
			// EndLevel3S20 runs with Gx_mode forced to DLT, so the steps it calls see delete mode
			// whatever mode the form was in; the saved mode is restored and pushed back to the
			// form afterwards.
			sMode20 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel3S20( ) ;
			Gx_mode = sMode20;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Runs before a delete: checks FunAL, copies the O values into AV variables shown on the
		/// form, reloads lookup descriptions through cursors 18 to 21, then checks seven dependent
		/// tables through cursors 22 to 28.
		/// </summary>
		protected void OnDeleteControls3S20( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				// FunAL counts as missing when zero or null, but the error is raised only in
				// insert mode.
				if ( ( A82FunAL == 0 ) || ( T003S3_n82FunAL[0] ) )
				{
					if ( IsIns( ) )
					{
						GX_msglist.addItem("Falta acumulación laboral", 1, "FUNAL");
						AnyError = 1;
						GX_FocusControl = edtFunAL_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				AV25AFunAl = O82FunAL;
				AssignAttri("", false, "AV25AFunAl", StringUtil.LTrimStr( (decimal)(AV25AFunAl), 3, 0));
				/* Using cursor T003S20 */
				pr_default.execute(18, new Object[] {n125FunCarId, A125FunCarId});
				A126FunCarDesc = T003S20_A126FunCarDesc[0];
				n126FunCarDesc = T003S20_n126FunCarDesc[0];
				AssignAttri("", false, "A126FunCarDesc", A126FunCarDesc);
				pr_default.close(18);
				AV17AFunCarId = O125FunCarId;
				AssignAttri("", false, "AV17AFunCarId", StringUtil.LTrimStr( (decimal)(AV17AFunCarId), 4, 0));
				AV16AFunAdmObr = O121FunAdmObr;
				AssignAttri("", false, "AV16AFunAdmObr", AV16AFunAdmObr);
				AV22AFunMenJor = O122FunMenJor;
				AssignAttri("", false, "AV22AFunMenJor", AV22AFunMenJor);
				/* Using cursor T003S21 */
				pr_default.execute(19, new Object[] {n129TraId, A129TraId});
				A130TraDesc = T003S21_A130TraDesc[0];
				n130TraDesc = T003S21_n130TraDesc[0];
				AssignAttri("", false, "A130TraDesc", A130TraDesc);
				pr_default.close(19);
				AV23ATraId = O129TraId;
				AssignAttri("", false, "AV23ATraId", StringUtil.LTrimStr( (decimal)(AV23ATraId), 3, 0));
				AV21AFunFecIngreso = O145FunFecIngr;
				// FunFecIngr and FunFecBaja use a two-digit-year mask while FunContVto uses a
				// four-digit one.
				AssignAttri("", false, "AV21AFunFecIngreso", context.localUtil.Format(AV21AFunFecIngreso, "99/99/99"));
				AV19AFunContVto = O185FunContVto;
				AssignAttri("", false, "AV19AFunContVto", context.localUtil.Format(AV19AFunContVto, "99/99/9999"));
				AV20AFunFecBaja = O151FunFecBaja;
				AssignAttri("", false, "AV20AFunFecBaja", context.localUtil.Format(AV20AFunFecBaja, "99/99/99"));
				AV18AFunCauBaja = O152FunCauBaja;
				AssignAttri("", false, "AV18AFunCauBaja", StringUtil.LTrimStr( (decimal)(AV18AFunCauBaja), 3, 0));
				/* Using cursor T003S22 */
				pr_default.execute(20, new Object[] {n1485AreaIdRel, A1485AreaIdRel});
				A1487AreaIdRelD = T003S22_A1487AreaIdRelD[0];
				pr_default.close(20);
				// The department options depend on the area, so they are rebuilt from
				// A1485AreaIdRel before the department description is read.
				GXADEPTOIDREL_html3S20( A1485AreaIdRel) ;
				/* Using cursor T003S23 */
				pr_default.execute(21, new Object[] {n1484DeptoIdRel, A1484DeptoIdRel, n1485AreaIdRel, A1485AreaIdRel});
				A1489DeptoRelDe = T003S23_A1489DeptoRelDe[0];
				pr_default.close(21);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor T003S24 */
				pr_default.execute(22, new Object[] {A81FunId, A82FunAL});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Movimientos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				/* Using cursor T003S25 */
				pr_default.execute(23, new Object[] {A81FunId, A82FunAL});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"FunAtrValores"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
				/* Using cursor T003S26 */
				pr_default.execute(24, new Object[] {A81FunId, A82FunAL});
				if ( (pr_default.getStatus(24) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Remuneraciones"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(24);
				/* Using cursor T003S27 */
				pr_default.execute(25, new Object[] {A81FunId, A82FunAL});
				if ( (pr_default.getStatus(25) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"HistoFun"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(25);
				/* Using cursor T003S28 */
				pr_default.execute(26, new Object[] {A81FunId, A82FunAL});
				if ( (pr_default.getStatus(26) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Centro de costos Funcionario"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(26);
				/* Using cursor T003S29 */
				pr_default.execute(27, new Object[] {A81FunId, A82FunAL});
				if ( (pr_default.getStatus(27) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"CargosCampos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(27);
				/* Using cursor T003S30 */
				pr_default.execute(28, new Object[] {A81FunId, A82FunAL});
				if ( (pr_default.getStatus(28) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"AumentF"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(28);
			}
		}

		/// <summary>
		/// Finishes a transaction: with AnyError 0 it runs BeforeComplete3S20, closes the lookup
		/// cursors, commits, confirms values and sets trnEnded; otherwise it closes the same
		/// cursors and rolls back.
		/// </summary>
		protected void EndLevel3S20( )
		{
			// Cursor 0 is opened only by the concurrency check, which is skipped in insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete3S20( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				pr_default.close(19);
				pr_default.close(18);
				pr_default.close(20);
				pr_default.close(21);
				context.CommitDataStores("carfu", pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues3S0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				pr_default.close(19);
				pr_default.close(18);
				pr_default.close(20);
				pr_default.close(21);
				context.RollbackDataStores("carfu", pr_default);
			}
			IsModified = 0;
			// On error the redirect target is cleared and nUserReturn reset to 0, undoing a
			// success value set by an earlier step.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 29 on FunId and loads the first FunAL; RcdFound20 is 1 when a row was read
		/// and 0 when the cursor returned status 101.
		/// </summary>
		public void ScanStart3S20( )
		{
			/* Using cursor T003S31 */
			pr_default.execute(29, new Object[] {A81FunId});
			RcdFound20 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound20 = 1;
				A82FunAL = T003S31_A82FunAL[0];
				AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
			}
		}

		/// <summary>
		/// Advances cursor 29, setting RcdFound20 and A82FunAL the same way as ScanStart3S20;
		/// RcdFound20 0 marks the end.
		/// </summary>
		protected void ScanNext3S20( )
		{
			pr_default.readNext(29);
			RcdFound20 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound20 = 1;
				A82FunAL = T003S31_A82FunAL[0];
				AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
			}
		}

		/// <summary>
		/// Closes cursor 29 opened by ScanStart3S20.
		/// </summary>
		protected void ScanEnd3S20( )
		{
			pr_default.close(29);
		}
	}
}
