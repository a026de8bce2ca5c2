/*
 * Part of the evaluacio web component that saves an Evaluaci record: it inserts, updates or
 * deletes the row and first checks that nobody else changed it since it was read. Insert3P127,
 * Update3P127 and delete run the same chain of hooks, which are validate, check, confirm, a
 * before-hook, a cursor call on pr_default, and then closing work. They share one error flag,
 * AnyError, so once a step sets it the later steps are skipped. CheckOptimisticConcurrency3P127
 * compares the Z-prefixed values saved when the record was read with a fresh read from cursor
 * T003P2. The Gx_mode and sPrefix state decide the result messages and whether control goes back
 * to the caller.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Data.Engine;
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs {
	public partial class evaluacio : GXWebComponent, IRequiresSessionState {
		/// <summary>
		/// Re-reads the row by A1265EvId through cursor 0 and compares each stored column with its
		/// Z-prefixed copy taken at load time. Any difference stops the save with a
		/// "RecordWasChanged" message and AnyError = 1. In insert mode it does nothing, since the
		/// row is not yet in the table.
		/// </summary>
		protected void CheckOptimisticConcurrency3P127( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T003P2 */
				pr_default.execute(0, new Object[] {A1265EvId});
				// Status 103 on the re-read is reported as a locked record. The method returns at
				// once, so no field comparison is made.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Evaluaci"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc gathers the result across the chained ifs below and is reset on each
				// call. Each later if starts with Gx_longc, so a difference found early carries
				// through to the final block. Status 101 from the re-read also sets it, the same
				// as a changed value.
				Gx_longc = false;
				// Dates on both sides go through DateTimeUtil.ResetTime before they are compared,
				// so both values are handled the same way. Strings are compared with
				// StringUtil.StrCmp, and the other columns with !=.
				if ( (pr_default.getStatus(0) == 101) || ( Z1423EvCantMaxP != T003P2_A1423EvCantMaxP[0] ) || ( StringUtil.StrCmp(Z1266EvNom, T003P2_A1266EvNom[0]) != 0 ) || ( StringUtil.StrCmp(Z1269EvDesc, T003P2_A1269EvDesc[0]) != 0 ) || ( DateTimeUtil.ResetTime( Z1267EvFecIni ) != DateTimeUtil.ResetTime( T003P2_A1267EvFecIni[0] ) ) || ( DateTimeUtil.ResetTime( Z1268EvFecFin ) != DateTimeUtil.ResetTime( T003P2_A1268EvFecFin[0] ) ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( DateTimeUtil.ResetTime( Z1270EvIngIni ) != DateTimeUtil.ResetTime( T003P2_A1270EvIngIni[0] ) ) || ( DateTimeUtil.ResetTime( Z1271EvIngFin ) != DateTimeUtil.ResetTime( T003P2_A1271EvIngFin[0] ) ) || ( DateTimeUtil.ResetTime( Z1467EvCNFecIni ) != DateTimeUtil.ResetTime( T003P2_A1467EvCNFecIni[0] ) ) || ( DateTimeUtil.ResetTime( Z1468EvCNFecFin ) != DateTimeUtil.ResetTime( T003P2_A1468EvCNFecFin[0] ) ) || ( DateTimeUtil.ResetTime( Z1469EvSegFecIn ) != DateTimeUtil.ResetTime( T003P2_A1469EvSegFecIn[0] ) ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( DateTimeUtil.ResetTime( Z1470EvSegFecFi ) != DateTimeUtil.ResetTime( T003P2_A1470EvSegFecFi[0] ) ) || ( Z1272EvMetodo != T003P2_A1272EvMetodo[0] ) || ( Z1313EvPublicar != T003P2_A1313EvPublicar[0] ) || ( Z1374EvIncObser != T003P2_A1374EvIncObser[0] ) || ( Z1375EvIncPunto != T003P2_A1375EvIncPunto[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z1376EvIncRecom != T003P2_A1376EvIncRecom[0] ) || ( Z1431EvObsEvalu != T003P2_A1431EvObsEvalu[0] ) || ( DateTimeUtil.ResetTime( Z1432EvFecIngDO ) != DateTimeUtil.ResetTime( T003P2_A1432EvFecIngDO[0] ) ) || ( DateTimeUtil.ResetTime( Z1433EvFecIngHO ) != DateTimeUtil.ResetTime( T003P2_A1433EvFecIngHO[0] ) ) || ( DateTimeUtil.ResetTime( Z1435EvAutEDFec ) != DateTimeUtil.ResetTime( T003P2_A1435EvAutEDFec[0] ) ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( DateTimeUtil.ResetTime( Z1436EvAutEHFec ) != DateTimeUtil.ResetTime( T003P2_A1436EvAutEHFec[0] ) ) || ( Z1443EvComentar != T003P2_A1443EvComentar[0] ) || ( Z1445EvFunExcel != T003P2_A1445EvFunExcel[0] ) || ( Z1446EvJuicioGl != T003P2_A1446EvJuicioGl[0] ) || ( Z1471EvIncSegui != T003P2_A1471EvIncSegui[0] ) )
				{
					Gx_longc = true;
				}
				// The last test adds EvPostular and EEGId. If any column differs, each differing
				// column is logged with its old (Z) value and its current (database) value, and
				// then one error is raised. Status 101 on its own sets no per-column log line,
				// only the final message.
				if ( Gx_longc || ( Z1489EvPostular != T003P2_A1489EvPostular[0] ) || ( Z1422EEGId != T003P2_A1422EEGId[0] ) )
				{
					if ( Z1423EvCantMaxP != T003P2_A1423EvCantMaxP[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvCantMaxP");
						GXUtil.WriteLogRaw("Old: ",Z1423EvCantMaxP);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1423EvCantMaxP[0]);
					}
					if ( StringUtil.StrCmp(Z1266EvNom, T003P2_A1266EvNom[0]) != 0 )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvNom");
						GXUtil.WriteLogRaw("Old: ",Z1266EvNom);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1266EvNom[0]);
					}
					if ( StringUtil.StrCmp(Z1269EvDesc, T003P2_A1269EvDesc[0]) != 0 )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvDesc");
						GXUtil.WriteLogRaw("Old: ",Z1269EvDesc);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1269EvDesc[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1267EvFecIni ) != DateTimeUtil.ResetTime( T003P2_A1267EvFecIni[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvFecIni");
						GXUtil.WriteLogRaw("Old: ",Z1267EvFecIni);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1267EvFecIni[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1268EvFecFin ) != DateTimeUtil.ResetTime( T003P2_A1268EvFecFin[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvFecFin");
						GXUtil.WriteLogRaw("Old: ",Z1268EvFecFin);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1268EvFecFin[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1270EvIngIni ) != DateTimeUtil.ResetTime( T003P2_A1270EvIngIni[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvIngIni");
						GXUtil.WriteLogRaw("Old: ",Z1270EvIngIni);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1270EvIngIni[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1271EvIngFin ) != DateTimeUtil.ResetTime( T003P2_A1271EvIngFin[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvIngFin");
						GXUtil.WriteLogRaw("Old: ",Z1271EvIngFin);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1271EvIngFin[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1467EvCNFecIni ) != DateTimeUtil.ResetTime( T003P2_A1467EvCNFecIni[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvCNFecIni");
						GXUtil.WriteLogRaw("Old: ",Z1467EvCNFecIni);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1467EvCNFecIni[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1468EvCNFecFin ) != DateTimeUtil.ResetTime( T003P2_A1468EvCNFecFin[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvCNFecFin");
						GXUtil.WriteLogRaw("Old: ",Z1468EvCNFecFin);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1468EvCNFecFin[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1469EvSegFecIn ) != DateTimeUtil.ResetTime( T003P2_A1469EvSegFecIn[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvSegFecIn");
						GXUtil.WriteLogRaw("Old: ",Z1469EvSegFecIn);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1469EvSegFecIn[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1470EvSegFecFi ) != DateTimeUtil.ResetTime( T003P2_A1470EvSegFecFi[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvSegFecFi");
						GXUtil.WriteLogRaw("Old: ",Z1470EvSegFecFi);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1470EvSegFecFi[0]);
					}
					if ( Z1272EvMetodo != T003P2_A1272EvMetodo[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvMetodo");
						GXUtil.WriteLogRaw("Old: ",Z1272EvMetodo);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1272EvMetodo[0]);
					}
					if ( Z1313EvPublicar != T003P2_A1313EvPublicar[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvPublicar");
						GXUtil.WriteLogRaw("Old: ",Z1313EvPublicar);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1313EvPublicar[0]);
					}
					if ( Z1374EvIncObser != T003P2_A1374EvIncObser[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvIncObser");
						GXUtil.WriteLogRaw("Old: ",Z1374EvIncObser);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1374EvIncObser[0]);
					}
					if ( Z1375EvIncPunto != T003P2_A1375EvIncPunto[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvIncPunto");
						GXUtil.WriteLogRaw("Old: ",Z1375EvIncPunto);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1375EvIncPunto[0]);
					}
					if ( Z1376EvIncRecom != T003P2_A1376EvIncRecom[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvIncRecom");
						GXUtil.WriteLogRaw("Old: ",Z1376EvIncRecom);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1376EvIncRecom[0]);
					}
					if ( Z1431EvObsEvalu != T003P2_A1431EvObsEvalu[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvObsEvalu");
						GXUtil.WriteLogRaw("Old: ",Z1431EvObsEvalu);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1431EvObsEvalu[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1432EvFecIngDO ) != DateTimeUtil.ResetTime( T003P2_A1432EvFecIngDO[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvFecIngDO");
						GXUtil.WriteLogRaw("Old: ",Z1432EvFecIngDO);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1432EvFecIngDO[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1433EvFecIngHO ) != DateTimeUtil.ResetTime( T003P2_A1433EvFecIngHO[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvFecIngHO");
						GXUtil.WriteLogRaw("Old: ",Z1433EvFecIngHO);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1433EvFecIngHO[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1435EvAutEDFec ) != DateTimeUtil.ResetTime( T003P2_A1435EvAutEDFec[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvAutEDFec");
						GXUtil.WriteLogRaw("Old: ",Z1435EvAutEDFec);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1435EvAutEDFec[0]);
					}
					if ( DateTimeUtil.ResetTime( Z1436EvAutEHFec ) != DateTimeUtil.ResetTime( T003P2_A1436EvAutEHFec[0] ) )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvAutEHFec");
						GXUtil.WriteLogRaw("Old: ",Z1436EvAutEHFec);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1436EvAutEHFec[0]);
					}
					if ( Z1443EvComentar != T003P2_A1443EvComentar[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvComentar");
						GXUtil.WriteLogRaw("Old: ",Z1443EvComentar);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1443EvComentar[0]);
					}
					if ( Z1445EvFunExcel != T003P2_A1445EvFunExcel[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvFunExcel");
						GXUtil.WriteLogRaw("Old: ",Z1445EvFunExcel);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1445EvFunExcel[0]);
					}
					if ( Z1446EvJuicioGl != T003P2_A1446EvJuicioGl[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvJuicioGl");
						GXUtil.WriteLogRaw("Old: ",Z1446EvJuicioGl);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1446EvJuicioGl[0]);
					}
					if ( Z1471EvIncSegui != T003P2_A1471EvIncSegui[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvIncSegui");
						GXUtil.WriteLogRaw("Old: ",Z1471EvIncSegui);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1471EvIncSegui[0]);
					}
					if ( Z1489EvPostular != T003P2_A1489EvPostular[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvPostular");
						GXUtil.WriteLogRaw("Old: ",Z1489EvPostular);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1489EvPostular[0]);
					}
					if ( Z1422EEGId != T003P2_A1422EEGId[0] )
					{
						GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EEGId");
						GXUtil.WriteLogRaw("Old: ",Z1422EEGId);
						GXUtil.WriteLogRaw("Current: ",T003P2_A1422EEGId[0]);
					}
					// Every mismatch ends in this one message, whatever the number of changed
					// columns, and the method returns with AnyError set.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Evaluaci"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Validates the record and runs the hooks, then inserts it with cursor 8. The database key
		/// comes back into A1265EvId. The cursor argument list must match the cursor's parameter
		/// order, and each nullable column is passed as its n-prefixed null flag followed by its
		/// value.
		/// </summary>
		protected void Insert3P127( )
		{
			BeforeValidate3P127( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3P127( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM3P127(0) runs only on the insert path, after the extended-table checks and
				// before the concurrency check.
				ZM3P127( 0) ;
				CheckOptimisticConcurrency3P127( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3P127( ) ;
					if ( AnyError == 0 )
					{
						// BeforeInsert3P127 runs last among the hooks. If it sets AnyError, the
						// else branch below adds a second, general "unexpected" message.
						BeforeInsert3P127( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T003P10 */
							pr_default.execute(8, new Object[] {A1423EvCantMaxP, A1266EvNom, A1269EvDesc, A1267EvFecIni, A1268EvFecFin, A1270EvIngIni, A1271EvIngFin, n1467EvCNFecIni, A1467EvCNFecIni, n1468EvCNFecFin, A1468EvCNFecFin, n1469EvSegFecIn, A1469EvSegFecIn, n1470EvSegFecFi, A1470EvSegFecFi, A1272EvMetodo, A1313EvPublicar, A1374EvIncObser, A1375EvIncPunto, A1376EvIncRecom, A1431EvObsEvalu, A1432EvFecIngDO, A1433EvFecIngHO, A1435EvAutEDFec, A1436EvAutEHFec, A1443EvComentar, A1445EvFunExcel, A1446EvJuicioGl, n1471EvIncSegui, A1471EvIncSegui, n1489EvPostular, A1489EvPostular, n1422EEGId, A1422EEGId});
							// The new row's key is read from the insert cursor's output buffer.
							// This must happen before close(8), so later steps and the caller see
							// the new EvId.
							A1265EvId = T003P10_A1265EvId[0];
							pr_default.close(8);
							// Marks the Evaluaci table as changed in the smart cache after every
							// write. Update and delete do the same.
							dsDefault.SmartCacheProvider.SetUpdated("Evaluaci");
							if ( AnyError == 0 )
							{
								/* Before event AfterTrn */
								if(true)
								{
									if (AnyError == 0 )
									{
										// The success text and the code "SuccessfullyAdded" are
										// stored for the end of the transaction rather than added
										// to the message list here.
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption3P0( ) ;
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
					// When the concurrency check fails, the record is loaded again so the form
					// shows the data now in the table.
					Load3P127( ) ;
				}
				EndLevel3P127( ) ;
			}
			// Runs on every path, success or error, so the cursors opened by the extended-table
			// checks are always closed.
			CloseExtendedTableCursors3P127( ) ;
		}

		/// <summary>
		/// Runs the same checks as Insert3P127, without ZM3P127, and writes every column through
		/// cursor 9. A1265EvId is passed last as the key of the row to update.
		/// </summary>
		protected void Update3P127( )
		{
			BeforeValidate3P127( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3P127( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3P127( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3P127( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate3P127( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(9, new Object[] {A1423EvCantMaxP, A1266EvNom, A1269EvDesc, A1267EvFecIni, A1268EvFecFin, A1270EvIngIni, A1271EvIngFin, n1467EvCNFecIni, A1467EvCNFecIni, n1468EvCNFecFin, A1468EvCNFecFin, n1469EvSegFecIn, A1469EvSegFecIn, n1470EvSegFecFi, A1470EvSegFecFi, A1272EvMetodo, A1313EvPublicar, A1374EvIncObser, A1375EvIncPunto, A1376EvIncRecom, A1431EvObsEvalu, A1432EvFecIngDO, A1433EvFecIngHO, A1435EvAutEDFec, A1436EvAutEHFec, A1443EvComentar, A1445EvFunExcel, A1446EvJuicioGl, n1471EvIncSegui, A1471EvIncSegui, n1489EvPostular, A1489EvPostular, n1422EEGId, A1422EEGId, A1265EvId});
							pr_default.close(9);
							dsDefault.SmartCacheProvider.SetUpdated("Evaluaci");
							// The lock status is read after close(9). A lock sets AnyError but
							// does not return, so DeferredUpdate3P127 still runs and the else
							// branch then adds the "unexpected" message as well.
							if ( (pr_default.getStatus(9) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Evaluaci"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate3P127( ) ;
							if ( AnyError == 0 )
							{
								/* Before event AfterTrn */
								if(true)
								{
									if (AnyError == 0 )
									{
										// Control goes back to the caller (nUserReturn = 1) only
										// in update or delete mode, with no error and an empty
										// sPrefix. A successful update inside a non-empty prefix
										// stays on the page.
										if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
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
				EndLevel3P127( ) ;
			}
			CloseExtendedTableCursors3P127( ) ;
		}

		/// <summary>
		/// Called by Update3P127 between the lock check and the success step. Its body is empty, so
		/// that step adds no work.
		/// </summary>
		protected void DeferredUpdate3P127( )
		{
		}

		/// <summary>
		/// Deletes the row keyed by A1265EvId through cursor 10. It skips CheckExtendedTable3P127,
		/// but it still checks concurrency, so a row changed by someone else is not deleted.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate3P127( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency3P127( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls3P127 and AfterConfirm3P127 run one after the other with no
				// error check between them. An error from the first does not stop the second, but
				// it does stop BeforeDelete3P127 and the delete.
				OnDeleteControls3P127( ) ;
				AfterConfirm3P127( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete3P127( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(10, new Object[] {A1265EvId});
						pr_default.close(10);
						dsDefault.SmartCacheProvider.SetUpdated("Evaluaci");
						if ( AnyError == 0 )
						{
							/* Before event AfterTrn */
							if(true)
							{
								if (AnyError == 0 )
								{
									// Same return rule as in Update3P127: control goes back to the
									// caller only when the mode is update or delete, AnyError is 0
									// and sPrefix is empty.
									if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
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
			// EndLevel3P127 always runs with Gx_mode set to "DLT", even if the delete failed. The
			// old mode is kept in sMode127 and restored afterwards. Each change goes through
			// AssignAttri, so the client-side value of Gx_mode also ends up back at the original.
			sMode127 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			EndLevel3P127( ) ;
			Gx_mode = sMode127;
			AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
		}
	}
}
