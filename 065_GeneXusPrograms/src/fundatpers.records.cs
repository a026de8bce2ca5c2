/*
 * Handles lookups, navigation and the save or delete choice for a record keyed by A81FunId, as one
 * part of a GeneXus web component. The gxLoad_ methods serve foreign-key lookups: each runs a
 * cursor, flags a missing row unless the key is empty, and writes a small JSON array of
 * descriptions, adding 101 when no row came back. GetKey2V42 only sets RcdFound42, while
 * getByPrimaryKey loads every column, copies it into the O fields and records the key in Z81FunId.
 * btn_enter and btn_delete then compare A81FunId with Z81FunId and use RcdFound42 to pick insert,
 * update or delete.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class fundatpers : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Looks up the home locality by A1130LclDomId and returns its name, country and department
		/// to the client in one array.
		/// </summary>
		protected void gxLoad_50( int A1130LclDomId )
		{
			/* Using cursor T002V18 */
			pr_default.execute(16, new Object[] {n1130LclDomId, A1130LclDomId});
			if ( (pr_default.getStatus(16) == 101) )
			{
				// A missing row is an error unless the key is zero and either the cached name is
				// blank or the key is flagged null; for example, id 0 with an empty name passes
				// silently, while id 7 with no row raises ForeignKeyNotFound.
				if ( ! ( ( ( A1130LclDomId == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A1131LclDomNom)) ) || ( ( A1130LclDomId == 0 ) && n1130LclDomId ) ) )
				{
					GX_msglist.addItem("No existe localidad del domicilio", "ForeignKeyNotFound", 1, "LCLDOMID");
					AnyError = 1;
					GX_FocusControl = edtLclDomId_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// These values are read from the cursor buffers whether or not status 101 was
			// returned.
			A1131LclDomNom = T002V18_A1131LclDomNom[0];
			A1126PaiDomId = T002V18_A1126PaiDomId[0];
			A1128DptDomId = T002V18_A1128DptDomId[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// The department number is formatted with 3 digits and no decimals, then left-trimmed,
			// so 5 becomes "5"; a found row gives output like [["name","country","5"]].
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1131LclDomNom)) + "\"" + "," + "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1126PaiDomId)) + "\"" + "," + "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1128DptDomId), 3, 0, ".", ""))) + "\"" );
			AddString( "]") ;
			// Status 101 means no row, so ",101" is appended inside the outer array, as in
			// [["..."],101], which lets the client tell a miss from a hit.
			if ( (pr_default.getStatus(16) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			pr_default.close(16);
			return  ;
		}

		/// <summary>
		/// Looks up the country name for A1126PaiDomId; unlike gxLoad_50 it also pushes the name
		/// into the component state through AssignAttri.
		/// </summary>
		protected void gxLoad_53( string A1126PaiDomId )
		{
			/* Using cursor T002V19 */
			pr_default.execute(17, new Object[] {A1126PaiDomId});
			if ( (pr_default.getStatus(17) == 101) )
			{
				// A blank country code is not an error; only a non-blank code with no matching row
				// is reported.
				if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( A1126PaiDomId), "") == 0 ) )
				{
					GX_msglist.addItem("No existe 'Lcl Domicilio'.", "ForeignKeyNotFound", 1, "PAIDOMID");
					AnyError = 1;
				}
			}
			A1127PaiDomNom = T002V19_A1127PaiDomNom[0];
			AssignAttri(sPrefix, false, "A1127PaiDomNom", A1127PaiDomNom);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1127PaiDomNom)) + "\"" );
			AddString( "]") ;
			if ( (pr_default.getStatus(17) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			pr_default.close(17);
			return  ;
		}

		/// <summary>
		/// Looks up the department name by the composite key of country code and department number.
		/// </summary>
		protected void gxLoad_54( string A1126PaiDomId ,
		                          short A1128DptDomId )
		{
			/* Using cursor T002V20 */
			pr_default.execute(18, new Object[] {A1126PaiDomId, A1128DptDomId});
			if ( (pr_default.getStatus(18) == 101) )
			{
				// An error is raised only when both parts are set: a blank country or a department
				// of 0 skips the check.
				if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1126PaiDomId), "") == 0 ) || ( A1128DptDomId == 0 ) ) )
				{
					GX_msglist.addItem("No existe 'Lcl Domicilio'.", "ForeignKeyNotFound", 1, "DPTDOMID");
					AnyError = 1;
				}
			}
			A1129DptDomNom = T002V20_A1129DptDomNom[0];
			AssignAttri(sPrefix, false, "A1129DptDomNom", A1129DptDomNom);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1129DptDomNom)) + "\"" );
			AddString( "]") ;
			if ( (pr_default.getStatus(18) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			pr_default.close(18);
			return  ;
		}

		/// <summary>
		/// Only checks whether a row exists for the current key and sets RcdFound42 to 1 or 0; it
		/// loads no fields.
		/// </summary>
		protected void GetKey2V42( )
		{
			/* Using cursor T002V21 */
			pr_default.execute(19, new Object[] {n81FunId, A81FunId});
			if ( (pr_default.getStatus(19) != 101) )
			{
				RcdFound42 = 1;
			}
			else
			{
				RcdFound42 = 0;
			}
			pr_default.close(19);
		}
		/// <summary>
		/// Loads the full record for A81FunId, pushes each column to the client, and leaves
		/// RcdFound42 at 1 only if the row exists and Load2V42 raises no error.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T002V3 */
			pr_default.execute(1, new Object[] {n81FunId, A81FunId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM2V42( 48) ;
				RcdFound42 = 1;
				A84FunApeNom = T002V3_A84FunApeNom[0];
				A119FunNomApe = T002V3_A119FunNomApe[0];
				// The key and its null flag are refreshed from the row, so the stored form
				// replaces whatever was typed.
				A81FunId = T002V3_A81FunId[0];
				n81FunId = T002V3_n81FunId[0];
				AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
				A87FunApe1 = T002V3_A87FunApe1[0];
				n87FunApe1 = T002V3_n87FunApe1[0];
				AssignAttri(sPrefix, false, "A87FunApe1", A87FunApe1);
				A88FunApe2 = T002V3_A88FunApe2[0];
				n88FunApe2 = T002V3_n88FunApe2[0];
				AssignAttri(sPrefix, false, "A88FunApe2", A88FunApe2);
				A85FunNom1 = T002V3_A85FunNom1[0];
				n85FunNom1 = T002V3_n85FunNom1[0];
				AssignAttri(sPrefix, false, "A85FunNom1", A85FunNom1);
				A86FunNom2 = T002V3_A86FunNom2[0];
				n86FunNom2 = T002V3_n86FunNom2[0];
				AssignAttri(sPrefix, false, "A86FunNom2", A86FunNom2);
				A500FunTelef = T002V3_A500FunTelef[0];
				n500FunTelef = T002V3_n500FunTelef[0];
				AssignAttri(sPrefix, false, "A500FunTelef", A500FunTelef);
				A1379FunCelular = T002V3_A1379FunCelular[0];
				AssignAttri(sPrefix, false, "A1379FunCelular", A1379FunCelular);
				A534FunCp = T002V3_A534FunCp[0];
				n534FunCp = T002V3_n534FunCp[0];
				AssignAttri(sPrefix, false, "A534FunCp", StringUtil.LTrimStr( (decimal)(A534FunCp), 8, 0));
				A535FunEmail = T002V3_A535FunEmail[0];
				n535FunEmail = T002V3_n535FunEmail[0];
				AssignAttri(sPrefix, false, "A535FunEmail", A535FunEmail);
				A1568FunEmailIn = T002V3_A1568FunEmailIn[0];
				n1568FunEmailIn = T002V3_n1568FunEmailIn[0];
				AssignAttri(sPrefix, false, "A1568FunEmailIn", A1568FunEmailIn);
				A504FunSexo = T002V3_A504FunSexo[0];
				n504FunSexo = T002V3_n504FunSexo[0];
				AssignAttri(sPrefix, false, "A504FunSexo", A504FunSexo);
				A503FunNacim = T002V3_A503FunNacim[0];
				n503FunNacim = T002V3_n503FunNacim[0];
				AssignAttri(sPrefix, false, "A503FunNacim", context.localUtil.Format(A503FunNacim, "99/99/9999"));
				A505FunNaciona = T002V3_A505FunNaciona[0];
				n505FunNaciona = T002V3_n505FunNaciona[0];
				AssignAttri(sPrefix, false, "A505FunNaciona", A505FunNaciona);
				A509FunEstCivi = T002V3_A509FunEstCivi[0];
				n509FunEstCivi = T002V3_n509FunEstCivi[0];
				AssignAttri(sPrefix, false, "A509FunEstCivi", A509FunEstCivi);
				A1121FunDomici3 = T002V3_A1121FunDomici3[0];
				n1121FunDomici3 = T002V3_n1121FunDomici3[0];
				AssignAttri(sPrefix, false, "A1121FunDomici3", A1121FunDomici3);
				A118FunActEgr = T002V3_A118FunActEgr[0];
				n118FunActEgr = T002V3_n118FunActEgr[0];
				AssignAttri(sPrefix, false, "A118FunActEgr", A118FunActEgr);
				A1119LclNacId = T002V3_A1119LclNacId[0];
				n1119LclNacId = T002V3_n1119LclNacId[0];
				AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
				A1130LclDomId = T002V3_A1130LclDomId[0];
				n1130LclDomId = T002V3_n1130LclDomId[0];
				AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
				// Each O field keeps the value as read, and the matching n flag is then set to
				// false, so these columns count as non-null from here on even if the row had them
				// null.
				O1379FunCelular = A1379FunCelular;
				AssignAttri(sPrefix, false, "A1379FunCelular", A1379FunCelular);
				O509FunEstCivi = A509FunEstCivi;
				n509FunEstCivi = false;
				AssignAttri(sPrefix, false, "A509FunEstCivi", A509FunEstCivi);
				O1130LclDomId = A1130LclDomId;
				n1130LclDomId = false;
				AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
				O1121FunDomici3 = A1121FunDomici3;
				n1121FunDomici3 = false;
				AssignAttri(sPrefix, false, "A1121FunDomici3", A1121FunDomici3);
				O118FunActEgr = A118FunActEgr;
				n118FunActEgr = false;
				AssignAttri(sPrefix, false, "A118FunActEgr", A118FunActEgr);
				O1119LclNacId = A1119LclNacId;
				n1119LclNacId = false;
				AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
				O505FunNaciona = A505FunNaciona;
				n505FunNaciona = false;
				AssignAttri(sPrefix, false, "A505FunNaciona", A505FunNaciona);
				O503FunNacim = A503FunNacim;
				n503FunNacim = false;
				AssignAttri(sPrefix, false, "A503FunNacim", context.localUtil.Format(A503FunNacim, "99/99/9999"));
				O504FunSexo = A504FunSexo;
				n504FunSexo = false;
				AssignAttri(sPrefix, false, "A504FunSexo", A504FunSexo);
				O1568FunEmailIn = A1568FunEmailIn;
				n1568FunEmailIn = false;
				AssignAttri(sPrefix, false, "A1568FunEmailIn", A1568FunEmailIn);
				O535FunEmail = A535FunEmail;
				n535FunEmail = false;
				AssignAttri(sPrefix, false, "A535FunEmail", A535FunEmail);
				O500FunTelef = A500FunTelef;
				n500FunTelef = false;
				AssignAttri(sPrefix, false, "A500FunTelef", A500FunTelef);
				O534FunCp = A534FunCp;
				n534FunCp = false;
				AssignAttri(sPrefix, false, "A534FunCp", StringUtil.LTrimStr( (decimal)(A534FunCp), 8, 0));
				O88FunApe2 = A88FunApe2;
				n88FunApe2 = false;
				AssignAttri(sPrefix, false, "A88FunApe2", A88FunApe2);
				O87FunApe1 = A87FunApe1;
				n87FunApe1 = false;
				AssignAttri(sPrefix, false, "A87FunApe1", A87FunApe1);
				O86FunNom2 = A86FunNom2;
				n86FunNom2 = false;
				AssignAttri(sPrefix, false, "A86FunNom2", A86FunNom2);
				O85FunNom1 = A85FunNom1;
				n85FunNom1 = false;
				AssignAttri(sPrefix, false, "A85FunNom1", A85FunNom1);
				// Z81FunId keeps the loaded key; btn_enter and btn_delete treat any later
				// difference from A81FunId as an edited key.
				Z81FunId = A81FunId;
				// The current mode is saved and switched to DSP for Load2V42, then restored, so
				// the caller's mode survives the load.
				sMode42 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
				Load2V42( ) ;
				// If loading the dependent data failed, the record is treated as not found and its
				// non-key fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound42 = 0;
					InitializeNonKey2V42( ) ;
				}
				Gx_mode = sMode42;
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row exists, the non-key fields are reset and standaloneModal runs in DSP
				// mode before the original mode is restored.
				RcdFound42 = 0;
				InitializeNonKey2V42( ) ;
				sMode42 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode42;
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// GetKey2V42 runs first, but getByPrimaryKey sets RcdFound42 again, so its result is the
		/// one that holds.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey2V42( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next key after A81FunId. Rows with smaller keys are skipped, and the first
		/// row above the current key is taken; with key 10 and a first row of 12, the key becomes
		/// 12 and RcdFound42 becomes 1.
		/// </summary>
		protected void move_next( )
		{
			RcdFound42 = 0;
			/* Using cursor T002V22 */
			pr_default.execute(20, new Object[] {n81FunId, A81FunId});
			if ( (pr_default.getStatus(20) != 101) )
			{
				while ( (pr_default.getStatus(20) != 101) && ( T002V22_A81FunId[0] < A81FunId ) )
				{
					pr_default.readNext(20);
				}
				// If the scan runs out or stops on a key that is not greater, the key stays
				// unchanged and RcdFound42 stays 0.
				if ( (pr_default.getStatus(20) != 101) && ( T002V22_A81FunId[0] > A81FunId ) )
				{
					A81FunId = T002V22_A81FunId[0];
					n81FunId = T002V22_n81FunId[0];
					AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
					RcdFound42 = 1;
				}
			}
			pr_default.close(20);
		}

		/// <summary>
		/// Mirrors move_next: rows with larger keys are skipped, and the first smaller key is
		/// taken; with key 10 and a row of 7, the key becomes 7.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound42 = 0;
			/* Using cursor T002V23 */
			pr_default.execute(21, new Object[] {n81FunId, A81FunId});
			if ( (pr_default.getStatus(21) != 101) )
			{
				while ( (pr_default.getStatus(21) != 101) && ( T002V23_A81FunId[0] > A81FunId ) )
				{
					pr_default.readNext(21);
				}
				if ( (pr_default.getStatus(21) != 101) && ( T002V23_A81FunId[0] < A81FunId ) )
				{
					A81FunId = T002V23_A81FunId[0];
					n81FunId = T002V23_n81FunId[0];
					AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
					RcdFound42 = 1;
				}
			}
			pr_default.close(21);
		}

		/// <summary>
		/// Carries out the confirm action: it refreshes RcdFound42 for the typed key, then inserts,
		/// updates or deletes according to the mode, whether the row exists, and whether the key
		/// differs from Z81FunId.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey2V42( ) ;
			if ( IsIns( )  )
			{
				GX_FocusControl = edtFunId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				Insert2V42( ) ;
				if ( AnyError == 1 )
				{
					// A failed insert clears the focus target instead of leaving it on the key
					// field.
					GX_FocusControl = "";
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// For an existing row, the key must still equal the loaded Z81FunId; otherwise the
				// key is put back and GXM_getbeforeupd is reported, so the record must be fetched
				// again first.
				if ( RcdFound42 == 1 )
				{
					if ( A81FunId != Z81FunId )
					{
						A81FunId = Z81FunId;
						n81FunId = false;
						AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "FUNID");
						AnyError = 1;
						GX_FocusControl = edtFunId_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtFunId_Internalname;
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Update2V42( ) ;
							GX_FocusControl = edtFunId_Internalname;
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row exists and the key was changed from the loaded one, so the entry is
					// treated as a new record.
					if ( A81FunId != Z81FunId )
					{
						GX_FocusControl = edtFunId_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						Insert2V42( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// No row exists, the key was not changed, and the mode is UPD, so the
						// loaded record is gone and GXM_recdeleted is reported instead of
						// inserting.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "FUNID");
							AnyError = 1;
							GX_FocusControl = edtFunId_Internalname;
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edtFunId_Internalname;
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
							Insert2V42( ) ;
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
			if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
			{
				// nUserReturn is set only after an error-free insert, update or delete when
				// sPrefix is empty.
				if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes the loaded record, but only if the key still equals Z81FunId; otherwise the key
		/// is restored and GXM_getbeforedlt is reported.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A81FunId != Z81FunId )
			{
				A81FunId = Z81FunId;
				n81FunId = false;
				AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "FUNID");
				AnyError = 1;
				GX_FocusControl = edtFunId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtFunId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
		}

	}
}
