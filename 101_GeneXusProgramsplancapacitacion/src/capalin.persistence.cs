/*
 * Stores one CapaLin row per CapaCabId and CapaLinId pair for a web component, with numbered
 * cursors on pr_default doing the reads and writes. Insert, update and delete each run a chain of
 * validation and confirmation steps, and every step runs only while the shared AnyError flag is
 * still 0. Each chain then ends in EndLevel4U177, which commits on success and rolls back
 * otherwise. Before a write, the stored row is re-read and its values are compared with the
 * Z-prefixed snapshot, so edits made by others are detected. The ScanStart4U177, ScanNext4U177 and
 * ScanEnd4U177 methods must be called in that order to walk the lines of one CapaCabId.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs.plancapacitacion {
	public partial class capalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Detects whether the stored row was locked or changed since the Z-prefixed values were
		/// captured. In insert mode there is no stored row to compare, so it returns at once.
		/// Otherwise it reads the row through cursor 0, leaves that cursor open for EndLevel4U177
		/// to close, and reports a failure only through a message and AnyError = 1.
		/// </summary>
		protected void CheckOptimisticConcurrency4U177( )
		{
			if ( ! (IsIns()) )
			{
				/* Using cursor T004U2 */
				pr_default.execute(0, new Object[] {A1512CapaCabId, A1517CapaLinId});
				// Status 103 is treated as a lock held elsewhere, so no field comparison is
				// attempted.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaLin"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				Gx_longc = false;
				// Status 101 from cursor 0 counts as a change. A row deleted by someone else is
				// therefore reported as RecordWasChanged rather than as missing.
				if ( (pr_default.getStatus(0) == 101) || ( Z1551LinFecCrea != T004U2_A1551LinFecCrea[0] ) || ( Z1552LinFecUltM != T004U2_A1552LinFecUltM[0] ) || ( Z1518CapaLinPla != T004U2_A1518CapaLinPla[0] ) || ( Z1525CapaLinPE != T004U2_A1525CapaLinPE[0] ) || ( Z1526CapaLinPR != T004U2_A1526CapaLinPR[0] ) )
				{
					Gx_longc = true;
				}
				// Gx_longc carries the result from one group of comparisons to the next. Once it
				// is true, each later condition short-circuits. Dates are compared after
				// ResetTime, so only the day matters: a snapshot at 10:00 and a stored value at
				// 15:00 on the same day count as equal.
				if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z1572CapaLinFPD ) != DateTimeUtil.ResetTime ( T004U2_A1572CapaLinFPD[0] ) ) || ( DateTimeUtil.ResetTime ( Z1573CapaLinFPH ) != DateTimeUtil.ResetTime ( T004U2_A1573CapaLinFPH[0] ) ) || ( DateTimeUtil.ResetTime ( Z1574CapaLinFRD ) != DateTimeUtil.ResetTime ( T004U2_A1574CapaLinFRD[0] ) ) || ( DateTimeUtil.ResetTime ( Z1575CapaLinFRH ) != DateTimeUtil.ResetTime ( T004U2_A1575CapaLinFRH[0] ) ) || ( DateTimeUtil.ResetTime ( Z1530CapaLinFF ) != DateTimeUtil.ResetTime ( T004U2_A1530CapaLinFF[0] ) ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z1535CapaLinAlc != T004U2_A1535CapaLinAlc[0] ) || ( Z1536CapaLinPre != T004U2_A1536CapaLinPre[0] ) || ( StringUtil.StrCmp(Z1550LinOrigen, T004U2_A1550LinOrigen[0]) != 0 ) || ( Z1502CurId != T004U2_A1502CurId[0] ) || ( Z1500EstadoOrde != T004U2_A1500EstadoOrde[0] ) )
				{
					Gx_longc = true;
				}
				// Once any difference is found, every field that differs is logged with its old
				// and current value. This makes it easy to see which column caused the conflict
				// before the error is raised.
				if ( Gx_longc || ( Z1519CapaLinCar != T004U2_A1519CapaLinCar[0] ) || ( Z1521CapaLinArI != T004U2_A1521CapaLinArI[0] ) || ( Z1523CapaLinDep != T004U2_A1523CapaLinDep[0] ) )
				{
					if ( Z1551LinFecCrea != T004U2_A1551LinFecCrea[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"LinFecCrea");
						GXUtil.WriteLogRaw("Old: ",Z1551LinFecCrea);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1551LinFecCrea[0]);
					}
					if ( Z1552LinFecUltM != T004U2_A1552LinFecUltM[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"LinFecUltM");
						GXUtil.WriteLogRaw("Old: ",Z1552LinFecUltM);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1552LinFecUltM[0]);
					}
					if ( Z1518CapaLinPla != T004U2_A1518CapaLinPla[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinPla");
						GXUtil.WriteLogRaw("Old: ",Z1518CapaLinPla);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1518CapaLinPla[0]);
					}
					if ( Z1525CapaLinPE != T004U2_A1525CapaLinPE[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinPE");
						GXUtil.WriteLogRaw("Old: ",Z1525CapaLinPE);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1525CapaLinPE[0]);
					}
					if ( Z1526CapaLinPR != T004U2_A1526CapaLinPR[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinPR");
						GXUtil.WriteLogRaw("Old: ",Z1526CapaLinPR);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1526CapaLinPR[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z1572CapaLinFPD ) != DateTimeUtil.ResetTime ( T004U2_A1572CapaLinFPD[0] ) )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinFPD");
						GXUtil.WriteLogRaw("Old: ",Z1572CapaLinFPD);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1572CapaLinFPD[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z1573CapaLinFPH ) != DateTimeUtil.ResetTime ( T004U2_A1573CapaLinFPH[0] ) )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinFPH");
						GXUtil.WriteLogRaw("Old: ",Z1573CapaLinFPH);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1573CapaLinFPH[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z1574CapaLinFRD ) != DateTimeUtil.ResetTime ( T004U2_A1574CapaLinFRD[0] ) )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinFRD");
						GXUtil.WriteLogRaw("Old: ",Z1574CapaLinFRD);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1574CapaLinFRD[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z1575CapaLinFRH ) != DateTimeUtil.ResetTime ( T004U2_A1575CapaLinFRH[0] ) )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinFRH");
						GXUtil.WriteLogRaw("Old: ",Z1575CapaLinFRH);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1575CapaLinFRH[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z1530CapaLinFF ) != DateTimeUtil.ResetTime ( T004U2_A1530CapaLinFF[0] ) )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinFF");
						GXUtil.WriteLogRaw("Old: ",Z1530CapaLinFF);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1530CapaLinFF[0]);
					}
					if ( Z1535CapaLinAlc != T004U2_A1535CapaLinAlc[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinAlc");
						GXUtil.WriteLogRaw("Old: ",Z1535CapaLinAlc);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1535CapaLinAlc[0]);
					}
					if ( Z1536CapaLinPre != T004U2_A1536CapaLinPre[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinPre");
						GXUtil.WriteLogRaw("Old: ",Z1536CapaLinPre);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1536CapaLinPre[0]);
					}
					if ( ! ( StringUtil.StrCmp(Z1550LinOrigen, T004U2_A1550LinOrigen[0]) == 0 ) )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"LinOrigen");
						GXUtil.WriteLogRaw("Old: ",Z1550LinOrigen);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1550LinOrigen[0]);
					}
					if ( Z1502CurId != T004U2_A1502CurId[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CurId");
						GXUtil.WriteLogRaw("Old: ",Z1502CurId);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1502CurId[0]);
					}
					if ( Z1500EstadoOrde != T004U2_A1500EstadoOrde[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"EstadoOrde");
						GXUtil.WriteLogRaw("Old: ",Z1500EstadoOrde);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1500EstadoOrde[0]);
					}
					if ( Z1519CapaLinCar != T004U2_A1519CapaLinCar[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinCar");
						GXUtil.WriteLogRaw("Old: ",Z1519CapaLinCar);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1519CapaLinCar[0]);
					}
					if ( Z1521CapaLinArI != T004U2_A1521CapaLinArI[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinArI");
						GXUtil.WriteLogRaw("Old: ",Z1521CapaLinArI);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1521CapaLinArI[0]);
					}
					if ( Z1523CapaLinDep != T004U2_A1523CapaLinDep[0] )
					{
						GXUtil.WriteLog("plancapacitacion.capalin:[seudo value changed for attri]"+"CapaLinDep");
						GXUtil.WriteLogRaw("Old: ",Z1523CapaLinDep);
						GXUtil.WriteLogRaw("Current: ",T004U2_A1523CapaLinDep[0]);
					}
					// Setting AnyError stops the caller's remaining steps, and EndLevel4U177 then
					// rolls back.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CapaLin"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
			return  ;
		}

		/// <summary>
		/// The insert runs validation, the extended-table checks, confirmation and the BeforeInsert
		/// hook, in that order, each gated on AnyError. Only then does it write through cursor 17.
		/// The cursors of the extended table are closed whatever the outcome.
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
				ZM4U177( 0) ;
				// The concurrency check is called here as well, but it returns immediately in
				// insert mode.
				CheckOptimisticConcurrency4U177( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4U177( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4U177( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable value is preceded by its n-prefixed null flag. The
							// order must match the parameter order of cursor 17: CapaLinId comes
							// first, while CapaCabId, CurId and EstadoOrde come in the middle.
							pr_default.execute(17, new Object[] {A1517CapaLinId, n1551LinFecCrea, A1551LinFecCrea, n1552LinFecUltM, A1552LinFecUltM, A1518CapaLinPla, n1525CapaLinPE, A1525CapaLinPE, n1526CapaLinPR, A1526CapaLinPR, n1572CapaLinFPD, A1572CapaLinFPD, n1573CapaLinFPH, A1573CapaLinFPH, n1574CapaLinFRD, A1574CapaLinFRD, n1575CapaLinFRH, A1575CapaLinFRH, n1529CapaLinObs, A1529CapaLinObs, n1530CapaLinFF, A1530CapaLinFF, n1535CapaLinAlc, A1535CapaLinAlc, n1536CapaLinPre, A1536CapaLinPre, n1550LinOrigen, A1550LinOrigen, A1512CapaCabId, A1502CurId, A1500EstadoOrde, n1519CapaLinCar, A1519CapaLinCar, n1521CapaLinArI, A1521CapaLinArI, n1523CapaLinDep, A1523CapaLinDep});
							pr_default.close(17);
							// The CapaLin cache is marked as updated right after the write, before
							// its status is checked.
							dsDefault.SmartCacheProvider.SetUpdated("CapaLin");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(17) == 1) )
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
									ResetCaption4U0( ) ;
								}
							}
						}
						else
						{
							// Reached when BeforeInsert4U177 has set AnyError. A generic
							// unexpected-error message is added alongside whatever that hook
							// reported.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the current values are reloaded so the
					// form reflects the stored data.
					Load4U177( ) ;
				}
				// EndLevel4U177 decides between commit and rollback based on AnyError at this
				// point.
				EndLevel4U177( ) ;
			}
			CloseExtendedTableCursors4U177( ) ;
		}

		/// <summary>
		/// The update mirrors the insert chain without the ZM4U177 call. It writes through cursor
		/// 18 after the optimistic concurrency check passes.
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
							// The key fields CapaCabId and CapaLinId come last because they select
							// the row being updated. All other fields, with their null flags, come
							// before them.
							pr_default.execute(18, new Object[] {n1551LinFecCrea, A1551LinFecCrea, n1552LinFecUltM, A1552LinFecUltM, A1518CapaLinPla, n1525CapaLinPE, A1525CapaLinPE, n1526CapaLinPR, A1526CapaLinPR, n1572CapaLinFPD, A1572CapaLinFPD, n1573CapaLinFPH, A1573CapaLinFPH, n1574CapaLinFRD, A1574CapaLinFRD, n1575CapaLinFRH, A1575CapaLinFRH, n1529CapaLinObs, A1529CapaLinObs, n1530CapaLinFF, A1530CapaLinFF, n1535CapaLinAlc, A1535CapaLinAlc, n1536CapaLinPre, A1536CapaLinPre, n1550LinOrigen, A1550LinOrigen, A1502CurId, A1500EstadoOrde, n1519CapaLinCar, A1519CapaLinCar, n1521CapaLinArI, A1521CapaLinArI, n1523CapaLinDep, A1523CapaLinDep, A1512CapaCabId, A1517CapaLinId});
							pr_default.close(18);
							dsDefault.SmartCacheProvider.SetUpdated("CapaLin");
							// A lock reported by the update cursor itself is caught here,
							// separately from the earlier concurrency check.
							if ( (pr_default.getStatus(18) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CapaLin"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// The deferred update step has no body.
							DeferredUpdate4U177( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// nUserReturn is set to 1 only in update or delete mode, with
									// no error, and only when sPrefix is empty.
									if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) && StringUtil.Len(sPrefix) == 0 )
									{
										context.nUserReturn = 1;
									}
								}
							}
							else
							{
								// Reached when the update cursor reported a lock. The generic
								// message is added on top of the lock message.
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
		/// The delete skips CheckExtendedTable4U177. It goes from the concurrency check to the
		/// reference checks in OnDeleteControls4U177, and then deletes through cursor 19.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate4U177( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4U177( ) ;
			}
			if ( AnyError == 0 )
			{
				/* No cascading delete specified. */
				OnDeleteControls4U177( ) ;
				// AfterConfirm4U177 runs even if OnDeleteControls4U177 set AnyError. Only
				// BeforeDelete4U177 and the delete itself are gated.
				AfterConfirm4U177( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete4U177( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(19, new Object[] {A1512CapaCabId, A1517CapaLinId});
						pr_default.close(19);
						dsDefault.SmartCacheProvider.SetUpdated("CapaLin");
						if ( AnyError == 0 )
						{
							if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) && StringUtil.Len(sPrefix) == 0 )
							{
								context.nUserReturn = 1;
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
			// EndLevel4U177 must run in DLT mode, whatever the current mode. The previous mode is
			// saved, and each switch is published to the client with AssignAttri.
			sMode177 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			EndLevel4U177( ) ;
			Gx_mode = sMode177;
			AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// First the lookup attributes are refreshed, and the O-prefixed values are copied into AV
		/// variables formatted for the client. Then the delete is blocked if other tables still
		/// reference this line.
		/// </summary>
		protected void OnDeleteControls4U177( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T004U22 */
				pr_default.execute(20, new Object[] {A1502CurId});
				A1503CurNom = T004U22_A1503CurNom[0];
				AssignAttri(sPrefix, false, "A1503CurNom", A1503CurNom);
				A1506CurInterno = T004U22_A1506CurInterno[0];
				AssignAttri(sPrefix, false, "A1506CurInterno", A1506CurInterno);
				A1507CurModalid = T004U22_A1507CurModalid[0];
				AssignAttri(sPrefix, false, "A1507CurModalid", A1507CurModalid);
				pr_default.close(20);
				// Numbers are published through LTrimStr with a total length and a number of
				// decimals. For example, the amount fields use 15 and 2.
				AV16ACurId = O1502CurId;
				AssignAttri(sPrefix, false, "AV16ACurId", StringUtil.LTrimStr( (decimal)(AV16ACurId), 10, 0));
				/* Using cursor T004U23 */
				pr_default.execute(21, new Object[] {n1519CapaLinCar, A1519CapaLinCar});
				A1520CapaLinDes = T004U23_A1520CapaLinDes[0];
				n1520CapaLinDes = T004U23_n1520CapaLinDes[0];
				AssignAttri(sPrefix, false, "A1520CapaLinDes", A1520CapaLinDes);
				pr_default.close(21);
				AV8ACapaLinCarId = O1519CapaLinCar;
				AssignAttri(sPrefix, false, "AV8ACapaLinCarId", StringUtil.LTrimStr( (decimal)(AV8ACapaLinCarId), 4, 0));
				/* Using cursor T004U24 */
				pr_default.execute(22, new Object[] {n1521CapaLinArI, A1521CapaLinArI});
				A1522CapaLinArD = T004U24_A1522CapaLinArD[0];
				pr_default.close(22);
				// The department combo is rebuilt for the current area before the department
				// description is read.
				GXACAPALINDEP_html4U177( A1521CapaLinArI) ;
				AV7ACapaLinArId = O1521CapaLinArI;
				AssignAttri(sPrefix, false, "AV7ACapaLinArId", StringUtil.LTrimStr( (decimal)(AV7ACapaLinArId), 4, 0));
				/* Using cursor T004U25 */
				pr_default.execute(23, new Object[] {n1523CapaLinDep, A1523CapaLinDep, n1521CapaLinArI, A1521CapaLinArI});
				A1524CapaLinDDe = T004U25_A1524CapaLinDDe[0];
				pr_default.close(23);
				AV9ACapaLinDepId = O1523CapaLinDep;
				AssignAttri(sPrefix, false, "AV9ACapaLinDepId", StringUtil.LTrimStr( (decimal)(AV9ACapaLinDepId), 4, 0));
				AV14ACapaLinPE = O1525CapaLinPE;
				AssignAttri(sPrefix, false, "AV14ACapaLinPE", StringUtil.LTrimStr( AV14ACapaLinPE, 15, 2));
				AV15ACapaLinPR = O1526CapaLinPR;
				AssignAttri(sPrefix, false, "AV15ACapaLinPR", StringUtil.LTrimStr( AV15ACapaLinPR, 15, 2));
				AV26ACapaLinFPD = O1572CapaLinFPD;
				// Dates are formatted with the 99/99/99 picture.
				AssignAttri(sPrefix, false, "AV26ACapaLinFPD", context.localUtil.Format( AV26ACapaLinFPD, "99/99/99"));
				AV27ACapaLinFPH = O1573CapaLinFPH;
				AssignAttri(sPrefix, false, "AV27ACapaLinFPH", context.localUtil.Format( AV27ACapaLinFPH, "99/99/99"));
				AV28ACapaLinFRD = O1574CapaLinFRD;
				AssignAttri(sPrefix, false, "AV28ACapaLinFRD", context.localUtil.Format( AV28ACapaLinFRD, "99/99/99"));
				AV29ACapaLinFRH = O1575CapaLinFRH;
				AssignAttri(sPrefix, false, "AV29ACapaLinFRH", context.localUtil.Format( AV29ACapaLinFRH, "99/99/99"));
				AV13ACapaLinObs = O1529CapaLinObs;
				AssignAttri(sPrefix, false, "AV13ACapaLinObs", AV13ACapaLinObs);
				/* Using cursor T004U26 */
				pr_default.execute(24, new Object[] {A1500EstadoOrde});
				A1501EstadoDesc = T004U26_A1501EstadoDesc[0];
				pr_default.close(24);
				AV17AEstadoOrden = O1500EstadoOrde;
				AssignAttri(sPrefix, false, "AV17AEstadoOrden", StringUtil.LTrimStr( (decimal)(AV17AEstadoOrden), 4, 0));
				AV10ACapaLinFF = O1530CapaLinFF;
				AssignAttri(sPrefix, false, "AV10ACapaLinFF", context.localUtil.Format( AV10ACapaLinFF, "99/99/99"));
			}
			if ( AnyError == 0 )
			{
				// Cursor 25 checks for a referencing EdFunCap row. Any status other than 101 means
				// such a row exists.
				pr_default.execute(25, new Object[] {A1512CapaCabId, A1517CapaLinId});
				if ( (pr_default.getStatus(25) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"EdFunCap"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(25);
				// Cursor 26 checks CapaLi2 independently. Both checks always run, so both messages
				// can appear together.
				pr_default.execute(26, new Object[] {A1512CapaCabId, A1517CapaLinId});
				if ( (pr_default.getStatus(26) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"CapaLi2"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(26);
			}
		}

		/// <summary>
		/// Ends one transaction attempt. Cursor 0 is closed only outside insert mode, since only
		/// then did the concurrency check open it. The lookup cursors are closed in both branches.
		/// On success, BeforeComplete4U177 runs, the data stores are committed, ConfirmValues4U0
		/// runs and trnEnded is set to 1. On error, the data stores are rolled back instead.
		/// </summary>
		protected void EndLevel4U177( )
		{
			if ( ! ( IsIns() ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete4U177( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				pr_default.close(20);
				pr_default.close(24);
				pr_default.close(21);
				pr_default.close(22);
				pr_default.close(23);
				context.CommitDataStores("plancapacitacion.capalin",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues4U0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				pr_default.close(20);
				pr_default.close(24);
				pr_default.close(21);
				pr_default.close(22);
				pr_default.close(23);
				context.RollbackDataStores("plancapacitacion.capalin",pr_default);
			}
			// The modified flag is cleared whether the attempt succeeded or not.
			IsModified = 0;
			// On error, wjLoc and nUserReturn are cleared so that no redirect or return takes
			// place.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 27 on the lines of the current CapaCabId. RcdFound177 is 1 when a row was
		/// read and 0 when none remain, and A1517CapaLinId holds the key of the row just read.
		/// </summary>
		public void ScanStart4U177( )
		{
			/* Using cursor T004U29 */
			pr_default.execute(27, new Object[] {A1512CapaCabId});
			RcdFound177 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound177 = 1;
				A1517CapaLinId = T004U29_A1517CapaLinId[0];
			}
		}

		protected void ScanNext4U177( )
		{
			// Callers keep calling ScanNext4U177 while RcdFound177 is 1. When the scan reaches the
			// end, A1517CapaLinId keeps the last key that was found.
			pr_default.readNext(27);
			RcdFound177 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound177 = 1;
				A1517CapaLinId = T004U29_A1517CapaLinId[0];
			}
		}

		/// <summary>
		/// Closes cursor 27. It must follow the scan loop so that the cursor does not stay open.
		/// </summary>
		protected void ScanEnd4U177( )
		{
			pr_default.close(27);
		}
	}
}
