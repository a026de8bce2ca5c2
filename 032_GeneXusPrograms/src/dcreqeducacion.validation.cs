/*
 * Validates and loads one education requirement record on a GeneXus web page, where the record is
 * identified by the five key fields A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId and
 * A1355DCEduId. CheckExtendedTable45169 does the field-level work. It turns typed area and career
 * descriptions into ids, checks the level, career and area foreign keys, and enables or hides
 * fields from the level's data. gxLoad_26, gxLoad_27 and gxLoad_28 answer single lookups by
 * writing a small bracketed array to the response. GetKey45169 only tests whether the key exists,
 * while getByPrimaryKey loads the row and keeps its old (O) and key (Z) values. These methods
 * share the A/n attribute fields, AnyError, GX_FocusControl and the numbered cursors of
 * pr_default, and each execute is paired with a close of the same number.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using com.genexus;
namespace GeneXus.Programs {
	public partial class dcreqeducacion : GXDataArea, System.Web.SessionState.IRequiresSessionState {

		/// <summary>
		/// Checks run in a fixed order, and a failure does not stop the checks after it. Each
		/// failure adds a message, sets AnyError to 1 and moves GX_FocusControl. Because later
		/// failures overwrite the focus, it ends on the last field that failed, while every message
		/// is kept.
		/// </summary>
		protected void CheckExtendedTable45169( )
		{
			// nIsDirty_169 starts at 0 and is set to 1 by every description-lookup branch below,
			// whether or not a value actually changed.
			nIsDirty_169 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( h1367DCEdArId)) )
			{
				nIsDirty_169 = 1;
				A1367DCEdArId = 0;
				n1367DCEdArId = false;
				AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
				n1367DCEdArId = ((0==A1367DCEdArId) ? true : false);
			}
			else
			{
				nIsDirty_169 = 1;
				// Non-blank text becomes the area description, and cursor 8 looks up the area id
				// that has that description. The id and its null flag are taken from the cursor
				// before the status is checked.
				A1368DCEdArDesc = h1367DCEdArId;
				AssignAttri("", false, "A1368DCEdArDesc", A1368DCEdArDesc);
				/* Using cursor T004510 */
				pr_default.execute(8, new Object[] {A1368DCEdArDesc});
				A1367DCEdArId = T004510_A1367DCEdArId[0] ;
				n1367DCEdArId = T004510_n1367DCEdArId[0] ;
				AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
				A1367DCEdArId = T004510_A1367DCEdArId[0] ;
				n1367DCEdArId = T004510_n1367DCEdArId[0] ;
				AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
				// Status 101 is what these cursors report when no row is found. On no match, the
				// id is marked null only if it is 0.
				if ( (pr_default.getStatus(8) == 101) )
				{
					n1367DCEdArId = ((0==A1367DCEdArId) ? true : false);
				}
				else
				{
					// A second read detects a duplicate description. If another row shares the
					// text, the match is ambiguous and an error is raised on the area field, while
					// the first row's id stays assigned.
					pr_default.readNext(8);
					if ( (pr_default.getStatus(8) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción de area"}), 1, "DCEDARID");
						AnyError = 1;
						GX_FocusControl = edtDCEdArId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				pr_default.close(8);
			}
			AssignAttri("", false, "h1367DCEdArId", h1367DCEdArId);
			// The career description is resolved through cursor 9 by the same rules. Blank text
			// gives an empty id with n1361DCCarrId set to true.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( h1361DCCarrId)) )
			{
				nIsDirty_169 = 1;
				A1361DCCarrId = "";
				n1361DCCarrId = false;
				AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
				n1361DCCarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) ? true : false);
			}
			else
			{
				nIsDirty_169 = 1;
				A1362DCCarrDesc = h1361DCCarrId;
				AssignAttri("", false, "A1362DCCarrDesc", A1362DCCarrDesc);
				/* Using cursor T004511 */
				pr_default.execute(9, new Object[] {A1362DCCarrDesc});
				A1361DCCarrId = T004511_A1361DCCarrId[0] ;
				n1361DCCarrId = T004511_n1361DCCarrId[0] ;
				AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
				A1361DCCarrId = T004511_A1361DCCarrId[0] ;
				n1361DCCarrId = T004511_n1361DCCarrId[0] ;
				AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
				if ( (pr_default.getStatus(9) == 101) )
				{
					n1361DCCarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) ? true : false);
				}
				else
				{
					pr_default.readNext(9);
					if ( (pr_default.getStatus(9) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripcion carrera/curso"}), 1, "DCCARRID");
						AnyError = 1;
						GX_FocusControl = edtDCCarrId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				pr_default.close(9);
			}
			AssignAttri("", false, "h1361DCCarrId", h1361DCCarrId);
			// The completion field is required only when AV7TipoEdu equals "F", because the double
			// negation reads as StrCmp == 0. Any other type lets the field stay blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1360DCEdCompl)) && ! ( ( StringUtil.StrCmp(AV7TipoEdu, "F") != 0 ) ) )
			{
				GX_msglist.addItem("Debe indicar si el nivel está completo, incompleto o cursando", 1, "DCEDCOMPL");
				AnyError = 1;
				GX_FocusControl = cmbDCEdCompl_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T00455 */
			pr_default.execute(3, new Object[] {A1356DCEdNiId});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("No existe 'Nivel educacion descripcion de cargos'.", "ForeignKeyNotFound", 1, "DCEDNIID");
				AnyError = 1;
				GX_FocusControl = edtDCEdNiId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1357DCEdNiDesc = T00455_A1357DCEdNiDesc[0] ;
			A1358DCEdNiForm = T00455_A1358DCEdNiForm[0] ;
			AssignAttri("", false, "A1358DCEdNiForm", A1358DCEdNiForm);
			A1369DCEdNiOrde = T00455_A1369DCEdNiOrde[0] ;
			n1369DCEdNiOrde = T00455_n1369DCEdNiOrde[0] ;
			A1370DCEdPideAr = T00455_A1370DCEdPideAr[0] ;
			pr_default.close(3);
			// A1370DCEdPideAr equal to "N" disables the career field, and any other value enables
			// it.
			if ( ( StringUtil.StrCmp(A1370DCEdPideAr, "N") == 0 ) )
			{
				edtDCCarrId_Enabled = 0;
				AssignProp("", false, edtDCCarrId_Internalname, "Enabled", StringUtil.LTrimStr( edtDCCarrId_Enabled, 5, 0), true);
			}
			else
			{
				edtDCCarrId_Enabled = 1;
				AssignProp("", false, edtDCCarrId_Internalname, "Enabled", StringUtil.LTrimStr( edtDCCarrId_Enabled, 5, 0), true);
			}
			// The career-detail field is hidden unless the career is "O" and A1370DCEdPideAr is
			// not "N". It is shown only when the career is "O" and the flag is "S". For career "O"
			// with a flag of "X", neither branch runs and the field keeps its current visibility.
			if ( ! ( ( StringUtil.StrCmp(A1361DCCarrId, "O") == 0 ) && ( StringUtil.StrCmp(A1370DCEdPideAr, "N") != 0 ) ) )
			{
				edtDCEdCarrDe_Visible = 0;
				AssignProp("", false, edtDCEdCarrDe_Internalname, "Visible", StringUtil.LTrimStr( edtDCEdCarrDe_Visible, 5, 0), true);
			}
			else if ( ( StringUtil.StrCmp(A1361DCCarrId, "O") == 0 ) && ( StringUtil.StrCmp(A1370DCEdPideAr, "S") == 0 ) )
			{
				edtDCEdCarrDe_Visible = 1;
				AssignProp("", false, edtDCEdCarrDe_Internalname, "Visible", StringUtil.LTrimStr( edtDCEdCarrDe_Visible, 5, 0), true);
			}
			// The area field is enabled only for level ids above 2. Levels 0, 1 and 2 disable it.
			if ( ! ( A1356DCEdNiId > 2 ) )
			{
				edtDCEdArId_Enabled = 0;
				AssignProp("", false, edtDCEdArId_Internalname, "Enabled", StringUtil.LTrimStr( edtDCEdArId_Enabled, 5, 0), true);
			}
			else
			{
				edtDCEdArId_Enabled = 1;
				AssignProp("", false, edtDCEdArId_Internalname, "Enabled", StringUtil.LTrimStr( edtDCEdArId_Enabled, 5, 0), true);
			}
			// The AV variables take the O values that getByPrimaryKey saved when the row was
			// loaded, so they hold the stored values rather than the current edits.
			AV11ADCEdNiId = O1356DCEdNiId;
			AssignAttri("", false, "AV11ADCEdNiId", StringUtil.LTrimStr( (decimal)(AV11ADCEdNiId), 6, 0));
			// A level of 0 counts as not entered. This check comes after the foreign-key check, so
			// both messages can appear for the same field.
			if ( 0 == A1356DCEdNiId )
			{
				GX_msglist.addItem("Debe indicar nivel", 1, "DCEDNIID");
				AnyError = 1;
				GX_FocusControl = edtDCEdNiId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			AV13ADCEdRD = O1359DCEdRD;
			AssignAttri("", false, "AV13ADCEdRD", AV13ADCEdRD);
			AV14ADCEdCompl = O1360DCEdCompl;
			AssignAttri("", false, "AV14ADCEdCompl", AV14ADCEdCompl);
			// The career description is resolved again, this time through cursor 10, so
			// A1361DCCarrId reflects the typed text right before the foreign-key check on cursor
			// 4.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( h1361DCCarrId)) )
			{
				nIsDirty_169 = 1;
				A1361DCCarrId = "";
				n1361DCCarrId = false;
				AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
				n1361DCCarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) ? true : false);
			}
			else
			{
				nIsDirty_169 = 1;
				A1362DCCarrDesc = h1361DCCarrId;
				AssignAttri("", false, "A1362DCCarrDesc", A1362DCCarrDesc);
				/* Using cursor T004512 */
				pr_default.execute(10, new Object[] {A1362DCCarrDesc});
				A1361DCCarrId = T004512_A1361DCCarrId[0] ;
				n1361DCCarrId = T004512_n1361DCCarrId[0] ;
				AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
				A1361DCCarrId = T004512_A1361DCCarrId[0] ;
				n1361DCCarrId = T004512_n1361DCCarrId[0] ;
				AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
				if ( (pr_default.getStatus(10) == 101) )
				{
					n1361DCCarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) ? true : false);
				}
				else
				{
					pr_default.readNext(10);
					if ( (pr_default.getStatus(10) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripcion carrera/curso"}), 1, "DCCARRID");
						AnyError = 1;
						GX_FocusControl = edtDCCarrId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				pr_default.close(10);
			}
			AssignAttri("", false, "h1361DCCarrId", h1361DCCarrId);
			/* Using cursor T00456 */
			pr_default.execute(4, new Object[] {n1361DCCarrId, A1361DCCarrId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1361DCCarrId), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A1362DCCarrDesc), "") == 0 ) ) && ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1361DCCarrId), "") == 0 ) && ( n1361DCCarrId ) ) )
				{
					GX_msglist.addItem("No existe 'Carrera curso de descripcion de cargos'.", "ForeignKeyNotFound", 1, "DCCARRID");
					AnyError = 1;
					GX_FocusControl = edtDCCarrId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// The career description is refreshed from cursor 4 whether or not a row was found.
			A1362DCCarrDesc = T00456_A1362DCCarrDesc[0] ;
			pr_default.close(4);
			// For every career other than "O", the detail text A1363DCEdCarrDe is replaced with
			// the catalog description. For "O", the user's own text is kept and checked below.
			if ( ( StringUtil.StrCmp(A1361DCCarrId, "O") != 0 ) )
			{
				nIsDirty_169 = 1;
				A1363DCEdCarrDe = A1362DCCarrDesc;
				n1363DCEdCarrDe = false;
				AssignAttri("", false, "A1363DCEdCarrDe", A1363DCEdCarrDe);
			}
			AV15ADCCarrId = O1361DCCarrId;
			AssignAttri("", false, "AV15ADCCarrId", AV15ADCCarrId);
			// With career "O" and blank detail text, the message depends on AV7TipoEdu. "F" asks
			// for a career, "N" asks for a course, and any other type raises neither message.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1363DCEdCarrDe)) && ( StringUtil.StrCmp(A1361DCCarrId, "O") == 0 ) && ! ( ( StringUtil.StrCmp(AV7TipoEdu, "F") != 0 ) ) )
			{
				GX_msglist.addItem("Debe indicar una carrera", 1, "DCCARRID");
				AnyError = 1;
				GX_FocusControl = edtDCCarrId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1363DCEdCarrDe)) && ( StringUtil.StrCmp(A1361DCCarrId, "O") == 0 ) && ! ( ( StringUtil.StrCmp(AV7TipoEdu, "N") != 0 ) ) )
			{
				GX_msglist.addItem("Debe indicar un curso", 1, "DCCARRID");
				AnyError = 1;
				GX_FocusControl = edtDCCarrId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			AV16ADCEdObservaciones = O1364DCEdObserv;
			AssignAttri("", false, "AV16ADCEdObservaciones", AV16ADCEdObservaciones);
			// The area description is resolved again, through cursor 11, immediately before the
			// area foreign-key check on cursor 5.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( h1367DCEdArId)) )
			{
				nIsDirty_169 = 1;
				A1367DCEdArId = 0;
				n1367DCEdArId = false;
				AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
				n1367DCEdArId = ((0==A1367DCEdArId) ? true : false);
			}
			else
			{
				nIsDirty_169 = 1;
				A1368DCEdArDesc = h1367DCEdArId;
				AssignAttri("", false, "A1368DCEdArDesc", A1368DCEdArDesc);
				/* Using cursor T004513 */
				pr_default.execute(11, new Object[] {A1368DCEdArDesc});
				A1367DCEdArId = T004513_A1367DCEdArId[0] ;
				n1367DCEdArId = T004513_n1367DCEdArId[0] ;
				AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
				A1367DCEdArId = T004513_A1367DCEdArId[0] ;
				n1367DCEdArId = T004513_n1367DCEdArId[0] ;
				AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
				if ( (pr_default.getStatus(11) == 101) )
				{
					n1367DCEdArId = ((0==A1367DCEdArId) ? true : false);
				}
				else
				{
					pr_default.readNext(11);
					if ( (pr_default.getStatus(11) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción de area"}), 1, "DCEDARID");
						AnyError = 1;
						GX_FocusControl = edtDCEdArId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				pr_default.close(11);
			}
			AssignAttri("", false, "h1367DCEdArId", h1367DCEdArId);
			/* Using cursor T00457 */
			pr_default.execute(5, new Object[] {n1367DCEdArId, A1367DCEdArId});
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! ( ( 0 == A1367DCEdArId ) && ( StringUtil.StrCmp(StringUtil.RTrim( A1368DCEdArDesc), "") == 0 ) ) && ! ( ( 0 == A1367DCEdArId ) && ( n1367DCEdArId ) ) )
				{
					GX_msglist.addItem("No existe 'Area educacion descripcion de cargos'.", "ForeignKeyNotFound", 1, "DCEDARID");
					AnyError = 1;
					GX_FocusControl = edtDCEdArId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1368DCEdArDesc = T00457_A1368DCEdArDesc[0] ;
			pr_default.close(5);
			AV12ADCEdArId = O1367DCEdArId;
			AssignAttri("", false, "AV12ADCEdArId", StringUtil.LTrimStr( (decimal)(AV12ADCEdArId), 6, 0));
		}

		/// <summary>
		/// Closes cursors 3, 4 and 5, the foreign-key cursors used by CheckExtendedTable45169. The
		/// description-lookup cursors 8 to 11 are closed inside that method instead.
		/// </summary>
		protected void CloseExtendedTableCursors45169( )
		{
			pr_default.close(3);
			pr_default.close(4);
			pr_default.close(5);
		}

		/// <summary>
		/// Has an empty body, so calling it changes nothing.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Looks up the level given as the parameter and writes [["desc","form","order","flag"]] to
		/// the response. It appends ,101 when the level does not exist, for example
		/// [["...","...","","..."],101]. The order is formatted with four digits and no decimals,
		/// then left-trimmed, so 12 is written as "12".
		/// </summary>
		protected void gxLoad_26( int A1356DCEdNiId )
		{
			/* Using cursor T004514 */
			pr_default.execute(12, new Object[] {A1356DCEdNiId});
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem("No existe 'Nivel educacion descripcion de cargos'.", "ForeignKeyNotFound", 1, "DCEDNIID");
				AnyError = 1;
				GX_FocusControl = edtDCEdNiId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A1357DCEdNiDesc = T004514_A1357DCEdNiDesc[0] ;
			A1358DCEdNiForm = T004514_A1358DCEdNiForm[0] ;
			AssignAttri("", false, "A1358DCEdNiForm", A1358DCEdNiForm);
			A1369DCEdNiOrde = T004514_A1369DCEdNiOrde[0] ;
			n1369DCEdNiOrde = T004514_n1369DCEdNiOrde[0] ;
			A1370DCEdPideAr = T004514_A1370DCEdPideAr[0] ;
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1357DCEdNiDesc))+"\"");
			AddString( ",");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1358DCEdNiForm))+"\"");
			AddString( ",");
			// EncodeJSConstant escapes each value so it can sit inside the double quotes of the
			// output.
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1369DCEdNiOrde), 4, 0, ".", "")))+"\"");
			AddString( ",");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1370DCEdPideAr))+"\"");
			AddString( "]");
			// The values are written even when no row was found. The trailing 101 is what lets the
			// caller tell a missing level apart from a found one.
			if ( (pr_default.getStatus(12) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(12);
		}

		/// <summary>
		/// The career id comes from the parameter, but the null flag passed to cursor 13 and the
		/// description used in the blank test come from the fields n1361DCCarrId and
		/// A1362DCCarrDesc.
		/// </summary>
		protected void gxLoad_27( String A1361DCCarrId )
		{
			/* Using cursor T004515 */
			pr_default.execute(13, new Object[] {n1361DCCarrId, A1361DCCarrId});
			if ( (pr_default.getStatus(13) == 101) )
			{
				if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1361DCCarrId), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A1362DCCarrDesc), "") == 0 ) ) && ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1361DCCarrId), "") == 0 ) && ( n1361DCCarrId ) ) )
				{
					GX_msglist.addItem("No existe 'Carrera curso de descripcion de cargos'.", "ForeignKeyNotFound", 1, "DCCARRID");
					AnyError = 1;
					GX_FocusControl = edtDCCarrId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1362DCCarrDesc = T004515_A1362DCCarrDesc[0] ;
			GxWebStd.set_html_headers( context, 0, "", "");
			// The output has the form [["description"]], with ,101 appended before the closing
			// bracket when no row was found.
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1362DCCarrDesc))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(13) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(13);
		}

		/// <summary>
		/// Works like gxLoad_27 for the area. The id comes from the parameter, while n1367DCEdArId
		/// and A1368DCEdArDesc are read from the fields.
		/// </summary>
		protected void gxLoad_28( int A1367DCEdArId )
		{
			/* Using cursor T004516 */
			pr_default.execute(14, new Object[] {n1367DCEdArId, A1367DCEdArId});
			if ( (pr_default.getStatus(14) == 101) )
			{
				if ( ! ( ( 0 == A1367DCEdArId ) && ( StringUtil.StrCmp(StringUtil.RTrim( A1368DCEdArDesc), "") == 0 ) ) && ! ( ( 0 == A1367DCEdArId ) && ( n1367DCEdArId ) ) )
				{
					GX_msglist.addItem("No existe 'Area educacion descripcion de cargos'.", "ForeignKeyNotFound", 1, "DCEDARID");
					AnyError = 1;
					GX_FocusControl = edtDCEdArId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1368DCEdArDesc = T004516_A1368DCEdArDesc[0] ;
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1368DCEdArDesc))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(14) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(14);
		}

		/// <summary>
		/// Tests only whether a row with the full five-part key exists and sets RcdFound169 to 1 or
		/// 0. No field is loaded.
		/// </summary>
		protected void GetKey45169( )
		{
			/* Using cursor T004517 */
			pr_default.execute(15, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1355DCEduId});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound169 = 1;
			}
			else
			{
				RcdFound169 = 0;
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Reads by the five-part key. A row is accepted only if its first four key parts equal the
		/// current values, and A1355DCEduId is then taken from the row rather than compared. The
		/// dates are compared with their time reset, so 10:30 and midnight on the same day count as
		/// equal.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00453 */
			pr_default.execute(1, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, A1355DCEduId});
			if ( (pr_default.getStatus(1) != 101) && ( T00453_A95CarId[0] == A95CarId ) && ( DateTimeUtil.ResetTime( T00453_A1261CoCaFecVig[0] ) == DateTimeUtil.ResetTime( A1261CoCaFecVig ) ) && ( T00453_A1315DCArId[0] == A1315DCArId ) && ( T00453_A1317DCDepId[0] == A1317DCDepId ) )
			{
				ZM45169( 24) ;
				RcdFound169 = 1;
				A1355DCEduId = T00453_A1355DCEduId[0] ;
				AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
				A1363DCEdCarrDe = T00453_A1363DCEdCarrDe[0] ;
				n1363DCEdCarrDe = T00453_n1363DCEdCarrDe[0] ;
				AssignAttri("", false, "A1363DCEdCarrDe", A1363DCEdCarrDe);
				A1360DCEdCompl = T00453_A1360DCEdCompl[0] ;
				AssignAttri("", false, "A1360DCEdCompl", A1360DCEdCompl);
				A1359DCEdRD = T00453_A1359DCEdRD[0] ;
				AssignAttri("", false, "A1359DCEdRD", A1359DCEdRD);
				A1364DCEdObserv = T00453_A1364DCEdObserv[0] ;
				n1364DCEdObserv = T00453_n1364DCEdObserv[0] ;
				AssignAttri("", false, "A1364DCEdObserv", A1364DCEdObserv);
				A1356DCEdNiId = T00453_A1356DCEdNiId[0] ;
				AssignAttri("", false, "A1356DCEdNiId", StringUtil.LTrimStr( (decimal)(A1356DCEdNiId), 6, 0));
				A1361DCCarrId = T00453_A1361DCCarrId[0] ;
				n1361DCCarrId = T00453_n1361DCCarrId[0] ;
				AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
				A1367DCEdArId = T00453_A1367DCEdArId[0] ;
				n1367DCEdArId = T00453_n1367DCEdArId[0] ;
				AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
				// The O fields snapshot the loaded values for CheckExtendedTable45169 to copy into
				// the AV variables. For these three fields, the null flags are set to false here,
				// replacing the flags just read from the row.
				O1364DCEdObserv = A1364DCEdObserv;
				n1364DCEdObserv = false;
				AssignAttri("", false, "A1364DCEdObserv", A1364DCEdObserv);
				O1361DCCarrId = A1361DCCarrId;
				n1361DCCarrId = false;
				AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
				O1367DCEdArId = A1367DCEdArId;
				n1367DCEdArId = false;
				AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
				O1360DCEdCompl = A1360DCEdCompl;
				AssignAttri("", false, "A1360DCEdCompl", A1360DCEdCompl);
				O1356DCEdNiId = A1356DCEdNiId;
				AssignAttri("", false, "A1356DCEdNiId", StringUtil.LTrimStr( (decimal)(A1356DCEdNiId), 6, 0));
				O1359DCEdRD = A1359DCEdRD;
				AssignAttri("", false, "A1359DCEdRD", A1359DCEdRD);
				// The Z fields keep the key exactly as it was loaded.
				Z95CarId = A95CarId;
				Z1261CoCaFecVig = A1261CoCaFecVig;
				Z1315DCArId = A1315DCArId;
				Z1317DCDepId = A1317DCDepId;
				Z1355DCEduId = A1355DCEduId;
				// The mode is switched to "DSP" while Load45169 runs and is restored afterwards.
				// If loading sets AnyError, the record is treated as not found and its non-key
				// fields are reset.
				sMode169 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load45169( ) ;
				if ( AnyError == 1 )
				{
					RcdFound169 = 0;
					InitializeNonKey45169( ) ;
				}
				Gx_mode = sMode169;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are cleared and standaloneModal runs in
				// "DSP" mode before the previous mode is restored.
				RcdFound169 = 0;
				InitializeNonKey45169( ) ;
				sMode169 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode169;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Calls GetKey45169 and then always calls getByPrimaryKey, because both branches are
		/// empty. RcdFound169 from the first call is overwritten by the second.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey45169( ) ;
			if ( RcdFound169 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

	}

}
