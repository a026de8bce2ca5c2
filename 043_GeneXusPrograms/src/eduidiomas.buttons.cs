/*
 * Loads, navigates and saves one record keyed by A1209EdIdiId together with A81FunId, and answers
 * the client's foreign-key lookups. Each gxLoad_ method runs one cursor, writes a small array
 * reply, and on a miss queues an error and moves focus. GetKey3C116, getByPrimaryKey, move_next
 * and move_previous share RcdFound116 as their found flag. getByPrimaryKey also stores the loaded
 * key in Z1209EdIdiId and Z81FunId. btn_enter and btn_delete compare the current key with those Z
 * values to choose insert, update or delete, or to refuse. CheckOptimisticConcurrency3C116
 * re-reads the stored row and compares the Z snapshots with it before a change is written.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class eduidiomas : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs cursor 18 for A1211EdIdiHabla. A miss is a ForeignKeyNotFound message bound to
		/// EDIDIHABLA, with AnyError set and focus on the dropdown; the reply is still written
		/// either way.
		/// </summary>
		protected void gxLoad_22( short A1211EdIdiHabla )
		{
			/* Using cursor T003C20 */
			pr_default.execute(18, new Object[] {A1211EdIdiHabla});
			// The code treats status 101 as "no row"; every cursor check in this class uses the
			// same value.
			if ( (pr_default.getStatus(18) == 101) )
			{
				GX_msglist.addItem("No existe 'Nivel de idioma habla'.", "ForeignKeyNotFound", 1, "EDIDIHABLA");
				AnyError = 1;
				GX_FocusControl = dynEdIdiHabla_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The description is read from the result buffer whether or not a row was found, so
			// the reply always has its description slot.
			A1216EdIdiHDesc = T003C20_A1216EdIdiHDesc[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// The value is right-trimmed and then JS-encoded, so a stored "B2   " is sent as "B2"
			// and any quotes in it cannot break the array.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1216EdIdiHDesc))+"\"");
			AddString( "]") ;
			// The reply is a JSON-style array: [[description]] when the row exists, or
			// [[description],101] on a miss, as gxLoad_24 answers.
			if ( (pr_default.getStatus(18) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			// Cursor 18 is closed only after the second status check, because that check needs the
			// cursor still open.
			pr_default.close(18);
		}

		/// <summary>
		/// Same lookup and reply as gxLoad_22, but for A1212EdIdiEscri through cursor 19, with the
		/// message bound to EDIDIESCRI.
		/// </summary>
		protected void gxLoad_23( short A1212EdIdiEscri )
		{
			/* Using cursor T003C21 */
			pr_default.execute(19, new Object[] {A1212EdIdiEscri});
			if ( (pr_default.getStatus(19) == 101) )
			{
				GX_msglist.addItem("No existe 'Nivel de idioma escritura'.", "ForeignKeyNotFound", 1, "EDIDIESCRI");
				AnyError = 1;
				GX_FocusControl = dynEdIdiEscri_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1217EdIdiEDesc = T003C21_A1217EdIdiEDesc[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1217EdIdiEDesc))+"\"");
			AddString( "]") ;
			if ( (pr_default.getStatus(19) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			pr_default.close(19);
		}

		/// <summary>
		/// Same pattern with a string key: A1173InsId goes to cursor 20, and a miss moves focus to
		/// the InsId edit field.
		/// </summary>
		protected void gxLoad_19( string A1173InsId )
		{
			/* Using cursor T003C22 */
			pr_default.execute(20, new Object[] {A1173InsId});
			if ( (pr_default.getStatus(20) == 101) )
			{
				GX_msglist.addItem("No existe 'Institución'.", "ForeignKeyNotFound", 1, "INSID");
				AnyError = 1;
				GX_FocusControl = edtInsId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1174InsDesc = T003C22_A1174InsDesc[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1174InsDesc))+"\"");
			AddString( "]") ;
			if ( (pr_default.getStatus(20) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			pr_default.close(20);
		}

		/// <summary>
		/// The key can be null, so cursor 21 gets the n1207IDIEId null flag along with the value.
		/// </summary>
		protected void gxLoad_20( short A1207IDIEId )
		{
			/* Using cursor T003C23 */
			pr_default.execute(21, new Object[] {n1207IDIEId, A1207IDIEId});
			if ( (pr_default.getStatus(21) == 101) )
			{
				// A miss is excused when the id is 0 and either the description is blank or the
				// null flag is set. For example, A1207IDIEId=0 with n1207IDIEId true gives no
				// message, but any non-zero id that is not found raises the error.
				if ( ! ( ((0==A1207IDIEId) && ((String.IsNullOrEmpty(StringUtil.RTrim( A1208IDIEDesc))))) || ((0==A1207IDIEId) && (n1207IDIEId)) ) )
				{
					GX_msglist.addItem("No existe 'Examen de idioma'.", "ForeignKeyNotFound", 1, "IDIEID");
					AnyError = 1;
					GX_FocusControl = edtIDIEId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1208IDIEDesc = T003C23_A1208IDIEDesc[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1208IDIEDesc))+"\"");
			AddString( "]") ;
			// The 101 marker is appended even when the miss was excused above, so the client still
			// learns that no row matched.
			if ( (pr_default.getStatus(21) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			pr_default.close(21);
		}

		/// <summary>
		/// Only tests whether a row with the current A1209EdIdiId and A81FunId exists. It sets
		/// RcdFound116 to 1 or 0 and loads no attributes.
		/// </summary>
		protected void GetKey3C116( )
		{
			/* Using cursor T003C24 */
			pr_default.execute(22, new Object[] {A1209EdIdiId, A81FunId});
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound116 = 1;
			}
			else
			{
				RcdFound116 = 0;
			}
			pr_default.close(22);
		}

		protected void getByPrimaryKey( )
		{
			/* Using cursor T003C3 */
			pr_default.execute(1, new Object[] {A1209EdIdiId, A81FunId});
			// Besides the status check, the row's A81FunId must equal the current one before it
			// counts as found.
			if ( (pr_default.getStatus(1) != 101) && ( T003C3_A81FunId[0] == A81FunId ) )
			{
				ZM3C116( 17) ;
				RcdFound116 = 1;
				A1209EdIdiId = T003C3_A1209EdIdiId[0];
				A1218IdiInsDesc = T003C3_A1218IdiInsDesc[0];
				AssignAttri("", false, "A1218IdiInsDesc", A1218IdiInsDesc);
				A1213EdIdiAnios = T003C3_A1213EdIdiAnios[0];
				n1213EdIdiAnios = T003C3_n1213EdIdiAnios[0];
				AssignAttri("", false, "A1213EdIdiAnios", StringUtil.LTrimStr( (decimal)(A1213EdIdiAnios), 2, 0));
				A1214EdIdiObs = T003C3_A1214EdIdiObs[0];
				n1214EdIdiObs = T003C3_n1214EdIdiObs[0];
				AssignAttri("", false, "A1214EdIdiObs", A1214EdIdiObs);
				A1173InsId = T003C3_A1173InsId[0];
				AssignAttri("", false, "A1173InsId", A1173InsId);
				A1207IDIEId = T003C3_A1207IDIEId[0];
				n1207IDIEId = T003C3_n1207IDIEId[0];
				AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
				A1210EdIdiLee = T003C3_A1210EdIdiLee[0];
				AssignAttri("", false, "A1210EdIdiLee", StringUtil.LTrimStr( (decimal)(A1210EdIdiLee), 2, 0));
				A1211EdIdiHabla = T003C3_A1211EdIdiHabla[0];
				AssignAttri("", false, "A1211EdIdiHabla", StringUtil.LTrimStr( (decimal)(A1211EdIdiHabla), 2, 0));
				A1212EdIdiEscri = T003C3_A1212EdIdiEscri[0];
				AssignAttri("", false, "A1212EdIdiEscri", StringUtil.LTrimStr( (decimal)(A1212EdIdiEscri), 2, 0));
				A1219EduIDIId = T003C3_A1219EduIDIId[0];
				AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
				// Each O field keeps the value just loaded. The null flags of the three nullable
				// fields are then set to false, even when the row read them as null.
				O1214EdIdiObs = A1214EdIdiObs;
				n1214EdIdiObs = false;
				AssignAttri("", false, "A1214EdIdiObs", A1214EdIdiObs);
				O1207IDIEId = A1207IDIEId;
				n1207IDIEId = false;
				AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
				O1213EdIdiAnios = A1213EdIdiAnios;
				n1213EdIdiAnios = false;
				AssignAttri("", false, "A1213EdIdiAnios", StringUtil.LTrimStr( (decimal)(A1213EdIdiAnios), 2, 0));
				O1173InsId = A1173InsId;
				AssignAttri("", false, "A1173InsId", A1173InsId);
				O1212EdIdiEscri = A1212EdIdiEscri;
				AssignAttri("", false, "A1212EdIdiEscri", StringUtil.LTrimStr( (decimal)(A1212EdIdiEscri), 2, 0));
				O1211EdIdiHabla = A1211EdIdiHabla;
				AssignAttri("", false, "A1211EdIdiHabla", StringUtil.LTrimStr( (decimal)(A1211EdIdiHabla), 2, 0));
				O1210EdIdiLee = A1210EdIdiLee;
				AssignAttri("", false, "A1210EdIdiLee", StringUtil.LTrimStr( (decimal)(A1210EdIdiLee), 2, 0));
				O1219EduIDIId = A1219EduIDIId;
				AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
				// These Z keys are what btn_enter and btn_delete compare against to detect a key
				// edited since the load.
				Z1209EdIdiId = A1209EdIdiId;
				Z81FunId = A81FunId;
				// The mode is saved and forced to "DSP" while Load3C116 runs, then restored. If
				// the load sets AnyError, the record is treated as not found and its non-key
				// fields are reset.
				sMode116 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load3C116( ) ;
				if ( AnyError == 1 )
				{
					RcdFound116 = 0;
					InitializeNonKey3C116( ) ;
				}
				Gx_mode = sMode116;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss the non-key fields are reset and standaloneModal runs under "DSP"
				// mode, and the caller's mode is then restored.
				RcdFound116 = 0;
				InitializeNonKey3C116( ) ;
				sMode116 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode116;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Both calls set RcdFound116, so the value left by getByPrimaryKey is the one that stands.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey3C116( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Within the same A81FunId, skips rows whose EdIdiId is smaller and takes the first one
		/// that is strictly greater. If the cursor yields 3 then 8 for a current 5, then 3 is
		/// skipped and 8 becomes the key. Only the key is changed here; the other attributes are
		/// not loaded.
		/// </summary>
		protected void move_next( )
		{
			RcdFound116 = 0;
			/* Using cursor T003C25 */
			pr_default.execute(23, new Object[] {A1209EdIdiId, A81FunId});
			if ( (pr_default.getStatus(23) != 101) )
			{
				while ( (pr_default.getStatus(23) != 101) && ( ( T003C25_A1209EdIdiId[0] < A1209EdIdiId ) ) && ( T003C25_A81FunId[0] == A81FunId ) )
				{
					pr_default.readNext(23);
				}
				if ( (pr_default.getStatus(23) != 101) && ( ( T003C25_A1209EdIdiId[0] > A1209EdIdiId ) ) && ( T003C25_A81FunId[0] == A81FunId ) )
				{
					A1209EdIdiId = T003C25_A1209EdIdiId[0];
					RcdFound116 = 1;
				}
			}
			pr_default.close(23);
		}

		/// <summary>
		/// Mirror of move_next: it skips larger ids and takes the first one strictly smaller within
		/// the same A81FunId, again changing only A1209EdIdiId.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound116 = 0;
			/* Using cursor T003C26 */
			pr_default.execute(24, new Object[] {A1209EdIdiId, A81FunId});
			if ( (pr_default.getStatus(24) != 101) )
			{
				while ( (pr_default.getStatus(24) != 101) && ( ( T003C26_A1209EdIdiId[0] > A1209EdIdiId ) ) && ( T003C26_A81FunId[0] == A81FunId ) )
				{
					pr_default.readNext(24);
				}
				if ( (pr_default.getStatus(24) != 101) && ( ( T003C26_A1209EdIdiId[0] < A1209EdIdiId ) ) && ( T003C26_A81FunId[0] == A81FunId ) )
				{
					A1209EdIdiId = T003C26_A1209EdIdiId[0];
					RcdFound116 = 1;
				}
			}
			pr_default.close(24);
		}

		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey3C116( ) ;
			// In insert mode the record is inserted at once, without looking at RcdFound116. Focus
			// is cleared again if the insert fails.
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtEduIDIId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert3C116( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound116 == 1 )
				{
					// The row exists, but the key differs from the one loaded. EdIdiId is put back
					// from Z1209EdIdiId and GXM_getbeforeupd is reported, so the user must fetch
					// the record before updating.
					if ( ( A1209EdIdiId != Z1209EdIdiId ) || ( A81FunId != Z81FunId ) )
					{
						A1209EdIdiId = Z1209EdIdiId;
						AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( )  )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtEduIDIId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update3C116( ) ;
						GX_FocusControl = edtEduIDIId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row and a key different from the loaded one: the entry is treated as a
					// new record and inserted.
					if ( ( A1209EdIdiId != Z1209EdIdiId ) || ( A81FunId != Z81FunId ) )
					{
						/* Insert record */
						GX_FocusControl = edtEduIDIId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert3C116( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// No row and the key unchanged while in "UPD" mode means the loaded record
						// no longer exists, so GXM_recdeleted is reported instead of inserting it
						// again.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtEduIDIId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert3C116( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs on every path through the branches above.
			AfterTrn( ) ;
			if ( ( IsIns( ) ) || ( IsUpd( ) ) || ( IsDlt( ) ) )
			{
				// nUserReturn is set only when the mode is insert, update or delete and no error
				// was raised along the way.
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		protected void btn_delete( )
		{
			// A delete is refused when the key was edited after the load. EdIdiId is restored from
			// Z and GXM_getbeforedlt is reported.
			if ( ( A1209EdIdiId != Z1209EdIdiId ) || ( A81FunId != Z81FunId ) )
			{
				A1209EdIdiId = Z1209EdIdiId;
				AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtEduIDIId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CheckOptimisticConcurrency3C116( )
		{
			// In delete mode the hidden h values hold descriptions, which are turned back into ids
			// through lookup cursors. A blank h value resets the id instead of looking it up.
			if ( IsDlt( ) )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( h1219EduIDIId)) )
				{
					A1219EduIDIId = 0;
					AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
				}
				else
				{
					A1220EduIDIDesc = h1219EduIDIId;
					AssignAttri("", false, "A1220EduIDIDesc", A1220EduIDIDesc);
					/* Using cursor T003C27 */
					pr_default.execute(25, new Object[] {A1220EduIDIDesc});
					// The id comes from the first row before the status is checked. readNext then
					// tests for a second match, which would make the description ambiguous.
					A1219EduIDIId = T003C27_A1219EduIDIId[0];
					AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
					A1219EduIDIId = T003C27_A1219EduIDIId[0];
					AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
					if ( (pr_default.getStatus(25) != 101) )
					{
						pr_default.readNext(25);
						if ( (pr_default.getStatus(25) != 101) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripcion"}), 1, "EDUIDIID");
							AnyError = 1;
							GX_FocusControl = edtEduIDIId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					pr_default.close(25);
				}
				// Each h value is sent back to the client after it has been resolved, whichever
				// branch ran.
				AssignAttri("", false, "h1219EduIDIId", h1219EduIDIId);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( h1173InsId)) )
				{
					A1173InsId = "";
					AssignAttri("", false, "A1173InsId", A1173InsId);
				}
				else
				{
					A1174InsDesc = h1173InsId;
					AssignAttri("", false, "A1174InsDesc", A1174InsDesc);
					/* Using cursor T003C28 */
					pr_default.execute(26, new Object[] {A1174InsDesc});
					A1173InsId = T003C28_A1173InsId[0];
					AssignAttri("", false, "A1173InsId", A1173InsId);
					A1173InsId = T003C28_A1173InsId[0];
					AssignAttri("", false, "A1173InsId", A1173InsId);
					if ( (pr_default.getStatus(26) != 101) )
					{
						pr_default.readNext(26);
						if ( (pr_default.getStatus(26) != 101) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción"}), 1, "INSID");
							AnyError = 1;
							GX_FocusControl = edtInsId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					pr_default.close(26);
				}
				AssignAttri("", false, "h1173InsId", h1173InsId);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( h1207IDIEId)) )
				{
					A1207IDIEId = 0;
					n1207IDIEId = false;
					AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
					// A blank h1207IDIEId leaves the id at 0, so the null flag ends up true.
					n1207IDIEId = ((0==A1207IDIEId) ? true : false);
				}
				else
				{
					A1208IDIEDesc = h1207IDIEId;
					AssignAttri("", false, "A1208IDIEDesc", A1208IDIEDesc);
					/* Using cursor T003C29 */
					pr_default.execute(27, new Object[] {A1208IDIEDesc, A1219EduIDIId});
					A1207IDIEId = T003C29_A1207IDIEId[0];
					n1207IDIEId = T003C29_n1207IDIEId[0];
					AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
					A1207IDIEId = T003C29_A1207IDIEId[0];
					n1207IDIEId = T003C29_n1207IDIEId[0];
					AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
					if ( (pr_default.getStatus(27) != 101) )
					{
						pr_default.readNext(27);
						if ( (pr_default.getStatus(27) != 101) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "IDIEID");
							AnyError = 1;
							GX_FocusControl = edtIDIEId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// When no row matches the description, the null flag follows the id: true
						// when it is 0.
						n1207IDIEId = ((0==A1207IDIEId) ? true : false);
					}
					pr_default.close(27);
				}
				AssignAttri("", false, "h1207IDIEId", h1207IDIEId);
			}
			// In every mode except insert, cursor 0 re-reads the stored row. The code treats
			// status 103 as a lock and reports GXM_lock tagged RecordIsLocked.
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T003C2 */
				pr_default.execute(0, new Object[] {A1209EdIdiId, A81FunId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"EduIdiom"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// The comparison is split across two conditions joined by Gx_longc. A missing
					// row or any field that differs from its Z snapshot leads to GXM_waschg.
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1218IdiInsDesc, T003C2_A1218IdiInsDesc[0]) != 0 ) || ( Z1213EdIdiAnios != T003C2_A1213EdIdiAnios[0] ) || ( StringUtil.StrCmp(Z1214EdIdiObs, T003C2_A1214EdIdiObs[0]) != 0 ) || ( StringUtil.StrCmp(Z1173InsId, T003C2_A1173InsId[0]) != 0 ) || ( Z1207IDIEId != T003C2_A1207IDIEId[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z1210EdIdiLee != T003C2_A1210EdIdiLee[0] ) || ( Z1211EdIdiHabla != T003C2_A1211EdIdiHabla[0] ) || ( Z1212EdIdiEscri != T003C2_A1212EdIdiEscri[0] ) || ( Z1219EduIDIId != T003C2_A1219EduIDIId[0] ) )
					{
						// Each differing field is logged with its old and current value. For
						// example, Z1210EdIdiLee=2 against a stored 3 logs EdIdiLee with Old 2 and
						// Current 3 before the error is raised.
						if ( StringUtil.StrCmp(Z1218IdiInsDesc, T003C2_A1218IdiInsDesc[0]) != 0 )
						{
							GXUtil.WriteLog("eduidiomas:[seudo value changed for attri]"+"IdiInsDesc");
							GXUtil.WriteLogRaw("Old: ",Z1218IdiInsDesc);
							GXUtil.WriteLogRaw("Current: ",T003C2_A1218IdiInsDesc[0]);
						}
						if ( Z1213EdIdiAnios != T003C2_A1213EdIdiAnios[0] )
						{
							GXUtil.WriteLog("eduidiomas:[seudo value changed for attri]"+"EdIdiAnios");
							GXUtil.WriteLogRaw("Old: ",Z1213EdIdiAnios);
							GXUtil.WriteLogRaw("Current: ",T003C2_A1213EdIdiAnios[0]);
						}
						if ( StringUtil.StrCmp(Z1214EdIdiObs, T003C2_A1214EdIdiObs[0]) != 0 )
						{
							GXUtil.WriteLog("eduidiomas:[seudo value changed for attri]"+"EdIdiObs");
							GXUtil.WriteLogRaw("Old: ",Z1214EdIdiObs);
							GXUtil.WriteLogRaw("Current: ",T003C2_A1214EdIdiObs[0]);
						}
						if ( StringUtil.StrCmp(Z1173InsId, T003C2_A1173InsId[0]) != 0 )
						{
							GXUtil.WriteLog("eduidiomas:[seudo value changed for attri]"+"InsId");
							GXUtil.WriteLogRaw("Old: ",Z1173InsId);
							GXUtil.WriteLogRaw("Current: ",T003C2_A1173InsId[0]);
						}
						if ( Z1207IDIEId != T003C2_A1207IDIEId[0] )
						{
							GXUtil.WriteLog("eduidiomas:[seudo value changed for attri]"+"IDIEId");
							GXUtil.WriteLogRaw("Old: ",Z1207IDIEId);
							GXUtil.WriteLogRaw("Current: ",T003C2_A1207IDIEId[0]);
						}
						if ( Z1210EdIdiLee != T003C2_A1210EdIdiLee[0] )
						{
							GXUtil.WriteLog("eduidiomas:[seudo value changed for attri]"+"EdIdiLee");
							GXUtil.WriteLogRaw("Old: ",Z1210EdIdiLee);
							GXUtil.WriteLogRaw("Current: ",T003C2_A1210EdIdiLee[0]);
						}
						if ( Z1211EdIdiHabla != T003C2_A1211EdIdiHabla[0] )
						{
							GXUtil.WriteLog("eduidiomas:[seudo value changed for attri]"+"EdIdiHabla");
							GXUtil.WriteLogRaw("Old: ",Z1211EdIdiHabla);
							GXUtil.WriteLogRaw("Current: ",T003C2_A1211EdIdiHabla[0]);
						}
						if ( Z1212EdIdiEscri != T003C2_A1212EdIdiEscri[0] )
						{
							GXUtil.WriteLog("eduidiomas:[seudo value changed for attri]"+"EdIdiEscri");
							GXUtil.WriteLogRaw("Old: ",Z1212EdIdiEscri);
							GXUtil.WriteLogRaw("Current: ",T003C2_A1212EdIdiEscri[0]);
						}
						if ( Z1219EduIDIId != T003C2_A1219EduIDIId[0] )
						{
							GXUtil.WriteLog("eduidiomas:[seudo value changed for attri]"+"EduIDIId");
							GXUtil.WriteLogRaw("Old: ",Z1219EduIDIId);
							GXUtil.WriteLogRaw("Current: ",T003C2_A1219EduIDIId[0]);
						}
						// After logging, the change is rejected by setting AnyError, so the
						// caller's write does not go ahead.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"EduIdiom"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

	}
}
