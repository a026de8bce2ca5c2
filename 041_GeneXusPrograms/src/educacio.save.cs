/*
 * Saves one education record, identified by A1182EdId and A81FunId, through three paths: insert,
 * update and delete. Each path runs validation hooks and then CheckOptimisticConcurrency37111
 * before it writes through a numbered pr_default cursor. The concurrency check first turns typed
 * descriptions held in the h-prefixed fields into foreign key ids. Outside insert mode it then
 * re-reads the stored row and compares it with the Z-prefixed values. All steps share the AnyError
 * flag: any nonzero value skips the later steps, and the cursors are closed at the end of each
 * path.
 */
using System;
using GeneXus.Utils;

#pragma warning disable CS1591

namespace GeneXus.Programs {
	public partial class educacio : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Does two jobs. First, except on delete, it resolves each lookup description into its
		/// key. Then, except on insert, it locks and re-reads the stored row. It reports a lock, a
		/// missing row or a changed row through GX_msglist and sets AnyError to 1.
		/// </summary>
		protected void CheckOptimisticConcurrency37111( )
		{
			// Delete writes no foreign keys, so it skips the description-to-id lookups.
			if ( ! ( IsDlt( ) ) )
			{
				// An empty or all-blank description clears the level id to 0 and skips the lookup
				// cursor.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( h1180NiId)) )
				{
					A1180NiId = 0;
					AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
				}
				else
				{
					A1181NiDesc = h1180NiId;
					AssignAttri("", false, "A1181NiDesc", A1181NiDesc);
					// Cursor 28 looks up by the description and also by AV9TipoEdu, while the
					// other lookups take only the description. The id is read from the first
					// buffered row.
					pr_default.execute(28, new Object[] {A1181NiDesc, AV9TipoEdu});
					A1180NiId = T003730_A1180NiId[0];
					AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
					A1180NiId = T003730_A1180NiId[0];
					AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
					// After execute, status 101 means no row matched. After readNext, any other
					// status means a second row matched, so the description is ambiguous.
					if ( (pr_default.getStatus(28) == 101) )
					{
					}
					else
					{
						pr_default.readNext(28);
						if ( (pr_default.getStatus(28) != 101) )
						{
							// The error carries the NIID control name, and focus moves to that
							// field, so the message appears next to the input.
							GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "NIID");
							AnyError = 1;
							GX_FocusControl = edtNiId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					pr_default.close(28);
				}
				// The h value is echoed back to the client whether or not a lookup ran.
				AssignAttri("", false, "h1180NiId", h1180NiId);
				// ArId is nullable. For example, a blank h1196ArId sets A1196ArId to 0, and then
				// n1196ArId becomes true because the id equals 0.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( h1196ArId)) )
				{
					A1196ArId = 0;
					n1196ArId = false;
					AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
					n1196ArId = ((0==A1196ArId) ? true : false);
				}
				else
				{
					A1197ArDesc = h1196ArId;
					AssignAttri("", false, "A1197ArDesc", A1197ArDesc);
					pr_default.execute(29, new Object[] {A1197ArDesc});
					A1196ArId = T003731_A1196ArId[0];
					n1196ArId = T003731_n1196ArId[0];
					AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
					A1196ArId = T003731_A1196ArId[0];
					n1196ArId = T003731_n1196ArId[0];
					AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
					if ( (pr_default.getStatus(29) == 101) )
					{
						// When no row matched, the null flag is rebuilt from the id, so an id of 0
						// is stored as null.
						n1196ArId = ((0==A1196ArId) ? true : false);
					}
					else
					{
						pr_default.readNext(29);
						if ( (pr_default.getStatus(29) != 101) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "ARID");
							AnyError = 1;
							GX_FocusControl = edtArId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					pr_default.close(29);
				}
				AssignAttri("", false, "h1196ArId", h1196ArId);
				// InsId is a string key with no null flag, so a blank description clears it to an
				// empty string.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( h1173InsId)) )
				{
					A1173InsId = "";
					AssignAttri("", false, "A1173InsId", A1173InsId);
				}
				else
				{
					A1174InsDesc = h1173InsId;
					AssignAttri("", false, "A1174InsDesc", A1174InsDesc);
					pr_default.execute(30, new Object[] {A1174InsDesc});
					A1173InsId = T003732_A1173InsId[0];
					AssignAttri("", false, "A1173InsId", A1173InsId);
					A1173InsId = T003732_A1173InsId[0];
					AssignAttri("", false, "A1173InsId", A1173InsId);
					if ( (pr_default.getStatus(30) == 101) )
					{
					}
					else
					{
						pr_default.readNext(30);
						if ( (pr_default.getStatus(30) != 101) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción"}), 1, "INSID");
							AnyError = 1;
							GX_FocusControl = edtInsId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					pr_default.close(30);
				}
				AssignAttri("", false, "h1173InsId", h1173InsId);
				// CarrId is a nullable string. Its null flag is true when the id is empty after
				// RTrim.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( h1171CarrId)) )
				{
					A1171CarrId = "";
					n1171CarrId = false;
					AssignAttri("", false, "A1171CarrId", A1171CarrId);
					n1171CarrId = ((String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId))) ? true : false);
				}
				else
				{
					A1172CarrDesc = h1171CarrId;
					AssignAttri("", false, "A1172CarrDesc", A1172CarrDesc);
					pr_default.execute(31, new Object[] {A1172CarrDesc});
					A1171CarrId = T003733_A1171CarrId[0];
					n1171CarrId = T003733_n1171CarrId[0];
					AssignAttri("", false, "A1171CarrId", A1171CarrId);
					A1171CarrId = T003733_A1171CarrId[0];
					n1171CarrId = T003733_n1171CarrId[0];
					AssignAttri("", false, "A1171CarrId", A1171CarrId);
					if ( (pr_default.getStatus(31) == 101) )
					{
						// With no match, CarrId is marked null when the id left in the buffer is
						// blank.
						n1171CarrId = ((String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId))) ? true : false);
					}
					else
					{
						pr_default.readNext(31);
						if ( (pr_default.getStatus(31) != 101) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "CARRID");
							AnyError = 1;
							GX_FocusControl = edtCarrId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					pr_default.close(31);
				}
				AssignAttri("", false, "h1171CarrId", h1171CarrId);
				// The country lookup works like the others, but its ambiguity message names the
				// country-of-education field.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( h1448PaiIdEdu)) )
				{
					A1448PaiIdEdu = "";
					n1448PaiIdEdu = false;
					AssignAttri("", false, "A1448PaiIdEdu", A1448PaiIdEdu);
				}
				else
				{
					A1449PaiNomEdu = h1448PaiIdEdu;
					AssignAttri("", false, "A1449PaiNomEdu", A1449PaiNomEdu);
					pr_default.execute(32, new Object[] {A1449PaiNomEdu});
					A1448PaiIdEdu = T003734_A1448PaiIdEdu[0];
					n1448PaiIdEdu = T003734_n1448PaiIdEdu[0];
					AssignAttri("", false, "A1448PaiIdEdu", A1448PaiIdEdu);
					A1448PaiIdEdu = T003734_A1448PaiIdEdu[0];
					n1448PaiIdEdu = T003734_n1448PaiIdEdu[0];
					AssignAttri("", false, "A1448PaiIdEdu", A1448PaiIdEdu);
					if ( (pr_default.getStatus(32) == 101) )
					{
					}
					else
					{
						pr_default.readNext(32);
						if ( (pr_default.getStatus(32) != 101) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre pais educacion"}), 1, "PAIIDEDU");
							AnyError = 1;
							GX_FocusControl = edtPaiIdEdu_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					pr_default.close(32);
				}
				AssignAttri("", false, "h1448PaiIdEdu", h1448PaiIdEdu);
			}
			// Update and delete must find the stored row unchanged. Insert has no stored row to
			// compare against.
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T00372 */
				pr_default.execute(0, new Object[] {A1182EdId, A81FunId});
				// Status 103 means the row is locked. The method returns at once, so no field
				// comparison or change log runs.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Educacio"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc collects the result of a chain of field comparisons split over three
				// ifs. Each if also passes when an earlier one already set the flag.
				Gx_longc = false;
				// Status 101 means the row no longer exists, which counts as changed. Text fields
				// are compared with StrCmp, and other values with !=.
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1187EdCompl, T00372_A1187EdCompl[0]) != 0 ) || ( StringUtil.StrCmp(Z1183EduInsDesc, T00372_A1183EduInsDesc[0]) != 0 ) || ( StringUtil.StrCmp(Z1184EduCarrDes, T00372_A1184EduCarrDes[0]) != 0 ) || ( Z1186EdFinaliza != T00372_A1186EdFinaliza[0] ) || ( Z1188EdUltAprob != T00372_A1188EdUltAprob[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z1185EdInicio != T00372_A1185EdInicio[0] ) || ( StringUtil.StrCmp(Z1200EdUltAprTi, T00372_A1200EdUltAprTi[0]) != 0 ) || ( Z1199EdCntMatAp != T00372_A1199EdCntMatAp[0] ) || ( Z1189EdCargaHor != T00372_A1189EdCargaHor[0] ) || ( StringUtil.StrCmp(Z1191EdObservac, T00372_A1191EdObservac[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// If any field differs, or the row is gone, each differing field is logged with
				// its old and current value, and then one RecordWasChanged error is raised.
				if ( Gx_longc || ( Z1180NiId != T00372_A1180NiId[0] ) || ( StringUtil.StrCmp(Z1173InsId, T00372_A1173InsId[0]) != 0 ) || ( StringUtil.StrCmp(Z1171CarrId, T00372_A1171CarrId[0]) != 0 ) || ( Z1196ArId != T00372_A1196ArId[0] ) || ( StringUtil.StrCmp(Z1448PaiIdEdu, T00372_A1448PaiIdEdu[0]) != 0 ) )
				{
					// The logging blocks only write diagnostics. The single user message and
					// AnyError come after all of them.
					if ( StringUtil.StrCmp(Z1187EdCompl, T00372_A1187EdCompl[0]) != 0 )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"EdCompl");
						GXUtil.WriteLogRaw("Old: ",Z1187EdCompl);
						GXUtil.WriteLogRaw("Current: ",T00372_A1187EdCompl[0]);
					}
					if ( StringUtil.StrCmp(Z1183EduInsDesc, T00372_A1183EduInsDesc[0]) != 0 )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"EduInsDesc");
						GXUtil.WriteLogRaw("Old: ",Z1183EduInsDesc);
						GXUtil.WriteLogRaw("Current: ",T00372_A1183EduInsDesc[0]);
					}
					if ( StringUtil.StrCmp(Z1184EduCarrDes, T00372_A1184EduCarrDes[0]) != 0 )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"EduCarrDes");
						GXUtil.WriteLogRaw("Old: ",Z1184EduCarrDes);
						GXUtil.WriteLogRaw("Current: ",T00372_A1184EduCarrDes[0]);
					}
					if ( Z1186EdFinaliza != T00372_A1186EdFinaliza[0] )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"EdFinaliza");
						GXUtil.WriteLogRaw("Old: ",Z1186EdFinaliza);
						GXUtil.WriteLogRaw("Current: ",T00372_A1186EdFinaliza[0]);
					}
					if ( Z1188EdUltAprob != T00372_A1188EdUltAprob[0] )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"EdUltAprob");
						GXUtil.WriteLogRaw("Old: ",Z1188EdUltAprob);
						GXUtil.WriteLogRaw("Current: ",T00372_A1188EdUltAprob[0]);
					}
					if ( Z1185EdInicio != T00372_A1185EdInicio[0] )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"EdInicio");
						GXUtil.WriteLogRaw("Old: ",Z1185EdInicio);
						GXUtil.WriteLogRaw("Current: ",T00372_A1185EdInicio[0]);
					}
					if ( StringUtil.StrCmp(Z1200EdUltAprTi, T00372_A1200EdUltAprTi[0]) != 0 )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"EdUltAprTi");
						GXUtil.WriteLogRaw("Old: ",Z1200EdUltAprTi);
						GXUtil.WriteLogRaw("Current: ",T00372_A1200EdUltAprTi[0]);
					}
					if ( Z1199EdCntMatAp != T00372_A1199EdCntMatAp[0] )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"EdCntMatAp");
						GXUtil.WriteLogRaw("Old: ",Z1199EdCntMatAp);
						GXUtil.WriteLogRaw("Current: ",T00372_A1199EdCntMatAp[0]);
					}
					if ( Z1189EdCargaHor != T00372_A1189EdCargaHor[0] )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"EdCargaHor");
						GXUtil.WriteLogRaw("Old: ",Z1189EdCargaHor);
						GXUtil.WriteLogRaw("Current: ",T00372_A1189EdCargaHor[0]);
					}
					if ( StringUtil.StrCmp(Z1191EdObservac, T00372_A1191EdObservac[0]) != 0 )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"EdObservac");
						GXUtil.WriteLogRaw("Old: ",Z1191EdObservac);
						GXUtil.WriteLogRaw("Current: ",T00372_A1191EdObservac[0]);
					}
					if ( Z1180NiId != T00372_A1180NiId[0] )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"NiId");
						GXUtil.WriteLogRaw("Old: ",Z1180NiId);
						GXUtil.WriteLogRaw("Current: ",T00372_A1180NiId[0]);
					}
					if ( StringUtil.StrCmp(Z1173InsId, T00372_A1173InsId[0]) != 0 )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"InsId");
						GXUtil.WriteLogRaw("Old: ",Z1173InsId);
						GXUtil.WriteLogRaw("Current: ",T00372_A1173InsId[0]);
					}
					if ( StringUtil.StrCmp(Z1171CarrId, T00372_A1171CarrId[0]) != 0 )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"CarrId");
						GXUtil.WriteLogRaw("Old: ",Z1171CarrId);
						GXUtil.WriteLogRaw("Current: ",T00372_A1171CarrId[0]);
					}
					if ( Z1196ArId != T00372_A1196ArId[0] )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"ArId");
						GXUtil.WriteLogRaw("Old: ",Z1196ArId);
						GXUtil.WriteLogRaw("Current: ",T00372_A1196ArId[0]);
					}
					if ( StringUtil.StrCmp(Z1448PaiIdEdu, T00372_A1448PaiIdEdu[0]) != 0 )
					{
						GXUtil.WriteLog("educacio:[seudo value changed for attri]"+"PaiIdEdu");
						GXUtil.WriteLogRaw("Old: ",Z1448PaiIdEdu);
						GXUtil.WriteLogRaw("Current: ",T00372_A1448PaiIdEdu[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Educacio"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Runs the hooks in a fixed order: validate, extended checks, concurrency, confirm, then
		/// before-insert. Each step runs only while AnyError is still 0.
		/// </summary>
		protected void Insert37111( )
		{
			BeforeValidate37111( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable37111( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM37111( 0) ;
				// In insert mode this call does only the description lookups, because the
				// stored-row comparison is skipped when IsIns is true.
				CheckOptimisticConcurrency37111( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm37111( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert37111( ) ;
						if ( AnyError == 0 )
						{
							// The key comes first in cursor 33's parameters. Each nullable column
							// is passed as its n flag followed by its value.
							pr_default.execute(33, new Object[] {A1182EdId, A1187EdCompl, A1183EduInsDesc, n1184EduCarrDes, A1184EduCarrDes, n1186EdFinaliza, A1186EdFinaliza, n1188EdUltAprob, A1188EdUltAprob, n1185EdInicio, A1185EdInicio, A1200EdUltAprTi, n1199EdCntMatAp, A1199EdCntMatAp, n1189EdCargaHor, A1189EdCargaHor, n1191EdObservac, A1191EdObservac, A81FunId, A1180NiId, A1173InsId, n1171CarrId, A1171CarrId, n1196ArId, A1196ArId, n1448PaiIdEdu, A1448PaiIdEdu});
							pr_default.close(33);
							// The cache entry for Educacio is marked updated before the insert
							// status is checked, so this also happens when the insert fails.
							dsDefault.SmartCacheProvider.SetUpdated("Educacio");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(33) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( Insert) rules */
								/* End of After( Insert) rules */
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
									if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											// nUserReturn is set to 1 only after a write that
											// raised no error.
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
				else
				{
					// When the concurrency check reports an error, Load37111 runs in place of the
					// confirm and insert steps.
					Load37111( ) ;
				}
				EndLevel37111( ) ;
			}
			// Extended table cursors are closed on every path, including an early validation
			// failure.
			CloseExtendedTableCursors37111( ) ;
		}

		/// <summary>
		/// Same hook order as Insert37111, but without the ZM37111 call. The row must already
		/// exist, because the concurrency check also compares it.
		/// </summary>
		protected void Update37111( )
		{
			BeforeValidate37111( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable37111( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency37111( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm37111( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate37111( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 34 takes the new column values first and the key fields
							// A1182EdId and A81FunId last. Nullable columns are again passed as
							// flag and value pairs.
							pr_default.execute(34, new Object[] {A1187EdCompl, A1183EduInsDesc, n1184EduCarrDes, A1184EduCarrDes, n1186EdFinaliza, A1186EdFinaliza, n1188EdUltAprob, A1188EdUltAprob, n1185EdInicio, A1185EdInicio, A1200EdUltAprTi, n1199EdCntMatAp, A1199EdCntMatAp, n1189EdCargaHor, A1189EdCargaHor, n1191EdObservac, A1191EdObservac, A1180NiId, A1173InsId, n1171CarrId, A1171CarrId, n1196ArId, A1196ArId, n1448PaiIdEdu, A1448PaiIdEdu, A1182EdId, A81FunId});
							pr_default.close(34);
							dsDefault.SmartCacheProvider.SetUpdated("Educacio");
							// Status 103 means another session holds the row lock. The error is
							// set, but DeferredUpdate37111 still runs.
							if ( (pr_default.getStatus(34) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Educacio"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate37111 has an empty body in this class, so AnyError is
							// unchanged here.
							DeferredUpdate37111( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( Update) rules */
								/* End of After( Update) rules */
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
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
				EndLevel37111( ) ;
			}
			CloseExtendedTableCursors37111( ) ;
		}

		protected void DeferredUpdate37111( )
		{
		}

		/// <summary>
		/// Delete skips CheckExtendedTable37111. OnDeleteControls37111 and AfterConfirm37111 both
		/// run before AnyError is checked again.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate37111( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency37111( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls37111( ) ;
				AfterConfirm37111( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete37111( ) ;
					if ( AnyError == 0 )
					{
						// Cursor 35 deletes by the two key fields. Its status is not checked
						// afterwards.
						pr_default.execute(35, new Object[] {A1182EdId, A81FunId});
						pr_default.close(35);
						dsDefault.SmartCacheProvider.SetUpdated("Educacio");
						if ( AnyError == 0 )
						{
							/* Start of After( Delete) rules */
							/* End of After( Delete) rules */
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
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
			// The mode is saved and forced to DLT so that EndLevel37111 runs in delete mode, then
			// restored. This happens even when an earlier step set AnyError.
			sMode111 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel37111( ) ;
			Gx_mode = sMode111;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
	}
}
