/*
 * Runs the database reads and record navigation for one line row, keyed by A1512CapaCabId plus
 * A1517CapaLinId, inside a web component. The gxLoad methods each check one foreign-key value with
 * a cursor and write its description back as a small array of text. GetKey4U177 only sets
 * RcdFound177, while getByPrimaryKey loads the whole row into the A fields and copies it into the
 * O and Z fields. move_next and move_previous step A1517CapaLinId to a neighbouring line under the
 * same header. btn_enter and btn_delete use RcdFound177, Gx_mode and the Z key copies to choose
 * whether to insert, update or delete.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.Programs.plancapacitacion
{
	public partial class capalin : GeneXus.Http.GXWebComponent
   , System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Looks up the description for an EstadoOrde value with cursor 11 and writes it as the
		/// response body. For a description "Abierto   " the output is [["Abierto"]]; when no row
		/// matches, ",101" is added before the closing bracket, giving [["..."],101].
		/// </summary>
		protected void gxLoad_46( short A1500EstadoOrde )
		{
			/* Using cursor T004U13 */
			pr_default.execute(11, new Object[] {A1500EstadoOrde});
			// Status 101 is the code's test for no matching row. The error is flagged and focus
			// moves to the EstadoOrde dropdown.
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem("No existe 'CapaEstados'.", "ForeignKeyNotFound", 1, "ESTADOORDE");
					AnyError = 1;
				GX_FocusControl = dynEstadoOrde_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				
			}
			A1501EstadoDesc = T004U13_A1501EstadoDesc[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// RTrim drops trailing padding, and EncodeJSConstant escapes the text so it can sit
			// inside the double quotes.
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1501EstadoDesc)) + "\"") ;
			AddString( "]") ;
			// The status is checked a second time so the 101 marker reaches the client along with
			// the message list.
			if ( (pr_default.getStatus(11) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			// The cursor is closed at the end so index 11 is free for the next execute.
			pr_default.close(11);
		}

		/// <summary>
		/// Follows the same pattern as gxLoad_46 for the area key. The null flag n1521CapaLinArI is
		/// passed to the cursor before the value.
		/// </summary>
		protected void gxLoad_48( short A1521CapaLinArI )
		{
			/* Using cursor T004U14 */
			pr_default.execute(12, new Object[] {n1521CapaLinArI, A1521CapaLinArI});
			if ( (pr_default.getStatus(12) == 101) )
			{
				// A zero area id counts as an empty optional reference, so no error is raised, but
				// the output still carries 101.
				if ( ! ( (0==A1521CapaLinArI) ) )
				{
					GX_msglist.addItem("No existe 'Capa Area'.", "ForeignKeyNotFound", 1, "CAPALINARI");
						AnyError = 1;
					GX_FocusControl = dynCapaLinArI_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					
				}
			}
			A1522CapaLinArD = T004U14_A1522CapaLinArD[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1522CapaLinArD)) + "\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(12) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(12);
		}

		/// <summary>
		/// The department lookup takes both department and area, so the reference is checked as a
		/// pair.
		/// </summary>
		protected void gxLoad_49( short A1523CapaLinDep ,
                                 short A1521CapaLinArI )
		{
			/* Using cursor T004U15 */
			pr_default.execute(13, new Object[] {n1523CapaLinDep, A1523CapaLinDep, n1521CapaLinArI, A1521CapaLinArI});
			if ( (pr_default.getStatus(13) == 101) )
			{
				// The error is raised only when both ids are non-zero. If either one is 0, the
				// pair is treated as not filled in.
				if ( ! ( (0==A1523CapaLinDep) || (0==A1521CapaLinArI) ) )
				{
					GX_msglist.addItem("No existe 'Capa Depto'.", "ForeignKeyNotFound", 1, "CAPALINARI");
						AnyError = 1;
					GX_FocusControl = dynCapaLinDep_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					
				}
			}
			A1524CapaLinDDe = T004U15_A1524CapaLinDDe[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1524CapaLinDDe)) + "\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(13) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(13);
		}

		/// <summary>
		/// Checks only that a row exists and sets RcdFound177 to 1 or 0. No field is loaded, and
		/// btn_enter relies on this flag.
		/// </summary>
		protected void GetKey4U177( )
		{
			/* Using cursor T004U16 */
			pr_default.execute(14, new Object[] {A1512CapaCabId, A1517CapaLinId});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound177 = 1;
			}
			else
			{
				RcdFound177 = 0;
			}
			pr_default.close(14);
		}

		protected void getByPrimaryKey( )
		{
			/* Using cursor T004U3 */
			pr_default.execute(1, new Object[] {A1512CapaCabId, A1517CapaLinId});
			// The header id returned must also equal the requested one. A row under a different
			// header is handled as not found.
			if ( (pr_default.getStatus(1) != 101) && ( T004U3_A1512CapaCabId[0] == A1512CapaCabId ) )
			{
				ZM4U177( 43) ;
				RcdFound177 = 1;
				A1517CapaLinId = T004U3_A1517CapaLinId[0];
				A1551LinFecCrea = T004U3_A1551LinFecCrea[0];
				n1551LinFecCrea = T004U3_n1551LinFecCrea[0];
				A1552LinFecUltM = T004U3_A1552LinFecUltM[0];
				n1552LinFecUltM = T004U3_n1552LinFecUltM[0];
				A1518CapaLinPla = T004U3_A1518CapaLinPla[0];
				AssignAttri(sPrefix, false, "A1518CapaLinPla", A1518CapaLinPla);
				A1525CapaLinPE = T004U3_A1525CapaLinPE[0];
				n1525CapaLinPE = T004U3_n1525CapaLinPE[0];
				AssignAttri(sPrefix, false, "A1525CapaLinPE", StringUtil.LTrimStr( A1525CapaLinPE, 15, 2));
				A1526CapaLinPR = T004U3_A1526CapaLinPR[0];
				n1526CapaLinPR = T004U3_n1526CapaLinPR[0];
				AssignAttri(sPrefix, false, "A1526CapaLinPR", StringUtil.LTrimStr( A1526CapaLinPR, 15, 2));
				A1572CapaLinFPD = T004U3_A1572CapaLinFPD[0];
				n1572CapaLinFPD = T004U3_n1572CapaLinFPD[0];
				AssignAttri(sPrefix, false, "A1572CapaLinFPD", context.localUtil.Format(A1572CapaLinFPD, "99/99/99"));
				A1573CapaLinFPH = T004U3_A1573CapaLinFPH[0];
				n1573CapaLinFPH = T004U3_n1573CapaLinFPH[0];
				AssignAttri(sPrefix, false, "A1573CapaLinFPH", context.localUtil.Format(A1573CapaLinFPH, "99/99/99"));
				A1574CapaLinFRD = T004U3_A1574CapaLinFRD[0];
				n1574CapaLinFRD = T004U3_n1574CapaLinFRD[0];
				AssignAttri(sPrefix, false, "A1574CapaLinFRD", context.localUtil.Format(A1574CapaLinFRD, "99/99/99"));
				A1575CapaLinFRH = T004U3_A1575CapaLinFRH[0];
				n1575CapaLinFRH = T004U3_n1575CapaLinFRH[0];
				AssignAttri(sPrefix, false, "A1575CapaLinFRH", context.localUtil.Format(A1575CapaLinFRH, "99/99/99"));
				A1529CapaLinObs = T004U3_A1529CapaLinObs[0];
				n1529CapaLinObs = T004U3_n1529CapaLinObs[0];
				AssignAttri(sPrefix, false, "A1529CapaLinObs", A1529CapaLinObs);
				A1530CapaLinFF = T004U3_A1530CapaLinFF[0];
				n1530CapaLinFF = T004U3_n1530CapaLinFF[0];
				AssignAttri(sPrefix, false, "A1530CapaLinFF", context.localUtil.Format(A1530CapaLinFF, "99/99/99"));
				A1535CapaLinAlc = T004U3_A1535CapaLinAlc[0];
				n1535CapaLinAlc = T004U3_n1535CapaLinAlc[0];
				AssignAttri(sPrefix, false, "A1535CapaLinAlc", StringUtil.LTrimStr( A1535CapaLinAlc, 6, 2));
				A1536CapaLinPre = T004U3_A1536CapaLinPre[0];
				n1536CapaLinPre = T004U3_n1536CapaLinPre[0];
				AssignAttri(sPrefix, false, "A1536CapaLinPre", StringUtil.LTrimStr( A1536CapaLinPre, 6, 2));
				A1550LinOrigen = T004U3_A1550LinOrigen[0];
				n1550LinOrigen = T004U3_n1550LinOrigen[0];
				A1502CurId = T004U3_A1502CurId[0];
				AssignAttri(sPrefix, false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
				A1500EstadoOrde = T004U3_A1500EstadoOrde[0];
				AssignAttri(sPrefix, false, "A1500EstadoOrde", StringUtil.LTrimStr( (decimal)(A1500EstadoOrde), 4, 0));
				A1519CapaLinCar = T004U3_A1519CapaLinCar[0];
				n1519CapaLinCar = T004U3_n1519CapaLinCar[0];
				AssignAttri(sPrefix, false, "A1519CapaLinCar", StringUtil.LTrimStr( (decimal)(A1519CapaLinCar), 4, 0));
				A1521CapaLinArI = T004U3_A1521CapaLinArI[0];
				n1521CapaLinArI = T004U3_n1521CapaLinArI[0];
				AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
				A1523CapaLinDep = T004U3_A1523CapaLinDep[0];
				n1523CapaLinDep = T004U3_n1523CapaLinDep[0];
				AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
				// The O fields hold the values just loaded. The null flags are cleared here, so
				// from this point these fields count as having a value.
				O1530CapaLinFF = A1530CapaLinFF;
				n1530CapaLinFF = false;
				AssignAttri(sPrefix, false, "A1530CapaLinFF", context.localUtil.Format(A1530CapaLinFF, "99/99/99"));
				O1500EstadoOrde = A1500EstadoOrde;
				AssignAttri(sPrefix, false, "A1500EstadoOrde", StringUtil.LTrimStr( (decimal)(A1500EstadoOrde), 4, 0));
				O1529CapaLinObs = A1529CapaLinObs;
				n1529CapaLinObs = false;
				AssignAttri(sPrefix, false, "A1529CapaLinObs", A1529CapaLinObs);
				O1575CapaLinFRH = A1575CapaLinFRH;
				n1575CapaLinFRH = false;
				AssignAttri(sPrefix, false, "A1575CapaLinFRH", context.localUtil.Format(A1575CapaLinFRH, "99/99/99"));
				O1574CapaLinFRD = A1574CapaLinFRD;
				n1574CapaLinFRD = false;
				AssignAttri(sPrefix, false, "A1574CapaLinFRD", context.localUtil.Format(A1574CapaLinFRD, "99/99/99"));
				O1573CapaLinFPH = A1573CapaLinFPH;
				n1573CapaLinFPH = false;
				AssignAttri(sPrefix, false, "A1573CapaLinFPH", context.localUtil.Format(A1573CapaLinFPH, "99/99/99"));
				O1572CapaLinFPD = A1572CapaLinFPD;
				n1572CapaLinFPD = false;
				AssignAttri(sPrefix, false, "A1572CapaLinFPD", context.localUtil.Format(A1572CapaLinFPD, "99/99/99"));
				O1526CapaLinPR = A1526CapaLinPR;
				n1526CapaLinPR = false;
				AssignAttri(sPrefix, false, "A1526CapaLinPR", StringUtil.LTrimStr( A1526CapaLinPR, 15, 2));
				O1525CapaLinPE = A1525CapaLinPE;
				n1525CapaLinPE = false;
				AssignAttri(sPrefix, false, "A1525CapaLinPE", StringUtil.LTrimStr( A1525CapaLinPE, 15, 2));
				O1523CapaLinDep = A1523CapaLinDep;
				n1523CapaLinDep = false;
				AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
				O1521CapaLinArI = A1521CapaLinArI;
				n1521CapaLinArI = false;
				AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
				O1519CapaLinCar = A1519CapaLinCar;
				n1519CapaLinCar = false;
				AssignAttri(sPrefix, false, "A1519CapaLinCar", StringUtil.LTrimStr( (decimal)(A1519CapaLinCar), 4, 0));
				O1502CurId = A1502CurId;
				AssignAttri(sPrefix, false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
				// The Z copies record which key was loaded. btn_enter and btn_delete compare the
				// current key against them to detect a key typed after loading.
				Z1512CapaCabId = A1512CapaCabId;
				Z1517CapaLinId = A1517CapaLinId;
				// Gx_mode is set to DSP while Load4U177 runs and restored afterwards, so the load
				// always happens in display mode whatever the caller's mode.
				sMode177 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
				Load4U177( ) ;
				// If the load reports an error, the row is treated as not found and its non-key
				// fields are reset.
				if (AnyError == 1)
				{
				RcdFound177 = 0;
				InitializeNonKey4U177( ) ;
				}
				Gx_mode = sMode177;
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are cleared and standaloneModal runs in
				// DSP mode, with the same save and restore of Gx_mode.
				RcdFound177 = 0;
				InitializeNonKey4U177( ) ;
				sMode177 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode177;
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Both branches are empty, so the result is only the call order. GetKey4U177 runs first,
		/// then getByPrimaryKey, which sets RcdFound177 again on its own.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey4U177( ) ;
			if (RcdFound177 == 0)
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// RcdFound177 starts at 0 and becomes 1 only if a later line id under the same header is
		/// found. Otherwise A1517CapaLinId stays unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound177 = 0;
			/* Using cursor T004U17 */
			pr_default.execute(15, new Object[] {A1517CapaLinId, A1512CapaCabId});
			if ( (pr_default.getStatus(15) != 101) )
			{
				// The loop skips rows whose id is below the current one. The row it stops on is
				// taken only if its id is strictly greater and it has the same header. For
				// example, at 5 with rows 4 then 7, row 4 is skipped and 7 is taken; if the first
				// row that is not smaller is 5 itself, nothing is found.
				while ( (pr_default.getStatus(15) != 101) && ( ( T004U17_A1517CapaLinId[0] < A1517CapaLinId ) ) && ( T004U17_A1512CapaCabId[0] == A1512CapaCabId ) )
				{
					pr_default.readNext(15);
				}
				if ( (pr_default.getStatus(15) != 101) && ( ( T004U17_A1517CapaLinId[0] > A1517CapaLinId ) ) && ( T004U17_A1512CapaCabId[0] == A1512CapaCabId ) )
				{
					A1517CapaLinId = T004U17_A1517CapaLinId[0];
					RcdFound177 = 1;
				}
			}
			pr_default.close(15);
		}

		/// <summary>
		/// This mirrors move_next: rows above the current id are skipped, and a row strictly below
		/// it under the same header is taken.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound177 = 0;
			/* Using cursor T004U18 */
			pr_default.execute(16, new Object[] {A1517CapaLinId, A1512CapaCabId});
			if ( (pr_default.getStatus(16) != 101) )
			{
				while ( (pr_default.getStatus(16) != 101) && ( ( T004U18_A1517CapaLinId[0] > A1517CapaLinId ) ) && ( T004U18_A1512CapaCabId[0] == A1512CapaCabId ) )
				{
					pr_default.readNext(16);
				}
				if ( (pr_default.getStatus(16) != 101) && ( ( T004U18_A1517CapaLinId[0] < A1517CapaLinId ) ) && ( T004U18_A1512CapaCabId[0] == A1512CapaCabId ) )
				{
					A1517CapaLinId = T004U18_A1517CapaLinId[0];
					RcdFound177 = 1;
				}
			}
			pr_default.close(16);
		}

		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// RcdFound177 from GetKey4U177 and the Z key copies together select the branch below.
			GetKey4U177( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtCurId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				Insert4U177( ) ;
				if (AnyError == 1)
				{
					GX_FocusControl = "";
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound177 == 1 )
				{
					// The row exists, but the key differs from the one loaded. Only the line id is
					// put back from Z1517CapaLinId, and the error asks the user to fetch the row
					// before updating.
					if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) )
					{
						A1517CapaLinId = Z1517CapaLinId;
						AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CAPACABID");
							AnyError = 1;
						GX_FocusControl = edtCapaCabId_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtCurId_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update4U177( ) ;
						GX_FocusControl = edtCurId_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row exists for the current key, and the key differs from the one loaded,
					// so the entry is inserted as a new row.
					if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) )
					{
						/* Insert record */
						GX_FocusControl = edtCurId_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						Insert4U177( ) ;
						if (AnyError == 1)
						{
							GX_FocusControl = "";
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// In UPD mode, an unchanged key with no row means the row is gone since it
						// was loaded, so an error is raised instead of inserting it.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CAPACABID");
								AnyError = 1;
							GX_FocusControl = edtCapaCabId_Internalname;
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtCurId_Internalname;
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
							Insert4U177( ) ;
							if (AnyError == 1)
							{
								GX_FocusControl = "";
								AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs on every path here; the delete branch above has already called it
			// once.
			AfterTrn( ) ;
			if ( IsUpd( ) || IsDlt( ) )
			{
				// context.nUserReturn is set only after an update or delete with no error, and
				// only when sPrefix is empty.
				if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
				{
					context.nUserReturn = 1;
				}
			}
		}

		protected void btn_delete( )
		{
			// Deleting needs the key that was loaded. If the key was edited afterwards, the line
			// id is put back from Z and the user is asked to fetch the row first.
			if ( ( A1512CapaCabId != Z1512CapaCabId ) || ( A1517CapaLinId != Z1517CapaLinId ) )
			{
				A1517CapaLinId = Z1517CapaLinId;
				AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CAPACABID");
					AnyError = 1;
				GX_FocusControl = edtCapaCabId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCurId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if (AnyError == 0)
			{
			}
		}
	}

}
