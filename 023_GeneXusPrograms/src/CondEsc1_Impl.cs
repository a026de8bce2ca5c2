/*
 * Saves the grid rows of condesc and runs the transaction's commit or rollback.
 * ProcessNestedLevel4G122 walks the posted rows and, for each row that exists or was edited, sends
 * it to Insert4G122, Update4G122 or Delete4G122. Each of these validates the row, checks it
 * against a snapshot for optimistic concurrency and runs one cursor statement. A1252ConECanGra is
 * a counter shared across rows: each row sets it from O1252ConECanGra (+1 on insert, unchanged on
 * update, −1 on delete), and it is then carried forward into O1252ConECanGra. EndLevel4G121
 * commits when AnyError is still 0 and rolls back otherwise.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class condesc
	{
		/// <summary>
		/// Keeps the counter's starting value in s1252ConECanGra so it can be restored if any row
		/// fails. Example: O1252ConECanGra is 3 and the rows are one insert and one update; the
		/// insert sets A1252ConECanGra to 4 and carries 4 forward, the update keeps 4, so the check
		/// below sees 4.
		/// </summary>
		protected void ProcessNestedLevel4G122( )
		{
			s1252ConECanGra = O1252ConECanGra;
			n1252ConECanGra = false;
			AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
			nGXsfl_18_idx = 0;
			while ( nGXsfl_18_idx < nRC_GXsfl_18 )
			{
				ReadRow4G122( ) ;
				// Rows that are neither stored nor edited are skipped, but their values are still
				// posted back below.
				if ( ( nRcdExists_122 != 0 ) || ( nIsMod_122 != 0 ) )
				{
					standaloneNotModal4G122( ) ;
					GetKey4G122( ) ;
					// A row that is not stored yet and not marked deleted is new. A new row that
					// was then deleted matches no branch, so nothing is written for it.
					if ( ( nRcdExists_122 == 0 ) && ( nRcdDeleted_122 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert4G122( ) ;
					}
					else
					{
						if ( RcdFound122 != 0 )
						{
							if ( ( nRcdDeleted_122 != 0 ) && ( nRcdExists_122 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete4G122( ) ;
							}
							else
							{
								if ( nRcdExists_122 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update4G122( ) ;
								}
							}
						}
						else
						{
							// The row was loaded earlier but is no longer in the table. This is
							// reported on that row's CONEID1 control, unless the user deleted it
							// too.
							if ( nRcdDeleted_122 == 0 )
							{
								GXCCtl = "CONEID1_" + sGXsfl_18_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtConEId1_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
					// Carries this row's counter forward, so the next row's insert or delete
					// adjusts from the new value and not from the starting one.
					O1252ConECanGra = A1252ConECanGra;
					n1252ConECanGra = false;
					AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
				}
				ChangePostValue(edtConEId1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1247ConEId1), 2, 0, ",", "")));
				ChangePostValue(edtConEGrado_Internalname, StringUtil.RTrim( A1248ConEGrado));
				ChangePostValue(edtConEAclara_Internalname, StringUtil.RTrim( A1249ConEAclara));
				ChangePostValue(edtConEPuntaj_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1250ConEPuntaj), 3, 0, ",", "")));
				ChangePostValue(chkConEFund_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1421ConEFund), 1, 0, ",", "")));
				ChangePostValue(chkConEPostul_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1424ConEPostul), 1, 0, ",", "")));
				// Posts the Z snapshot and the per-row flags back under names ending in the row
				// suffix. This lets the next post rebuild each row's old values for the
				// concurrency check.
				ChangePostValue("ZT_Z1247ConEId1_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1247ConEId1), 2, 0, ",", "")));
				ChangePostValue("ZT_Z1248ConEGrado_"+sGXsfl_18_idx, StringUtil.RTrim( Z1248ConEGrado));
				ChangePostValue("ZT_Z1249ConEAclara_"+sGXsfl_18_idx, StringUtil.RTrim( Z1249ConEAclara));
				ChangePostValue("ZT_Z1250ConEPuntaj_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1250ConEPuntaj), 3, 0, ",", "")));
				ChangePostValue("ZT_Z1421ConEFund_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1421ConEFund), 1, 0, ",", "")));
				ChangePostValue("ZT_Z1424ConEPostul_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1424ConEPostul), 1, 0, ",", "")));
				ChangePostValue("nRcdDeleted_122_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_122), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_122_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_122), 4, 0, ",", "")));
				ChangePostValue("nIsMod_122_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_122), 4, 0, ",", "")));
				if ( nIsMod_122 != 0 )
				{
					ChangePostValue("CONEID1_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEId1_Enabled), 5, 0, ".", "")));
					ChangePostValue("CONEGRADO_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEGrado_Enabled), 5, 0, ".", "")));
					ChangePostValue("CONEACLARA_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEAclara_Enabled), 5, 0, ".", "")));
					ChangePostValue("CONEPUNTAJ_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEPuntaj_Enabled), 5, 0, ".", "")));
					ChangePostValue("CONEFUND_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkConEFund.Enabled), 5, 0, ".", "")));
					ChangePostValue("CONEPOSTUL_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkConEPostul.Enabled), 5, 0, ".", "")));
				}
			}
			// Runs after all rows, so a final count of zero fails the whole save even when each
			// row on its own passed.
			if ( A1252ConECanGra == 0 )
			{
				GX_msglist.addItem("La escala debe tener al menos un grado", 1, "");
				AnyError = 1;
			}
			InitAll4G122( ) ;
			// On failure, O1252ConECanGra goes back to the value saved before the loop, so a retry
			// does not build on counts from rows that were not committed.
			if ( AnyError != 0 )
			{
				O1252ConECanGra = s1252ConECanGra;
				n1252ConECanGra = false;
				AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
			}
			nRcdExists_122 = 0;
			nIsMod_122 = 0;
			nRcdDeleted_122 = 0;
		}

		protected void ProcessLevel4G121( )
		{
			// The row loop overwrites Gx_mode for each row (INS, UPD, DLT). The header's mode is
			// saved here and restored afterwards.
			sMode121 = Gx_mode;
			ProcessNestedLevel4G122( ) ;
			if ( AnyError != 0 )
			{
				O1252ConECanGra = s1252ConECanGra;
				n1252ConECanGra = false;
				AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
			}
			Gx_mode = sMode121;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void EndLevel4G121( )
		{
			// Cursor 2 is closed only outside insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			// BeforeComplete4G121 can itself set AnyError. The second check lets such an error
			// still turn the commit into a rollback.
			if ( AnyError == 0 )
			{
				BeforeComplete4G121( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				// The commit and the rollback below both act on the "condesc" data stores through
				// pr_default. The cursors are closed first in both branches.
				context.CommitDataStores("condesc",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues4G0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				context.RollbackDataStores("condesc",pr_default);
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// After an error, wjLoc and nUserReturn are cleared.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Cursor 13 is shared with ScanNext4G121 and must be closed by ScanEnd4G121. Status 101 is
		/// treated as no row, which leaves RcdFound121 at 0.
		/// </summary>
		public void ScanStart4G121( )
		{
			/* Scan By routine */
			/* Using cursor T004G17 */
			pr_default.execute(13);
			RcdFound121 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound121 = 1;
				A1243ConEId = T004G17_A1243ConEId[0];
				n1243ConEId = T004G17_n1243ConEId[0];
			}
		}

		protected void ScanNext4G121( )
		{
			/* Scan next routine */
			pr_default.readNext(13);
			RcdFound121 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound121 = 1;
				A1243ConEId = T004G17_A1243ConEId[0];
				n1243ConEId = T004G17_n1243ConEId[0];
			}
		}

		protected void ScanEnd4G121( )
		{
			pr_default.close(13);
		}

		protected void AfterConfirm4G121( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert4G121( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate4G121( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete4G121( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Called from EndLevel4G121 only when no error is pending. An AnyError set here turns the
		/// commit into a rollback.
		/// </summary>
		protected void BeforeComplete4G121( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate4G121( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes4G121( )
		{
			// Only the ConENom and ConEComent controls are disabled here. Grid controls are
			// handled by their own routines.
			edtConENom_Enabled = 0;
			AssignProp("", false, edtConENom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConENom_Enabled), 5, 0), true);
			edtConEComent_Enabled = 0;
			AssignProp("", false, edtConEComent_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConEComent_Enabled), 5, 0), true);
		}

		protected void ZM4G122( short GX_JID )
		{
			// GX_JID 18 or 0 takes the snapshot of non-key values for the concurrency check.
			// Outside insert mode it comes from the T004G3 buffers filled by getByPrimaryKey4G122.
			// In insert mode it comes from the current values, because no stored row exists yet.
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z1248ConEGrado = T004G3_A1248ConEGrado[0];
					Z1249ConEAclara = T004G3_A1249ConEAclara[0];
					Z1250ConEPuntaj = T004G3_A1250ConEPuntaj[0];
					Z1421ConEFund = T004G3_A1421ConEFund[0];
					Z1424ConEPostul = T004G3_A1424ConEPostul[0];
				}
				else
				{
					Z1248ConEGrado = A1248ConEGrado;
					Z1249ConEAclara = A1249ConEAclara;
					Z1250ConEPuntaj = A1250ConEPuntaj;
					Z1421ConEFund = A1421ConEFund;
					Z1424ConEPostul = A1424ConEPostul;
				}
			}
			// GX_JID −18 is used after Load4G122 reads a row. It copies every current value, keys
			// included, into the Z fields.
			if ( GX_JID == -18 )
			{
				Z1243ConEId = A1243ConEId;
				Z1247ConEId1 = A1247ConEId1;
				Z1248ConEGrado = A1248ConEGrado;
				Z1249ConEAclara = A1249ConEAclara;
				Z1250ConEPuntaj = A1250ConEPuntaj;
				Z1421ConEFund = A1421ConEFund;
				Z1424ConEPostul = A1424ConEPostul;
			}
		}

		protected void standaloneNotModal4G122( )
		{
		}

		protected void standaloneModal4G122( )
		{
			// The row key ConEId1 can be edited only in INS mode. A stored row keeps its key,
			// because GetKey4G122 and the update and delete cursors look rows up by it. The UI
			// push is skipped while the grid is refreshing.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtConEId1_Enabled = 0;
				AssignProp("", false, edtConEId1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConEId1_Enabled), 5, 0), !bGXsfl_18_Refreshing);
			}
			else
			{
				edtConEId1_Enabled = 1;
				AssignProp("", false, edtConEId1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConEId1_Enabled), 5, 0), !bGXsfl_18_Refreshing);
			}
		}

		protected void Load4G122( )
		{
			/* Using cursor T004G18 */
			pr_default.execute(14, new Object[] {n1243ConEId, A1243ConEId, A1247ConEId1});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound122 = 1;
				A1248ConEGrado = T004G18_A1248ConEGrado[0];
				A1249ConEAclara = T004G18_A1249ConEAclara[0];
				A1250ConEPuntaj = T004G18_A1250ConEPuntaj[0];
				A1421ConEFund = T004G18_A1421ConEFund[0];
				A1424ConEPostul = T004G18_A1424ConEPostul[0];
				ZM4G122( -18) ;
			}
			pr_default.close(14);
			// Runs whether or not a row was read, so the counter adjustment always happens.
			OnLoadActions4G122( ) ;
		}

		protected void OnLoadActions4G122( )
		{
			Gx_msg = "Modifica Lineas de Escala de conducta = " + StringUtil.Trim( A1409ConENom) + ", Grado = " + StringUtil.Trim( A1248ConEGrado) + ", Aclaracion = " + StringUtil.Trim( A1249ConEAclara) + ", Puntaje = " + StringUtil.Str( (decimal)(A1250ConEPuntaj), 3, 0);
			AssignAttri("", false, "Gx_msg", Gx_msg);
			if ( IsIns( ) )
			{
				// Each adjustment starts from O1252ConECanGra, the value carried from the previous
				// row, and never from A1252ConECanGra. Running the adjustment twice for one row
				// therefore gives the same result.
				A1252ConECanGra = (short)(O1252ConECanGra+1);
				n1252ConECanGra = false;
				AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
			}
			else
			{
				if ( IsUpd( ) )
				{
					A1252ConECanGra = O1252ConECanGra;
					n1252ConECanGra = false;
					AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
				}
				else
				{
					if ( IsDlt( ) )
					{
						A1252ConECanGra = (short)(O1252ConECanGra-1);
						n1252ConECanGra = false;
						AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
					}
				}
			}
		}

		protected void CheckExtendedTable4G122( )
		{
			// nIsDirty_122 becomes 1 in INS, UPD or DLT mode. Update4G122 relies on it to write a
			// row even when nIsMod_122 is 0.
			nIsDirty_122 = 0;
			Gx_BScreen = 1;
			standaloneModal4G122( ) ;
			Gx_msg = "Modifica Lineas de Escala de conducta = " + StringUtil.Trim( A1409ConENom) + ", Grado = " + StringUtil.Trim( A1248ConEGrado) + ", Aclaracion = " + StringUtil.Trim( A1249ConEAclara) + ", Puntaje = " + StringUtil.Str( (decimal)(A1250ConEPuntaj), 3, 0);
			AssignAttri("", false, "Gx_msg", Gx_msg);
			if ( IsIns( ) )
			{
				nIsDirty_122 = 1;
				A1252ConECanGra = (short)(O1252ConECanGra+1);
				n1252ConECanGra = false;
				AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
			}
			else
			{
				if ( IsUpd( ) )
				{
					nIsDirty_122 = 1;
					A1252ConECanGra = O1252ConECanGra;
					n1252ConECanGra = false;
					AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
				}
				else
				{
					if ( IsDlt( ) )
					{
						nIsDirty_122 = 1;
						A1252ConECanGra = (short)(O1252ConECanGra-1);
						n1252ConECanGra = false;
						AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
					}
				}
			}
			// Example: the carried value is 10 and the row is an insert, so A1252ConECanGra
			// becomes 11 and the save is rejected.
			if ( A1252ConECanGra > 10 )
			{
				GX_msglist.addItem("La escala no puede tener m"+"ás de 10 grados", 1, "");
				AnyError = 1;
			}
			// A ConEId1 of 0 is rejected with "Falta orden", and focus goes to that row's control.
			if ( A1247ConEId1 == 0 )
			{
				GXCCtl = "CONEID1_" + sGXsfl_18_idx;
				GX_msglist.addItem("Falta orden", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtConEId1_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( IsModified == 1 )
			{
				// GXt_int1 and Gx_msg are passed by ref, so auditoria may change Gx_msg. The
				// result is pushed back to the UI.
				GXt_int1 = 14;
				new auditoria(context ).execute( ref  GXt_int1, ref  Gx_msg) ;
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			// The grade check trims trailing blanks first, so a value that is only spaces counts
			// as empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1248ConEGrado)) )
			{
				GXCCtl = "CONEGRADO_" + sGXsfl_18_idx;
				GX_msglist.addItem("Falta grado", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtConEGrado_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors4G122( )
		{
		}

		protected void enableDisable4G122( )
		{
		}

		protected void GetKey4G122( )
		{
			// Checks only whether the key exists, which sets RcdFound122. The row's fields are not
			// read.
			pr_default.execute(15, new Object[] {n1243ConEId, A1243ConEId, A1247ConEId1});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound122 = 1;
			}
			else
			{
				RcdFound122 = 0;
			}
			pr_default.close(15);
		}

		protected void getByPrimaryKey4G122( )
		{
			/* Using cursor T004G3 */
			pr_default.execute(1, new Object[] {n1243ConEId, A1243ConEId, A1247ConEId1});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// ZM4G122(18) must run before the A fields are overwritten. It reads the snapshot
				// straight from the T004G3 buffers of this same fetch.
				ZM4G122( 18) ;
				RcdFound122 = 1;
				InitializeNonKey4G122( ) ;
				A1247ConEId1 = T004G3_A1247ConEId1[0];
				A1248ConEGrado = T004G3_A1248ConEGrado[0];
				A1249ConEAclara = T004G3_A1249ConEAclara[0];
				A1250ConEPuntaj = T004G3_A1250ConEPuntaj[0];
				A1421ConEFund = T004G3_A1421ConEFund[0];
				A1424ConEPostul = T004G3_A1424ConEPostul[0];
				Z1243ConEId = A1243ConEId;
				Z1247ConEId1 = A1247ConEId1;
				// Gx_mode is switched to DSP while the row is loaded and then restored. The DLT
				// check below and the update that follows still see the caller's mode.
				sMode122 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load4G122( ) ;
				Gx_mode = sMode122;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound122 = 0;
				InitializeNonKey4G122( ) ;
				sMode122 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal4G122( ) ;
				Gx_mode = sMode122;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes4G122( ) ;
			}
			pr_default.close(1);
		}

		protected void CheckOptimisticConcurrency4G122( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T004G2 */
				pr_default.execute(0, new Object[] {n1243ConEId, A1243ConEId, A1247ConEId1});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"CondEsc1"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// If the row is gone (101) or any non-key column differs from the Z snapshot,
					// the row is rejected. Example: Z1250ConEPuntaj is 5 and the table now holds
					// 7, so the log gets "ConEPuntaj", Old 5, Current 7, and the save fails with
					// RecordWasChanged.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1248ConEGrado, T004G2_A1248ConEGrado[0]) != 0 ) || ( StringUtil.StrCmp(Z1249ConEAclara, T004G2_A1249ConEAclara[0]) != 0 ) || ( Z1250ConEPuntaj != T004G2_A1250ConEPuntaj[0] ) || ( Z1421ConEFund != T004G2_A1421ConEFund[0] ) || ( Z1424ConEPostul != T004G2_A1424ConEPostul[0] ) )
					{
						if ( StringUtil.StrCmp(Z1248ConEGrado, T004G2_A1248ConEGrado[0]) != 0 )
						{
							GXUtil.WriteLog("condesc:[seudo value changed for attri]"+"ConEGrado");
							GXUtil.WriteLogRaw("Old: ",Z1248ConEGrado);
							GXUtil.WriteLogRaw("Current: ",T004G2_A1248ConEGrado[0]);
						}
						if ( StringUtil.StrCmp(Z1249ConEAclara, T004G2_A1249ConEAclara[0]) != 0 )
						{
							GXUtil.WriteLog("condesc:[seudo value changed for attri]"+"ConEAclara");
							GXUtil.WriteLogRaw("Old: ",Z1249ConEAclara);
							GXUtil.WriteLogRaw("Current: ",T004G2_A1249ConEAclara[0]);
						}
						if ( Z1250ConEPuntaj != T004G2_A1250ConEPuntaj[0] )
						{
							GXUtil.WriteLog("condesc:[seudo value changed for attri]"+"ConEPuntaj");
							GXUtil.WriteLogRaw("Old: ",Z1250ConEPuntaj);
							GXUtil.WriteLogRaw("Current: ",T004G2_A1250ConEPuntaj[0]);
						}
						if ( Z1421ConEFund != T004G2_A1421ConEFund[0] )
						{
							GXUtil.WriteLog("condesc:[seudo value changed for attri]"+"ConEFund");
							GXUtil.WriteLogRaw("Old: ",Z1421ConEFund);
							GXUtil.WriteLogRaw("Current: ",T004G2_A1421ConEFund[0]);
						}
						if ( Z1424ConEPostul != T004G2_A1424ConEPostul[0] )
						{
							GXUtil.WriteLog("condesc:[seudo value changed for attri]"+"ConEPostul");
							GXUtil.WriteLogRaw("Old: ",Z1424ConEPostul);
							GXUtil.WriteLogRaw("Current: ",T004G2_A1424ConEPostul[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"CondEsc1"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		protected void Insert4G122( )
		{
			BeforeValidate4G122( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4G122( ) ;
			}
			if ( AnyError == 0 )
			{
				// In insert mode, ZM4G122(0) copies the current values into Z.
				// CheckOptimisticConcurrency4G122 does nothing for inserts.
				ZM4G122( 0) ;
				CheckOptimisticConcurrency4G122( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4G122( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4G122( ) ;
						if ( AnyError == 0 )
						{
							// The parameter order matches cursor 16: key fields first, then the
							// non-key columns. Marking CondEsc1 as updated invalidates cached
							// queries on that table.
							pr_default.execute(16, new Object[] {n1243ConEId, A1243ConEId, A1247ConEId1, A1248ConEGrado, A1249ConEAclara, A1250ConEPuntaj, A1421ConEFund, A1424ConEPostul});
							pr_default.close(16);
							dsDefault.SmartCacheProvider.SetUpdated("CondEsc1");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(16) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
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
					// When the concurrency check fails, the row is read again, so the form shows
					// the stored values.
					Load4G122( ) ;
				}
				EndLevel4G122( ) ;
			}
			CloseExtendedTableCursors4G122( ) ;
		}

		protected void Update4G122( )
		{
			BeforeValidate4G122( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4G122( ) ;
			}
			// Rows that are neither edited nor dirty are only validated and never written, and
			// EndLevel4G122 is skipped for them.
			if ( ( nIsMod_122 != 0 ) || ( nIsDirty_122 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency4G122( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm4G122( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate4G122( ) ;
							if ( AnyError == 0 )
							{
								// Non-key columns come first and the three key values come last,
								// as cursor 17 expects.
								pr_default.execute(17, new Object[] {A1248ConEGrado, A1249ConEAclara, A1250ConEPuntaj, A1421ConEFund, A1424ConEPostul, n1243ConEId, A1243ConEId, A1247ConEId1});
								pr_default.close(17);
								dsDefault.SmartCacheProvider.SetUpdated("CondEsc1");
								if ( (pr_default.getStatus(17) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"CondEsc1"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate4G122( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a successful update, the row is read back. This
										// refreshes the Z snapshot so a later save compares
										// against what was just written.
										getByPrimaryKey4G122( ) ;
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
					EndLevel4G122( ) ;
				}
			}
			CloseExtendedTableCursors4G122( ) ;
		}

		protected void DeferredUpdate4G122( )
		{
		}

		/// <summary>
		/// Deleting skips CheckExtendedTable4G122, so the order, grade and grade-limit checks do
		/// not block a delete. The counter is adjusted when the row is validated or loaded in DLT
		/// mode.
		/// </summary>
		protected void Delete4G122( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate4G122( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4G122( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls4G122( ) ;
				AfterConfirm4G122( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete4G122( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(18, new Object[] {n1243ConEId, A1243ConEId, A1247ConEId1});
						pr_default.close(18);
						dsDefault.SmartCacheProvider.SetUpdated("CondEsc1");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel4G122 always runs in DLT mode, even after an error, and the caller's mode is
			// restored afterwards.
			sMode122 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel4G122( ) ;
			Gx_mode = sMode122;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
	}
}
