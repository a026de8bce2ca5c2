/*
 * Validates and completes one person record held in fields of the partial class fundatpers before
 * it is saved, and answers client requests for lookup values. CheckExtendedTable2V42 resolves
 * typed locality names to ids through name cursors, rebuilds the derived name strings and age, and
 * checks required fields, e-mail formats, sex, birth date and the country and department of each
 * locality. It pushes every changed value back to the page with AssignAttri and records each
 * failure by setting AnyError and adding a message. The gxLoad methods repeat single lookups and
 * write the results as a small bracketed array. CloseExtendedTableCursors2V42 closes the lookup
 * cursors the check opens.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class fundatpers : GeneXus.Http.GXWebComponent , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs every check in sequence without stopping at the first error, so several messages
		/// can pile up in GX_msglist. Callers should read AnyError afterwards, not a return value.
		/// Most steps end with AssignAttri so the page sees the updated value.
		/// </summary>
		protected void CheckExtendedTable2V42( )
		{
			nIsDirty_42 = 0;
			// Gx_BScreen is set to 1 and sent to the page before standaloneModal runs, so that
			// call sees the new value.
			Gx_BScreen = 1;
			AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( h1130LclDomId)) )
			{
				nIsDirty_42 = 1;
				A1130LclDomId = 0;
				n1130LclDomId = false;
				AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
				n1130LclDomId = (bool)(((A1130LclDomId==0) ? true : false));
			}
			else
			{
				nIsDirty_42 = 1;
				// The typed text becomes the locality name, and cursor 9 searches by that name.
				// The id and null flag are copied from the first row buffer before the status is
				// checked.
				A1131LclDomNom = h1130LclDomId;
				AssignAttri(sPrefix, false, "A1131LclDomNom", A1131LclDomNom);
				/* Using cursor T002V11 */
				pr_default.execute(9, new Object[] {A1131LclDomNom});
				A1130LclDomId = T002V11_A1130LclDomId[0];
				n1130LclDomId = T002V11_n1130LclDomId[0];
				AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
				A1130LclDomId = T002V11_A1130LclDomId[0];
				n1130LclDomId = T002V11_n1130LclDomId[0];
				AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
				// On status 101 the id keeps whatever the buffer held, and the null flag becomes
				// true only if that id is 0.
				if ( (pr_default.getStatus(9) == 101) )
				{
					n1130LclDomId = (bool)(((A1130LclDomId==0) ? true : false));
				}
				else
				{
					// A row was found, so one more readNext checks for a second row. If status is
					// still not 101, two localities share the name, and the code reports it as
					// ambiguous and puts focus on LCLDOMID.
					pr_default.readNext(9);
					if ( (pr_default.getStatus(9) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre localidad"}), 1, "LCLDOMID");
						AnyError = 1;
						GX_FocusControl = edtLclDomId_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
				// The name cursor is closed here, inside the branch. CloseExtendedTableCursors2V42
				// does not close it.
				pr_default.close(9);
			}
			AssignAttri(sPrefix, false, "h1130LclDomId", h1130LclDomId);
			// Same name-to-id resolution for the birth locality, using cursor 10 and
			// h1119LclNacId. An empty value clears A1119LclNacId to 0 with the null flag set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( h1119LclNacId)) )
			{
				nIsDirty_42 = 1;
				A1119LclNacId = 0;
				n1119LclNacId = false;
				AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
				n1119LclNacId = (bool)(((A1119LclNacId==0) ? true : false));
			}
			else
			{
				nIsDirty_42 = 1;
				A1120LclNacNom = h1119LclNacId;
				AssignAttri(sPrefix, false, "A1120LclNacNom", A1120LclNacNom);
				/* Using cursor T002V12 */
				pr_default.execute(10, new Object[] {A1120LclNacNom});
				A1119LclNacId = T002V12_A1119LclNacId[0];
				n1119LclNacId = T002V12_n1119LclNacId[0];
				AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
				A1119LclNacId = T002V12_A1119LclNacId[0];
				n1119LclNacId = T002V12_n1119LclNacId[0];
				AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
				if ( (pr_default.getStatus(10) == 101) )
				{
					n1119LclNacId = (bool)(((A1119LclNacId==0) ? true : false));
				}
				else
				{
					pr_default.readNext(10);
					if ( (pr_default.getStatus(10) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre localidad"}), 1, "LCLNACID");
						AnyError = 1;
						GX_FocusControl = edtLclNacId_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
				pr_default.close(10);
			}
			AssignAttri(sPrefix, false, "h1119LclNacId", h1119LclNacId);
			nIsDirty_42 = 1;
			// Trimmed copies of the four name parts are passed by ref, so pconcatnomapew cannot
			// alter A85FunNom1 to A88FunApe2. Its output comes back through GXt_char8, which is
			// seeded with the current A119FunNomApe.
			GXt_char8 = A119FunNomApe;
			GXt_char7 = StringUtil.Trim( A85FunNom1);
			GXt_char5 = StringUtil.Trim( A86FunNom2);
			GXt_char4 = StringUtil.Trim( A87FunApe1);
			GXt_char2 = StringUtil.Trim( A88FunApe2);
			new pconcatnomapew(context ).execute( ref  GXt_char7, ref  GXt_char5, ref  GXt_char4, ref  GXt_char2, ref  GXt_char8) ;
			A119FunNomApe = GXt_char8;
			AssignAttri(sPrefix, false, "A119FunNomApe", A119FunNomApe);
			nIsDirty_42 = 1;
			GXt_char8 = A84FunApeNom;
			// Unlike the call above, the attribute fields go straight in by ref, so pconcatapenomw
			// may change them. That is why all four are sent to the page again right after.
			new pconcatapenomw(context ).execute( ref  A85FunNom1, ref  A86FunNom2, ref  A87FunApe1, ref  A88FunApe2, ref  GXt_char8) ;
			AssignAttri(sPrefix, false, "A85FunNom1", A85FunNom1);
			AssignAttri(sPrefix, false, "A86FunNom2", A86FunNom2);
			AssignAttri(sPrefix, false, "A87FunApe1", A87FunApe1);
			AssignAttri(sPrefix, false, "A88FunApe2", A88FunApe2);
			A84FunApeNom = GXt_char8;
			AssignAttri(sPrefix, false, "A84FunApeNom", A84FunApeNom);
			// Each AV…=O… pair copies the value captured before editing into a variable the page
			// can see. The same pattern repeats for the other fields below.
			AV37AFunApe1 = O87FunApe1;
			AssignAttri(sPrefix, false, "AV37AFunApe1", AV37AFunApe1);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A87FunApe1)) )
			{
				GX_msglist.addItem("Falta Primer apellido", 1, "FUNAPE1");
				AnyError = 1;
				GX_FocusControl = edtFunApe1_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			new pinicialmay(context ).execute( ref  A87FunApe1) ;
			AssignAttri(sPrefix, false, "A87FunApe1", A87FunApe1);
			AV38AFunApe2 = O88FunApe2;
			AssignAttri(sPrefix, false, "AV38AFunApe2", AV38AFunApe2);
			new pinicialmay(context ).execute( ref  A88FunApe2) ;
			AssignAttri(sPrefix, false, "A88FunApe2", A88FunApe2);
			AV46AFunNom1 = O85FunNom1;
			AssignAttri(sPrefix, false, "AV46AFunNom1", AV46AFunNom1);
			// The same required check applies to A85FunNom1. The second parts, A86FunNom2 and
			// A88FunApe2, are only passed through pinicialmay and may be empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A85FunNom1)) )
			{
				GX_msglist.addItem("Falta Primer nombre", 1, "FUNNOM1");
				AnyError = 1;
				GX_FocusControl = edtFunNom1_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			new pinicialmay(context ).execute( ref  A85FunNom1) ;
			AssignAttri(sPrefix, false, "A85FunNom1", A85FunNom1);
			AV47AFunNom2 = O86FunNom2;
			AssignAttri(sPrefix, false, "AV47AFunNom2", AV47AFunNom2);
			new pinicialmay(context ).execute( ref  A86FunNom2) ;
			AssignAttri(sPrefix, false, "A86FunNom2", A86FunNom2);
			AV49AFunTelef = O500FunTelef;
			AssignAttri(sPrefix, false, "AV49AFunTelef", AV49AFunTelef);
			AV39AFunCelular = O1379FunCelular;
			AssignAttri(sPrefix, false, "AV39AFunCelular", AV39AFunCelular);
			AV40AFunCP = O534FunCp;
			AssignAttri(sPrefix, false, "AV40AFunCP", StringUtil.LTrimStr( (decimal)(AV40AFunCP), 8, 0));
			AV42AFunEmail = O535FunEmail;
			AssignAttri(sPrefix, false, "AV42AFunEmail", AV42AFunEmail);
			if ( (GxRegex.IsMatch(A535FunEmail,"^([0-9a-zñA-ZÑ]([-.'\\wÑñ]*[0-9a-zñA-ZÑ_])*@([0-9a-zñA-ZÑ][-\\wÑñ]*\\.)+[a-zA-Z]{2,9})$") ) || String.IsNullOrEmpty(StringUtil.RTrim( A535FunEmail)) )
			{
			}
			else
			{
				GX_msglist.addItem("Correo-e incorrecto", 1, "FUNEMAIL");
				AnyError = 1;
				GX_FocusControl = edtFunEmail_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			AV76AFunEmailInst = O1568FunEmailIn;
			AssignAttri(sPrefix, false, "AV76AFunEmailInst", AV76AFunEmailInst);
			// The same rule is applied to A1568FunEmailIn, with a different message and focus
			// control.
			if ( (GxRegex.IsMatch(A1568FunEmailIn,"^([0-9a-zñA-ZÑ]([-.'\\wÑñ]*[0-9a-zñA-ZÑ_])*@([0-9a-zñA-ZÑ][-\\wÑñ]*\\.)+[a-zA-Z]{2,9})$") ) || String.IsNullOrEmpty(StringUtil.RTrim( A1568FunEmailIn)) )
			{
			}
			else
			{
				GX_msglist.addItem("Correo-e institucional incorrecto", 1, "FUNEMAILIN");
				AnyError = 1;
				GX_FocusControl = edtFunEmailIn_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// The values accepted are exactly "M", "F" or a single space. Anything else, such as
			// "X", adds an OutOfRange error.
			if ( (StringUtil.StrCmp(A504FunSexo, "M")==0) || (StringUtil.StrCmp(A504FunSexo, "F")==0) || (StringUtil.StrCmp(A504FunSexo, " ")==0) )
			{
			}
			else
			{
				GX_msglist.addItem("Campo Sexo fuera de rango", "OutOfRange", 1, "FUNSEXO");
				AnyError = 1;
				GX_FocusControl = cmbFunSexo_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			AV48AFunSexo = O504FunSexo;
			AssignAttri(sPrefix, false, "AV48AFunSexo", AV48AFunSexo);
			// DateTime.MinValue counts as an empty date and is accepted. Any other date must be on
			// or after the lower bound built with YMDToD, with the time part removed on both
			// sides.
			if ( (DateTime.MinValue==A503FunNacim) || ( DateTimeUtil.ResetTime ( A503FunNacim ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
			}
			else
			{
				GX_msglist.addItem("Campo Nacimiento fuera de rango", "OutOfRange", 1, "FUNNACIM");
				AnyError = 1;
				GX_FocusControl = edtFunNacim_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			nIsDirty_42 = 1;
			GXt_int9 = A1170FunEdad;
			// calcedad receives the day, month and year split out of A503FunNacim and returns the
			// age through GXt_int9. This happens even when an error was recorded for the date
			// above.
			new calcedad(context ).execute(  (short)(DateTimeUtil.Day( A503FunNacim)),  (short)(DateTimeUtil.Month( A503FunNacim)),  (short)(DateTimeUtil.Year( A503FunNacim)), out  GXt_int9) ;
			A1170FunEdad = GXt_int9;
			AssignAttri(sPrefix, false, "A1170FunEdad", StringUtil.LTrimStr( (decimal)(A1170FunEdad), 3, 0));
			AV44AFunNacim = O503FunNacim;
			AssignAttri(sPrefix, false, "AV44AFunNacim", context.localUtil.Format(AV44AFunNacim, "99/99/9999"));
			// Level 0 and no AnyError mean that a future birth date produces only a warning and
			// does not block saving.
			if ( DateTimeUtil.ResetTime ( A503FunNacim ) > DateTimeUtil.ResetTime ( DateTimeUtil.Today( context) ) )
			{
				GX_msglist.addItem("Aviso: fecha de nacimiento posterior a fecha de hoy", 0, "FUNNACIM");
			}
			// The birth-locality resolution runs again here with cursor 11. Its results overwrite
			// A1119LclNacId and n1119LclNacId from the first pass.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( h1119LclNacId)) )
			{
				nIsDirty_42 = 1;
				A1119LclNacId = 0;
				n1119LclNacId = false;
				AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
				n1119LclNacId = (bool)(((A1119LclNacId==0) ? true : false));
			}
			else
			{
				nIsDirty_42 = 1;
				A1120LclNacNom = h1119LclNacId;
				AssignAttri(sPrefix, false, "A1120LclNacNom", A1120LclNacNom);
				/* Using cursor T002V13 */
				pr_default.execute(11, new Object[] {A1120LclNacNom});
				A1119LclNacId = T002V13_A1119LclNacId[0];
				n1119LclNacId = T002V13_n1119LclNacId[0];
				AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
				A1119LclNacId = T002V13_A1119LclNacId[0];
				n1119LclNacId = T002V13_n1119LclNacId[0];
				AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
				if ( (pr_default.getStatus(11) == 101) )
				{
					n1119LclNacId = (bool)(((A1119LclNacId==0) ? true : false));
				}
				else
				{
					pr_default.readNext(11);
					if ( (pr_default.getStatus(11) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre localidad"}), 1, "LCLNACID");
						AnyError = 1;
						GX_FocusControl = edtLclNacId_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
				pr_default.close(11);
			}
			AssignAttri(sPrefix, false, "h1119LclNacId", h1119LclNacId);
			/* Using cursor T002V2 */
			pr_default.execute(2, new Object[] {n1119LclNacId, A1119LclNacId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				// An error is raised only when an id or a name is present and the field is not
				// null with id 0. For example, id 7 with no row gives an error, while id 0 with
				// the null flag true does not.
				if ( ! ( ! ( ( A1119LclNacId != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( A1120LclNacNom)) ) || ( ( A1119LclNacId == 0 ) && n1119LclNacId ) ) )
				{
					GX_msglist.addItem("No existe 'Lcl Nacimiento'.", "ForeignKeyNotFound", 1, "LCLNACID");
					AnyError = 1;
					GX_FocusControl = edtLclNacId_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// The birth locality's name, country id and department id come from the T002V4
			// buffers. Cursors 4 and 5 below use the country and department ids as keys.
			A1120LclNacNom = T002V4_A1120LclNacNom[0];
			A1122PaiNacId = T002V4_A1122PaiNacId[0];
			A1124DptNacId = T002V4_A1124DptNacId[0];
			pr_default.close(2);
			/* Using cursor T002V6 */
			pr_default.execute(4, new Object[] {A1122PaiNacId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1122PaiNacId)) ) )
				{
					GX_msglist.addItem("No existe 'Lcl Nacimiento'.", "ForeignKeyNotFound", 1, "PAINACID");
					AnyError = 1;
				}
			}
			A1123PaiNacNom = T002V6_A1123PaiNacNom[0];
			AssignAttri(sPrefix, false, "A1123PaiNacNom", A1123PaiNacNom);
			pr_default.close(4);
			/* Using cursor T002V7 */
			pr_default.execute(5, new Object[] {A1122PaiNacId, A1124DptNacId});
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1122PaiNacId)) || 0 == A1124DptNacId ) )
				{
					GX_msglist.addItem("No existe 'Lcl Nacimiento'.", "ForeignKeyNotFound", 1, "DPTNACID");
					AnyError = 1;
				}
			}
			A1125DptNacNom = T002V7_A1125DptNacNom[0];
			AssignAttri(sPrefix, false, "A1125DptNacNom", A1125DptNacNom);
			pr_default.close(5);
			AV51ALclNacId = O1119LclNacId;
			AssignAttri(sPrefix, false, "AV51ALclNacId", StringUtil.LTrimStr( (decimal)(AV51ALclNacId), 6, 0));
			AV45AFunNacionalidad = O505FunNaciona;
			AssignAttri(sPrefix, false, "AV45AFunNacionalidad", AV45AFunNacionalidad);
			AV43AFunEstCivil = O509FunEstCivi;
			AssignAttri(sPrefix, false, "AV43AFunEstCivil", AV43AFunEstCivil);
			AV41AFunDomici3 = O1121FunDomici3;
			AssignAttri(sPrefix, false, "AV41AFunDomici3", AV41AFunDomici3);
			// The domicile locality goes through the same name resolution again, with cursor 12.
			// Then cursors 3, 6 and 7 run the foreign key, country and department checks, in the
			// same way as the birth locality.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( h1130LclDomId)) )
			{
				nIsDirty_42 = 1;
				A1130LclDomId = 0;
				n1130LclDomId = false;
				AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
				n1130LclDomId = (bool)(((A1130LclDomId==0) ? true : false));
			}
			else
			{
				nIsDirty_42 = 1;
				A1131LclDomNom = h1130LclDomId;
				AssignAttri(sPrefix, false, "A1131LclDomNom", A1131LclDomNom);
				/* Using cursor T002V14 */
				pr_default.execute(12, new Object[] {A1131LclDomNom});
				A1130LclDomId = T002V14_A1130LclDomId[0];
				n1130LclDomId = T002V14_n1130LclDomId[0];
				AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
				A1130LclDomId = T002V14_A1130LclDomId[0];
				n1130LclDomId = T002V14_n1130LclDomId[0];
				AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
				if ( (pr_default.getStatus(12) == 101) )
				{
					n1130LclDomId = (bool)(((A1130LclDomId==0) ? true : false));
				}
				else
				{
					pr_default.readNext(12);
					if ( (pr_default.getStatus(12) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre localidad"}), 1, "LCLDOMID");
						AnyError = 1;
						GX_FocusControl = edtLclDomId_Internalname;
						AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
				pr_default.close(12);
			}
			AssignAttri(sPrefix, false, "h1130LclDomId", h1130LclDomId);
			/* Using cursor T002V3 */
			pr_default.execute(3, new Object[] {n1130LclDomId, A1130LclDomId});
			if ( (pr_default.getStatus(3) == 101) )
			{
				// This is the same condition as for the birth locality. For example, A1130LclDomId
				// 12 with no row reports "No existe localidad del domicilio", and id 0 with a null
				// flag passes.
				if ( ! ( ! ( ( A1130LclDomId != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( A1131LclDomNom)) ) || ( ( A1130LclDomId == 0 ) && n1130LclDomId ) ) )
				{
					GX_msglist.addItem("No existe localidad del domicilio", "ForeignKeyNotFound", 1, "LCLDOMID");
					AnyError = 1;
					GX_FocusControl = edtLclDomId_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1131LclDomNom = T002V5_A1131LclDomNom[0];
			A1126PaiDomId = T002V5_A1126PaiDomId[0];
			A1128DptDomId = T002V5_A1128DptDomId[0];
			pr_default.close(3);
			/* Using cursor T002V8 */
			pr_default.execute(6, new Object[] {A1126PaiDomId});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1126PaiDomId)) ) )
				{
					GX_msglist.addItem("No existe 'Lcl Domicilio'.", "ForeignKeyNotFound", 1, "PAIDOMID");
					AnyError = 1;
				}
			}
			A1127PaiDomNom = T002V8_A1127PaiDomNom[0];
			AssignAttri(sPrefix, false, "A1127PaiDomNom", A1127PaiDomNom);
			pr_default.close(6);
			/* Using cursor T002V9 */
			pr_default.execute(7, new Object[] {A1126PaiDomId, A1128DptDomId});
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1126PaiDomId)) || 0 == A1128DptDomId ) )
				{
					GX_msglist.addItem("No existe 'Lcl Domicilio'.", "ForeignKeyNotFound", 1, "DPTDOMID");
					AnyError = 1;
				}
			}
			A1129DptDomNom = T002V9_A1129DptDomNom[0];
			AssignAttri(sPrefix, false, "A1129DptDomNom", A1129DptDomNom);
			pr_default.close(7);
			AV50ALclDomId = O1130LclDomId;
			AssignAttri(sPrefix, false, "AV50ALclDomId", StringUtil.LTrimStr( (decimal)(AV50ALclDomId), 6, 0));
			// When A118FunActEgr is "E", the age field and its label are hidden. No branch here
			// makes them visible again.
			if ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
			{
				edtFunEdad_Visible = 0;
				AssignProp(sPrefix, false, edtFunEdad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtFunEdad_Visible), 5, 0), true);
			}
			if ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
			{
				lblLbledad_Visible = 0;
				AssignProp(sPrefix, false, lblLbledad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblLbledad_Visible), 5, 0), true);
			}
			AV36AFunActEgr = O118FunActEgr;
			AssignAttri(sPrefix, false, "AV36AFunActEgr", AV36AFunActEgr);
		}

		/// <summary>
		/// Closes the foreign key and reference cursors 2 to 7 opened by CheckExtendedTable2V42.
		/// The name cursors 9 to 12 are already closed where they are used.
		/// </summary>
		protected void CloseExtendedTableCursors2V42( )
		{
			pr_default.close(2);
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(3);
			pr_default.close(6);
			pr_default.close(7);
		}

		/// <summary>
		/// The body is empty, so calling it has no effect.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// The parameter hides the field of the same name, so the query uses the passed id together
		/// with the field n1119LclNacId as its null flag. The values are written to the response as
		/// [["name","country","dept"]], and ",101" is added before the closing bracket when no row
		/// was found. For example, a found row gives [["X","UY","3"]].
		/// </summary>
		protected void gxLoad_49( int A1119LclNacId )
		{
			/* Using cursor T002V15 */
			pr_default.execute(13, new Object[] {n1119LclNacId, A1119LclNacId});
			if ( (pr_default.getStatus(13) == 101) )
			{
				if ( ! ( ! ( ( A1119LclNacId != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( A1120LclNacNom)) ) || ( ( A1119LclNacId == 0 ) && n1119LclNacId ) ) )
				{
					GX_msglist.addItem("No existe 'Lcl Nacimiento'.", "ForeignKeyNotFound", 1, "LCLNACID");
					AnyError = 1;
					GX_FocusControl = edtLclNacId_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1120LclNacNom = T002V15_A1120LclNacNom[0];
			A1122PaiNacId = T002V15_A1122PaiNacId[0];
			A1124DptNacId = T002V15_A1124DptNacId[0];
			// Headers are set before any AddString so the bracketed text is the whole response
			// body.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1120LclNacNom))+"\"") ;
			AddString( ",") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1122PaiNacId))+"\"") ;
			AddString( ",") ;
			// The department id is turned into text with NToC, with width 3 and no decimals, then
			// trimmed on the left. So 5 is sent as "5".
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1124DptNacId), 3, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(13) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			/* Close cursors */
			pr_default.close(13);
		}

		/// <summary>
		/// Country lookup for a single value. A blank id never adds an error, but a "101" marker is
		/// still appended when the cursor reports that status.
		/// </summary>
		protected void gxLoad_51( string A1122PaiNacId )
		{
			/* Using cursor T002V16 */
			pr_default.execute(14, new Object[] {A1122PaiNacId});
			if ( (pr_default.getStatus(14) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1122PaiNacId)) ) )
				{
					GX_msglist.addItem("No existe 'Lcl Nacimiento'.", "ForeignKeyNotFound", 1, "PAINACID");
					AnyError = 1;
				}
			}
			A1123PaiNacNom = T002V16_A1123PaiNacNom[0];
			AssignAttri(sPrefix, false, "A1123PaiNacNom", A1123PaiNacNom);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1123PaiNacNom))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(14) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			/* Close cursors */
			pr_default.close(14);
		}

		/// <summary>
		/// Department lookup keyed on country and department. The error is skipped when the country
		/// is blank or the department is 0, and the response has the same shape as gxLoad_51.
		/// </summary>
		protected void gxLoad_52( string A1122PaiNacId ,
                                  short A1124DptNacId )
		{
			/* Using cursor T002V17 */
			pr_default.execute(15, new Object[] {A1122PaiNacId, A1124DptNacId});
			if ( (pr_default.getStatus(15) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1122PaiNacId)) || 0 == A1124DptNacId ) )
				{
					GX_msglist.addItem("No existe 'Lcl Nacimiento'.", "ForeignKeyNotFound", 1, "DPTNACID");
					AnyError = 1;
				}
			}
			A1125DptNacNom = T002V17_A1125DptNacNom[0];
			AssignAttri(sPrefix, false, "A1125DptNacNom", A1125DptNacNom);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1125DptNacNom))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(15) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			/* Close cursors */
			pr_default.close(15);
		}
	}
}
