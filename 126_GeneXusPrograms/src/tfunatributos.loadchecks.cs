/*
 * Loads, defaults, derives and validates the fields of one record keyed by A1136FunAId on the
 * tfunatributos web form: type, length, decimals, validation list, initial value, description and
 * the FunAMayusc and FunAObliga flags. Load2W101 reads the row through cursor 2, snapshots it into
 * the Z fields with ZM2W101(-50), and then runs OnLoadActions2W101, which derives length and
 * validation from the type and sets which inputs are editable. CheckExtendedTable2W101 repeats
 * those derivations and then applies every rule, collecting all errors rather than stopping at the
 * first. Gx_BScreen is shared state: standaloneNotModal sets it to 0 so standaloneModal fills
 * insert defaults, while the check sets it to 1 first so those defaults are not reapplied. Each
 * value change is pushed to the page with AssignAttri or AssignProp.
 */
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Drawing.Imaging;
namespace GeneXus.Programs {
	public partial class tfunatributos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the Z fields, which hold the snapshot of the record. With GX_JID 50 or 0, a
		/// non-insert takes them from the T002W3 result arrays and an insert takes them from the
		/// current A values. With -50, which Load2W101 passes right after reading, it copies the
		/// current A values and also the key into Z1136FunAId; the other branches leave the key
		/// alone.
		/// </summary>
		protected void ZM2W101( short GX_JID )
		{
			if ( ( GX_JID == 50 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z1137FunALongit = T002W3_A1137FunALongit[0];
					Z1143FunAValida = T002W3_A1143FunAValida[0];
					Z1144FunAValIni = T002W3_A1144FunAValIni[0];
					Z1141FunATipo = T002W3_A1141FunATipo[0];
					Z1134FunADecima = T002W3_A1134FunADecima[0];
					Z1133FunAClasif = T002W3_A1133FunAClasif[0];
					Z1135FunADescri = T002W3_A1135FunADescri[0];
					Z1132FunAAyuda = T002W3_A1132FunAAyuda[0];
					Z1140FunATabla = T002W3_A1140FunATabla[0];
					Z1138FunAMayusc = T002W3_A1138FunAMayusc[0];
					Z1139FunAObliga = T002W3_A1139FunAObliga[0];
				}
				else
				{
					Z1137FunALongit = A1137FunALongit;
					Z1143FunAValida = A1143FunAValida;
					Z1144FunAValIni = A1144FunAValIni;
					Z1141FunATipo = A1141FunATipo;
					Z1134FunADecima = A1134FunADecima;
					Z1133FunAClasif = A1133FunAClasif;
					Z1135FunADescri = A1135FunADescri;
					Z1132FunAAyuda = A1132FunAAyuda;
					Z1140FunATabla = A1140FunATabla;
					Z1138FunAMayusc = A1138FunAMayusc;
					Z1139FunAObliga = A1139FunAObliga;
				}
			}
			if ( GX_JID == -50 )
			{
				Z1136FunAId = A1136FunAId;
				Z1137FunALongit = A1137FunALongit;
				Z1143FunAValida = A1143FunAValida;
				Z1144FunAValIni = A1144FunAValIni;
				Z1141FunATipo = A1141FunATipo;
				Z1134FunADecima = A1134FunADecima;
				Z1133FunAClasif = A1133FunAClasif;
				Z1135FunADescri = A1135FunADescri;
				Z1132FunAAyuda = A1132FunAAyuda;
				Z1140FunATabla = A1140FunATabla;
				Z1138FunAMayusc = A1138FunAMayusc;
				Z1139FunAObliga = A1139FunAObliga;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0, which allows standaloneModal to apply the insert defaults. When
		/// AV7FunAId is non-zero, it becomes the record key; a zero AV7FunAId leaves A1136FunAId as
		/// it was.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			if ( ! (0==AV7FunAId) )
			{
				A1136FunAId = AV7FunAId;
				AssignAttri("", false, "A1136FunAId", StringUtil.LTrimStr( (decimal)(A1136FunAId), 4, 0));
			}
		}

		protected void standaloneModal( )
		{
			// The type combo is editable only when not updating, so the type of a stored record
			// cannot be changed from this form.
			if ( IsUpd( ) )
			{
				cmbFunATipo.Enabled = 0;
				AssignProp("", false, cmbFunATipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFunATipo.Enabled), 5, 0), true);
			}
			else
			{
				cmbFunATipo.Enabled = 1;
				AssignProp("", false, cmbFunATipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFunATipo.Enabled), 5, 0), true);
			}
			if ( IsUpd( ) )
			{
				cmbFunATipo.Enabled = 0;
				AssignProp("", false, cmbFunATipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFunATipo.Enabled), 5, 0), true);
			}
			// Only DSP mode disables the confirm button; every other mode enables it.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtnenter_Enabled = 0;
				AssignProp("", false, bttBtnenter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnenter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtnenter_Enabled = 1;
				AssignProp("", false, bttBtnenter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnenter_Enabled), 5, 0), true);
			}
			// Insert defaults fill only blank fields and only while Gx_BScreen is 0.
			// CheckExtendedTable2W101 sets it to 1 before calling here, so a field cleared by the
			// user is not refilled during the check.
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1140FunATabla)) && ( Gx_BScreen == 0 ) )
			{
				A1140FunATabla = AV8FunATabla;
				n1140FunATabla = false;
				AssignAttri("", false, "A1140FunATabla", A1140FunATabla);
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1138FunAMayusc)) && ( Gx_BScreen == 0 ) )
			{
				A1138FunAMayusc = "N";
				n1138FunAMayusc = false;
				AssignAttri("", false, "A1138FunAMayusc", A1138FunAMayusc);
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1139FunAObliga)) && ( Gx_BScreen == 0 ) )
			{
				A1139FunAObliga = "N";
				n1139FunAObliga = false;
				AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
			}
			// The AV13 and AV14 variables take the O fields, not the defaults just assigned to the
			// A fields.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				AV13AFunAMayusculas = O1138FunAMayusc;
				AssignAttri("", false, "AV13AFunAMayusculas", AV13AFunAMayusculas);
				AV14AFunAObligatorio = O1139FunAObliga;
				AssignAttri("", false, "AV14AFunAObligatorio", AV14AFunAObligatorio);
			}
		}

		/// <summary>
		/// Reads the record for A1136FunAId through cursor 2 and copies each column and its n flag
		/// into the A fields. A status other than 101 counts as found and sets RcdFound101 to 1.
		/// The cursor is closed and OnLoadActions2W101 runs whether or not a row came back, so
		/// derived values are computed from whatever the A fields hold.
		/// </summary>
		protected void Load2W101( )
		{
			/* Using cursor T002W4 */
			pr_default.execute(2, new Object[] {A1136FunAId});
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound101 = 1;
				A1137FunALongit = T002W4_A1137FunALongit[0];
				n1137FunALongit = T002W4_n1137FunALongit[0];
				AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
				A1143FunAValida = T002W4_A1143FunAValida[0];
				n1143FunAValida = T002W4_n1143FunAValida[0];
				AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
				A1144FunAValIni = T002W4_A1144FunAValIni[0];
				n1144FunAValIni = T002W4_n1144FunAValIni[0];
				AssignAttri("", false, "A1144FunAValIni", A1144FunAValIni);
				A1141FunATipo = T002W4_A1141FunATipo[0];
				n1141FunATipo = T002W4_n1141FunATipo[0];
				AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
				// Besides the visible value, the loaded type is written to the hidden
				// gxhash_FUNATIPO field, signed with GetSecureSignedToken, so the page carries a
				// signed copy of the stored type.
				GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
				A1134FunADecima = T002W4_A1134FunADecima[0];
				n1134FunADecima = T002W4_n1134FunADecima[0];
				AssignAttri("", false, "A1134FunADecima", StringUtil.LTrimStr( (decimal)(A1134FunADecima), 2, 0));
				A1133FunAClasif = T002W4_A1133FunAClasif[0];
				n1133FunAClasif = T002W4_n1133FunAClasif[0];
				AssignAttri("", false, "A1133FunAClasif", A1133FunAClasif);
				A1135FunADescri = T002W4_A1135FunADescri[0];
				n1135FunADescri = T002W4_n1135FunADescri[0];
				AssignAttri("", false, "A1135FunADescri", A1135FunADescri);
				A1132FunAAyuda = T002W4_A1132FunAAyuda[0];
				n1132FunAAyuda = T002W4_n1132FunAAyuda[0];
				AssignAttri("", false, "A1132FunAAyuda", A1132FunAAyuda);
				// Unlike the other columns, FunATabla is loaded here but not pushed with
				// AssignAttri.
				A1140FunATabla = T002W4_A1140FunATabla[0];
				n1140FunATabla = T002W4_n1140FunATabla[0];
				A1138FunAMayusc = T002W4_A1138FunAMayusc[0];
				n1138FunAMayusc = T002W4_n1138FunAMayusc[0];
				AssignAttri("", false, "A1138FunAMayusc", A1138FunAMayusc);
				A1139FunAObliga = T002W4_A1139FunAObliga[0];
				n1139FunAObliga = T002W4_n1139FunAObliga[0];
				AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
				// Snapshots the values just loaded, key included, into the Z fields.
				ZM2W101( -50) ;
			}
			pr_default.close(2);
			OnLoadActions2W101( ) ;
		}

		/// <summary>
		/// Derives values from the type code and sets which inputs are editable. Type CH gets
		/// length 1, disabled length, decimals and validation inputs, and the validation list S,N.
		/// Type FE gets length 0 with length and decimals disabled. Type AN disables only decimals.
		/// Any other type, such as NU, leaves all three enabled.
		/// </summary>
		protected void OnLoadActions2W101( )
		{
			if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
			{
				A1137FunALongit = 1;
				n1137FunALongit = false;
				AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
			}
			else if ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 )
			{
				A1137FunALongit = 0;
				n1137FunALongit = false;
				AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
			}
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
			// For CH the validation list is fixed. For other types, when FunAMayusc is S, the
			// existing list is upper-cased in place; for example, s,n becomes S,N.
			if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
			{
				A1143FunAValida = "S,N";
				n1143FunAValida = false;
				AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
			}
			else if ( StringUtil.StrCmp(A1138FunAMayusc, "S") == 0 )
			{
				A1143FunAValida = StringUtil.Upper( A1143FunAValida);
				n1143FunAValida = false;
				AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
			}
			// The AV variables are filled from the O fields rather than the A fields derived
			// above, so they do not receive the forced length or validation list.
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
			// When FunAMayusc is S, the initial value is upper-cased as well; for example, abc
			// becomes ABC.
			if ( StringUtil.StrCmp(A1138FunAMayusc, "S") == 0 )
			{
				A1144FunAValIni = StringUtil.Upper( A1144FunAValIni);
				n1144FunAValIni = false;
				AssignAttri("", false, "A1144FunAValIni", A1144FunAValIni);
			}
			AV13AFunAMayusculas = O1138FunAMayusc;
			AssignAttri("", false, "AV13AFunAMayusculas", AV13AFunAMayusculas);
			AV14AFunAObligatorio = O1139FunAObliga;
			AssignAttri("", false, "AV14AFunAObligatorio", AV14AFunAObligatorio);
			AV18AFunAValidacion = O1143FunAValida;
			AssignAttri("", false, "AV18AFunAValidacion", AV18AFunAValidacion);
			AV19AFunAValInicializacion = O1144FunAValIni;
			AssignAttri("", false, "AV19AFunAValInicializacion", AV19AFunAValInicializacion);
		}

		/// <summary>
		/// Re-derives the same values as OnLoadActions2W101 and then checks the rules in turn. Each
		/// failure adds a message for FUNATIPO, FUNADESCRI, FUNAVALINI or no field, sets AnyError
		/// to 1, and in most cases moves focus. Checking continues after a failure, so one pass can
		/// report several errors. nIsDirty_101 starts at 0 and becomes 1 whenever this method
		/// changes an attribute value.
		/// </summary>
		protected void CheckExtendedTable2W101( )
		{
			nIsDirty_101 = 0;
			// Setting Gx_BScreen to 1 before standaloneModal keeps the insert defaults from being
			// applied during the check.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// Forcing the length here means a CH record passes the length-1 rule below and an FE
			// record passes the length-0 rule, whatever length was typed.
			if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
			{
				nIsDirty_101 = 1;
				A1137FunALongit = 1;
				n1137FunALongit = false;
				AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
			}
			else if ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 )
			{
				nIsDirty_101 = 1;
				A1137FunALongit = 0;
				n1137FunALongit = false;
				AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
			}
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
			// CH gets S,N here, before the S,N rule below reads the list.
			if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
			{
				nIsDirty_101 = 1;
				A1143FunAValida = "S,N";
				n1143FunAValida = false;
				AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
			}
			else if ( StringUtil.StrCmp(A1138FunAMayusc, "S") == 0 )
			{
				nIsDirty_101 = 1;
				A1143FunAValida = StringUtil.Upper( A1143FunAValida);
				n1143FunAValida = false;
				AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
			}
			AV12AFunATipo = O1141FunATipo;
			AssignAttri("", false, "AV12AFunATipo", AV12AFunATipo);
			// A blank type fails here and still goes through the later rules. Of those, only the
			// zero-decimals rule can apply to it, because every other rule tests for a specific
			// type code.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1141FunATipo)) )
			{
				GX_msglist.addItem("Debe seleccionar el tipo para el atributo", 1, "FUNATIPO");
				AnyError = 1;
				GX_FocusControl = cmbFunATipo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// For example, NU with length 0 fails here, and NU with length 16 fails the limit of
			// 15 below. AN allows lengths from 1 to 200.
			if ( ( A1137FunALongit == 0 ) && ( ( StringUtil.StrCmp(A1141FunATipo, "AN") == 0 ) || ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 ) ) )
			{
				GX_msglist.addItem("Debe ingresar longitud para este tipo de atributo", 1, "FUNATIPO");
				AnyError = 1;
				GX_FocusControl = cmbFunATipo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( StringUtil.StrCmp(A1141FunATipo, "AN") == 0 )
			{
				if ( A1137FunALongit > 200 )
				{
					GX_msglist.addItem("La longitud máxima de un atributo de tipo alfanumérico es 200", 1, "FUNATIPO");
					AnyError = 1;
					GX_FocusControl = cmbFunATipo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 )
			{
				if ( A1137FunALongit > 15 )
				{
					GX_msglist.addItem("La longitud máxima de un atributo de tipo numérico es 15", 1, "FUNATIPO");
					AnyError = 1;
					GX_FocusControl = cmbFunATipo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
			{
				if ( A1137FunALongit != 1 )
				{
					GX_msglist.addItem("La longitud debe ser 1 para un atributo de tipo Si/No", 1, "FUNATIPO");
					AnyError = 1;
					GX_FocusControl = cmbFunATipo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 )
			{
				if ( A1137FunALongit != 0 )
				{
					GX_msglist.addItem("No debe ingresar longitud para este tipo de atributo", 1, "FUNATIPO");
					AnyError = 1;
					GX_FocusControl = cmbFunATipo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// NU allows 0 to 5 decimals, and every other type must have 0. For example, AN with 2
			// decimals fails.
			if ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 )
			{
				if ( A1134FunADecima > 5 )
				{
					GX_msglist.addItem("La cantidad de decimales no puede ser mayor a 5", 1, "FUNATIPO");
					AnyError = 1;
					GX_FocusControl = cmbFunATipo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( StringUtil.StrCmp(A1141FunATipo, "NU") != 0 )
			{
				if ( A1134FunADecima != 0 )
				{
					GX_msglist.addItem("No debe ingresar decimales para este tipo de atributo", 1, "FUNATIPO");
					AnyError = 1;
					GX_FocusControl = cmbFunATipo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// Upper case is rejected for FE and NU. CH requires it, together with FunAObliga S and
			// the validation list S,N.
			if ( ( ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 ) || ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 ) ) && ( StringUtil.StrCmp(A1138FunAMayusc, "S") == 0 ) )
			{
				GX_msglist.addItem("No puede seleccionar mayúsculas para este tipo de atributo", 1, "FUNATIPO");
				AnyError = 1;
				GX_FocusControl = cmbFunATipo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )
			{
				if ( StringUtil.StrCmp(A1138FunAMayusc, "S") != 0 )
				{
					GX_msglist.addItem("Los atributos de tipo Si/No deben ser en mayúsculas", 1, "FUNATIPO");
					AnyError = 1;
					GX_FocusControl = cmbFunATipo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				if ( StringUtil.StrCmp(A1139FunAObliga, "S") != 0 )
				{
					GX_msglist.addItem("Los atributos de tipo Si/No deben ser obligatorios", 1, "FUNATIPO");
					AnyError = 1;
					GX_FocusControl = cmbFunATipo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				if ( StringUtil.StrCmp(A1143FunAValida, "S,N") != 0 )
				{
					GX_msglist.addItem("Los atributos de tipo Si/No deben tener validación \"S,N\"", 1, "FUNATIPO");
					AnyError = 1;
					GX_FocusControl = cmbFunATipo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1144FunAValIni)) )
			{
				// pvalfunavalor checks the initial value only when it is non-blank. The call runs
				// before the value is upper-cased further down, so it sees the value as entered.
				// Its message is read later only under the same non-blank condition, so a message
				// from an earlier check is never reported for a blank value.
				new pvalfunavalor(context ).execute(  A1141FunATipo,  A1139FunAObliga,  A1137FunALongit,  A1134FunADecima,  A1135FunADescri,  A1143FunAValida,  A1144FunAValIni, out  AV23msgValInicializacion) ;
				AssignAttri("", false, "AV23msgValInicializacion", AV23msgValInicializacion);
			}
			// For example, NU with length 5 and 2 decimals passes. Length 5 with 5 decimals fails,
			// because the length must exceed the number of decimals.
			if ( ( A1137FunALongit <= A1134FunADecima ) && ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 ) )
			{
				GX_msglist.addItem("La longitud debe ser mayor que la cantidad de decimales", 1, "FUNATIPO");
				AnyError = 1;
				GX_FocusControl = cmbFunATipo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			AV15AFunALongitud = O1137FunALongit;
			AssignAttri("", false, "AV15AFunALongitud", StringUtil.LTrimStr( (decimal)(AV15AFunALongitud), 4, 0));
			AV16AFunADecimales = O1134FunADecima;
			AssignAttri("", false, "AV16AFunADecimales", StringUtil.LTrimStr( (decimal)(AV16AFunADecimales), 2, 0));
			AV17AFunAClasif = O1133FunAClasif;
			AssignAttri("", false, "AV17AFunAClasif", AV17AFunAClasif);
			AV11AFunADescripcion = O1135FunADescri;
			AssignAttri("", false, "AV11AFunADescripcion", AV11AFunADescripcion);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1135FunADescri)) )
			{
				GX_msglist.addItem("Debe ingresar una descripción para el atributo", 1, "FUNADESCRI");
				AnyError = 1;
				GX_FocusControl = edtFunADescri_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The two temporaries are passed by ref, so they are reset to 0 and 1 before the call.
			// AV7FunAId and A1135FunADescri are also passed by ref, so all four outputs are
			// republished afterwards.
			GXt_int6 = 0;
			GXt_int3 = 1;
			new pctrldescripcion(context ).execute( ref  AV7FunAId, ref  GXt_int6, ref  A1135FunADescri, ref  GXt_int3, ref  AV21Retorno, ref  AV25msgFunADescripcion) ;
			AssignAttri("", false, "AV7FunAId", StringUtil.LTrimStr( (decimal)(AV7FunAId), 4, 0));
			AssignAttri("", false, "A1135FunADescri", A1135FunADescri);
			AssignAttri("", false, "AV21Retorno", StringUtil.Str( (decimal)(AV21Retorno), 1, 0));
			AssignAttri("", false, "AV25msgFunADescripcion", AV25msgFunADescripcion);
			// AV21Retorno from 1 to 4 reports the returned message as is, and 5 appends " del
			// atributo adicional" to it. 0 or any other value adds no error.
			if ( ( AV21Retorno > 0 ) && ( AV21Retorno < 5 ) )
			{
				GX_msglist.addItem(AV25msgFunADescripcion, 1, "FUNADESCRI");
				AnyError = 1;
				GX_FocusControl = edtFunADescri_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AV21Retorno == 5 )
			{
				GX_msglist.addItem(AV25msgFunADescripcion+" del atributo adicional", 1, "FUNADESCRI");
				AnyError = 1;
				GX_FocusControl = edtFunADescri_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( StringUtil.StrCmp(A1138FunAMayusc, "S") == 0 )
			{
				nIsDirty_101 = 1;
				A1144FunAValIni = StringUtil.Upper( A1144FunAValIni);
				n1144FunAValIni = false;
				AssignAttri("", false, "A1144FunAValIni", A1144FunAValIni);
			}
			AV13AFunAMayusculas = O1138FunAMayusc;
			AssignAttri("", false, "AV13AFunAMayusculas", AV13AFunAMayusculas);
			AV14AFunAObligatorio = O1139FunAObliga;
			AssignAttri("", false, "AV14AFunAObligatorio", AV14AFunAObligatorio);
			AV18AFunAValidacion = O1143FunAValida;
			AssignAttri("", false, "AV18AFunAValidacion", AV18AFunAValidacion);
			AV19AFunAValInicializacion = O1144FunAValIni;
			AssignAttri("", false, "AV19AFunAValInicializacion", AV19AFunAValInicializacion);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1144FunAValIni)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV23msgValInicializacion)) )
			{
				GX_msglist.addItem("-Valor sugerido- "+AV23msgValInicializacion, 1, "FUNAVALINI");
				AnyError = 1;
				GX_FocusControl = edtFunAValIni_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// On insert, AV24inicializar equal to 1 with a blank initial value is an error.
			if ( ( AV24inicializar == 1 ) && String.IsNullOrEmpty(StringUtil.RTrim( A1144FunAValIni)) && IsIns( ) )
			{
				GX_msglist.addItem("Para cargar el valor sugerido debe indicar -Valor sugerido-", 1, "FUNAVALINI");
				AnyError = 1;
				GX_FocusControl = edtFunAValIni_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( IsUpd( ) )
			{
				// Only on update does pctrvalatadicionales check the current settings for this key
				// and return a message. A non-blank message becomes an error with an empty field
				// name and no focus change.
				new pctrvalatadicionales(context ).execute(  A1136FunAId,  A1141FunATipo,  A1139FunAObliga,  A1137FunALongit,  A1134FunADecima,  A1135FunADescri,  A1143FunAValida, out  AV22msgValFunAValor) ;
				AssignAttri("", false, "AV22msgValFunAValor", AV22msgValFunAValor);
			}
			if ( IsUpd( ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22msgValFunAValor)) )
				{
					GX_msglist.addItem(AV22msgValFunAValor, 1, "");
					AnyError = 1;
				}
			}
		}

		protected void CloseExtendedTableCursors2W101( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks through cursor 3 whether a record with A1136FunAId exists and sets RcdFound101 to
		/// 1 or 0. Unlike Load2W101, it copies no columns into the A fields.
		/// </summary>
		protected void GetKey2W101( )
		{
			/* Using cursor T002W5 */
			pr_default.execute(3, new Object[] {A1136FunAId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound101 = 1;
			}
			else
			{
				RcdFound101 = 0;
			}
			pr_default.close(3);
		}
	}
}
