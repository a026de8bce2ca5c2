/*
 * Handles the screen logic for one employee document record, keyed by an employee id and a
 * document number within that employee. CheckExtendedTable32103 turns a typed country name into a
 * country id and checks the document type, the required fields, the date range and a
 * duplicate-document flag. It also shows or hides the expiry controls by the type's expiry
 * setting. Records are looked up, loaded and paged through numbered cursors on pr_default, and
 * btn_enter and btn_delete then pick insert, update or delete. The methods share AnyError,
 * RcdFound103, Gx_mode and the Z key copies, which mark the key last loaded.
 */
using System ;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data.NTier;
using System.Web.SessionState;
using GeneXus.WebControls;
using System.Web.UI ;
using System.Web.UI.HtmlControls ;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class documentos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Set to 1 when btn_enter runs and not read in these methods.
		/// </summary>
		private short nKeyPressed ;
		/// <summary>
		/// Reset to 0 at the start of CheckExtendedTable32103; both branches of the country lookup
		/// set it to 1, so it is 1 once that lookup has run.
		/// </summary>
		private short nIsDirty_103 ;
		private string GX_FocusControl ;
		private string dynTDocId_Internalname ;
		private string edtPaiDocId_Internalname ;
		/// <summary>
		/// Holds Gx_mode while getByPrimaryKey switches to "DSP", so the caller's mode can be put
		/// back afterwards.
		/// </summary>
		private string sMode103 ;
		/// <summary>
		/// Row buffers filled by cursor 6, the country lookup by name; index 0 holds the current
		/// row, and the n-prefixed array holds its null flag.
		/// </summary>
		private string[] T00328_A1157PaiDocId ;
		private bool[] T00328_n1157PaiDocId ;
		private string[] T00329_A1157PaiDocId ;
		private bool[] T00329_n1157PaiDocId ;
		private string[] T00326_A1158PaiDocNom ;
		private string[] T003210_A1154TDocDes ;
		private short[] T003210_A1155TDocObl ;
		private string[] T003210_A1156TDocVto ;
		private string[] T003211_A1158PaiDocNom ;
		/// <summary>
		/// Row buffers of cursor 1, read by getByPrimaryKey.
		/// </summary>
		private short[] T00323_A1147DocId ;
		private bool[] T00323_n1149DocCat ;
		private bool[] T00323_n1150DocVto ;
		private int[] T00323_A81FunId ;
		private bool[] T00323_n1157PaiDocId ;
		/// <summary>
		/// Row buffers of cursors 11 and 12, which move_next and move_previous walk through.
		/// </summary>
		private int[] T003213_A81FunId ;
		private short[] T003213_A1147DocId ;
		private int[] T003214_A81FunId ;
		private short[] T003214_A1147DocId ;
		/// <summary>
		/// Checks the record against related tables and business rules, adding a message and
		/// setting AnyError to 1 for each failure. It does not stop at the first failure, so one
		/// pass can report several problems.
		/// </summary>
		protected void CheckExtendedTable32103( )
		{
			nIsDirty_103 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// A blank country name clears the id; the null flag is then worked out from the blank
			// id, so it ends up true.
			if ( StringUtil.StrCmp(StringUtil.RTrim( h1157PaiDocId), "") == 0 )
			{
				nIsDirty_103 = 1;
				A1157PaiDocId = "";
				n1157PaiDocId = false;
				AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
				n1157PaiDocId = ((StringUtil.StrCmp(StringUtil.RTrim( A1157PaiDocId), "")==0) ? true : false);
			}
			else
			{
				nIsDirty_103 = 1;
				// The typed country name becomes the lookup key, and the id comes from the row
				// cursor 6 returns.
				A1158PaiDocNom = h1157PaiDocId;
				AssignAttri("", false, "A1158PaiDocNom", A1158PaiDocNom);
				/* Using cursor T00328 */
				pr_default.execute(6, new Object[] {A1158PaiDocNom});
				A1157PaiDocId = T00328_A1157PaiDocId[0];
				n1157PaiDocId = T00328_n1157PaiDocId[0];
				AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
				A1157PaiDocId = T00328_A1157PaiDocId[0];
				n1157PaiDocId = T00328_n1157PaiDocId[0];
				AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
				// Status 101 is treated as no matching row. In that case the null flag is worked
				// out again from whether the id taken from the buffer is blank.
				if ( (pr_default.getStatus(6) == 101) )
				{
					n1157PaiDocId = ((StringUtil.StrCmp(StringUtil.RTrim( A1157PaiDocId), "")==0) ? true : false);
				}
				else
				{
					// Reading a second row succeeds only when more than one country has this name,
					// which is reported as ambiguous.
					pr_default.readNext(6);
					if ( (pr_default.getStatus(6) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "PAIDOCID");
						AnyError = 1;
						GX_FocusControl = edtPaiDocId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				pr_default.close(6);
			}
			AssignAttri("", false, "h1157PaiDocId", h1157PaiDocId);
			/* Using cursor T00325 */
			pr_default.execute(3, new Object[] {A1153TDocId});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("No existe 'Tipo de documento'.", "ForeignKeyNotFound", 1, "TDOCID");
				AnyError = 1;
				GX_FocusControl = dynTDocId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1154TDocDes = T00325_A1154TDocDes[0];
			A1155TDocObl = T00325_A1155TDocObl[0];
			A1156TDocVto = T00325_A1156TDocVto[0];
			pr_default.close(3);
			// Only "S" shows the expiry label; any other value, blank included, hides it. The next
			// two checks treat the date field and the control checkbox the same way.
			if ( StringUtil.StrCmp(A1156TDocVto, "S") != 0 )
			{
				lblTextblockdocvto_Visible = 0;
				AssignProp("", false, lblTextblockdocvto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdocvto_Visible), 5, 0), true);
			}
			else
			{
				if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
				{
					lblTextblockdocvto_Visible = 1;
					AssignProp("", false, lblTextblockdocvto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdocvto_Visible), 5, 0), true);
				}
			}
			if ( StringUtil.StrCmp(A1156TDocVto, "S") != 0 )
			{
				edtDocVto_Visible = 0;
				AssignProp("", false, edtDocVto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDocVto_Visible), 5, 0), true);
			}
			else
			{
				if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
				{
					edtDocVto_Visible = 1;
					AssignProp("", false, edtDocVto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDocVto_Visible), 5, 0), true);
				}
			}
			if ( StringUtil.StrCmp(A1156TDocVto, "S") != 0 )
			{
				chkDocControl.Visible = 0;
				AssignProp("", false, chkDocControl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDocControl.Visible), 5, 0), true);
			}
			else
			{
				if ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 )
				{
					chkDocControl.Visible = 1;
					AssignProp("", false, chkDocControl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDocControl.Visible), 5, 0), true);
				}
			}
			// An empty expiry date (DateTime.MinValue) is an error only for types whose expiry
			// setting is "S".
			if ( (DateTime.MinValue==A1150DocVto) && ( StringUtil.StrCmp(A1156TDocVto, "S") == 0 ) )
			{
				GX_msglist.addItem("Falta vencimiento", 1, "DOCVTO");
				AnyError = 1;
				GX_FocusControl = edtDocVto_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Copies the old type id, the value kept by getByPrimaryKey, not the one now on the
			// screen.
			AV19ATDocId = O1153TDocId;
			AssignAttri("", false, "AV19ATDocId", StringUtil.LTrimStr( (decimal)(AV19ATDocId), 3, 0));
			// A type id of 0 means no type was chosen.
			if ( (0==A1153TDocId) )
			{
				GX_msglist.addItem("Falta tipo", 1, "TDOCID");
				AnyError = 1;
				GX_FocusControl = dynTDocId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Type ids up to 3 need a number. For example, type 2 with a blank number gives "Falta
			// nº".
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( A1148DocNro), "") == 0 ) && ( A1153TDocId <= 3 ) )
			{
				GX_msglist.addItem("Falta nº", 1, "TDOCID");
				AnyError = 1;
				GX_FocusControl = dynTDocId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// For types above 3 whose expiry setting is "N", at least one of number, category or
			// country must be filled. For example, type 5 with all three blank fails, but the same
			// record with setting "S" passes this check.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( A1148DocNro), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A1149DocCat), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A1157PaiDocId), "") == 0 ) && ( StringUtil.StrCmp(A1156TDocVto, "N") == 0 ) && ( A1153TDocId > 3 ) )
			{
				GX_msglist.addItem("Falta nº, categoría o pais", 1, "TDOCID");
				AnyError = 1;
				GX_FocusControl = dynTDocId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The name-to-id lookup runs again here with cursor 7, so the id checked below comes
			// from the name as it stands now.
			if ( StringUtil.StrCmp(StringUtil.RTrim( h1157PaiDocId), "") == 0 )
			{
				nIsDirty_103 = 1;
				A1157PaiDocId = "";
				n1157PaiDocId = false;
				AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
				n1157PaiDocId = ((StringUtil.StrCmp(StringUtil.RTrim( A1157PaiDocId), "")==0) ? true : false);
			}
			else
			{
				nIsDirty_103 = 1;
				A1158PaiDocNom = h1157PaiDocId;
				AssignAttri("", false, "A1158PaiDocNom", A1158PaiDocNom);
				/* Using cursor T00329 */
				pr_default.execute(7, new Object[] {A1158PaiDocNom});
				A1157PaiDocId = T00329_A1157PaiDocId[0];
				n1157PaiDocId = T00329_n1157PaiDocId[0];
				AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
				A1157PaiDocId = T00329_A1157PaiDocId[0];
				n1157PaiDocId = T00329_n1157PaiDocId[0];
				AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
				if ( (pr_default.getStatus(7) == 101) )
				{
					n1157PaiDocId = ((StringUtil.StrCmp(StringUtil.RTrim( A1157PaiDocId), "")==0) ? true : false);
				}
				else
				{
					pr_default.readNext(7);
					if ( (pr_default.getStatus(7) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "PAIDOCID");
						AnyError = 1;
						GX_FocusControl = edtPaiDocId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				pr_default.close(7);
			}
			AssignAttri("", false, "h1157PaiDocId", h1157PaiDocId);
			/* Using cursor T00326 */
			pr_default.execute(4, new Object[] {n1157PaiDocId, A1157PaiDocId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ( ( StringUtil.StrCmp(StringUtil.RTrim( A1157PaiDocId), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A1158PaiDocNom), "") != 0 ) ) && ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1157PaiDocId), "") == 0 ) && n1157PaiDocId ) )
				{
					GX_msglist.addItem("No existe 'Pai Doc'.", "ForeignKeyNotFound", 1, "PAIDOCID");
					AnyError = 1;
					GX_FocusControl = edtPaiDocId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// Replaces the typed name with the name stored for the resolved id.
			A1158PaiDocNom = T00326_A1158PaiDocNom[0];
			pr_default.close(4);
			// These variables get the old values (O-prefixed) loaded with the record, not the
			// current entries.
			AV18APaiDocID = O1157PaiDocId;
			AssignAttri("", false, "AV18APaiDocID", AV18APaiDocID);
			AV16ADocNro = O1148DocNro;
			AssignAttri("", false, "AV16ADocNro", AV16ADocNro);
			AV14ADocCat = O1149DocCat;
			AssignAttri("", false, "AV14ADocCat", AV14ADocCat);
			// An empty date passes. Otherwise the date, with time of day dropped by ResetTime on
			// both sides, must not fall before the bound built by YMDToD.
			if ( ! ( (DateTime.MinValue==A1150DocVto) || ( DateTimeUtil.ResetTime ( A1150DocVto ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha de vencimiento fuera de rango", "OutOfRange", 1, "DOCVTO");
				AnyError = 1;
				GX_FocusControl = edtDocVto_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			AV17ADocVto = O1150DocVto;
			AssignAttri("", false, "AV17ADocVto", context.localUtil.Format(AV17ADocVto, "99/99/99"));
			AV15ADocControla = O1378DocControl;
			AssignAttri("", false, "AV15ADocControla", AV15ADocControla);
			// The existing-document flag blocks only inserts, so an update of such a record passes
			// this check.
			if ( ( StringUtil.StrCmp(AV13ExisteDoc, "S") == 0 ) && IsIns( ) )
			{
				GX_msglist.addItem("El funcionario ya tiene un documento de este tipo", 1, "vEXISTEDOC");
				AnyError = 1;
				GX_FocusControl = edtavExistedoc_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes cursors 3 and 4, the type and country lookups that CheckExtendedTable32103 opens.
		/// </summary>
		protected void CloseExtendedTableCursors32103( )
		{
			pr_default.close(3);
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a lookup for one document type with an array in the form
		/// [["description","required","expiry"]]. When cursor 8 finds no row, ",101" is added
		/// inside the outer brackets, giving [[...],101].
		/// </summary>
		protected void gxLoad_25( short A1153TDocId )
		{
			/* Using cursor T003210 */
			pr_default.execute(8, new Object[] {A1153TDocId});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("No existe 'Tipo de documento'.", "ForeignKeyNotFound", 1, "TDOCID");
				AnyError = 1;
				GX_FocusControl = dynTDocId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1154TDocDes = T003210_A1154TDocDes[0];
			A1155TDocObl = T003210_A1155TDocObl[0];
			A1156TDocVto = T003210_A1156TDocVto[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString("[[");
			// Each value is escaped by EncodeJSConstant. The required flag is written with 1 digit
			// and no decimals, so the value 1 becomes "1".
			AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1154TDocDes))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1155TDocObl), 1, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1156TDocVto))+"\"");
			AddString("]");
			if ( (pr_default.getStatus(8) == 101) )
			{
				AddString(",");
				AddString("101");
			}
			AddString("]");
			pr_default.close(8);
		}

		/// <summary>
		/// Answers a lookup for a country name, giving [["name"]], with ",101" added when cursor 9
		/// finds no row. The null flag passed to the cursor is the field n1157PaiDocId, not one
		/// taken from the parameter.
		/// </summary>
		protected void gxLoad_26( string A1157PaiDocId )
		{
			/* Using cursor T003211 */
			pr_default.execute(9, new Object[] {n1157PaiDocId, A1157PaiDocId});
			if ( (pr_default.getStatus(9) == 101) )
			{
				if ( ( ( StringUtil.StrCmp(StringUtil.RTrim( A1157PaiDocId), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A1158PaiDocNom), "") != 0 ) ) && ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1157PaiDocId), "") == 0 ) && n1157PaiDocId ) )
				{
					GX_msglist.addItem("No existe 'Pai Doc'.", "ForeignKeyNotFound", 1, "PAIDOCID");
					AnyError = 1;
					GX_FocusControl = edtPaiDocId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1158PaiDocNom = T003211_A1158PaiDocNom[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString("[[");
			AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1158PaiDocNom))+"\"");
			AddString("]");
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString(",");
				AddString("101");
			}
			AddString("]");
			pr_default.close(9);
		}

		/// <summary>
		/// Only checks whether the key exists and sets RcdFound103 to 1 or 0; no fields are loaded.
		/// </summary>
		protected void GetKey32103( )
		{
			/* Using cursor T003212 */
			pr_default.execute(10, new Object[] {A81FunId, A1147DocId});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound103 = 1;
			}
			else
			{
				RcdFound103 = 0;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Loads the record only when cursor 1 returns a row and that row's employee id matches the
		/// current one.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00323 */
			pr_default.execute(1, new Object[] {A81FunId, A1147DocId});
			if ( (pr_default.getStatus(1) != 101) && ( T00323_A81FunId[0] == A81FunId ) )
			{
				ZM32103( 23) ;
				RcdFound103 = 1;
				A1147DocId = T00323_A1147DocId[0];
				A1378DocControl = T00323_A1378DocControl[0];
				AssignAttri("", false, "A1378DocControl", A1378DocControl);
				A1148DocNro = T00323_A1148DocNro[0];
				AssignAttri("", false, "A1148DocNro", A1148DocNro);
				A1149DocCat = T00323_A1149DocCat[0];
				n1149DocCat = T00323_n1149DocCat[0];
				AssignAttri("", false, "A1149DocCat", A1149DocCat);
				A1150DocVto = T00323_A1150DocVto[0];
				n1150DocVto = T00323_n1150DocVto[0];
				AssignAttri("", false, "A1150DocVto", context.localUtil.Format(A1150DocVto, "99/99/99"));
				A1153TDocId = T00323_A1153TDocId[0];
				AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
				A1157PaiDocId = T00323_A1157PaiDocId[0];
				n1157PaiDocId = T00323_n1157PaiDocId[0];
				AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
				// Keeps the loaded values as the old values. The null flags for expiry, category
				// and country are then set to false, whatever the cursor returned.
				O1378DocControl = A1378DocControl;
				AssignAttri("", false, "A1378DocControl", A1378DocControl);
				O1150DocVto = A1150DocVto;
				n1150DocVto = false;
				AssignAttri("", false, "A1150DocVto", context.localUtil.Format(A1150DocVto, "99/99/99"));
				O1149DocCat = A1149DocCat;
				n1149DocCat = false;
				AssignAttri("", false, "A1149DocCat", A1149DocCat);
				O1148DocNro = A1148DocNro;
				AssignAttri("", false, "A1148DocNro", A1148DocNro);
				O1157PaiDocId = A1157PaiDocId;
				n1157PaiDocId = false;
				AssignAttri("", false, "A1157PaiDocId", A1157PaiDocId);
				O1153TDocId = A1153TDocId;
				AssignAttri("", false, "A1153TDocId", StringUtil.LTrimStr( (decimal)(A1153TDocId), 3, 0));
				// The Z copies record which key was loaded; btn_enter and btn_delete compare
				// against them to tell whether the user changed the key.
				Z81FunId = A81FunId;
				Z1147DocId = A1147DocId;
				sMode103 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// Load32103 runs in "DSP" mode. If it reports an error, the record is treated as
				// not found and its non-key fields are cleared.
				Load32103( ) ;
				if ( AnyError == 1 )
				{
					RcdFound103 = 0;
					InitializeNonKey32103( ) ;
				}
				Gx_mode = sMode103;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are cleared and standaloneModal runs in
				// "DSP" mode before the mode is restored.
				RcdFound103 = 0;
				InitializeNonKey32103( ) ;
				sMode103 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode103;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Calls getByPrimaryKey whether or not GetKey32103 found the key.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey32103( ) ;
			if ( RcdFound103 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the next document number for the same employee; only A1147DocId changes, and the
		/// record itself is not loaded. Rows below the current number are skipped, and the first
		/// row above it is taken. For example, with current number 4 and rows 2 then 7, row 2 is
		/// skipped and the number becomes 7.
		/// </summary>
		protected void move_next( )
		{
			RcdFound103 = 0;
			/* Using cursor T003213 */
			pr_default.execute(11, new Object[] {A1147DocId, A81FunId});
			if ( (pr_default.getStatus(11) != 101) )
			{
				while ( (pr_default.getStatus(11) != 101) && ( T003213_A1147DocId[0] < A1147DocId ) && ( T003213_A81FunId[0] == A81FunId ) )
				{
					pr_default.readNext(11);
				}
				if ( (pr_default.getStatus(11) != 101) && ( T003213_A1147DocId[0] > A1147DocId ) && ( T003213_A81FunId[0] == A81FunId ) )
				{
					A1147DocId = T003213_A1147DocId[0];
					RcdFound103 = 1;
				}
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Mirror of move_next: rows above the current number are skipped, and the first row below
		/// it for the same employee is taken.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound103 = 0;
			/* Using cursor T003214 */
			pr_default.execute(12, new Object[] {A1147DocId, A81FunId});
			if ( (pr_default.getStatus(12) != 101) )
			{
				while ( (pr_default.getStatus(12) != 101) && ( T003214_A1147DocId[0] > A1147DocId ) && ( T003214_A81FunId[0] == A81FunId ) )
				{
					pr_default.readNext(12);
				}
				if ( (pr_default.getStatus(12) != 101) && ( T003214_A1147DocId[0] < A1147DocId ) && ( T003214_A81FunId[0] == A81FunId ) )
				{
					A1147DocId = T003214_A1147DocId[0];
					RcdFound103 = 1;
				}
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Decides between insert, update and delete from the mode, from whether the key exists,
		/// and from whether the key differs from the Z copies.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey32103( ) ;
			if ( IsIns( ) )
			{
				GX_FocusControl = dynTDocId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert32103( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound103 == 1 )
				{
					// A key changed after loading must not update or delete another record, so the
					// number is reset to the loaded one and an error is raised.
					if ( ( A81FunId != Z81FunId ) || ( A1147DocId != Z1147DocId ) )
					{
						A1147DocId = Z1147DocId;
						AssignAttri("", false, "A1147DocId", StringUtil.LTrimStr( (decimal)(A1147DocId), 4, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt() )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = dynTDocId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Update32103( ) ;
							GX_FocusControl = dynTDocId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// The key was not found and differs from the loaded one, so it is treated as a
					// new record.
					if ( ( A81FunId != Z81FunId ) || ( A1147DocId != Z1147DocId ) )
					{
						GX_FocusControl = dynTDocId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert32103( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key was not found but equals the loaded key, so in update mode the
						// record is gone and an error is raised.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							GX_FocusControl = dynTDocId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert32103( ) ;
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
			// nUserReturn is set only when insert, update or delete mode finished with no error.
			if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the key on screen still matches the loaded key; otherwise the number
		/// is reset and an error is raised.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( A81FunId != Z81FunId ) || ( A1147DocId != Z1147DocId ) )
			{
				A1147DocId = Z1147DocId;
				AssignAttri("", false, "A1147DocId", StringUtil.LTrimStr( (decimal)(A1147DocId), 4, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = dynTDocId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
			}
		}
	}
}
