/*
 * Field-level validation handlers for a personal-data web component. Each Valid_ method runs for
 * one input and checks or looks up its value. Problems are recorded through GX_msglist and
 * AnyError. The previous value (O-prefixed) is copied into an AV variable, dynload_actions is
 * called, and the changed attributes are pushed back to the client with AssignAttri. The two
 * locality handlers turn a typed locality name into an id, then chain cursor lookups: locality,
 * then country and department ids, then their names. Each cursor runs by index on pr_default and
 * is closed after reading; status 101 is treated as "no row".
 */
using System;
using GeneXus.Http;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class fundatpers : GXWebComponent, IRequiresSessionState
	{

		public void Valid_Lcldomid( )
		{
			// The null flag is cleared first and re-derived below from the lookup result or the
			// empty-input branch.
			n1130LclDomId = false;
			// h1130LclDomId holds the text typed in the control, used as a locality name; the
			// name-to-id search runs only when that text is non-blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( h1130LclDomId)) )
			{
				A1131LclDomNom = h1130LclDomId;
				/* Using cursor T002V66 */
				pr_default.execute(64, new Object[] {A1131LclDomNom});
				// Id and null flag are taken from the result buffers of cursor 64 before its
				// status is checked.
				A1130LclDomId = T002V66_A1130LclDomId[0] ;
				n1130LclDomId = T002V66_n1130LclDomId[0] ;
				A1130LclDomId = T002V66_A1130LclDomId[0] ;
				n1130LclDomId = T002V66_n1130LclDomId[0] ;
				// No locality has that name; a 0 id becomes a null id, so the existence check
				// below does not report it.
				if ( (pr_default.getStatus(64) == 101) )
				{
					n1130LclDomId = (bool)(!((A1130LclDomId!=0)));
				}
				else
				{
					// A second row for the same name means the name is ambiguous, so an error is
					// raised and focus returns to the locality control.
					pr_default.readNext(64);
					if ( (pr_default.getStatus(64) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre localidad"}), 1, "LCLDOMID");
						AnyError = 1;
						GX_FocusControl = edtLclDomId_Internalname;
					}
				}
				pr_default.close(64);
			}
			else
			{
				// Blank input gives id 0 marked null, which the condition at the check below
				// treats as "no locality chosen" rather than a missing one.
				A1130LclDomId = 0;
				n1130LclDomId = false;
				n1130LclDomId = (bool)(!((A1130LclDomId!=0)));
			}
			AssignAttri(sPrefix, false, "h1130LclDomId", h1130LclDomId);
			/* Using cursor T002V67 */
			pr_default.execute(65, new Object[] {n1130LclDomId, A1130LclDomId});
			// Existence check on the id. An error is raised only when an id or name was given and
			// the id is not a null 0. Example: id 0 flagged null gives no error; id 12 with no row
			// gives "No existe localidad del domicilio".
			if ( (pr_default.getStatus(65) == 101) )
			{
				if ( ( ( A1130LclDomId != 0 ) || !String.IsNullOrEmpty(StringUtil.RTrim( A1131LclDomNom)) ) && ! ( (0==A1130LclDomId) && n1130LclDomId ) )
				{
					GX_msglist.addItem("No existe localidad del domicilio", "ForeignKeyNotFound", 1, "LCLDOMID");
					AnyError = 1;
					GX_FocusControl = edtLclDomId_Internalname;
				}
			}
			// The locality name, country id and department id come from cursor 65. The country and
			// department lookups below depend on them, so this order must be kept.
			A1131LclDomNom = T002V67_A1131LclDomNom[0] ;
			A1126PaiDomId = T002V67_A1126PaiDomId[0] ;
			A1128DptDomId = T002V67_A1128DptDomId[0] ;
			pr_default.close(65);
			/* Using cursor T002V68 */
			pr_default.execute(66, new Object[] {A1126PaiDomId});
			// Country lookup; a missing country is reported only when the country id is non-blank.
			if ( (pr_default.getStatus(66) == 101) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1126PaiDomId)) )
				{
					GX_msglist.addItem("No existe 'Lcl Domicilio'.", "ForeignKeyNotFound", 1, "PAIDOMID");
					AnyError = 1;
				}
			}
			A1127PaiDomNom = T002V68_A1127PaiDomNom[0] ;
			pr_default.close(66);
			/* Using cursor T002V69 */
			pr_default.execute(67, new Object[] {A1126PaiDomId, A1128DptDomId});
			// The department is keyed by country plus department id, and it is reported missing
			// only when both parts are set.
			if ( (pr_default.getStatus(67) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1126PaiDomId)) || (0==A1128DptDomId) ) )
				{
					GX_msglist.addItem("No existe 'Lcl Domicilio'.", "ForeignKeyNotFound", 1, "DPTDOMID");
					AnyError = 1;
				}
			}
			A1129DptDomNom = T002V69_A1129DptDomNom[0] ;
			pr_default.close(67);
			// The old value is kept in AV50ALclDomId before dynamic loads run and outputs are
			// sent.
			AV50ALclDomId = O1130LclDomId;
			dynload_actions( ) ;
			/*  Sending Event outputs  */
			AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1130LclDomId), 6, 0, ".", "")));
			AssignAttri(sPrefix, false, "A1131LclDomNom", StringUtil.RTrim( A1131LclDomNom));
			AssignAttri(sPrefix, false, "A1126PaiDomId", StringUtil.RTrim( A1126PaiDomId));
			AssignAttri(sPrefix, false, "A1128DptDomId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1128DptDomId), 3, 0, ".", "")));
			AssignAttri(sPrefix, false, "A1127PaiDomNom", StringUtil.RTrim( A1127PaiDomNom));
			AssignAttri(sPrefix, false, "A1129DptDomNom", StringUtil.RTrim( A1129DptDomNom));
			AssignAttri(sPrefix, false, "AV50ALclDomId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50ALclDomId), 6, 0, ".", "")));
			AssignAttri(sPrefix, false, "h1130LclDomId", StringUtil.RTrim( h1130LclDomId));
		}

		public void Valid_Funcp( )
		{
			// Clears the null flag and keeps the previous postal code in AV40AFunCP; no other
			// check runs for this field.
			n534FunCp = false;
			AV40AFunCP = O534FunCp;
			dynload_actions( ) ;
			/*  Sending Event outputs  */
			AssignAttri(sPrefix, false, "AV40AFunCP", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40AFunCP), 8, 0, ".", "")));
		}

		public void Valid_Funtelef( )
		{
			// Same pattern as the postal code, for the phone number.
			n500FunTelef = false;
			AV49AFunTelef = O500FunTelef;
			dynload_actions( ) ;
			/*  Sending Event outputs  */
			AssignAttri(sPrefix, false, "AV49AFunTelef", StringUtil.RTrim( AV49AFunTelef));
		}

		public void Valid_Funcelular( )
		{
			// No null flag is reset here; only the previous value is stored.
			AV39AFunCelular = O1379FunCelular;
			dynload_actions( ) ;
			/*  Sending Event outputs  */
			AssignAttri(sPrefix, false, "AV39AFunCelular", StringUtil.RTrim( AV39AFunCelular));
		}

		public void Valid_Funemail( )
		{
			n535FunEmail = false;
			AV42AFunEmail = O535FunEmail;
			// The pattern check passes an empty address, so the field is optional; any other value
			// must match or an error (severity 1) is raised.
			if ( ! ( GeneXus.Utils.GxRegex.IsMatch(A535FunEmail,"^([0-9a-zñA-ZÑ]([-.'\\wÑñ]*[0-9a-zñA-ZÑ_])*@([0-9a-zñA-ZÑ][-\\wÑñ]*\\.)+[a-zA-Z]{2,9})$") || String.IsNullOrEmpty(StringUtil.RTrim( A535FunEmail)) ) )
			{
				GX_msglist.addItem("Correo-e incorrecto", 1, "FUNEMAIL");
				AnyError = 1;
				GX_FocusControl = edtFunEmail_Internalname;
			}
			dynload_actions( ) ;
			/*  Sending Event outputs  */
			AssignAttri(sPrefix, false, "AV42AFunEmail", AV42AFunEmail);
		}

		public void Valid_Funemailin( )
		{
			n1568FunEmailIn = false;
			AV76AFunEmailInst = O1568FunEmailIn;
			// Same email rule applied to the institutional address, with its own message and
			// control.
			if ( ! ( GeneXus.Utils.GxRegex.IsMatch(A1568FunEmailIn,"^([0-9a-zñA-ZÑ]([-.'\\wÑñ]*[0-9a-zñA-ZÑ_])*@([0-9a-zñA-ZÑ][-\\wÑñ]*\\.)+[a-zA-Z]{2,9})$") || String.IsNullOrEmpty(StringUtil.RTrim( A1568FunEmailIn)) ) )
			{
				GX_msglist.addItem("Correo-e institucional incorrecto", 1, "FUNEMAILIN");
				AnyError = 1;
				GX_FocusControl = edtFunEmailIn_Internalname;
			}
			dynload_actions( ) ;
			/*  Sending Event outputs  */
			AssignAttri(sPrefix, false, "AV76AFunEmailInst", AV76AFunEmailInst);
		}

		public void Valid_Funnacim( )
		{
			n503FunNacim = false;
			// An empty date (DateTime.MinValue) passes; any other date must fall on or after
			// 1753-01-01, ignoring time of day.
			if ( ! ( (DateTime.MinValue==A503FunNacim) || ( DateTimeUtil.ResetTime ( A503FunNacim ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Nacimiento fuera de rango", "OutOfRange", 1, "FUNNACIM");
				AnyError = 1;
				GX_FocusControl = edtFunNacim_Internalname;
			}
			GXt_int9 = A1170FunEdad;
			// Age is computed by calcedad from the day, month and year parts, through GXt_int9 as
			// the out value. It runs even when the range check above failed.
			new calcedad(context ).execute( (short)(DateTimeUtil.Day( A503FunNacim)), (short)(DateTimeUtil.Month( A503FunNacim)), (short)(DateTimeUtil.Year( A503FunNacim)), out  GXt_int9) ;
			A1170FunEdad = GXt_int9;
			AV44AFunNacim = O503FunNacim;
			// A future birth date only adds a severity-0 notice and leaves AnyError unchanged, so
			// the value is still accepted.
			if ( DateTimeUtil.ResetTime ( A503FunNacim ) > DateTimeUtil.ResetTime ( DateTimeUtil.Today( context) ) )
			{
				GX_msglist.addItem("Aviso: fecha de nacimiento posterior a fecha de hoy", 0, "FUNNACIM");
			}
			dynload_actions( ) ;
			/*  Sending Event outputs  */
			AssignAttri(sPrefix, false, "A1170FunEdad", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1170FunEdad), 3, 0, ".", "")));
			// The previous birth date is sent formatted with the 99/99/9999 picture.
			AssignAttri(sPrefix, false, "AV44AFunNacim", context.localUtil.Format(AV44AFunNacim, "99/99/9999"));
		}

		public void Valid_Lclnacid( )
		{
			// Mirrors Valid_Lcldomid for the birthplace, using cursors 68 to 71 and the Nac
			// attributes.
			n1119LclNacId = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( h1119LclNacId)) )
			{
				A1120LclNacNom = h1119LclNacId;
				/* Using cursor T002V70 */
				pr_default.execute(68, new Object[] {A1120LclNacNom});
				A1119LclNacId = T002V70_A1119LclNacId[0] ;
				n1119LclNacId = T002V70_n1119LclNacId[0] ;
				A1119LclNacId = T002V70_A1119LclNacId[0] ;
				n1119LclNacId = T002V70_n1119LclNacId[0] ;
				if ( (pr_default.getStatus(68) == 101) )
				{
					// An unmatched name with id 0 becomes a null id, so the birthplace existence
					// check is skipped.
					n1119LclNacId = (bool)(!((A1119LclNacId!=0)));
				}
				else
				{
					pr_default.readNext(68);
					if ( (pr_default.getStatus(68) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre localidad"}), 1, "LCLNACID");
						AnyError = 1;
						GX_FocusControl = edtLclNacId_Internalname;
					}
				}
				pr_default.close(68);
			}
			else
			{
				A1119LclNacId = 0;
				n1119LclNacId = false;
				n1119LclNacId = (bool)(!((A1119LclNacId!=0)));
			}
			AssignAttri(sPrefix, false, "h1119LclNacId", h1119LclNacId);
			/* Using cursor T002V71 */
			pr_default.execute(69, new Object[] {n1119LclNacId, A1119LclNacId});
			if ( (pr_default.getStatus(69) == 101) )
			{
				// An error is raised only if an id or name was supplied and the id is not a null
				// 0.
				if ( ( ( A1119LclNacId != 0 ) || !String.IsNullOrEmpty(StringUtil.RTrim( A1120LclNacNom)) ) && ! ( (0==A1119LclNacId) && n1119LclNacId ) )
				{
					GX_msglist.addItem("No existe 'Lcl Nacimiento'.", "ForeignKeyNotFound", 1, "LCLNACID");
					AnyError = 1;
					GX_FocusControl = edtLclNacId_Internalname;
				}
			}
			A1120LclNacNom = T002V71_A1120LclNacNom[0] ;
			A1122PaiNacId = T002V71_A1122PaiNacId[0] ;
			A1124DptNacId = T002V71_A1124DptNacId[0] ;
			pr_default.close(69);
			/* Using cursor T002V72 */
			pr_default.execute(70, new Object[] {A1122PaiNacId});
			if ( (pr_default.getStatus(70) == 101) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1122PaiNacId)) )
				{
					GX_msglist.addItem("No existe 'Lcl Nacimiento'.", "ForeignKeyNotFound", 1, "PAINACID");
					AnyError = 1;
				}
			}
			A1123PaiNacNom = T002V72_A1123PaiNacNom[0] ;
			pr_default.close(70);
			/* Using cursor T002V73 */
			pr_default.execute(71, new Object[] {A1122PaiNacId, A1124DptNacId});
			if ( (pr_default.getStatus(71) == 101) )
			{
				// A birthplace department is reported missing only when both the country and
				// department ids are set.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1122PaiNacId)) || (0==A1124DptNacId) ) )
				{
					GX_msglist.addItem("No existe 'Lcl Nacimiento'.", "ForeignKeyNotFound", 1, "DPTNACID");
					AnyError = 1;
				}
			}
			A1125DptNacNom = T002V73_A1125DptNacNom[0] ;
			pr_default.close(71);
			AV51ALclNacId = O1119LclNacId;
			dynload_actions( ) ;
			/*  Sending Event outputs  */
			AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1119LclNacId), 6, 0, ".", "")));
			AssignAttri(sPrefix, false, "A1120LclNacNom", StringUtil.RTrim( A1120LclNacNom));
			AssignAttri(sPrefix, false, "A1122PaiNacId", StringUtil.RTrim( A1122PaiNacId));
			AssignAttri(sPrefix, false, "A1124DptNacId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1124DptNacId), 3, 0, ".", "")));
			AssignAttri(sPrefix, false, "A1123PaiNacNom", StringUtil.RTrim( A1123PaiNacNom));
			AssignAttri(sPrefix, false, "A1125DptNacNom", StringUtil.RTrim( A1125DptNacNom));
			AssignAttri(sPrefix, false, "AV51ALclNacId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51ALclNacId), 6, 0, ".", "")));
			AssignAttri(sPrefix, false, "h1119LclNacId", StringUtil.RTrim( h1119LclNacId));
		}

		/// <summary>
		/// Returns true, marking the component as able to handle Ajax events such as the Valid_
		/// handlers above.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			// Returns "Warn" as the component's reply when an Ajax call arrives after the session
			// has timed out.
			return "Warn";
		}

	}

}
