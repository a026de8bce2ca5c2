/*
 * Reads, navigates and writes rows of the FunAtrib table for a web form, keyed by A1136FunAId, and
 * pushes every loaded value to the client through AssignAttri. The methods share page state:
 * A-prefixed current values with n-prefixed null flags, Z-prefixed values kept for comparison,
 * O-prefixed old values, Gx_mode, RcdFound101 and the AnyError flag. Button handlers take the key
 * with GetKey2W101 and then choose among Insert2W101, Update2W101 and delete. Each write runs as a
 * pipeline of validation, optimistic concurrency check, hooks and the cursor call, and every stage
 * runs only while AnyError is still 0.
 */
using System;
using System.Security;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class tfunatributos : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Loads the row whose key is in A1136FunAId through cursor 1; status 101 is treated as no
		/// row, which sets RcdFound101 to 0 and clears the non-key fields.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T002W3 */
			pr_default.execute(1, new Object[] {A1136FunAId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// Each column is copied with its null flag and sent to the client, so the form
				// shows exactly what the database holds.
				ZM2W101( 50) ;
				RcdFound101 = 1;
				A1136FunAId = T002W3_A1136FunAId[0];
				A1137FunALongit = T002W3_A1137FunALongit[0];
				n1137FunALongit = T002W3_n1137FunALongit[0];
				AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
				A1143FunAValida = T002W3_A1143FunAValida[0];
				n1143FunAValida = T002W3_n1143FunAValida[0];
				AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
				A1144FunAValIni = T002W3_A1144FunAValIni[0];
				n1144FunAValIni = T002W3_n1144FunAValIni[0];
				AssignAttri("", false, "A1144FunAValIni", A1144FunAValIni);
				A1141FunATipo = T002W3_A1141FunATipo[0];
				n1141FunATipo = T002W3_n1141FunATipo[0];
				AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
				// FunATipo also gets a signed token in a hidden field, built from its trimmed,
				// formatted value; it is emitted again once the O copy is taken.
				GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
				A1134FunADecima = T002W3_A1134FunADecima[0];
				n1134FunADecima = T002W3_n1134FunADecima[0];
				AssignAttri("", false, "A1134FunADecima", StringUtil.LTrimStr( (decimal)(A1134FunADecima), 2, 0));
				A1133FunAClasif = T002W3_A1133FunAClasif[0];
				n1133FunAClasif = T002W3_n1133FunAClasif[0];
				AssignAttri("", false, "A1133FunAClasif", A1133FunAClasif);
				A1135FunADescri = T002W3_A1135FunADescri[0];
				n1135FunADescri = T002W3_n1135FunADescri[0];
				AssignAttri("", false, "A1135FunADescri", A1135FunADescri);
				A1132FunAAyuda = T002W3_A1132FunAAyuda[0];
				n1132FunAAyuda = T002W3_n1132FunAAyuda[0];
				AssignAttri("", false, "A1132FunAAyuda", A1132FunAAyuda);
				A1140FunATabla = T002W3_A1140FunATabla[0];
				n1140FunATabla = T002W3_n1140FunATabla[0];
				A1138FunAMayusc = T002W3_A1138FunAMayusc[0];
				n1138FunAMayusc = T002W3_n1138FunAMayusc[0];
				AssignAttri("", false, "A1138FunAMayusc", A1138FunAMayusc);
				A1139FunAObliga = T002W3_A1139FunAObliga[0];
				n1139FunAObliga = T002W3_n1139FunAObliga[0];
				AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
				// The O copies hold the values as loaded, and OnDeleteControls2W101 later moves
				// them into the AV variables; the null flags are then forced to false.
				O1144FunAValIni = A1144FunAValIni;
				n1144FunAValIni = false;
				AssignAttri("", false, "A1144FunAValIni", A1144FunAValIni);
				O1143FunAValida = A1143FunAValida;
				n1143FunAValida = false;
				AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
				O1133FunAClasif = A1133FunAClasif;
				n1133FunAClasif = false;
				AssignAttri("", false, "A1133FunAClasif", A1133FunAClasif);
				O1134FunADecima = A1134FunADecima;
				n1134FunADecima = false;
				AssignAttri("", false, "A1134FunADecima", StringUtil.LTrimStr( (decimal)(A1134FunADecima), 2, 0));
				O1137FunALongit = A1137FunALongit;
				n1137FunALongit = false;
				AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
				O1139FunAObliga = A1139FunAObliga;
				n1139FunAObliga = false;
				AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
				O1138FunAMayusc = A1138FunAMayusc;
				n1138FunAMayusc = false;
				AssignAttri("", false, "A1138FunAMayusc", A1138FunAMayusc);
				O1141FunATipo = A1141FunATipo;
				n1141FunATipo = false;
				AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
				GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
				O1135FunADescri = A1135FunADescri;
				n1135FunADescri = false;
				AssignAttri("", false, "A1135FunADescri", A1135FunADescri);
				// Remembering the loaded key lets btn_enter and btn_delete detect a key edited
				// after loading.
				Z1136FunAId = A1136FunAId;
				// Load2W101 runs in display mode and the previous mode is restored afterwards; if
				// it raises an error the row counts as not found.
				sMode101 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load2W101( ) ;
				if ( AnyError == 1 )
				{
					RcdFound101 = 0;
					InitializeNonKey2W101( ) ;
				}
				Gx_mode = sMode101;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No row: non-key fields are reset, and standaloneModal runs under the same
				// temporary display mode.
				RcdFound101 = 0;
				InitializeNonKey2W101( ) ;
				sMode101 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode101;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both paths.
			pr_default.close(1);
		}

		/// <summary>
		/// Reads the key from the form first, because getByPrimaryKey searches with whatever
		/// A1136FunAId holds.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey2W101( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the next key via cursor 4: rows with a smaller key are skipped, and only the row
		/// where the loop stops is taken, if its key is strictly greater. With cursor rows 3 and 8
		/// and current key 5, it skips 3, takes 8 and sets RcdFound101 to 1; a row equal to the
		/// current key ends the search with nothing found.
		/// </summary>
		protected void move_next( )
		{
			RcdFound101 = 0;
			/* Using cursor T002W6 */
			pr_default.execute(4, new Object[] {A1136FunAId});
			if ( (pr_default.getStatus(4) != 101) )
			{
				while ( (pr_default.getStatus(4) != 101) && ( ( T002W6_A1136FunAId[0] < A1136FunAId ) ) )
				{
					pr_default.readNext(4);
				}
				if ( (pr_default.getStatus(4) != 101) && ( ( T002W6_A1136FunAId[0] > A1136FunAId ) ) )
				{
					A1136FunAId = T002W6_A1136FunAId[0];
					RcdFound101 = 1;
				}
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Mirror of move_next over cursor 5: rows with a larger key are skipped, and the stopping
		/// row is taken only if its key is strictly smaller.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound101 = 0;
			/* Using cursor T002W7 */
			pr_default.execute(5, new Object[] {A1136FunAId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				while ( (pr_default.getStatus(5) != 101) && ( ( T002W7_A1136FunAId[0] > A1136FunAId ) ) )
				{
					pr_default.readNext(5);
				}
				if ( (pr_default.getStatus(5) != 101) && ( ( T002W7_A1136FunAId[0] < A1136FunAId ) ) )
				{
					A1136FunAId = T002W7_A1136FunAId[0];
					RcdFound101 = 1;
				}
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Handles the confirm button: insert mode always inserts; otherwise the outcome depends on
		/// whether the row was found and whether the key was edited since loading.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey2W101( ) ;
			if ( IsIns( )  )
			{
				// Focus goes to the type combo for the next entry and is cleared again if the
				// insert failed.
				GX_FocusControl = cmbFunATipo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert2W101( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound101 == 1 )
				{
					// A found row whose key was edited is neither updated nor deleted: the key
					// reverts to the loaded one and an error asks the user to fetch the record
					// first.
					if ( A1136FunAId != Z1136FunAId )
					{
						A1136FunAId = Z1136FunAId;
						AssignAttri("", false, "A1136FunAId", StringUtil.LTrimStr( (decimal)(A1136FunAId), 4, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( )  )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = cmbFunATipo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Update2W101( ) ;
						GX_FocusControl = cmbFunATipo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// Row not found under an edited key: the new key is inserted.
					if ( A1136FunAId != Z1136FunAId )
					{
						GX_FocusControl = cmbFunATipo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert2W101( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Row not found under the loaded key while in update mode means the row
						// vanished after loading, so the code reports it deleted instead of
						// inserting.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							GX_FocusControl = cmbFunATipo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert2W101( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// After a successful update or delete, nUserReturn is set to 1 on the context.
			AfterTrn( ) ;
			if ( IsUpd( )  || IsDlt( )  )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the key still matches the loaded one; otherwise the key is restored
		/// and an error asks the user to fetch it before deleting.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A1136FunAId != Z1136FunAId )
			{
				A1136FunAId = Z1136FunAId;
				AssignAttri("", false, "A1136FunAId", StringUtil.LTrimStr( (decimal)(A1136FunAId), 4, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = cmbFunATipo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Applies to update and delete only. It re-reads the row with cursor 0 and compares it
		/// with the Z values: status 103 reports a lock, and a missing row or any differing column
		/// reports that the record was changed.
		/// </summary>
		protected void CheckOptimisticConcurrency2W101( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T002W2 */
				pr_default.execute(0, new Object[] {A1136FunAId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"FunAtrib"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// The three conditions chained through Gx_longc amount to one OR over all
					// eleven non-key columns plus the missing-row test.
					if ( (pr_default.getStatus(0) == 101) || ( Z1137FunALongit != T002W2_A1137FunALongit[0] ) || ( StringUtil.StrCmp(Z1143FunAValida, T002W2_A1143FunAValida[0]) != 0 ) || ( StringUtil.StrCmp(Z1144FunAValIni, T002W2_A1144FunAValIni[0]) != 0 ) || ( StringUtil.StrCmp(Z1141FunATipo, T002W2_A1141FunATipo[0]) != 0 ) || ( Z1134FunADecima != T002W2_A1134FunADecima[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z1133FunAClasif, T002W2_A1133FunAClasif[0]) != 0 ) || ( StringUtil.StrCmp(Z1135FunADescri, T002W2_A1135FunADescri[0]) != 0 ) || ( StringUtil.StrCmp(Z1132FunAAyuda, T002W2_A1132FunAAyuda[0]) != 0 ) || ( StringUtil.StrCmp(Z1140FunATabla, T002W2_A1140FunATabla[0]) != 0 ) || ( StringUtil.StrCmp(Z1138FunAMayusc, T002W2_A1138FunAMayusc[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z1139FunAObliga, T002W2_A1139FunAObliga[0]) != 0 ) )
					{
						// Each differing column is logged with its old and current value before
						// the single changed-record error is raised.
						if ( Z1137FunALongit != T002W2_A1137FunALongit[0] )
						{
							GXUtil.WriteLog("tfunatributos:[seudo value changed for attri]"+"FunALongit");
							GXUtil.WriteLogRaw("Old: ",Z1137FunALongit);
							GXUtil.WriteLogRaw("Current: ",T002W2_A1137FunALongit[0]);
						}
						if ( StringUtil.StrCmp(Z1143FunAValida, T002W2_A1143FunAValida[0]) != 0 )
						{
							GXUtil.WriteLog("tfunatributos:[seudo value changed for attri]"+"FunAValida");
							GXUtil.WriteLogRaw("Old: ",Z1143FunAValida);
							GXUtil.WriteLogRaw("Current: ",T002W2_A1143FunAValida[0]);
						}
						if ( StringUtil.StrCmp(Z1144FunAValIni, T002W2_A1144FunAValIni[0]) != 0 )
						{
							GXUtil.WriteLog("tfunatributos:[seudo value changed for attri]"+"FunAValIni");
							GXUtil.WriteLogRaw("Old: ",Z1144FunAValIni);
							GXUtil.WriteLogRaw("Current: ",T002W2_A1144FunAValIni[0]);
						}
						if ( StringUtil.StrCmp(Z1141FunATipo, T002W2_A1141FunATipo[0]) != 0 )
						{
							GXUtil.WriteLog("tfunatributos:[seudo value changed for attri]"+"FunATipo");
							GXUtil.WriteLogRaw("Old: ",Z1141FunATipo);
							GXUtil.WriteLogRaw("Current: ",T002W2_A1141FunATipo[0]);
						}
						if ( Z1134FunADecima != T002W2_A1134FunADecima[0] )
						{
							GXUtil.WriteLog("tfunatributos:[seudo value changed for attri]"+"FunADecima");
							GXUtil.WriteLogRaw("Old: ",Z1134FunADecima);
							GXUtil.WriteLogRaw("Current: ",T002W2_A1134FunADecima[0]);
						}
						if ( StringUtil.StrCmp(Z1133FunAClasif, T002W2_A1133FunAClasif[0]) != 0 )
						{
							GXUtil.WriteLog("tfunatributos:[seudo value changed for attri]"+"FunAClasif");
							GXUtil.WriteLogRaw("Old: ",Z1133FunAClasif);
							GXUtil.WriteLogRaw("Current: ",T002W2_A1133FunAClasif[0]);
						}
						if ( StringUtil.StrCmp(Z1135FunADescri, T002W2_A1135FunADescri[0]) != 0 )
						{
							GXUtil.WriteLog("tfunatributos:[seudo value changed for attri]"+"FunADescri");
							GXUtil.WriteLogRaw("Old: ",Z1135FunADescri);
							GXUtil.WriteLogRaw("Current: ",T002W2_A1135FunADescri[0]);
						}
						if ( StringUtil.StrCmp(Z1132FunAAyuda, T002W2_A1132FunAAyuda[0]) != 0 )
						{
							GXUtil.WriteLog("tfunatributos:[seudo value changed for attri]"+"FunAAyuda");
							GXUtil.WriteLogRaw("Old: ",Z1132FunAAyuda);
							GXUtil.WriteLogRaw("Current: ",T002W2_A1132FunAAyuda[0]);
						}
						if ( StringUtil.StrCmp(Z1140FunATabla, T002W2_A1140FunATabla[0]) != 0 )
						{
							GXUtil.WriteLog("tfunatributos:[seudo value changed for attri]"+"FunATabla");
							GXUtil.WriteLogRaw("Old: ",Z1140FunATabla);
							GXUtil.WriteLogRaw("Current: ",T002W2_A1140FunATabla[0]);
						}
						if ( StringUtil.StrCmp(Z1138FunAMayusc, T002W2_A1138FunAMayusc[0]) != 0 )
						{
							GXUtil.WriteLog("tfunatributos:[seudo value changed for attri]"+"FunAMayusc");
							GXUtil.WriteLogRaw("Old: ",Z1138FunAMayusc);
							GXUtil.WriteLogRaw("Current: ",T002W2_A1138FunAMayusc[0]);
						}
						if ( StringUtil.StrCmp(Z1139FunAObliga, T002W2_A1139FunAObliga[0]) != 0 )
						{
							GXUtil.WriteLog("tfunatributos:[seudo value changed for attri]"+"FunAObliga");
							GXUtil.WriteLogRaw("Old: ",Z1139FunAObliga);
							GXUtil.WriteLogRaw("Current: ",T002W2_A1139FunAObliga[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"FunAtrib"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs BeforeValidate, CheckExtendedTable, the concurrency check, AfterConfirm and
		/// BeforeInsert in order, each only if no error came before, then runs the insert cursor.
		/// </summary>
		protected void Insert2W101( )
		{
			BeforeValidate2W101( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2W101( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM2W101 is called with 0 here, just before the concurrency check.
				ZM2W101( 0) ;
				CheckOptimisticConcurrency2W101( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2W101( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert2W101( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 6 gets the key first, then a null flag and value pair for
							// each column.
							pr_default.execute(6, new Object[] {A1136FunAId, n1137FunALongit, A1137FunALongit, n1143FunAValida, A1143FunAValida, n1144FunAValIni, A1144FunAValIni, n1141FunATipo, A1141FunATipo, n1134FunADecima, A1134FunADecima, n1133FunAClasif, A1133FunAClasif, n1135FunADescri, A1135FunADescri, n1132FunAAyuda, A1132FunAAyuda, n1140FunATabla, A1140FunATabla, n1138FunAMayusc, A1138FunAMayusc, n1139FunAObliga, A1139FunAObliga});
							pr_default.close(6);
							// The table is marked updated in the smart cache before the status is
							// checked, so even a failed insert marks it.
							dsDefault.SmartCacheProvider.SetUpdated("FunAtrib");
							// Status 1 from the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The success text and code are kept in endTrnMsgTxt and
									// endTrnMsgCod rather than added to the message list here.
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									ResetCaption2W0( ) ;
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
					// When the concurrency check fails, Load2W101 runs again.
					Load2W101( ) ;
				}
				// EndLevel runs whenever validation passed, even if a later stage failed;
				// extended-table cursors are closed in every case.
				EndLevel2W101( ) ;
			}
			CloseExtendedTableCursors2W101( ) ;
		}

		/// <summary>
		/// Same pipeline as Insert2W101, without the ZM2W101 call, ending in the update cursor.
		/// </summary>
		protected void Update2W101( )
		{
			BeforeValidate2W101( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2W101( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2W101( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2W101( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate2W101( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 7 takes the column pairs first and the key last, the reverse
							// of the insert cursor's order.
							pr_default.execute(7, new Object[] {n1137FunALongit, A1137FunALongit, n1143FunAValida, A1143FunAValida, n1144FunAValIni, A1144FunAValIni, n1141FunATipo, A1141FunATipo, n1134FunADecima, A1134FunADecima, n1133FunAClasif, A1133FunAClasif, n1135FunADescri, A1135FunADescri, n1132FunAAyuda, A1132FunAAyuda, n1140FunATabla, A1140FunATabla, n1138FunAMayusc, A1138FunAMayusc, n1139FunAObliga, A1139FunAObliga, A1136FunAId});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("FunAtrib");
							// Status 103 from the update reports the row as locked.
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"FunAtrib"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate2W101 is an empty hook; if an error is already set
							// after it, a generic unexpected-error message is added as well.
							DeferredUpdate2W101( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsUpd() || IsDlt() )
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
				EndLevel2W101( ) ;
			}
			CloseExtendedTableCursors2W101( ) ;
		}

		protected void DeferredUpdate2W101( )
		{
		}

		/// <summary>
		/// Runs BeforeValidate, the concurrency check, OnDeleteControls2W101, AfterConfirm and
		/// BeforeDelete, then the delete cursor 8 with the key.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate2W101( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2W101( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls2W101( ) ;
				AfterConfirm2W101( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete2W101( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(8, new Object[] {A1136FunAId});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("FunAtrib");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( IsUpd() || IsDlt() )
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
			// EndLevel always runs in DLT mode whether or not the delete succeeded, and the
			// previous mode is restored afterwards.
			sMode101 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel2W101( ) ;
			Gx_mode = sMode101;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Runs standaloneModal, then field rules and control states, and finally blocks the delete
		/// if other tables still reference the key.
		/// </summary>
		protected void OnDeleteControls2W101( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				// With AV24inicializar set to 1 in insert mode, a blank FunAValIni is rejected and
				// focus moves to that field.
				if ( AV24inicializar == 1 && String.IsNullOrEmpty(StringUtil.RTrim( A1144FunAValIni)) && ( IsIns() ) )
				{
					GX_msglist.addItem("Para cargar el valor sugerido debe indicar -Valor sugerido-", 1, "FUNAVALINI");
					AnyError = 1;
					GX_FocusControl = edtFunAValIni_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				if ( IsUpd() )
				{
					// In update mode the procedure pctrvalatadicionales checks the edited values;
					// any non-blank message it returns becomes an error.
					new pctrvalatadicionales(context ).execute( A1136FunAId, A1141FunATipo, A1139FunAObliga, A1137FunALongit, A1134FunADecima, A1135FunADescri, A1143FunAValida, out  AV22msgValFunAValor) ;
					AssignAttri("", false, "AV22msgValFunAValor", AV22msgValFunAValor);
				}
				if ( IsUpd() && ! String.IsNullOrEmpty(StringUtil.RTrim( AV22msgValFunAValor)) )
				{
					GX_msglist.addItem(AV22msgValFunAValor, 1, "");
					AnyError = 1;
				}
				// Length input is disabled for types FE and CH; decimals also for AN; validation
				// only for CH.
				if ( ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 ) || ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 ) )
				{
					edtFunALongit_Enabled = 0;
					AssignProp("", false, edtFunALongit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunALongit_Enabled), 5, 0), true);
				}
				else
				{
					edtFunALongit_Enabled = 1;
					AssignProp("", false, edtFunALongit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunALongit_Enabled), 5, 0), true);
				}
				if ( ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 ) || ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 ) || ( StringUtil.StrCmp(A1141FunATipo, "AN") == 0 ) )
				{
					edtFunADecima_Enabled = 0;
					AssignProp("", false, edtFunADecima_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunADecima_Enabled), 5, 0), true);
				}
				else
				{
					edtFunADecima_Enabled = 1;
					AssignProp("", false, edtFunADecima_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunADecima_Enabled), 5, 0), true);
				}
				if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
				{
					edtFunAValida_Enabled = 0;
					AssignProp("", false, edtFunAValida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunAValida_Enabled), 5, 0), true);
				}
				else
				{
					edtFunAValida_Enabled = 1;
					AssignProp("", false, edtFunAValida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunAValida_Enabled), 5, 0), true);
				}
				// The old values from load move into the AV variables and are sent to the client.
				AV12AFunATipo = O1141FunATipo;
				AssignAttri("", false, "AV12AFunATipo", AV12AFunATipo);
				AV15AFunALongitud = O1137FunALongit;
				AssignAttri("", false, "AV15AFunALongitud", StringUtil.LTrimStr( (decimal)(AV15AFunALongitud), 4, 0));
				AV16AFunADecimales = O1134FunADecima;
				AssignAttri("", false, "AV16AFunADecimales", StringUtil.LTrimStr( (decimal)(AV16AFunADecimales), 2, 0));
				AV17AFunAClasif = O1133FunAClasif;
				AssignAttri("", false, "AV17AFunAClasif", AV17AFunAClasif);
				AV11AFunADescripcion = O1135FunADescri;
				AssignAttri("", false, "AV11AFunADescripcion", AV11AFunADescripcion);
				AV13AFunAMayusculas = O1138FunAMayusc;
				AssignAttri("", false, "AV13AFunAMayusculas", AV13AFunAMayusculas);
				AV14AFunAObligatorio = O1139FunAObliga;
				AssignAttri("", false, "AV14AFunAObligatorio", AV14AFunAObligatorio);
				AV18AFunAValidacion = O1143FunAValida;
				AssignAttri("", false, "AV18AFunAValidacion", AV18AFunAValidacion);
				AV19AFunAValInicializacion = O1144FunAValIni;
				AssignAttri("", false, "AV19AFunAValInicializacion", AV19AFunAValInicializacion);
			}
			// Cursors 9 and 10 look for rows that reference this key; both are checked, so both
			// messages can appear.
			if ( AnyError == 0 )
			{
				pr_default.execute(9, new Object[] {A1136FunAId});
				if ( (pr_default.getStatus(9) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Valores atributos adicionales descripcion de cargos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(9);
				pr_default.execute(10, new Object[] {A1136FunAId});
				if ( (pr_default.getStatus(10) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"FunAtrValores"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(10);
			}
		}

	}

}
