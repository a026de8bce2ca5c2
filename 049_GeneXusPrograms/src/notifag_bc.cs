/*
 * Loads, validates, inserts, updates and deletes one notification row for an SdtNotifAG object
 * held in bcNotifAG; the row is keyed by NotiFunId, NotiFecha and NotiTipo together. The public
 * entry points are Load, LoadKey, Save, Insert, Update, InsertOrUpdate and Check. Each of them
 * copies the object into paired A (current) and Z (last read) fields through RowToVars163, works
 * against numbered cursors of pr_default, and copies the fields back with VarsToRow163. Gx_mode
 * (INS, UPD, DLT or DSP) picks the path, and AnyError halts later steps once any check fails.
 * Messages collect in LclMsgLst while the caller's list waits in BackMsgLst; initialize must run
 * before any cursor is used, because it builds pr_default and the buffers that fetched columns
 * land in.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class notifag_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and data stores and sets IsMain, which
		/// later makes cleanup close that context's connections.
		/// </summary>
		public notifag_bc()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Constructor for use inside an existing context; IsMain stays false, so cleanup leaves
		/// the shared connections open.
		/// </summary>
		public notifag_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Reads bcNotifAG into fields, blanks the description, state and seen date, then writes
		/// them back, so the object keeps its key but loses its non-key values. The object's mode
		/// is written back before this instance switches to INS.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow4N163( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey4N163( ) ;
			standaloneModal( ) ;
			AddRow4N163( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Acts only when EndLevel4N163 has set trnEnded. It posts the closing message, and after
		/// an insert it copies the new key into Z and switches to UPD, so a second Save on the same
		/// object updates the row instead of inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z1483NotiFunId = A1483NotiFunId;
					Z1478NotiFecha = A1478NotiFecha;
					Z1479NotiTipo = A1479NotiTipo;
					SetMode( "UPD"); 
				}
			}
			// Cleared on every call, so a success text from an earlier call cannot be posted
			// again.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "";
		}


		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Runs the checks without writing. A delete runs only the delete controls; other modes run
		/// CheckExtendedTable4N163 and, if that passes, ZM4N163(6). IsConfirmed becomes 1 only if
		/// AnyError is still 0.
		/// </summary>
		protected void CONFIRM_4N0( )
		{
			BeforeValidate4N163( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls4N163( ) ;
				}
				else
				{
					CheckExtendedTable4N163( ) ;
					if ( AnyError == 0 )
					{
						ZM4N163( 6) ;
					}
					CloseExtendedTableCursors4N163( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Copies current A values into Z. Codes 5 and 0 copy the three non-key fields, and -5
		/// copies all six including the key. Any other code copies nothing; for example, the 6
		/// passed by CONFIRM_4N0 leaves Z unchanged.
		/// </summary>
		protected void ZM4N163( short GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				Z1480NotiDesc = A1480NotiDesc;
				Z1481NotiEstado = A1481NotiEstado;
				Z1482NotiFchVis = A1482NotiFchVis;
			}
			if ( GX_JID == -5 )
			{
				Z1478NotiFecha = A1478NotiFecha;
				Z1479NotiTipo = A1479NotiTipo;
				Z1480NotiDesc = A1480NotiDesc;
				Z1481NotiEstado = A1481NotiEstado;
				Z1482NotiFchVis = A1482NotiFchVis;
				Z1483NotiFunId = A1483NotiFunId;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Fetches the non-key columns for the current key through cursor 3, and on a hit -5 makes
		/// all of Z match the row. On a miss RcdFound163 is left as the caller set it.
		/// </summary>
		protected void Load4N163( )
		{
			/* Using cursor BC004N5 */
			pr_default.execute(3, new Object[] {A1483NotiFunId, A1478NotiFecha, A1479NotiTipo});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound163 = 1;
				A1480NotiDesc = BC004N5_A1480NotiDesc[0];
				A1481NotiEstado = BC004N5_A1481NotiEstado[0];
				A1482NotiFchVis = BC004N5_A1482NotiFchVis[0];
				n1482NotiFchVis = BC004N5_n1482NotiFchVis[0];
				ZM4N163( -5) ;
			}
			pr_default.close(3);
			OnLoadActions4N163( ) ;
		}

		protected void OnLoadActions4N163( )
		{
		}

		/// <summary>
		/// Each failed rule adds its own message and sets AnyError, and the later rules still run,
		/// so one call can report several errors.
		/// </summary>
		protected void CheckExtendedTable4N163( )
		{
			nIsDirty_163 = 0;
			standaloneModal( ) ;
			/* Using cursor BC004N4 */
			pr_default.execute(2, new Object[] {A1483NotiFunId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'SGNotificaciones Autogestion Id Funcionario'.", "ForeignKeyNotFound", 1, "NOTIFUNID");
				AnyError = 1;
			}
			pr_default.close(2);
			// An empty date (DateTime.MinValue) passes. Otherwise the date, with its time dropped,
			// must not be earlier than the floor built by YMDToD, so a value with a time of day
			// still passes when its day equals the floor.
			if ( ! ( (DateTime.MinValue==A1478NotiFecha) || ( DateTimeUtil.ResetTime ( A1478NotiFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Tipo must equal one of the three listed values; an empty Tipo fails.
			if ( ! ( ( StringUtil.StrCmp(A1479NotiTipo, "Evaluador") == 0 ) || ( StringUtil.StrCmp(A1479NotiTipo, "Evaluado") == 0 ) || ( StringUtil.StrCmp(A1479NotiTipo, "AutoEva") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Tipo de notificacion fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Estado accepts only the two one-letter codes. An empty string, as left by
			// InitializeNonKey4N163, fails here.
			if ( ! ( ( StringUtil.StrCmp(A1481NotiEstado, "P") == 0 ) || ( StringUtil.StrCmp(A1481NotiEstado, "V") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Estado fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Unlike NotiFecha, the seen timestamp keeps its time and is compared with the floor
			// at midnight; an empty value passes.
			if ( ! ( (DateTime.MinValue==A1482NotiFchVis) || ( A1482NotiFchVis >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Fecha visto fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes cursor 2 again. Insert and update call this after the checks whether or not the
		/// checks passed.
		/// </summary>
		protected void CloseExtendedTableCursors4N163( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only tests whether a row with the current key exists and sets RcdFound163 to 1 or 0; no
		/// column is copied into the fields.
		/// </summary>
		protected void GetKey4N163( )
		{
			/* Using cursor BC004N6 */
			pr_default.execute(4, new Object[] {A1483NotiFunId, A1478NotiFecha, A1479NotiTipo});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound163 = 1;
			}
			else
			{
				RcdFound163 = 0;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Reads the full row for the current key through cursor 1. On a hit, the fetched values
		/// replace A, the key is copied into Z, and Load4N163 runs in DSP mode and sets every Z to
		/// the stored row; the caller's mode is restored afterwards. On a miss, the non-key fields
		/// are blanked.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC004N3 */
			pr_default.execute(1, new Object[] {A1483NotiFunId, A1478NotiFecha, A1479NotiTipo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM4N163( 5) ;
				RcdFound163 = 1;
				A1478NotiFecha = BC004N3_A1478NotiFecha[0];
				A1479NotiTipo = BC004N3_A1479NotiTipo[0];
				A1480NotiDesc = BC004N3_A1480NotiDesc[0];
				A1481NotiEstado = BC004N3_A1481NotiEstado[0];
				A1482NotiFchVis = BC004N3_A1482NotiFchVis[0];
				n1482NotiFchVis = BC004N3_n1482NotiFchVis[0];
				A1483NotiFunId = BC004N3_A1483NotiFunId[0];
				Z1483NotiFunId = A1483NotiFunId;
				Z1478NotiFecha = A1478NotiFecha;
				Z1479NotiTipo = A1479NotiTipo;
				sMode163 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load4N163( ) ;
				// If AnyError is 1 at this point, the row is treated as not found and its non-key
				// fields are blanked.
				if ( AnyError == 1 )
				{
					RcdFound163 = 0;
					InitializeNonKey4N163( ) ;
				}
				Gx_mode = sMode163;
			}
			else
			{
				RcdFound163 = 0;
				InitializeNonKey4N163( ) ;
				sMode163 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode163;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sets the mode from whether the row exists, INS when absent and UPD when present, then
		/// reads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey4N163( ) ;
			if ( RcdFound163 == 0 )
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
		/// A check without writing: CONFIRM_4N0 sets IsConfirmed on success and this resets it to 0
		/// straight away.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_4N0( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Runs the same checks as insert_Check; CONFIRM_4N0 itself branches on Gx_mode.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Runs the same checks as insert_Check; CONFIRM_4N0 takes its delete branch because the
		/// mode is DLT.
		/// </summary>
		protected void delete_Check( )
		{
			insert_Check();
		}
		/// <summary>
		/// Skipped on insert. Cursor 0 re-reads the stored row: status 103 is reported as
		/// RecordIsLocked, and status 101 or any stored non-key column that differs from its Z
		/// value is reported as RecordWasChanged. For example, if Z holds Estado P but the row now
		/// stores V, the write is refused.
		/// </summary>
		protected void CheckOptimisticConcurrency4N163( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC004N2 */
				pr_default.execute(0, new Object[] {A1483NotiFunId, A1478NotiFecha, A1479NotiTipo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"NotifAG"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1480NotiDesc, BC004N2_A1480NotiDesc[0]) != 0 ) || ( StringUtil.StrCmp(Z1481NotiEstado, BC004N2_A1481NotiEstado[0]) != 0 ) || ( Z1482NotiFchVis != BC004N2_A1482NotiFchVis[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"NotifAG"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Validate, copy non-key values into Z, run the concurrency check and the hooks, then
		/// insert through cursor 5; each step runs only while AnyError is 0.
		/// </summary>
		protected void Insert4N163( )
		{
			BeforeValidate4N163( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4N163( ) ;
			}
			if ( AnyError == 0 )
			{
				// Code 0 copies the non-key A values into Z, so the object's _Z properties match
				// the values being written.
				ZM4N163( 0) ;
				CheckOptimisticConcurrency4N163( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4N163( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4N163( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(5, new Object[] {A1478NotiFecha, A1479NotiTipo, A1480NotiDesc, A1481NotiEstado, n1482NotiFchVis, A1482NotiFchVis, A1483NotiFunId});
							pr_default.close(5);
							// The NotifAG table is marked as changed in the data store's cache
							// right after the statement, before its status is inspected.
							dsDefault.SmartCacheProvider.SetUpdated("NotifAG");
							// Status 1 from the insert is reported as DuplicatePrimaryKey;
							// InsertOrUpdate looks for that code to fall back to an update.
							if ( (pr_default.getStatus(5) == 1) )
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
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load4N163( ) ;
				}
				// EndLevel4N163 decides whether trnEnded is set, and AfterTrn needs that flag to
				// post the success message.
				EndLevel4N163( ) ;
			}
			CloseExtendedTableCursors4N163( ) ;
		}

		/// <summary>
		/// Runs the same steps as insert but without the Z copy, so the concurrency check compares
		/// the stored row against the Z values taken from the object or from an earlier read.
		/// Cursor 6 rewrites the non-key columns, with the key at the end of its parameters.
		/// </summary>
		protected void Update4N163( )
		{
			BeforeValidate4N163( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4N163( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4N163( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4N163( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate4N163( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(6, new Object[] {A1480NotiDesc, A1481NotiEstado, n1482NotiFchVis, A1482NotiFchVis, A1483NotiFunId, A1478NotiFecha, A1479NotiTipo});
							pr_default.close(6);
							dsDefault.SmartCacheProvider.SetUpdated("NotifAG");
							// Status 103 on the update is reported as a locked record.
							if ( (pr_default.getStatus(6) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"NotifAG"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate4N163( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a successful write the row is re-read, so A and Z both
									// hold the stored values, ready for a further update.
									getByPrimaryKey( ) ;
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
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
				EndLevel4N163( ) ;
			}
			CloseExtendedTableCursors4N163( ) ;
		}

		protected void DeferredUpdate4N163( )
		{
		}

		/// <summary>
		/// Forces DLT mode, then runs the concurrency check, the delete controls and the hooks
		/// before cursor 7 deletes by key; no other table is touched.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate4N163( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4N163( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls4N163( ) ;
				AfterConfirm4N163( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete4N163( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						pr_default.execute(7, new Object[] {A1483NotiFunId, A1478NotiFecha, A1479NotiTipo});
						pr_default.close(7);
						dsDefault.SmartCacheProvider.SetUpdated("NotifAG");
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
			// EndLevel4N163 runs in DLT mode, so its IsIns test is false and cursor 0 is closed;
			// the mode is restored afterwards.
			sMode163 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel4N163( ) ;
			Gx_mode = sMode163;
		}

		protected void OnDeleteControls4N163( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Outside insert mode it closes cursor 0, which the concurrency check opened. It runs the
		/// before-complete hook, and sets trnEnded only when no error is pending. On an error it
		/// clears context.wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel4N163( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete4N163( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 8 for the key and, on a hit, copies every column into A. The cursor stays
		/// open for ScanKeyNext4N163 until ScanKeyEnd4N163 closes it.
		/// </summary>
		public void ScanKeyStart4N163( )
		{
			/* Using cursor BC004N10 */
			pr_default.execute(8, new Object[] {A1483NotiFunId, A1478NotiFecha, A1479NotiTipo});
			RcdFound163 = 0;
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound163 = 1;
				A1478NotiFecha = BC004N10_A1478NotiFecha[0];
				A1479NotiTipo = BC004N10_A1479NotiTipo[0];
				A1480NotiDesc = BC004N10_A1480NotiDesc[0];
				A1481NotiEstado = BC004N10_A1481NotiEstado[0];
				A1482NotiFchVis = BC004N10_A1482NotiFchVis[0];
				n1482NotiFchVis = BC004N10_n1482NotiFchVis[0];
				A1483NotiFunId = BC004N10_A1483NotiFunId[0];
			}
		}

		/// <summary>
		/// Advances cursor 8 and loads the next row. RcdFound163 is reset first, so it reads 0 once
		/// the rows run out.
		/// </summary>
		protected void ScanKeyNext4N163( )
		{
			pr_default.readNext(8);
			RcdFound163 = 0;
			ScanKeyLoad4N163( ) ;
		}

		/// <summary>
		/// The mode is set to DSP only while the columns are copied; the caller's mode then
		/// returns.
		/// </summary>
		protected void ScanKeyLoad4N163( )
		{
			sMode163 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound163 = 1;
				A1478NotiFecha = BC004N10_A1478NotiFecha[0];
				A1479NotiTipo = BC004N10_A1479NotiTipo[0];
				A1480NotiDesc = BC004N10_A1480NotiDesc[0];
				A1481NotiEstado = BC004N10_A1481NotiEstado[0];
				A1482NotiFchVis = BC004N10_A1482NotiFchVis[0];
				n1482NotiFchVis = BC004N10_n1482NotiFchVis[0];
				A1483NotiFunId = BC004N10_A1483NotiFunId[0];
			}
			Gx_mode = sMode163;
		}

		protected void ScanKeyEnd4N163( )
		{
			pr_default.close(8);
		}

		protected void AfterConfirm4N163( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert4N163( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate4N163( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete4N163( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete4N163( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate4N163( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes4N163( )
		{
		}

		protected void send_integrity_lvl_hashes4N163( )
		{
		}

		protected void AddRow4N163( )
		{
			VarsToRow163( bcNotifAG) ;
		}

		protected void ReadRow4N163( )
		{
			RowToVars163( bcNotifAG, 1) ;
		}

		/// <summary>
		/// Blanks the description, state and seen date in both A and Z and clears the
		/// n1482NotiFchVis flag; the key fields are untouched.
		/// </summary>
		protected void InitializeNonKey4N163( )
		{
			A1480NotiDesc = "";
			A1481NotiEstado = "";
			A1482NotiFchVis = (DateTime)(DateTime.MinValue);
			n1482NotiFchVis = false;
			Z1480NotiDesc = "";
			Z1481NotiEstado = "";
			Z1482NotiFchVis = (DateTime)(DateTime.MinValue);
		}

		/// <summary>
		/// Also resets the key to a zero id, a MinValue date and an empty type.
		/// </summary>
		protected void InitAll4N163( )
		{
			A1483NotiFunId = 0;
			A1478NotiFecha = DateTime.MinValue;
			A1479NotiTipo = "";
			InitializeNonKey4N163( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// The mode tests compare Gx_mode with exact code strings; an empty mode matches none of
		/// them.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0)  ? true : false ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0)  ? true : false ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0)  ? true : false ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0)  ? true : false ;
		}

		/// <summary>
		/// Copies A into the object's plain properties, Z into its _Z properties, and the null flag
		/// into _N as 1 for true and 0 for false.
		/// </summary>
		public void VarsToRow163( SdtNotifAG obj163 )
		{
			obj163.gxTpr_Mode = Gx_mode;
			obj163.gxTpr_Notidesc = A1480NotiDesc;
			obj163.gxTpr_Notiestado = A1481NotiEstado;
			obj163.gxTpr_Notifchvisto = A1482NotiFchVis;
			obj163.gxTpr_Notifunid = A1483NotiFunId;
			obj163.gxTpr_Notifecha = A1478NotiFecha;
			obj163.gxTpr_Notitipo = A1479NotiTipo;
			obj163.gxTpr_Notifunid_Z = Z1483NotiFunId;
			obj163.gxTpr_Notifecha_Z = Z1478NotiFecha;
			obj163.gxTpr_Notitipo_Z = Z1479NotiTipo;
			obj163.gxTpr_Notidesc_Z = Z1480NotiDesc;
			obj163.gxTpr_Notiestado_Z = Z1481NotiEstado;
			obj163.gxTpr_Notifchvisto_Z = Z1482NotiFchVis;
			obj163.gxTpr_Notifchvisto_N = (short)(Convert.ToInt16(n1482NotiFchVis));
			obj163.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the three key fields and leaves the object's other properties as they were.
		/// </summary>
		public void KeyVarsToRow163( SdtNotifAG obj163 )
		{
			obj163.gxTpr_Notifunid = A1483NotiFunId;
			obj163.gxTpr_Notifecha = A1478NotiFecha;
			obj163.gxTpr_Notitipo = A1479NotiTipo;
		}

		/// <summary>
		/// The reverse of VarsToRow163. The null flag is first cleared and then taken from the _N
		/// property, where any nonzero value gives true.
		/// </summary>
		public void RowToVars163( SdtNotifAG obj163 ,
                                    int forceLoad )
		{
			Gx_mode = obj163.gxTpr_Mode;
			A1480NotiDesc = obj163.gxTpr_Notidesc;
			A1481NotiEstado = obj163.gxTpr_Notiestado;
			A1482NotiFchVis = obj163.gxTpr_Notifchvisto;
			n1482NotiFchVis = false;
			A1483NotiFunId = obj163.gxTpr_Notifunid;
			A1478NotiFecha = obj163.gxTpr_Notifecha;
			A1479NotiTipo = obj163.gxTpr_Notitipo;
			Z1483NotiFunId = obj163.gxTpr_Notifunid_Z;
			Z1478NotiFecha = obj163.gxTpr_Notifecha_Z;
			Z1479NotiTipo = obj163.gxTpr_Notitipo_Z;
			Z1480NotiDesc = obj163.gxTpr_Notidesc_Z;
			Z1481NotiEstado = obj163.gxTpr_Notiestado_Z;
			Z1482NotiFchVis = obj163.gxTpr_Notifchvisto_Z;
			n1482NotiFchVis = Convert.ToBoolean(obj163.gxTpr_Notifchvisto_N);
			Gx_mode = obj163.gxTpr_Mode;
		}

		/// <summary>
		/// Loads by an explicit key given as an array of id, date and type, in that order; the
		/// casts throw if an element has another type. If the row is found, the mode becomes UPD
		/// and the key goes into Z. If it is not found, the mode becomes INS, the employee id is
		/// checked through cursor 9, and PrimaryKeyNotFound is added. In both cases the fields are
		/// written back to bcNotifAG.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			// Messages go to LclMsgLst for the length of the call, and the caller's list is
			// restored at the end.
			context.GX_msglist = LclMsgLst;
			A1483NotiFunId = (int)getParm(obj,0);
			A1478NotiFecha = (DateTime)getParm(obj,1);
			A1479NotiTipo = (string)getParm(obj,2);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey4N163( ) ;
			ScanKeyStart4N163( ) ;
			if ( RcdFound163 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC004N11 */
				pr_default.execute(9, new Object[] {A1483NotiFunId});
				if ( (pr_default.getStatus(9) == 101) )
				{
					GX_msglist.addItem("No existe 'SGNotificaciones Autogestion Id Funcionario'.", "ForeignKeyNotFound", 1, "NOTIFUNID");
					AnyError = 1;
				}
				pr_default.close(9);
			}
			else
			{
				Gx_mode = "UPD";
				Z1483NotiFunId = A1483NotiFunId;
				Z1478NotiFecha = A1478NotiFecha;
				Z1479NotiTipo = A1479NotiTipo;
			}
			// Code -5 sets every Z to the current A, so a found row starts with Z equal to the
			// stored values.
			ZM4N163( -5) ;
			OnLoadActions4N163( ) ;
			AddRow4N163( ) ;
			ScanKeyEnd4N163( ) ;
			if ( RcdFound163 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Works like LoadKey but takes the key from bcNotifAG. The context's current list is
		/// cleared before it is swapped for LclMsgLst.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars163( bcNotifAG, 0) ;
			ScanKeyStart4N163( ) ;
			if ( RcdFound163 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC004N11 */
				pr_default.execute(9, new Object[] {A1483NotiFunId});
				if ( (pr_default.getStatus(9) == 101) )
				{
					GX_msglist.addItem("No existe 'SGNotificaciones Autogestion Id Funcionario'.", "ForeignKeyNotFound", 1, "NOTIFUNID");
					AnyError = 1;
				}
				pr_default.close(9);
			}
			else
			{
				Gx_mode = "UPD";
				Z1483NotiFunId = A1483NotiFunId;
				Z1478NotiFecha = A1478NotiFecha;
				Z1479NotiTipo = A1479NotiTipo;
			}
			ZM4N163( -5) ;
			OnLoadActions4N163( ) ;
			AddRow4N163( ) ;
			ScanKeyEnd4N163( ) ;
			if ( RcdFound163 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses insert, update or delete from the mode, from whether the key exists, and from
		/// whether the key in A differs from Z, with dates compared without their time. Example: in
		/// UPD mode with the row found and A equal to Z, Update4N163 runs; if A's key differs, the
		/// key is put back from Z and the save is refused with GXM_getbeforeupd.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey4N163( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert4N163( ) ;
			}
			else
			{
				if ( RcdFound163 == 1 )
				{
					if ( ( A1483NotiFunId != Z1483NotiFunId ) || ( DateTimeUtil.ResetTime ( A1478NotiFecha ) != DateTimeUtil.ResetTime ( Z1478NotiFecha ) ) || ( StringUtil.StrCmp(A1479NotiTipo, Z1479NotiTipo) != 0 ) )
					{
						A1483NotiFunId = Z1483NotiFunId;
						A1478NotiFecha = Z1478NotiFecha;
						A1479NotiTipo = Z1479NotiTipo;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						// delete is followed by AfterTrn here and again at the end of SaveImpl.
						// The second call finds trnEnded reset to 0 and only clears endTrnMsgTxt.
						delete( ) ;
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update4N163( ) ;
					}
				}
				else
				{
					// No stored row: a delete is refused, and a changed key becomes an insert
					// unless the mode is UPD. An unchanged key in UPD mode is reported with
					// GXM_recdeleted.
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( ( A1483NotiFunId != Z1483NotiFunId ) || ( DateTimeUtil.ResetTime ( A1478NotiFecha ) != DateTimeUtil.ResetTime ( Z1478NotiFecha ) ) || ( StringUtil.StrCmp(A1479NotiTipo, Z1479NotiTipo) != 0 ) )
					{
						if ( IsUpd() )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							Insert4N163( ) ;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							Insert4N163( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Swaps in and clears LclMsgLst, copies bcNotifAG in, runs SaveImpl, and copies the result
		/// back, including the new mode and Z values. Callers read the outcome through Errors and
		/// GetMessages.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars163( bcNotifAG, 1) ;
			SaveImpl( ) ;
			VarsToRow163( bcNotifAG) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces an insert whatever the object's mode, and returns true when AnyError stayed 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars163( bcNotifAG, 1) ;
			Gx_mode = "INS";
			Insert4N163( ) ;
			AfterTrn( ) ;
			VarsToRow163( bcNotifAG) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this is a plain save. Otherwise a second SdtNotifAG loads the stored row by
		/// the current key, takes the changed properties from bcNotifAG through UpdateDirties, and
		/// saves itself; its errors, messages and mode are then copied here.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtNotifAG auxBC = new SdtNotifAG(context);
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A1483NotiFunId, A1478NotiFecha, A1479NotiTipo);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcNotifAG);
					auxBC.Save();
				}
				// LclMsgLst is replaced by the helper's list and also becomes context.GX_msglist;
				// Update restores the caller's list afterwards.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Returns true when AnyError stayed 0 after UpdateImpl.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars163( bcNotifAG, 1) ;
			UpdateImpl( ) ;
			VarsToRow163( bcNotifAG) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If it fails and the message item read at index 1 is
		/// DuplicatePrimaryKey, errors and messages are cleared and UpdateImpl runs instead; any
		/// other failure is returned as it is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars163( bcNotifAG, 1) ;
			Gx_mode = "INS";
			Insert4N163( ) ;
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
				AfterTrn( ) ;
			}
			VarsToRow163( bcNotifAG) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Makes the same decisions as SaveImpl but through the *_Check methods, which validate
		/// without writing. It then closes cursors 1 and 9 and rolls back the data stores under the
		/// name notifag_bc.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars163( bcNotifAG, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey4N163( ) ;
			if ( RcdFound163 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A1483NotiFunId != Z1483NotiFunId ) || ( DateTimeUtil.ResetTime ( A1478NotiFecha ) != DateTimeUtil.ResetTime ( Z1478NotiFecha ) ) || ( StringUtil.StrCmp(A1479NotiTipo, Z1479NotiTipo) != 0 ) )
				{
					A1483NotiFunId = Z1483NotiFunId;
					A1478NotiFecha = Z1478NotiFecha;
					A1479NotiTipo = Z1479NotiTipo;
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
				if ( ( A1483NotiFunId != Z1483NotiFunId ) || ( DateTimeUtil.ResetTime ( A1478NotiFecha ) != DateTimeUtil.ResetTime ( Z1478NotiFecha ) ) || ( StringUtil.StrCmp(A1479NotiTipo, Z1479NotiTipo) != 0 ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd() )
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
			pr_default.close(9);
			context.RollbackDataStores("notifag_bc",pr_default);
			VarsToRow163( bcNotifAG) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reduces AnyError to 0 or 1.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from bcNotifAG and overwrites this instance's Gx_mode with it.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcNotifAG.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcNotifAG.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Attaches a different object, and an empty mode on it becomes INS. An sdtToBc of 1 copies
		/// this instance's fields into the new object; any other value loads the fields from it.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
                            short sdtToBc )
		{
			if ( sdt != bcNotifAG )
			{
				bcNotifAG = (SdtNotifAG)(sdt);
				if ( StringUtil.StrCmp(bcNotifAG.gxTpr_Mode, "") == 0 )
				{
					bcNotifAG.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow163( bcNotifAG) ;
				}
				else
				{
					RowToVars163( bcNotifAG, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcNotifAG.gxTpr_Mode, "") == 0 )
				{
					bcNotifAG.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars163( bcNotifAG, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtNotifAG NotifAG_BC
		{
			get {
				return bcNotifAG ;
			}

		}

		IGxContext IGxSilentTrn.context
		{
			get {
				return context ;
			}

			set {
				context = value;
			}

		}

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
		/// Closes cursors 1 and 9, and closes the context's connections only for an instance built
		/// by the parameterless constructor.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(9);
		}

		/// <summary>
		/// Resets every field and builds the three providers. pr_default gets one entry per cursor
		/// number, in order, and each entry lists the one-slot arrays that cursor fills, which is
		/// why fetched values are read from index 0. Cursors 5, 6 and 7 (insert, update and delete)
		/// fill nothing.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z1478NotiFecha = DateTime.MinValue;
			A1478NotiFecha = DateTime.MinValue;
			Z1479NotiTipo = "";
			A1479NotiTipo = "";
			Z1480NotiDesc = "";
			A1480NotiDesc = "";
			Z1481NotiEstado = "";
			A1481NotiEstado = "";
			Z1482NotiFchVis = (DateTime)(DateTime.MinValue);
			A1482NotiFchVis = (DateTime)(DateTime.MinValue);
			BC004N5_A1478NotiFecha = new DateTime[] {DateTime.MinValue} ;
			BC004N5_A1479NotiTipo = new string[] {""} ;
			BC004N5_A1480NotiDesc = new string[] {""} ;
			BC004N5_A1481NotiEstado = new string[] {""} ;
			BC004N5_A1482NotiFchVis = new DateTime[] {DateTime.MinValue} ;
			BC004N5_n1482NotiFchVis = new bool[] {false} ;
			BC004N5_A1483NotiFunId = new int[1] ;
			BC004N4_A1483NotiFunId = new int[1] ;
			BC004N6_A1483NotiFunId = new int[1] ;
			BC004N6_A1478NotiFecha = new DateTime[] {DateTime.MinValue} ;
			BC004N6_A1479NotiTipo = new string[] {""} ;
			BC004N3_A1478NotiFecha = new DateTime[] {DateTime.MinValue} ;
			BC004N3_A1479NotiTipo = new string[] {""} ;
			BC004N3_A1480NotiDesc = new string[] {""} ;
			BC004N3_A1481NotiEstado = new string[] {""} ;
			BC004N3_A1482NotiFchVis = new DateTime[] {DateTime.MinValue} ;
			BC004N3_n1482NotiFchVis = new bool[] {false} ;
			BC004N3_A1483NotiFunId = new int[1] ;
			sMode163 = "";
			BC004N2_A1478NotiFecha = new DateTime[] {DateTime.MinValue} ;
			BC004N2_A1479NotiTipo = new string[] {""} ;
			BC004N2_A1480NotiDesc = new string[] {""} ;
			BC004N2_A1481NotiEstado = new string[] {""} ;
			BC004N2_A1482NotiFchVis = new DateTime[] {DateTime.MinValue} ;
			BC004N2_n1482NotiFchVis = new bool[] {false} ;
			BC004N2_A1483NotiFunId = new int[1] ;
			BC004N10_A1478NotiFecha = new DateTime[] {DateTime.MinValue} ;
			BC004N10_A1479NotiTipo = new string[] {""} ;
			BC004N10_A1480NotiDesc = new string[] {""} ;
			BC004N10_A1481NotiEstado = new string[] {""} ;
			BC004N10_A1482NotiFchVis = new DateTime[] {DateTime.MinValue} ;
			BC004N10_n1482NotiFchVis = new bool[] {false} ;
			BC004N10_A1483NotiFunId = new int[1] ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			BC004N11_A1483NotiFunId = new int[1] ;
			pr_tellavio_master = new DataStoreProvider(context, new notifag_bc__tellavio_master(),
				new Object[][] {
			}
			);
			pr_master = new DataStoreProvider(context, new notifag_bc__master(),
				new Object[][] {
			}
			);
			pr_default = new DataStoreProvider(context, new notifag_bc__default(),
				new Object[][] {
					new Object[] {
					BC004N2_A1478NotiFecha, BC004N2_A1479NotiTipo, BC004N2_A1480NotiDesc, BC004N2_A1481NotiEstado, BC004N2_A1482NotiFchVis, BC004N2_n1482NotiFchVis, BC004N2_A1483NotiFunId
					}
					, new Object[] {
					BC004N3_A1478NotiFecha, BC004N3_A1479NotiTipo, BC004N3_A1480NotiDesc, BC004N3_A1481NotiEstado, BC004N3_A1482NotiFchVis, BC004N3_n1482NotiFchVis, BC004N3_A1483NotiFunId
					}
					, new Object[] {
					BC004N4_A1483NotiFunId
					}
					, new Object[] {
					BC004N5_A1478NotiFecha, BC004N5_A1479NotiTipo, BC004N5_A1480NotiDesc, BC004N5_A1481NotiEstado, BC004N5_A1482NotiFchVis, BC004N5_n1482NotiFchVis, BC004N5_A1483NotiFunId
					}
					, new Object[] {
					BC004N6_A1483NotiFunId, BC004N6_A1478NotiFecha, BC004N6_A1479NotiTipo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC004N10_A1478NotiFecha, BC004N10_A1479NotiTipo, BC004N10_A1480NotiDesc, BC004N10_A1481NotiEstado, BC004N10_A1482NotiFchVis, BC004N10_n1482NotiFchVis, BC004N10_A1483NotiFunId
					}
					, new Object[] {
					BC004N11_A1483NotiFunId
					}
				}
			);
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Save, Insert, Update and InsertOrUpdate set this to 1 before their work; CONFIRM_4N0
		/// sets it on success.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Holds 0 or 1. Steps check it before going on, and the public methods return or report
		/// it.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short GX_JID ;
		/// <summary>
		/// Holds 1 when the last lookup found a row and 0 otherwise.
		/// </summary>
		private short RcdFound163 ;
		private short nIsDirty_163 ;
		/// <summary>
		/// EndLevel4N163 sets this on success and AfterTrn resets it.
		/// </summary>
		private int trnEnded ;
		private int Z1483NotiFunId ;
		private int A1483NotiFunId ;
		private String scmdbuf ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		/// <summary>
		/// Holds INS, UPD, DLT or DSP, or is empty before a row is attached.
		/// </summary>
		private String Gx_mode ;
		private String endTrnMsgTxt ;
		private String endTrnMsgCod ;
		private String Z1479NotiTipo ;
		private String A1479NotiTipo ;
		private String Z1481NotiEstado ;
		private String A1481NotiEstado ;
		/// <summary>
		/// Keeps the mode while a method switches to DSP or DLT for a moment.
		/// </summary>
		private String sMode163 ;
		private DateTime Z1482NotiFchVis ;
		private DateTime A1482NotiFchVis ;
		private DateTime Z1478NotiFecha ;
		private DateTime A1478NotiFecha ;
		/// <summary>
		/// The null flag passed to the insert and update cursors next to the seen date.
		/// </summary>
		private bool n1482NotiFchVis ;
		private bool mustCommit ;
		private String Z1480NotiDesc ;
		private String A1480NotiDesc ;
		private SdtNotifAG bcNotifAG ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers filled by the cursors; each prefix pairs a buffer with the cursor
		/// entry it is wired to in initialize.
		/// </summary>
		private DateTime[] BC004N5_A1478NotiFecha ;
		private String[] BC004N5_A1479NotiTipo ;
		private String[] BC004N5_A1480NotiDesc ;
		private String[] BC004N5_A1481NotiEstado ;
		private DateTime[] BC004N5_A1482NotiFchVis ;
		private bool[] BC004N5_n1482NotiFchVis ;
		private int[] BC004N5_A1483NotiFunId ;
		private int[] BC004N4_A1483NotiFunId ;
		private int[] BC004N6_A1483NotiFunId ;
		private DateTime[] BC004N6_A1478NotiFecha ;
		private String[] BC004N6_A1479NotiTipo ;
		private DateTime[] BC004N3_A1478NotiFecha ;
		private String[] BC004N3_A1479NotiTipo ;
		private String[] BC004N3_A1480NotiDesc ;
		private String[] BC004N3_A1481NotiEstado ;
		private DateTime[] BC004N3_A1482NotiFchVis ;
		private bool[] BC004N3_n1482NotiFchVis ;
		private int[] BC004N3_A1483NotiFunId ;
		private DateTime[] BC004N2_A1478NotiFecha ;
		private String[] BC004N2_A1479NotiTipo ;
		private String[] BC004N2_A1480NotiDesc ;
		private String[] BC004N2_A1481NotiEstado ;
		private DateTime[] BC004N2_A1482NotiFchVis ;
		private bool[] BC004N2_n1482NotiFchVis ;
		private int[] BC004N2_A1483NotiFunId ;
		private DateTime[] BC004N10_A1478NotiFecha ;
		private String[] BC004N10_A1479NotiTipo ;
		private String[] BC004N10_A1480NotiDesc ;
		private String[] BC004N10_A1481NotiEstado ;
		private DateTime[] BC004N10_A1482NotiFchVis ;
		private bool[] BC004N10_n1482NotiFchVis ;
		private int[] BC004N10_A1483NotiFunId ;
		/// <summary>
		/// The caller's message list, parked while a public method runs.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		/// <summary>
		/// Collects this component's messages; GetMessages returns it.
		/// </summary>
		private GeneXus.Application.msglist LclMsgLst ;
		private int[] BC004N11_A1483NotiFunId ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
	}

}
