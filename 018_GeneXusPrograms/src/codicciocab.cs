/*
 * Loads, navigates and saves one CoDiccio row for a web component. getByPrimaryKey reads the row
 * for A1253CoCId into the A fields, pushes each one to the client with AssignAttri, and keeps
 * copies in the O fields. btn_enter and btn_delete choose among Insert3J123, Update3J123 and
 * delete, based on the mode, RcdFound123 and the Z key snapshot. Each write path runs the same
 * chain of validation, the concurrency check against the Z values, and the confirm and before
 * hooks, and it stops at the first step that sets AnyError to 1. EndLevel3J123 then commits or
 * rolls back the data stores according to AnyError. Gx_mode is shared state, which some steps
 * switch for a moment to DSP or DLT and then restore from sMode123.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Security;
using System;
using System.Xml.Serialization;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public partial class codicciocab : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Looks up the row whose key equals A1253CoCId. On a hit it sets RcdFound123 to 1 and
		/// copies every column into the A fields. Otherwise it sets RcdFound123 to 0 and resets the
		/// non-key fields.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T003J3 */
			pr_default.execute(1, new Object[] {A1253CoCId});
			// A status of 101 means the cursor returned no row, which is the same end condition
			// the loops in move_next and move_previous rely on.
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM3J123( 28) ;
				RcdFound123 = 1;
				A1253CoCId = T003J3_A1253CoCId[0];
				A1254CoCNom = T003J3_A1254CoCNom[0];
				AssignAttri(sPrefix, false, "A1254CoCNom", A1254CoCNom);
				A1256CoCDes = T003J3_A1256CoCDes[0];
				AssignAttri(sPrefix, false, "A1256CoCDes", A1256CoCDes);
				A1259CoCActiva = T003J3_A1259CoCActiva[0];
				AssignAttri(sPrefix, false, "A1259CoCActiva", A1259CoCActiva);
				A1416CoCCompTip = T003J3_A1416CoCCompTip[0];
				AssignAttri(sPrefix, false, "A1416CoCCompTip", StringUtil.LTrimStr( (decimal)(A1416CoCCompTip), 2, 0));
				A1582CoVisuHU = T003J3_A1582CoVisuHU[0];
				// Each n field holds the null flag of a nullable column and is set together with
				// its value.
				n1582CoVisuHU = T003J3_n1582CoVisuHU[0];
				AssignAttri(sPrefix, false, "A1582CoVisuHU", A1582CoVisuHU);
				A1583CoVisuAG = T003J3_A1583CoVisuAG[0];
				n1583CoVisuAG = T003J3_n1583CoVisuAG[0];
				AssignAttri(sPrefix, false, "A1583CoVisuAG", A1583CoVisuAG);
				A1257CoGId = T003J3_A1257CoGId[0];
				AssignAttri(sPrefix, false, "A1257CoGId", StringUtil.LTrimStr( (decimal)(A1257CoGId), 4, 0));
				A1243ConEId = T003J3_A1243ConEId[0];
				n1243ConEId = T003J3_n1243ConEId[0];
				AssignAttri(sPrefix, false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
				A1407CoEId = T003J3_A1407CoEId[0];
				n1407CoEId = T003J3_n1407CoEId[0];
				AssignAttri(sPrefix, false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
				// The O fields keep the values just read, so that OnDeleteControls3J123 can later
				// copy them into the AV fields. The null flags of CoVisuAG, CoVisuHU and CoEId are
				// set to false here.
				O1583CoVisuAG = A1583CoVisuAG;
				n1583CoVisuAG = false;
				AssignAttri(sPrefix, false, "A1583CoVisuAG", A1583CoVisuAG);
				O1582CoVisuHU = A1582CoVisuHU;
				n1582CoVisuHU = false;
				AssignAttri(sPrefix, false, "A1582CoVisuHU", A1582CoVisuHU);
				O1407CoEId = A1407CoEId;
				n1407CoEId = false;
				AssignAttri(sPrefix, false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
				O1257CoGId = A1257CoGId;
				AssignAttri(sPrefix, false, "A1257CoGId", StringUtil.LTrimStr( (decimal)(A1257CoGId), 4, 0));
				O1256CoCDes = A1256CoCDes;
				AssignAttri(sPrefix, false, "A1256CoCDes", A1256CoCDes);
				O1259CoCActiva = A1259CoCActiva;
				AssignAttri(sPrefix, false, "A1259CoCActiva", A1259CoCActiva);
				O1254CoCNom = A1254CoCNom;
				AssignAttri(sPrefix, false, "A1254CoCNom", A1254CoCNom);
				// Z1253CoCId remembers the loaded key. btn_enter and btn_delete compare A1253CoCId
				// against it to detect a key that was edited after loading.
				Z1253CoCId = A1253CoCId;
				// Load3J123 runs in DSP mode. The caller's mode is saved in sMode123 and restored
				// afterwards, whether or not the load succeeds.
				sMode123 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
				Load3J123( ) ;
				// If loading raised an error, the record is treated as not found and its non-key
				// fields are reset.
				if ( AnyError == 1 )
				{
					RcdFound123 = 0;
					InitializeNonKey3J123( ) ;
				}
				Gx_mode = sMode123;
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				// For a missing row, standaloneModal runs under DSP mode, and the previous mode is
				// restored afterwards.
				RcdFound123 = 0;
				InitializeNonKey3J123( ) ;
				sMode123 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode123;
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both the found and the not-found path.
			pr_default.close(1);
		}

		/// <summary>
		/// Reads the key with GetKey3J123 and then loads that record, so A1253CoCId must be set
		/// before getByPrimaryKey runs.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey3J123( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the next key above A1253CoCId. For example, with current key 5 and cursor rows 3
		/// then 8, the loop skips 3 and stops at 8; because 8 &gt; 5, A1253CoCId becomes 8 and
		/// RcdFound123 becomes 1.
		/// </summary>
		protected void move_next( )
		{
			RcdFound123 = 0;
			/* Using cursor T003J12 */
			pr_default.execute(10, new Object[] {A1253CoCId});
			if ( (pr_default.getStatus(10) != 101) )
			{
				// Rows with a smaller key are skipped. A row with an equal key ends the loop but
				// fails the strict > test below, so RcdFound123 stays 0.
				while ( (pr_default.getStatus(10) != 101) && ( ( T003J12_A1253CoCId[0] < A1253CoCId ) ) )
				{
					pr_default.readNext(10);
				}
				if ( (pr_default.getStatus(10) != 101) && ( ( T003J12_A1253CoCId[0] > A1253CoCId ) ) )
				{
					A1253CoCId = T003J12_A1253CoCId[0];
					RcdFound123 = 1;
				}
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Mirrors move_next: it skips rows whose key is greater than the current one and accepts
		/// the first smaller key. For example, current key 5 with rows 9 then 2 moves to 2.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound123 = 0;
			/* Using cursor T003J13 */
			pr_default.execute(11, new Object[] {A1253CoCId});
			if ( (pr_default.getStatus(11) != 101) )
			{
				while ( (pr_default.getStatus(11) != 101) && ( ( T003J13_A1253CoCId[0] > A1253CoCId ) ) )
				{
					pr_default.readNext(11);
				}
				if ( (pr_default.getStatus(11) != 101) && ( ( T003J13_A1253CoCId[0] < A1253CoCId ) ) )
				{
					A1253CoCId = T003J13_A1253CoCId[0];
					RcdFound123 = 1;
				}
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Dispatches the confirm action. In insert mode it inserts. Otherwise a found record is
		/// deleted or updated, unless its key changed since loading. A record that is not found is
		/// inserted, except when the key is unchanged and the mode is UPD, which is reported as
		/// already deleted.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey3J123( ) ;
			if ( IsIns( ) )
			{
				// Focus goes to the name field before the insert and is cleared if the insert
				// fails.
				GX_FocusControl = edtCoCNom_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				Insert3J123( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound123 == 1 )
				{
					// A key that differs from the loaded Z1253CoCId is rejected and reverted, so a
					// different row is never updated or deleted through this form.
					if ( A1253CoCId != Z1253CoCId )
					{
						A1253CoCId = Z1253CoCId;
						AssignAttri(sPrefix, false, "A1253CoCId", StringUtil.LTrimStr( (decimal)(A1253CoCId), 8, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtCoCNom_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Update3J123( ) ;
						GX_FocusControl = edtCoCNom_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( A1253CoCId != Z1253CoCId )
					{
						GX_FocusControl = edtCoCNom_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						Insert3J123( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// With the key unchanged, no row found and mode UPD, the row must have
						// vanished since it was loaded, so an error is raised instead of inserting
						// it again.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							GX_FocusControl = edtCoCNom_Internalname;
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
							Insert3J123( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// Only a top-level form, meaning an empty sPrefix, sets nUserReturn to 1, and only
			// after an update or delete that raised no error.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					if (StringUtil.Len(sPrefix) == 0)
					{
						context.nUserReturn = 1;
					}
				}
			}
		}

		/// <summary>
		/// Deletes the loaded record. If A1253CoCId no longer equals Z1253CoCId, it refuses with an
		/// error and restores the key.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A1253CoCId != Z1253CoCId )
			{
				A1253CoCId = Z1253CoCId;
				AssignAttri(sPrefix, false, "A1253CoCId", StringUtil.LTrimStr( (decimal)(A1253CoCId), 8, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCoCNom_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// For update and delete, re-reads the row with cursor 0 and compares each non-key column
		/// with the Z snapshot. Status 103 reports the row as locked. A missing row (101), or any
		/// column that differs, reports the record as changed, and each differing column's old and
		/// current value is logged first. Inserts skip the check entirely.
		/// </summary>
		protected void CheckOptimisticConcurrency3J123( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T003J2 */
				pr_default.execute(0, new Object[] {A1253CoCId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CoDiccio"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Gx_longc only splits one long comparison into two conditions. A true result
					// from the first group forces the second test to pass.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1254CoCNom, T003J2_A1254CoCNom[0]) != 0 ) || ( StringUtil.StrCmp(Z1256CoCDes, T003J2_A1256CoCDes[0]) != 0 ) || ( Z1259CoCActiva != T003J2_A1259CoCActiva[0] ) || ( Z1416CoCCompTip != T003J2_A1416CoCCompTip[0] ) || ( StringUtil.StrCmp(Z1582CoVisuHU, T003J2_A1582CoVisuHU[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Logging runs column by column, so only the columns that actually differ
					// appear in the log before the single "was changed" message.
					if ( Gx_longc || ( StringUtil.StrCmp(Z1583CoVisuAG, T003J2_A1583CoVisuAG[0]) != 0 ) || ( Z1257CoGId != T003J2_A1257CoGId[0] ) || ( Z1243ConEId != T003J2_A1243ConEId[0] ) || ( Z1407CoEId != T003J2_A1407CoEId[0] ) )
					{
						if ( StringUtil.StrCmp(Z1254CoCNom, T003J2_A1254CoCNom[0]) != 0 )
						{
							GXUtil.WriteLog("codicciocab:[seudo value changed for attri]"+"CoCNom");
							GXUtil.WriteLogRaw("Old: ",Z1254CoCNom);
							GXUtil.WriteLogRaw("Current: ",T003J2_A1254CoCNom[0]);
						}
						if ( StringUtil.StrCmp(Z1256CoCDes, T003J2_A1256CoCDes[0]) != 0 )
						{
							GXUtil.WriteLog("codicciocab:[seudo value changed for attri]"+"CoCDes");
							GXUtil.WriteLogRaw("Old: ",Z1256CoCDes);
							GXUtil.WriteLogRaw("Current: ",T003J2_A1256CoCDes[0]);
						}
						if ( Z1259CoCActiva != T003J2_A1259CoCActiva[0] )
						{
							GXUtil.WriteLog("codicciocab:[seudo value changed for attri]"+"CoCActiva");
							GXUtil.WriteLogRaw("Old: ",Z1259CoCActiva);
							GXUtil.WriteLogRaw("Current: ",T003J2_A1259CoCActiva[0]);
						}
						if ( Z1416CoCCompTip != T003J2_A1416CoCCompTip[0] )
						{
							GXUtil.WriteLog("codicciocab:[seudo value changed for attri]"+"CoCCompTip");
							GXUtil.WriteLogRaw("Old: ",Z1416CoCCompTip);
							GXUtil.WriteLogRaw("Current: ",T003J2_A1416CoCCompTip[0]);
						}
						if ( StringUtil.StrCmp(Z1582CoVisuHU, T003J2_A1582CoVisuHU[0]) != 0 )
						{
							GXUtil.WriteLog("codicciocab:[seudo value changed for attri]"+"CoVisuHU");
							GXUtil.WriteLogRaw("Old: ",Z1582CoVisuHU);
							GXUtil.WriteLogRaw("Current: ",T003J2_A1582CoVisuHU[0]);
						}
						if ( StringUtil.StrCmp(Z1583CoVisuAG, T003J2_A1583CoVisuAG[0]) != 0 )
						{
							GXUtil.WriteLog("codicciocab:[seudo value changed for attri]"+"CoVisuAG");
							GXUtil.WriteLogRaw("Old: ",Z1583CoVisuAG);
							GXUtil.WriteLogRaw("Current: ",T003J2_A1583CoVisuAG[0]);
						}
						if ( Z1257CoGId != T003J2_A1257CoGId[0] )
						{
							GXUtil.WriteLog("codicciocab:[seudo value changed for attri]"+"CoGId");
							GXUtil.WriteLogRaw("Old: ",Z1257CoGId);
							GXUtil.WriteLogRaw("Current: ",T003J2_A1257CoGId[0]);
						}
						if ( Z1243ConEId != T003J2_A1243ConEId[0] )
						{
							GXUtil.WriteLog("codicciocab:[seudo value changed for attri]"+"ConEId");
							GXUtil.WriteLogRaw("Old: ",Z1243ConEId);
							GXUtil.WriteLogRaw("Current: ",T003J2_A1243ConEId[0]);
						}
						if ( Z1407CoEId != T003J2_A1407CoEId[0] )
						{
							GXUtil.WriteLog("codicciocab:[seudo value changed for attri]"+"CoEId");
							GXUtil.WriteLogRaw("Old: ",Z1407CoEId);
							GXUtil.WriteLogRaw("Current: ",T003J2_A1407CoEId[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CoDiccio"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is still 0. The insert cursor does not take
		/// A1253CoCId. The key of the stored row is read back from T003J14_A1253CoCId into
		/// A1253CoCId.
		/// </summary>
		protected void Insert3J123( )
		{
			BeforeValidate3J123( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3J123( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3J123( 0) ;
				CheckOptimisticConcurrency3J123( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3J123( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3J123( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003J14 */
							pr_default.execute(12, new Object[] {A1254CoCNom, A1256CoCDes, A1259CoCActiva, A1416CoCCompTip, n1582CoVisuHU, A1582CoVisuHU, n1583CoVisuAG, A1583CoVisuAG, A1257CoGId, n1243ConEId, A1243ConEId, n1407CoEId, A1407CoEId});
							A1253CoCId = T003J14_A1253CoCId[0];
							pr_default.close(12);
							// SetUpdated marks CoDiccio as changed in the smart cache after each
							// write, and update and delete do the same.
							dsDefault.SmartCacheProvider.SetUpdated("CoDiccio");
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								if ( AnyError == 0 )
								{
									/* After Insert Rules */
									E1407CoEId = A1407CoEId;
									n1407CoEId = false;
									AssignAttri(sPrefix, false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
									E1257CoGId = A1257CoGId;
									AssignAttri(sPrefix, false, "A1257CoGId", StringUtil.LTrimStr( (decimal)(A1257CoGId), 4, 0));
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									ResetCaption3J0( ) ;
								}
								/* End of After( insert) rules */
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
					// On a concurrency error Load3J123 runs, and then EndLevel3J123 rolls back.
					Load3J123( ) ;
				}
				// EndLevel3J123 is skipped when validation or the extended-table check already
				// failed. CloseExtendedTableCursors3J123 still runs in every case.
				EndLevel3J123( ) ;
			}
			CloseExtendedTableCursors3J123( ) ;
		}

		/// <summary>
		/// Uses the same stage order as Insert3J123. The row to change is identified by A1253CoCId,
		/// passed as the last cursor parameter.
		/// </summary>
		protected void Update3J123( )
		{
			BeforeValidate3J123( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3J123( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3J123( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3J123( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3J123( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003J15 */
							pr_default.execute(13, new Object[] {A1254CoCNom, A1256CoCDes, A1259CoCActiva, A1416CoCCompTip, n1582CoVisuHU, A1582CoVisuHU, n1583CoVisuAG, A1583CoVisuAG, A1257CoGId, n1243ConEId, A1243ConEId, n1407CoEId, A1407CoEId, A1253CoCId});
							pr_default.close(13);
							dsDefault.SmartCacheProvider.SetUpdated("CoDiccio");
							// Status 103 from the update cursor reports the row as locked and sets
							// AnyError.
							if ( (pr_default.getStatus(13) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CoDiccio"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate3J123( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								if ( AnyError == 0 )
								{
									if ( IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											if (StringUtil.Len(sPrefix) == 0)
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
				EndLevel3J123( ) ;
			}
			CloseExtendedTableCursors3J123( ) ;
		}

		protected void DeferredUpdate3J123( )
		{
		}

		/// <summary>
		/// Unlike insert and update, delete skips CheckExtendedTable3J123. OnDeleteControls3J123
		/// can still stop it by setting AnyError before BeforeDelete3J123 runs.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate3J123( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3J123( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3J123( ) ;
				AfterConfirm3J123( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3J123( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T003J16 */
						pr_default.execute(14, new Object[] {A1253CoCId});
						pr_default.close(14);
						dsDefault.SmartCacheProvider.SetUpdated("CoDiccio");
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							if ( AnyError == 0 )
							{
								if ( IsUpd( ) || IsDlt( ) )
								{
									if ( AnyError == 0 )
									{
										if (StringUtil.Len(sPrefix) == 0)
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
			// EndLevel3J123 runs with Gx_mode set to DLT for a moment, even when an earlier step
			// failed, so a failed delete still reaches the rollback path. The previous mode is
			// restored afterwards.
			sMode123 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			EndLevel3J123( ) ;
			Gx_mode = sMode123;
			AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Prepares a delete. It copies the loaded O values into the AV fields and reads the names
		/// linked to CoGId, CoEId and ConEId. It then sets which controls are visible and refuses
		/// the delete if any dependent row references A1253CoCId.
		/// </summary>
		protected void OnDeleteControls3J123( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				AV12ACoCNom = O1254CoCNom;
				AssignAttri(sPrefix, false, "AV12ACoCNom", AV12ACoCNom);
				AV11ACoCDes = O1256CoCDes;
				AssignAttri(sPrefix, false, "AV11ACoCDes", AV11ACoCDes);
				/* Using cursor T003J17 */
				pr_default.execute(15, new Object[] {A1257CoGId});
				A1258CoGNom = T003J17_A1258CoGNom[0];
				pr_default.close(15);
				AV14ACoGId = O1257CoGId;
				AssignAttri(sPrefix, false, "AV14ACoGId", StringUtil.LTrimStr( (decimal)(AV14ACoGId), 4, 0));
				/* Using cursor T003J18 */
				pr_default.execute(16, new Object[] {n1407CoEId, A1407CoEId});
				A1244CoENom = T003J18_A1244CoENom[0];
				pr_default.close(16);
				AV13ACoEId = O1407CoEId;
				AssignAttri(sPrefix, false, "AV13ACoEId", StringUtil.LTrimStr( (decimal)(AV13ACoEId), 4, 0));
				AV10ACoCActiva = O1259CoCActiva;
				AssignAttri(sPrefix, false, "AV10ACoCActiva", AV10ACoCActiva);
				// CoCCompTip 2 hides the CoEId label and dropdown, and 1 shows them. The ConEId
				// pair follows the opposite rule. Any other value leaves all four controls as they
				// were.
				if ( A1416CoCCompTip == 2 )
				{
					lblTextblockcoeid_Visible = 0;
					AssignProp(sPrefix, false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
				}
				else if ( A1416CoCCompTip == 1 )
				{
					lblTextblockcoeid_Visible = 1;
					AssignProp(sPrefix, false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
				}
				if ( A1416CoCCompTip == 2 )
				{
					dynCoEId.Visible = 0;
					AssignProp(sPrefix, false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
				}
				else if ( A1416CoCCompTip == 1 )
				{
					dynCoEId.Visible = 1;
					AssignProp(sPrefix, false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
				}
				if ( A1416CoCCompTip == 1 )
				{
					lblTextblockconeid_Visible = 0;
					AssignProp(sPrefix, false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
				}
				else if ( A1416CoCCompTip == 2 )
				{
					lblTextblockconeid_Visible = 1;
					AssignProp(sPrefix, false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
				}
				if ( A1416CoCCompTip == 1 )
				{
					dynConEId.Visible = 0;
					AssignProp(sPrefix, false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
				}
				else if ( A1416CoCCompTip == 2 )
				{
					dynConEId.Visible = 1;
					AssignProp(sPrefix, false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
				}
				/* Using cursor T003J19 */
				pr_default.execute(17, new Object[] {n1243ConEId, A1243ConEId});
				A1409ConENom = T003J19_A1409ConENom[0];
				pr_default.close(17);
				AV16ACoVisuHU = O1582CoVisuHU;
				AssignAttri(sPrefix, false, "AV16ACoVisuHU", AV16ACoVisuHU);
				AV17ACoVisuAG = O1583CoVisuAG;
				AssignAttri(sPrefix, false, "AV17ACoVisuAG", AV17ACoVisuAG);
			}
			// Each of the three reference checks adds its own message. A key used by several
			// dependent tables therefore reports several reasons at once.
			if ( AnyError == 0 )
			{
				/* Using cursor T003J20 */
				pr_default.execute(18, new Object[] {A1253CoCId});
				// Any row returned by this cursor means a dependent record still points at this
				// key.
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Competencia del cargo"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(18);
				/* Using cursor T003J21 */
				pr_default.execute(19, new Object[] {A1253CoCId});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Co"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor T003J22 */
				pr_default.execute(20, new Object[] {A1253CoCId});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"EvResulC"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
			}
		}

		/// <summary>
		/// Closes the lookup cursors and then commits with CommitDataStores when AnyError is still
		/// 0 after BeforeComplete3J123. Otherwise it rolls back. trnEnded is set only on the commit
		/// path.
		/// </summary>
		protected void EndLevel3J123( )
		{
			if ( ! IsIns( ) )
			{
				// Cursor 0 holds the row read by CheckOptimisticConcurrency3J123, which runs only
				// outside insert mode.
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete3J123( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				pr_default.close(15);
				pr_default.close(17);
				pr_default.close(16);
				context.CommitDataStores("codicciocab",pr_default);
				if ( AnyError == 0 )
				{
					// ConfirmValues3J0 runs only if the commit itself left AnyError at 0.
					ConfirmValues3J0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				pr_default.close(15);
				pr_default.close(17);
				pr_default.close(16);
				context.RollbackDataStores("codicciocab",pr_default);
			}
			// IsModified is reset whether the transaction was committed or rolled back.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// After a failure, both the pending location and the user-return flag are cleared,
				// which undoes a nUserReturn of 1 set earlier in the same request.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}
	}
}
