/*
 * Validates and stores the graded lines of a scale: a header level (suffix 156) and a grid of
 * grade lines (suffix 157), each keyed by CoEId plus CoEId1 and holding an N/A flag, a grade, a
 * clarification and a score. Insert3I157, Update3I157 and Delete3I157 each run the same steps in
 * order: validation hooks, row checks in CheckExtendedTable3I157, an optimistic-concurrency
 * re-read, the write cursor, and EndLevel3I157. They share AnyError, Gx_mode, RcdFound157, the
 * current A* values and the Z* old values on the class, and all of them work through the
 * pr_default cursors. EndLevel3I156 then commits or rolls back everything written through
 * pr_default. Grid control names come from the current row index sGXsfl_18_idx.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class coescala : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Finishes the header transaction. Both the commit branch and the rollback branch close
		/// the same five cursors, so none stays open into the next request, and trnEnded is set
		/// only when the commit path is taken.
		/// </summary>
		protected void EndLevel3I156( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(4);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete3I156( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(5);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(14);
				pr_default.close(15);
				// Commits every write made through pr_default during the transaction, including
				// the line inserts, updates and deletes issued by the 157 methods.
				context.CommitDataStores( "coescala",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues3I0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(5);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(14);
				pr_default.close(15);
				context.RollbackDataStores( "coescala",pr_default);
			}
			// Cleared after the commit or rollback, so the audit call in CheckExtendedTable3I157,
			// which runs only when IsModified is 1, is not triggered again for a finished
			// transaction.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 16 and loads the first CoEId and its null flag. RcdFound156 is 1 only when
		/// the status is not 101. Callers continue with ScanNext3I156 and must call ScanEnd3I156 to
		/// close cursor 16.
		/// </summary>
		public void ScanStart3I156( )
		{
			/* Using cursor T003I24 */
			pr_default.execute(16);
			RcdFound156 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound156 = 1;
				A1407CoEId = T003I24_A1407CoEId[0];
				n1407CoEId = T003I24_n1407CoEId[0];
			}
		}

		/// <summary>
		/// Advances the cursor opened by ScanStart3I156. At the end RcdFound156 drops to 0, while
		/// A1407CoEId keeps the last value that was read.
		/// </summary>
		protected void ScanNext3I156( )
		{
			pr_default.readNext(16);
			RcdFound156 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound156 = 1;
				A1407CoEId = T003I24_A1407CoEId[0];
				n1407CoEId = T003I24_n1407CoEId[0];
			}
		}

		protected void ScanEnd3I156( )
		{
			pr_default.close(16);
		}

		protected void AfterConfirm3I156( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert3I156( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate3I156( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete3I156( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete3I156( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate3I156( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Disables only the header name and comment fields and pushes each Enabled value to the
		/// client through AssignProp.
		/// </summary>
		protected void DisableAttributes3I156( )
		{
			edtCoENom_Enabled = 0;
			AssignProp("", false, edtCoENom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoENom_Enabled), 5, 0), true);
			edtCoEComenta_Enabled = 0;
			AssignProp("", false, edtCoEComenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoEComenta_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the Z* old values used by CheckOptimisticConcurrency3I157. For 21 or 0 outside
		/// insert mode they come from the T003I3 buffer filled by getByPrimaryKey3I157. In insert
		/// mode they copy the current A values. For -21, which Load3I157 passes, they copy every A
		/// value including both keys.
		/// </summary>
		protected void ZM3I157( short GX_JID )
		{
			if ( ( GX_JID == 21 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z1246CoENA = T003I3_A1246CoENA[0];
					Z1411CoEGrado = T003I3_A1411CoEGrado[0];
					Z1412CoEAclarac = T003I3_A1412CoEAclarac[0];
					Z1413CoEPuntaje = T003I3_A1413CoEPuntaje[0];
				}
				else
				{
					Z1246CoENA = A1246CoENA;
					Z1411CoEGrado = A1411CoEGrado;
					Z1412CoEAclarac = A1412CoEAclarac;
					Z1413CoEPuntaje = A1413CoEPuntaje;
				}
			}
			if ( GX_JID == -21 )
			{
				Z1407CoEId = A1407CoEId;
				Z1408CoEId1 = A1408CoEId1;
				Z1246CoENA = A1246CoENA;
				Z1411CoEGrado = A1411CoEGrado;
				Z1412CoEAclarac = A1412CoEAclarac;
				Z1413CoEPuntaje = A1413CoEPuntaje;
			}
		}

		/// <summary>
		/// Rejects a scale whose A1414CoECanGrad exceeds 10: a value of 11 adds the message and
		/// sets AnyError, while 10 passes.
		/// </summary>
		protected void standaloneNotModal3I157( )
		{
			if ( A1414CoECanGrad > 10 )
			{
				GX_msglist.addItem("La escala no puede tener más de 10 grados", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// The N/A default of "N" applies only on insert, with a blank flag, while Gx_BScreen is 0.
		/// CheckExtendedTable3I157 sets Gx_BScreen to 1 before calling this method, so the default
		/// is not applied during validation. The order key CoEId1 is editable only in INS mode.
		/// </summary>
		protected void standaloneModal3I157( )
		{
			if ( IsIns( )  && (string.IsNullOrEmpty(StringUtil.RTrim( A1246CoENA))) && ( Gx_BScreen == 0 ) )
			{
				A1246CoENA = "N";
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtCoEId1_Enabled = 0;
				AssignProp("", false, edtCoEId1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoEId1_Enabled), 5, 0), !bGXsfl_18_Refreshing);
			}
			else
			{
				edtCoEId1_Enabled = 1;
				AssignProp("", false, edtCoEId1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoEId1_Enabled), 5, 0), !bGXsfl_18_Refreshing);
			}
		}

		/// <summary>
		/// Reads one line by CoEId (with its null flag) and CoEId1 into the A fields, then
		/// baselines them with ZM3I157(-21). OnLoadActions3I157 runs even when no row was found and
		/// uses whatever the A fields hold.
		/// </summary>
		protected void Load3I157( )
		{
			/* Using cursor T003I25 */
			pr_default.execute(17, new Object[] {n1407CoEId, A1407CoEId, A1408CoEId1});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound157 = 1;
				A1246CoENA = T003I25_A1246CoENA[0];
				A1411CoEGrado = T003I25_A1411CoEGrado[0];
				A1412CoEAclarac = T003I25_A1412CoEAclarac[0];
				A1413CoEPuntaje = T003I25_A1413CoEPuntaje[0];
				ZM3I157( -21) ;
			}
			pr_default.close(17);
			OnLoadActions3I157( ) ;
		}

		protected void OnLoadActions3I157( )
		{
			// The score is formatted with Str to a width of three and no decimals, so a score of 7
			// is right-aligned in three characters.
			Gx_msg = "Modifica Lineas de Escala de grado = " + StringUtil.Trim( A1244CoENom) + ", Grado = " + StringUtil.Trim( A1411CoEGrado) + ", Aclaracion = " + StringUtil.Trim( A1412CoEAclarac) + ", Puntaje = " + StringUtil.Str( (decimal)(A1413CoEPuntaje), 3, 0);
			AssignAttri("", false, "Gx_msg", Gx_msg);
		}

		/// <summary>
		/// Validates one grid row. Each failing check adds its message and sets AnyError but does
		/// not stop, so every error for the row is collected. GXCCtl ties a message to the row's
		/// control: with sGXsfl_18_idx "0003" it becomes COEGRADO_0003.
		/// </summary>
		protected void CheckExtendedTable3I157( )
		{
			nIsDirty_157 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal3I157( ) ;
			Gx_msg = "Modifica Lineas de Escala de grado = " + StringUtil.Trim( A1244CoENom) + ", Grado = " + StringUtil.Trim( A1411CoEGrado) + ", Aclaracion = " + StringUtil.Trim( A1412CoEAclarac) + ", Puntaje = " + StringUtil.Str( (decimal)(A1413CoEPuntaje), 3, 0);
			AssignAttri("", false, "Gx_msg", Gx_msg);
			// An order value of zero counts as missing.
			if ( ! ( ( A1408CoEId1 != 0 ) ) )
			{
				GXCCtl = "COEID1_" + sGXsfl_18_idx;
				GX_msglist.addItem("Falta orden", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCoEId1_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The audit procedure receives 14 and Gx_msg by reference. Gx_msg is republished
			// because the call can change it.
			if ( IsModified == 1 )
			{
				GXt_int1 = 14;
				new auditoria(context ).execute( ref  GXt_int1, ref  Gx_msg) ;
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			// A grade that is empty, or only trailing spaces, fails this check.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1411CoEGrado)) ) )
			{
				GXCCtl = "COEGRADO_" + sGXsfl_18_idx;
				GX_msglist.addItem("Falta grado", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCoEGrado_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Fails only when the flag is "S" and the score is nonzero. For example, "S" with 5 is
			// an error, "S" with 0 passes, and "N" with 5 passes.
			if ( ! ( ( StringUtil.StrCmp(A1246CoENA, "S") != 0 ) || ( A1413CoEPuntaje == 0 ) ) )
			{
				GXCCtl = "COENA_" + sGXsfl_18_idx;
				GX_msglist.addItem("La opción N/A no puede tener puntaje", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = chkCoENA_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors3I157( )
		{
		}

		protected void enableDisable3I157( )
		{
		}

		/// <summary>
		/// Checks only whether the key exists and sets RcdFound157 without loading any field.
		/// </summary>
		protected void GetKey3I157( )
		{
			/* Using cursor T003I26 */
			pr_default.execute(18, new Object[] {n1407CoEId, A1407CoEId, A1408CoEId1});
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound157 = 1;
			}
			else
			{
				RcdFound157 = 0;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// On a hit, ZM3I157(21) copies the T003I3 buffer into the Z fields, and then Load3I157
		/// runs under a temporary DSP mode. On a miss, the non-key fields are cleared and
		/// standaloneModal3I157 runs under DSP, which disables CoEId1. In both cases the saved mode
		/// is restored before the display and delete disabling.
		/// </summary>
		protected void getByPrimaryKey3I157( )
		{
			/* Using cursor T003I3 */
			pr_default.execute(1, new Object[] {n1407CoEId, A1407CoEId, A1408CoEId1});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM3I157( 21) ;
				RcdFound157 = 1;
				InitializeNonKey3I157( ) ;
				A1408CoEId1 = T003I3_A1408CoEId1[0];
				A1246CoENA = T003I3_A1246CoENA[0];
				A1411CoEGrado = T003I3_A1411CoEGrado[0];
				A1412CoEAclarac = T003I3_A1412CoEAclarac[0];
				A1413CoEPuntaje = T003I3_A1413CoEPuntaje[0];
				Z1407CoEId = A1407CoEId;
				Z1408CoEId1 = A1408CoEId1;
				sMode157 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load3I157( ) ;
				Gx_mode = sMode157;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound157 = 0;
				InitializeNonKey3I157( ) ;
				sMode157 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal3I157( ) ;
				Gx_mode = sMode157;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes3I157( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Runs only outside insert mode. Cursor 0 is left open here and closed by EndLevel3I157 or
		/// EndLevel3I156. Status 103 is reported as a locked record. Status 101, or any difference
		/// between a Z value and the re-read value, is reported as a changed record, and each
		/// differing field is logged. For example, a Z score of 5 against a stored 6 logs
		/// CoEPuntaje and raises RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency3I157( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T003I2 */
				pr_default.execute(0, new Object[] {n1407CoEId, A1407CoEId, A1408CoEId1});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CoEscal1"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1246CoENA, T003I2_A1246CoENA[0]) != 0 || StringUtil.StrCmp(Z1411CoEGrado, T003I2_A1411CoEGrado[0]) != 0 || StringUtil.StrCmp(Z1412CoEAclarac, T003I2_A1412CoEAclarac[0]) != 0 || Z1413CoEPuntaje != T003I2_A1413CoEPuntaje[0] ) )
				{
					if ( StringUtil.StrCmp(Z1246CoENA, T003I2_A1246CoENA[0]) != 0 )
					{
						GXUtil.WriteLog("coescala:[seudo value changed for attri]"+"CoENA");
						GXUtil.WriteLogRaw("Old: ",Z1246CoENA);
						GXUtil.WriteLogRaw("Current: ",T003I2_A1246CoENA[0]);
					}
					if ( StringUtil.StrCmp(Z1411CoEGrado, T003I2_A1411CoEGrado[0]) != 0 )
					{
						GXUtil.WriteLog("coescala:[seudo value changed for attri]"+"CoEGrado");
						GXUtil.WriteLogRaw("Old: ",Z1411CoEGrado);
						GXUtil.WriteLogRaw("Current: ",T003I2_A1411CoEGrado[0]);
					}
					if ( StringUtil.StrCmp(Z1412CoEAclarac, T003I2_A1412CoEAclarac[0]) != 0 )
					{
						GXUtil.WriteLog("coescala:[seudo value changed for attri]"+"CoEAclarac");
						GXUtil.WriteLogRaw("Old: ",Z1412CoEAclarac);
						GXUtil.WriteLogRaw("Current: ",T003I2_A1412CoEAclarac[0]);
					}
					if ( Z1413CoEPuntaje != T003I2_A1413CoEPuntaje[0] )
					{
						GXUtil.WriteLog("coescala:[seudo value changed for attri]"+"CoEPuntaje");
						GXUtil.WriteLogRaw("Old: ",Z1413CoEPuntaje);
						GXUtil.WriteLogRaw("Current: ",T003I2_A1413CoEPuntaje[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"CoEscal1"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// ZM3I157(0) baselines the Z values from the A values before the write. The insert cursor
		/// reporting status 1 is treated as a duplicate primary key. SetUpdated marks CoEscal1 as
		/// changed for the smart cache.
		/// </summary>
		protected void Insert3I157( )
		{
			BeforeValidate3I157( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3I157( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3I157( 0) ;
				CheckOptimisticConcurrency3I157( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3I157( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3I157( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003I27 */
							pr_default.execute(19, new Object[] {n1407CoEId, A1407CoEId, A1408CoEId1, A1246CoENA, A1411CoEGrado, A1412CoEAclarac, A1413CoEPuntaje});
							pr_default.close(19);
							dsDefault.SmartCacheProvider.SetUpdated("CoEscal1");
							if ( (pr_default.getStatus(19) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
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
					Load3I157( ) ;
				}
				EndLevel3I157( ) ;
			}
			CloseExtendedTableCursors3I157( ) ;
		}

		/// <summary>
		/// Writes only when nIsMod_157 or nIsDirty_157 is set. CheckExtendedTable3I157 zeroes
		/// nIsDirty_157 just before this point when no error was raised. After a successful write,
		/// getByPrimaryKey3I157 reloads the row so the A and Z values match what is stored.
		/// </summary>
		protected void Update3I157( )
		{
			BeforeValidate3I157( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3I157( ) ;
			}
			if ( ( nIsMod_157 != 0 ) || ( nIsDirty_157 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency3I157( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm3I157( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate3I157( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T003I28 */
								pr_default.execute(20, new Object[] {A1246CoENA, A1411CoEGrado, A1412CoEAclarac, A1413CoEPuntaje, n1407CoEId, A1407CoEId, A1408CoEId1});
								pr_default.close(20);
								dsDefault.SmartCacheProvider.SetUpdated("CoEscal1");
								// Status 103 from the update cursor is reported as a locked
								// record.
								if ( (pr_default.getStatus(20) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CoEscal1"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate3I157( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										getByPrimaryKey3I157( ) ;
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
					EndLevel3I157( ) ;
				}
			}
			CloseExtendedTableCursors3I157( ) ;
		}

		protected void DeferredUpdate3I157( )
		{
		}

		/// <summary>
		/// Forces DLT mode, skips CheckExtendedTable3I157, and still runs the concurrency check so
		/// that a line changed by someone else is not deleted. EndLevel3I157 runs with Gx_mode set
		/// to DLT.
		/// </summary>
		protected void Delete3I157( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate3I157( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3I157( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls3I157( ) ;
				AfterConfirm3I157( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3I157( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T003I29 */
						pr_default.execute(21, new Object[] {n1407CoEId, A1407CoEId, A1408CoEId1});
						pr_default.close(21);
						dsDefault.SmartCacheProvider.SetUpdated("CoEscal1");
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
			sMode157 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel3I157( ) ;
			Gx_mode = sMode157;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Rebuilds the audit message from the row being deleted, but only when no error has been
		/// raised so far.
		/// </summary>
		protected void OnDeleteControls3I157( )
		{
			standaloneModal3I157( ) ;
			/* No delete mode formulas found. */
			if ( AnyError == 0 )
			{
				Gx_msg = "Modifica Lineas de Escala de grado = " + StringUtil.Trim( A1244CoENom) + ", Grado = " + StringUtil.Trim( A1411CoEGrado) + ", Aclaracion = " + StringUtil.Trim( A1412CoEAclarac) + ", Puntaje = " + StringUtil.Str( (decimal)(A1413CoEPuntaje), 3, 0);
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
		}

		/// <summary>
		/// Closes cursor 0, which CheckOptimisticConcurrency3I157 leaves open outside insert mode.
		/// </summary>
		protected void EndLevel3I157( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Lists the lines of the current header CoEId and loads only CoEId1. The other fields are
		/// loaded later through getByPrimaryKey3I157 or Load3I157. Callers finish with ScanEnd3I157
		/// to close cursor 22.
		/// </summary>
		public void ScanStart3I157( )
		{
			/* Scan By routine */
			/* Using cursor T003I30 */
			pr_default.execute(22, new Object[] {n1407CoEId, A1407CoEId});
			RcdFound157 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound157 = 1;
				A1408CoEId1 = T003I30_A1408CoEId1[0];
			}
		}

		/// <summary>
		/// At the end of the lines RcdFound157 drops to 0, and A1408CoEId1 keeps the last order
		/// read.
		/// </summary>
		protected void ScanNext3I157( )
		{
			/* Scan next routine */
			pr_default.readNext(22);
			RcdFound157 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound157 = 1;
				A1408CoEId1 = T003I30_A1408CoEId1[0];
			}
		}

		protected void ScanEnd3I157( )
		{
			pr_default.close(22);
		}

		protected void AfterConfirm3I157( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert3I157( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate3I157( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete3I157( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete3I157( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate3I157( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Disables all five row controls, and with them the key field CoEId1, for display and
		/// delete modes.
		/// </summary>
		protected void DisableAttributes3I157( )
		{
			edtCoEId1_Enabled = 0;
			AssignProp("", false, edtCoEId1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoEId1_Enabled), 5, 0), !bGXsfl_18_Refreshing);
			edtCoEGrado_Enabled = 0;
			AssignProp("", false, edtCoEGrado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoEGrado_Enabled), 5, 0), !bGXsfl_18_Refreshing);
			edtCoEAclarac_Enabled = 0;
			AssignProp("", false, edtCoEAclarac_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoEAclarac_Enabled), 5, 0), !bGXsfl_18_Refreshing);
			chkCoENA.Enabled = 0;
			AssignProp("", false, chkCoENA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCoENA.Enabled), 5, 0), !bGXsfl_18_Refreshing);
			edtCoEPuntaje_Enabled = 0;
			AssignProp("", false, edtCoEPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoEPuntaje_Enabled), 5, 0), !bGXsfl_18_Refreshing);
		}

		protected void send_integrity_lvl_hashes3I157( )
		{
		}

		protected void send_integrity_lvl_hashes3I156( )
		{
		}

		/// <summary>
		/// Control names carry the row suffix, so this must run before any AssignProp call for a
		/// row. With sGXsfl_18_idx "0003", the grade field becomes COEGRADO_0003.
		/// </summary>
		protected void SubsflControlProps_18157( )
		{
			edtCoEId1_Internalname = "COEID1_"+sGXsfl_18_idx;
			edtCoEGrado_Internalname = "COEGRADO_"+sGXsfl_18_idx;
			edtCoEAclarac_Internalname = "COEACLARAC_"+sGXsfl_18_idx;
			chkCoENA_Internalname = "COENA_"+sGXsfl_18_idx;
			edtCoEPuntaje_Internalname = "COEPUNTAJE_"+sGXsfl_18_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_18157, but it uses the index in sGXsfl_18_fel_idx.
		/// </summary>
		protected void SubsflControlProps_fel_18157( )
		{
			edtCoEId1_Internalname = "COEID1_"+sGXsfl_18_fel_idx;
			edtCoEGrado_Internalname = "COEGRADO_"+sGXsfl_18_fel_idx;
			edtCoEAclarac_Internalname = "COEACLARAC_"+sGXsfl_18_fel_idx;
			chkCoENA_Internalname = "COENA_"+sGXsfl_18_fel_idx;
			edtCoEPuntaje_Internalname = "COEPUNTAJE_"+sGXsfl_18_fel_idx;
		}

		/// <summary>
		/// Advances the row counter and pads it to four digits, so 7 becomes "0007". The row's
		/// control names are then set before SendRow3I157 renders the row.
		/// </summary>
		protected void AddRow3I157( )
		{
			nGXsfl_18_idx = nGXsfl_18_idx+1;
			sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
			SubsflControlProps_18157( ) ;
			SendRow3I157( ) ;
		}

	}
}
