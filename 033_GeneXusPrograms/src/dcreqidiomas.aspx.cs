/*
 * Loads, navigates, inserts, updates and deletes DCReqIdi rows identified by five key values:
 * A95CarId, A1261CoCaFecVig (compared without its time part), A1315DCArId, A1317DCDepId and
 * A1339DCReqIdiId. Key lookups report through RcdFound168, while getByPrimaryKey copies a row into
 * the A fields and snapshots the key into the Z fields. btn_enter and btn_delete compare the
 * current key with that snapshot to choose insert, update, delete or an error. Each write runs a
 * chain of steps gated on the shared AnyError flag, and pr_default cursors are addressed by index
 * and closed by the method that opens them.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class dcreqidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		// The fields are declared once, in dcreqidiomas.cs.

		protected void gxLoad_16( short A1352DCEdIdiExa )
		{
			/* Using cursor T004115 */
			pr_default.execute(13, new Object[] {n1352DCEdIdiExa, A1352DCEdIdiExa});
			// Status 101 is treated throughout this class as "no row returned".
			if ( (pr_default.getStatus(13) == 101) )
			{
				// A zero code means no examen was chosen, so only a nonzero code with no matching
				// row raises ForeignKeyNotFound.
				if ( ! ( (0==A1352DCEdIdiExa) ) )
				{
					GX_msglist.addItem("No existe 'DCReq Idi Examen'.", "ForeignKeyNotFound", 1, "DCEDIDIEXA");
					AnyError = 1;
					GX_FocusControl = edtDCEdIdiExa_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// The description is copied from the cursor buffer and pushed to the client before the
			// reply is written.
			A1353DCEdIdiExD = T004115_A1353DCEdIdiExD[0] ;
			AssignAttri("", false, "A1353DCEdIdiExD", A1353DCEdIdiExD);
			// The reply is a nested array: a description X gives [["X"]], and a missing row gives
			// [["X"],101], so the client can tell the two cases apart.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1353DCEdIdiExD))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(13) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			// Cursor 13 is closed here, after both status checks have read it.
			pr_default.close(13);
		}

		/// <summary>
		/// Only tests whether the five-part key exists and sets RcdFound168 to 1 or 0; no field
		/// values are loaded.
		/// </summary>
		protected void GetKey41168( )
		{
			/* Using cursor T004116 */
			pr_default.execute(14, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1339DCReqIdiId});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound168 = 1 ;
			}
			else
			{
				RcdFound168 = 0 ;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Fills the form from the row matching the current key, or clears the non-key fields when
		/// no row is found.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00413 */
			pr_default.execute(1, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1339DCReqIdiId});
			// The returned row must also match the first four key parts, with the dates compared
			// after ResetTime; otherwise it is handled as not found.
			if ( (pr_default.getStatus(1) != 101) && ( T00413_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime ( T00413_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime ( A1261CoCaFecVig ) ) && ( T00413_A1315DCArId[0] == A1315DCArId ) && ( T00413_A1317DCDepId[0] == A1317DCDepId ) )
			{
				ZM41168( 10) ;
				RcdFound168 = 1 ;
				// The last key part is taken from the returned row rather than kept from the form.
				A1339DCReqIdiId = T00413_A1339DCReqIdiId[0] ;
				AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
				A1354DCEdIdiRD = T00413_A1354DCEdIdiRD[0] ;
				AssignAttri("", false, "A1354DCEdIdiRD", A1354DCEdIdiRD);
				A1351DCEdIdiObs = T00413_A1351DCEdIdiObs[0] ;
				// The n flags carry whether the nullable Obs and Exa columns were null in the row.
				n1351DCEdIdiObs = T00413_n1351DCEdIdiObs[0] ;
				AssignAttri("", false, "A1351DCEdIdiObs", A1351DCEdIdiObs);
				A1342DCEduIdiID = T00413_A1342DCEduIdiID[0] ;
				AssignAttri("", false, "A1342DCEduIdiID", StringUtil.LTrimStr( (decimal)(A1342DCEduIdiID), 2, 0));
				A1344DCEdIdiLee = T00413_A1344DCEdIdiLee[0] ;
				AssignAttri("", false, "A1344DCEdIdiLee", StringUtil.LTrimStr( (decimal)(A1344DCEdIdiLee), 2, 0));
				A1346DCEdIdiHab = T00413_A1346DCEdIdiHab[0] ;
				AssignAttri("", false, "A1346DCEdIdiHab", StringUtil.LTrimStr( (decimal)(A1346DCEdIdiHab), 2, 0));
				A1348DCEdIdiEsc = T00413_A1348DCEdIdiEsc[0] ;
				AssignAttri("", false, "A1348DCEdIdiEsc", StringUtil.LTrimStr( (decimal)(A1348DCEdIdiEsc), 2, 0));
				A1352DCEdIdiExa = T00413_A1352DCEdIdiExa[0] ;
				n1352DCEdIdiExa = T00413_n1352DCEdIdiExa[0] ;
				AssignAttri("", false, "A1352DCEdIdiExa", StringUtil.LTrimStr( (decimal)(A1352DCEdIdiExa), 2, 0));
				// The O fields keep the values just loaded as a baseline for later comparison.
				O1351DCEdIdiObs = A1351DCEdIdiObs;
				n1351DCEdIdiObs = false;
				AssignAttri("", false, "A1351DCEdIdiObs", A1351DCEdIdiObs);
				O1352DCEdIdiExa = A1352DCEdIdiExa;
				n1352DCEdIdiExa = false;
				AssignAttri("", false, "A1352DCEdIdiExa", StringUtil.LTrimStr( (decimal)(A1352DCEdIdiExa), 2, 0));
				O1348DCEdIdiEsc = A1348DCEdIdiEsc;
				AssignAttri("", false, "A1348DCEdIdiEsc", StringUtil.LTrimStr( (decimal)(A1348DCEdIdiEsc), 2, 0));
				O1346DCEdIdiHab = A1346DCEdIdiHab;
				AssignAttri("", false, "A1346DCEdIdiHab", StringUtil.LTrimStr( (decimal)(A1346DCEdIdiHab), 2, 0));
				O1344DCEdIdiLee = A1344DCEdIdiLee;
				AssignAttri("", false, "A1344DCEdIdiLee", StringUtil.LTrimStr( (decimal)(A1344DCEdIdiLee), 2, 0));
				O1342DCEduIdiID = A1342DCEduIdiID;
				AssignAttri("", false, "A1342DCEduIdiID", StringUtil.LTrimStr( (decimal)(A1342DCEduIdiID), 2, 0));
				O1354DCEdIdiRD = A1354DCEdIdiRD;
				AssignAttri("", false, "A1354DCEdIdiRD", A1354DCEdIdiRD);
				// The Z fields snapshot the loaded key; btn_enter and btn_delete compare against
				// it to detect a key the user edited after loading.
				Z95CarId = A95CarId;
				Z1261CoCaFecVig = A1261CoCaFecVig;
				Z1315DCArId = A1315DCArId;
				Z1317DCDepId = A1317DCDepId;
				Z1339DCReqIdiId = A1339DCReqIdiId;
				// Load41168 runs in display mode, and the caller's mode is restored afterwards,
				// whatever the outcome.
				sMode168 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load41168( ) ;
				// An error while loading turns the found row into not found and clears its non-key
				// fields.
				if ( AnyError == 1 )
				{
					RcdFound168 = 0 ;
					InitializeNonKey41168( ) ;
				}
				Gx_mode = sMode168;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// With no row, the non-key fields are cleared and standaloneModal runs in display
				// mode, so the form shows defaults for the new key.
				RcdFound168 = 0 ;
				InitializeNonKey41168( ) ;
				sMode168 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode168;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		protected void getEqualNoModal( )
		{
			// RcdFound168 from GetKey41168 is replaced by the value that getByPrimaryKey sets,
			// because both branches below are empty.
			GetKey41168( ) ;
			if ( RcdFound168 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next record in the same group by changing only A1339DCReqIdiId; the other
		/// fields are not reloaded here.
		/// </summary>
		protected void move_next( )
		{
			RcdFound168 = 0 ;
			/* Using cursor T004117 */
			pr_default.execute(15, new Object[] {A1339DCReqIdiId, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
			if ( (pr_default.getStatus(15) != 101) )
			{
				// Rows in the group whose id is below the current one are skipped.
				while ( (pr_default.getStatus(15) != 101) && ( T004117_A1339DCReqIdiId[0] < A1339DCReqIdiId ) && ( T004117_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime ( T004117_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime ( A1261CoCaFecVig ) ) && ( T004117_A1315DCArId[0] == A1315DCArId ) && ( T004117_A1317DCDepId[0] == A1317DCDepId ) )
				{
					pr_default.readNext(15);
				}
				// Only a strictly greater id in the same group is taken: with current id 3 and
				// rows 1 and 5, row 1 is skipped and the id becomes 5.
				if ( (pr_default.getStatus(15) != 101) && ( T004117_A1339DCReqIdiId[0] > A1339DCReqIdiId ) && ( T004117_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime ( T004117_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime ( A1261CoCaFecVig ) ) && ( T004117_A1315DCArId[0] == A1315DCArId ) && ( T004117_A1317DCDepId[0] == A1317DCDepId ) )
				{
					A1339DCReqIdiId = T004117_A1339DCReqIdiId[0] ;
					AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
					RcdFound168 = 1 ;
				}
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Mirrors move_next in the other direction: larger ids are skipped and a strictly smaller
		/// id is taken.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound168 = 0 ;
			/* Using cursor T004118 */
			pr_default.execute(16, new Object[] {A1339DCReqIdiId, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
			if ( (pr_default.getStatus(16) != 101) )
			{
				while ( (pr_default.getStatus(16) != 101) && ( T004118_A1339DCReqIdiId[0] > A1339DCReqIdiId ) && ( T004118_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime ( T004118_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime ( A1261CoCaFecVig ) ) && ( T004118_A1315DCArId[0] == A1315DCArId ) && ( T004118_A1317DCDepId[0] == A1317DCDepId ) )
				{
					pr_default.readNext(16);
				}
				// For example, with current id 4 and rows 7 and 2, row 7 is skipped and the id
				// becomes 2; otherwise RcdFound168 stays 0.
				if ( (pr_default.getStatus(16) != 101) && ( T004118_A1339DCReqIdiId[0] < A1339DCReqIdiId ) && ( T004118_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime ( T004118_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime ( A1261CoCaFecVig ) ) && ( T004118_A1315DCArId[0] == A1315DCArId ) && ( T004118_A1317DCDepId[0] == A1317DCDepId ) )
				{
					A1339DCReqIdiId = T004118_A1339DCReqIdiId[0] ;
					AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
					RcdFound168 = 1 ;
				}
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Chooses the operation from the mode, from whether the current key exists (GetKey41168),
		/// and from whether the key differs from the Z snapshot.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1 ;
			GetKey41168( ) ;
			// In insert mode an insert is attempted whether or not the key already exists;
			// Insert41168 reports a duplicate.
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = cmbDCEdIdiRD_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert41168( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound168 == 1 )
				{
					// When the row exists but the key no longer matches the snapshot, nothing is
					// written. For example, with id 4 loaded and edited to 6, and row 6 existing,
					// the id is reset to 4 and GXM_getbeforeupd is shown.
					if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime ( A1261CoCaFecVig ) != DateTimeUtil.ResetTime ( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) || ( A1339DCReqIdiId != Z1339DCReqIdiId ) )
					{
						A1339DCReqIdiId = Z1339DCReqIdiId ;
						AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CARID");
						AnyError = 1;
						GX_FocusControl = edtCarId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = cmbDCEdIdiRD_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update41168( ) ;
						GX_FocusControl = cmbDCEdIdiRD_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// When the key is missing and differs from the snapshot, it is treated as a
					// new record and inserted.
					if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime ( A1261CoCaFecVig ) != DateTimeUtil.ResetTime ( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) || ( A1339DCReqIdiId != Z1339DCReqIdiId ) )
					{
						/* Insert record */
						GX_FocusControl = cmbDCEdIdiRD_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert41168( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// When the key matches the snapshot but the row is gone in update mode,
						// the row was removed after loading, so GXM_recdeleted is reported instead
						// of inserting.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CARID");
							AnyError = 1;
							GX_FocusControl = edtCarId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = cmbDCEdIdiRD_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert41168( ) ;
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
			// nUserReturn is set only when a data-changing mode finished without error.
			if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only the record that was loaded; an edited key restores the loaded id and
		/// reports GXM_getbeforedlt.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( A95CarId != Z95CarId ) || ( DateTimeUtil.ResetTime ( A1261CoCaFecVig ) != DateTimeUtil.ResetTime ( Z1261CoCaFecVig ) ) || ( A1315DCArId != Z1315DCArId ) || ( A1317DCDepId != Z1317DCDepId ) || ( A1339DCReqIdiId != Z1339DCReqIdiId ) )
			{
				A1339DCReqIdiId = Z1339DCReqIdiId ;
				AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CARID");
				AnyError = 1;
				GX_FocusControl = edtCarId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = cmbDCEdIdiRD_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Before an update or delete, the row is read again and compared with the Z snapshot. Any
		/// difference, or a missing row, raises RecordWasChanged; insert mode skips the check.
		/// </summary>
		protected void CheckOptimisticConcurrency41168( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00412 */
				pr_default.execute(0, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1339DCReqIdiId});
				// Status 103 is handled as the row being locked, and no field comparison is made.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DCReqIdi"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// The first five non-key fields are folded into Gx_longc, and the test below
					// adds Esc and Exa, so a difference in any of the seven fields fails the
					// check.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1354DCEdIdiRD, T00412_A1354DCEdIdiRD[0]) != 0 ) || ( StringUtil.StrCmp(Z1351DCEdIdiObs, T00412_A1351DCEdIdiObs[0]) != 0 ) || ( Z1342DCEduIdiID != T00412_A1342DCEduIdiID[0] ) || ( Z1344DCEdIdiLee != T00412_A1344DCEdIdiLee[0] ) || ( Z1346DCEdIdiHab != T00412_A1346DCEdIdiHab[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z1348DCEdIdiEsc != T00412_A1348DCEdIdiEsc[0] ) || ( Z1352DCEdIdiExa != T00412_A1352DCEdIdiExa[0] ) )
					{
						// Each differing field is logged with its snapshot value and its current
						// value before the single user message is added.
						if ( StringUtil.StrCmp(Z1354DCEdIdiRD, T00412_A1354DCEdIdiRD[0]) != 0 )
						{
							GXUtil.WriteLog("dcreqidiomas:[seudo value changed for attri]"+"DCEdIdiRD");
							GXUtil.WriteLogRaw("Old: ",Z1354DCEdIdiRD);
							GXUtil.WriteLogRaw("Current: ",T00412_A1354DCEdIdiRD[0]);
						}
						if ( StringUtil.StrCmp(Z1351DCEdIdiObs, T00412_A1351DCEdIdiObs[0]) != 0 )
						{
							GXUtil.WriteLog("dcreqidiomas:[seudo value changed for attri]"+"DCEdIdiObs");
							GXUtil.WriteLogRaw("Old: ",Z1351DCEdIdiObs);
							GXUtil.WriteLogRaw("Current: ",T00412_A1351DCEdIdiObs[0]);
						}
						if ( Z1342DCEduIdiID != T00412_A1342DCEduIdiID[0] )
						{
							GXUtil.WriteLog("dcreqidiomas:[seudo value changed for attri]"+"DCEduIdiID");
							GXUtil.WriteLogRaw("Old: ",Z1342DCEduIdiID);
							GXUtil.WriteLogRaw("Current: ",T00412_A1342DCEduIdiID[0]);
						}
						if ( Z1344DCEdIdiLee != T00412_A1344DCEdIdiLee[0] )
						{
							GXUtil.WriteLog("dcreqidiomas:[seudo value changed for attri]"+"DCEdIdiLee");
							GXUtil.WriteLogRaw("Old: ",Z1344DCEdIdiLee);
							GXUtil.WriteLogRaw("Current: ",T00412_A1344DCEdIdiLee[0]);
						}
						if ( Z1346DCEdIdiHab != T00412_A1346DCEdIdiHab[0] )
						{
							GXUtil.WriteLog("dcreqidiomas:[seudo value changed for attri]"+"DCEdIdiHab");
							GXUtil.WriteLogRaw("Old: ",Z1346DCEdIdiHab);
							GXUtil.WriteLogRaw("Current: ",T00412_A1346DCEdIdiHab[0]);
						}
						if ( Z1348DCEdIdiEsc != T00412_A1348DCEdIdiEsc[0] )
						{
							GXUtil.WriteLog("dcreqidiomas:[seudo value changed for attri]"+"DCEdIdiEsc");
							GXUtil.WriteLogRaw("Old: ",Z1348DCEdIdiEsc);
							GXUtil.WriteLogRaw("Current: ",T00412_A1348DCEdIdiEsc[0]);
						}
						if ( Z1352DCEdIdiExa != T00412_A1352DCEdIdiExa[0] )
						{
							GXUtil.WriteLog("dcreqidiomas:[seudo value changed for attri]"+"DCEdIdiExa");
							GXUtil.WriteLogRaw("Old: ",Z1352DCEdIdiExa);
							GXUtil.WriteLogRaw("Current: ",T00412_A1352DCEdIdiExa[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DCReqIdi"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// The steps run in a fixed order (validate, extended-table checks, concurrency, confirm,
		/// before-insert, write), and each step is skipped once AnyError is set.
		/// </summary>
		protected void Insert41168( )
		{
			BeforeValidate41168( ) ;
			if ( AnyError == 0 )
			{
				/* Validate Insert's record */
				CheckExtendedTable41168( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM41168( 0) ;
				CheckOptimisticConcurrency41168( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm41168( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert41168( ) ;
						if ( AnyError == 0 )
						{
							// Nullable columns are passed as a flag followed by the value: n1351
							// before Obs and n1352 before Exa.
							pr_default.execute(17, new Object[] {A1339DCReqIdiId, A1354DCEdIdiRD, n1351DCEdIdiObs, A1351DCEdIdiObs, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1342DCEduIdiID, A1344DCEdIdiLee, A1346DCEdIdiHab, A1348DCEdIdiEsc, n1352DCEdIdiExa, A1352DCEdIdiExa});
							pr_default.close(17);
							// The table is flagged as changed in the smart cache as soon as the
							// statement runs, before its status is examined.
							dsDefault.SmartCacheProvider.SetUpdated("DCReqIdi");
							// Status 1 after the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(17) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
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
					// When the concurrency check fails, the stored values are loaded again into
					// the form.
					Load41168( ) ;
				}
				EndLevel41168( ) ;
			}
			// Extended-table cursors are closed even when validation stopped the insert early.
			CloseExtendedTableCursors41168( ) ;
		}

		/// <summary>
		/// Follows the same gated chain as Insert41168 but does not call ZM41168, and the
		/// concurrency check runs because the mode is not insert.
		/// </summary>
		protected void Update41168( )
		{
			BeforeValidate41168( ) ;
			if ( AnyError == 0 )
			{
				/* Validate Update record */
				CheckExtendedTable41168( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency41168( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm41168( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate41168( ) ;
						if ( AnyError == 0 )
						{
							// The non-key values come first, and the five key parts come last,
							// where they select the row to change.
							pr_default.execute(18, new Object[] {A1354DCEdIdiRD, n1351DCEdIdiObs, A1351DCEdIdiObs, A1342DCEduIdiID, A1344DCEdIdiLee, A1346DCEdIdiHab, A1348DCEdIdiEsc, n1352DCEdIdiExa, A1352DCEdIdiExa, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1339DCReqIdiId});
							pr_default.close(18);
							dsDefault.SmartCacheProvider.SetUpdated("DCReqIdi");
							// A lock reported by the update statement sets AnyError like other
							// failures.
							if ( (pr_default.getStatus(18) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DCReqIdi"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate41168( ) ;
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
				EndLevel41168( ) ;
			}
			CloseExtendedTableCursors41168( ) ;
		}

		protected void DeferredUpdate41168( )
		{
		}

		/// <summary>
		/// The chain is concurrency check, then delete controls, confirm and before-delete, then
		/// cursor 19 with the five key parts; each step stops once AnyError is set.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate41168( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency41168( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls41168( ) ;
				AfterConfirm41168( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete41168( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(19, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1339DCReqIdiId});
						pr_default.close(19);
						// The cache is flagged as changed right after the statement runs, as in
						// insert and update.
						dsDefault.SmartCacheProvider.SetUpdated("DCReqIdi");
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
			// EndLevel41168 always runs with the mode set to DLT, even if an earlier step failed,
			// and the caller's mode is then restored.
			sMode168 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel41168( ) ;
			Gx_mode = sMode168;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
	}
}
