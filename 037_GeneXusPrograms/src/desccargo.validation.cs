/*
 * Validates and loads a record keyed by four values: A95CarId, A1261CoCaFecVig, A1315DCArId and
 * A1317DCDepId. Every related-row lookup runs through a numbered cursor on pr_default, and changed
 * values and control properties are pushed to the client through AssignAttri and AssignProp.
 * standaloneModal sets which key controls are editable and fills the key fields;
 * CheckExtendedTable3V165 calls it, then checks each reference and required field, setting
 * AnyError to 1 on failure. Load3V165 and GetKey3V165 read by the four keys and set RcdFound165,
 * while the gxLoad_ methods answer single-reference lookups with a small bracketed text result.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class desccargo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{	
		/// <summary>
		/// Sets the editable state of the key controls from the mode, then fills the key fields.
		/// The date, area and department controls are enabled only when IsIns() is true, and
		/// Button1 is disabled only in "DSP" mode. Each Enabled value is sent as text through
		/// LTrimStr with width 5 and no decimals, so 1 becomes "1".
		/// </summary>
		protected void standaloneModal( )
		{
			bool gxdyncontrolsrefreshing = IsIns();
			if ( ! ( gxdyncontrolsrefreshing ) )
			{
				edtCoCaFecVig_Enabled = 0;
				AssignProp(sPrefix, false, edtCoCaFecVig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoCaFecVig_Enabled), 5, 0), true);
			}
			else
			{
				edtCoCaFecVig_Enabled = 1;
				AssignProp(sPrefix, false, edtCoCaFecVig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoCaFecVig_Enabled), 5, 0), true);
			}
			gxdyncontrolsrefreshing = IsIns();
			if ( ! ( gxdyncontrolsrefreshing ) )
			{
				dynDCArId.Enabled = 0;
				AssignProp(sPrefix, false, dynDCArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynDCArId.Enabled), 5, 0), true);
			}
			else
			{
				dynDCArId.Enabled = 1;
				AssignProp(sPrefix, false, dynDCArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynDCArId.Enabled), 5, 0), true);
			}
			gxdyncontrolsrefreshing = IsIns();
			if ( ! ( gxdyncontrolsrefreshing ) )
			{
				dynDCDepId.Enabled = 0;
				AssignProp(sPrefix, false, dynDCDepId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynDCDepId.Enabled), 5, 0), true);
			}
			else
			{
				dynDCDepId.Enabled = 1;
				AssignProp(sPrefix, false, dynDCDepId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynDCDepId.Enabled), 5, 0), true);
			}
			// These three checks repeat the disabling done above for the non-insert case. They
			// change nothing new, because the earlier blocks already set 0 when IsIns() is false.
			gxdyncontrolsrefreshing = IsIns();
			if ( ! ( gxdyncontrolsrefreshing ) )
			{
				edtCoCaFecVig_Enabled = 0;
				AssignProp(sPrefix, false, edtCoCaFecVig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCoCaFecVig_Enabled), 5, 0), true);
			}
			gxdyncontrolsrefreshing = IsIns();
			if ( ! ( gxdyncontrolsrefreshing ) )
			{
				dynDCArId.Enabled = 0;
				AssignProp(sPrefix, false, dynDCArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynDCArId.Enabled), 5, 0), true);
			}
			gxdyncontrolsrefreshing = IsIns();
			if ( ! ( gxdyncontrolsrefreshing ) )
			{
				dynDCDepId.Enabled = 0;
				AssignProp(sPrefix, false, dynDCDepId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynDCDepId.Enabled), 5, 0), true);
			}
			gxdyncontrolsrefreshing = StringUtil.StrCmp(Gx_mode, "DSP") == 0;
			if ( gxdyncontrolsrefreshing )
			{
				bttButton1_Enabled = 0;
				AssignProp(sPrefix, false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
			}
			else
			{
				bttButton1_Enabled = 1;
				AssignProp(sPrefix, false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
			}
			// Outside insert mode the validity date comes from AV8CoCaFecVig. The area and
			// department below are copied from AV28DCArId and AV29DCDepId in every mode.
			gxdyncontrolsrefreshing = IsIns();
			if ( ! ( gxdyncontrolsrefreshing ) )
			{
				A1261CoCaFecVig = AV8CoCaFecVig;
				AssignAttri(sPrefix, false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
			}
			gxdyncontrolsrefreshing = false;
			A1315DCArId = AV28DCArId;
			AssignAttri(sPrefix, false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
			gxdyncontrolsrefreshing = false;
			A1317DCDepId = AV29DCDepId;
			AssignAttri(sPrefix, false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
			// The related-row lookups below run only when Gx_mode is "INS" and Gx_BScreen is 0.
			// CheckExtendedTable3V165 sets Gx_BScreen to 1 before calling this method, so these
			// lookups are skipped there and that method runs its own checked versions instead.
			gxdyncontrolsrefreshing = StringUtil.StrCmp(Gx_mode, "INS") != 0 || Gx_BScreen != 0;
			if ( ! ( gxdyncontrolsrefreshing ) )
			{
				/* Using cursor T003V6 */
				pr_default.execute(4, new Object[] {A1315DCArId});
				A1316DCArDesc = T003V6_A1316DCArDesc[0];
				pr_default.close(4);
				// Rebuilds the department choices from the current area, so the department list
				// depends on A1315DCArId being set first.
				GXADCDEPID_html3V165( A1315DCArId) ;
				AV20ADCArId = O1315DCArId;
				AssignAttri(sPrefix, false, "AV20ADCArId", StringUtil.LTrimStr( (decimal)(AV20ADCArId), 4, 0));
				// A zero level id ends with n1319DCNiId true. That flag is passed together with
				// the id to cursor 6.
				gxdyncontrolsrefreshing = 0 == A1319DCNiId;
				if ( gxdyncontrolsrefreshing )
				{
					A1319DCNiId = 0;
					n1319DCNiId = false;
					AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
					n1319DCNiId = true;
					AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
				}
				/* Using cursor T003V8 */
				pr_default.execute(6, new Object[] {n1319DCNiId, A1319DCNiId});
				A1320DCNiDesc = T003V8_A1320DCNiDesc[0];
				pr_default.close(6);
				AV26ADCNiId = O1319DCNiId;
				AssignAttri(sPrefix, false, "AV26ADCNiId", StringUtil.LTrimStr( (decimal)(AV26ADCNiId), 4, 0));
				/* Using cursor T003V4 */
				pr_default.execute(2, new Object[] {A95CarId});
				A116CarDesc1 = T003V4_A116CarDesc1[0];
				n116CarDesc1 = T003V4_n116CarDesc1[0];
				AssignAttri(sPrefix, false, "A116CarDesc1", A116CarDesc1);
				pr_default.close(2);
				AV19ACoCaFecVig = O1261CoCaFecVig;
				AssignAttri(sPrefix, false, "AV19ACoCaFecVig", context.localUtil.Format(AV19ACoCaFecVig, "99/99/99"));
				/* Using cursor T003V7 */
				pr_default.execute(5, new Object[] {A1317DCDepId, A1315DCArId});
				A1318DCDepDesc = T003V7_A1318DCDepDesc[0];
				pr_default.close(5);
				AV21ADCDepId = O1317DCDepId;
				AssignAttri(sPrefix, false, "AV21ADCDepId", StringUtil.LTrimStr( (decimal)(AV21ADCDepId), 4, 0));
			}
		}

		/// <summary>
		/// Reads the row matching all four key fields through cursor 7. When the status is anything
		/// other than 101, which this code treats as no row found, it sets RcdFound165 to 1 and
		/// copies each column and its null flag into the matching A and n fields.
		/// OnLoadActions3V165 runs after the cursor closes, whether or not a row was found.
		/// </summary>
		protected void Load3V165( )
		{
			/* Using cursor T003V9 */
			pr_default.execute(7, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound165 = 1;
				A1340DCReqIdNot = T003V9_A1340DCReqIdNot[0];
				A116CarDesc1 = T003V9_A116CarDesc1[0];
				n116CarDesc1 = T003V9_n116CarDesc1[0];
				AssignAttri(sPrefix, false, "A116CarDesc1", A116CarDesc1);
				A1314DcObjetivo = T003V9_A1314DcObjetivo[0];
				AssignAttri(sPrefix, false, "A1314DcObjetivo", A1314DcObjetivo);
				A1316DCArDesc = T003V9_A1316DCArDesc[0];
				A1318DCDepDesc = T003V9_A1318DCDepDesc[0];
				A1320DCNiDesc = T003V9_A1320DCNiDesc[0];
				A1322CarDesc3 = T003V9_A1322CarDesc3[0];
				n1322CarDesc3 = T003V9_n1322CarDesc3[0];
				AssignAttri(sPrefix, false, "A1322CarDesc3", A1322CarDesc3);
				A1327DCIncEnIn = T003V9_A1327DCIncEnIn[0];
				n1327DCIncEnIn = T003V9_n1327DCIncEnIn[0];
				AssignAttri(sPrefix, false, "A1327DCIncEnIn", A1327DCIncEnIn);
				A1328DCIncAIn = T003V9_A1328DCIncAIn[0];
				n1328DCIncAIn = T003V9_n1328DCIncAIn[0];
				AssignAttri(sPrefix, false, "A1328DCIncAIn", A1328DCIncAIn);
				A1329DCIncEnExt = T003V9_A1329DCIncEnExt[0];
				n1329DCIncEnExt = T003V9_n1329DCIncEnExt[0];
				AssignAttri(sPrefix, false, "A1329DCIncEnExt", A1329DCIncEnExt);
				A1330DCIncAExt = T003V9_A1330DCIncAExt[0];
				n1330DCIncAExt = T003V9_n1330DCIncAExt[0];
				AssignAttri(sPrefix, false, "A1330DCIncAExt", A1330DCIncAExt);
				A1321CarId3 = T003V9_A1321CarId3[0];
				n1321CarId3 = T003V9_n1321CarId3[0];
				AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0));
				A1319DCNiId = T003V9_A1319DCNiId[0];
				n1319DCNiId = T003V9_n1319DCNiId[0];
				AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
				ZM3V165( -31) ;
			}
			pr_default.close(7);
			OnLoadActions3V165( ) ;
		}

		/// <summary>
		/// Copies each O-prefixed field into its AV counterpart and publishes it, refreshing the
		/// department list from the current area along the way. A zero level id or a zero CarId3 is
		/// rewritten as 0 with its n flag finally left true.
		/// </summary>
		protected void OnLoadActions3V165( )
		{
			AV19ACoCaFecVig = O1261CoCaFecVig;
			AssignAttri(sPrefix, false, "AV19ACoCaFecVig", context.localUtil.Format(AV19ACoCaFecVig, "99/99/99"));
			AV27ADcObjetivo = O1314DcObjetivo;
			AssignAttri(sPrefix, false, "AV27ADcObjetivo", AV27ADcObjetivo);
			GXADCDEPID_html3V165( A1315DCArId) ;
			AV20ADCArId = O1315DCArId;
			AssignAttri(sPrefix, false, "AV20ADCArId", StringUtil.LTrimStr( (decimal)(AV20ADCArId), 4, 0));
			AV21ADCDepId = O1317DCDepId;
			AssignAttri(sPrefix, false, "AV21ADCDepId", StringUtil.LTrimStr( (decimal)(AV21ADCDepId), 4, 0));
			if ( (0==A1319DCNiId) )
			{
				A1319DCNiId = 0;
				n1319DCNiId = false;
				AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
				n1319DCNiId = true;
				AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
			}
			AV26ADCNiId = O1319DCNiId;
			AssignAttri(sPrefix, false, "AV26ADCNiId", StringUtil.LTrimStr( (decimal)(AV26ADCNiId), 4, 0));
			if ( (0==A1321CarId3) )
			{
				A1321CarId3 = 0;
				n1321CarId3 = false;
				AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0));
				n1321CarId3 = true;
				AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0));
			}
			AV18ACarId3 = O1321CarId3;
			AssignAttri(sPrefix, false, "AV18ACarId3", StringUtil.LTrimStr( (decimal)(AV18ACarId3), 4, 0));
			AV25ADCIncEnIn = O1327DCIncEnIn;
			AssignAttri(sPrefix, false, "AV25ADCIncEnIn", AV25ADCIncEnIn);
			AV23ADCIncAIn = O1328DCIncAIn;
			AssignAttri(sPrefix, false, "AV23ADCIncAIn", AV23ADCIncAIn);
			AV24ADCIncEnExt = O1329DCIncEnExt;
			AssignAttri(sPrefix, false, "AV24ADCIncEnExt", AV24ADCIncEnExt);
			AV22ADCIncAExt = O1330DCIncAExt;
			AssignAttri(sPrefix, false, "AV22ADCIncAExt", AV22ADCIncAExt);
		}

		/// <summary>
		/// Runs every field and reference check for the current record. It resets nIsDirty_165 and
		/// sets Gx_BScreen to 1 so that standaloneModal skips its unchecked lookups. Failures add a
		/// message, set AnyError to 1 and move GX_FocusControl to the offending control. Checking
		/// continues after a failure, so one call can report several errors.
		/// </summary>
		protected void CheckExtendedTable3V165( )
		{
			nIsDirty_165 = 0;
			Gx_BScreen = 1;
			AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T003V4 */
			pr_default.execute(2, new Object[] {A95CarId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Cargos'.", "ForeignKeyNotFound", 1, "CARID");
				AnyError = 1;
				GX_FocusControl = edtCarId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			A116CarDesc1 = T003V4_A116CarDesc1[0];
			n116CarDesc1 = T003V4_n116CarDesc1[0];
			AssignAttri(sPrefix, false, "A116CarDesc1", A116CarDesc1);
			pr_default.close(2);
			// The date passes when it is empty (DateTime.MinValue) or on or after 1753-01-01, with
			// times ignored. For example, 1750-05-01 fails this check, while an empty date passes
			// here.
			if ( ! ( (DateTime.MinValue==A1261CoCaFecVig )||(DateTimeUtil.ResetTime(A1261CoCaFecVig)>=DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1))) ) )
			{
				GX_msglist.addItem("Campo Vigencia fuera de rango", "OutOfRange", 1, "COCAFECVIG");
				AnyError = 1;
				GX_FocusControl = edtCoCaFecVig_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			AV19ACoCaFecVig = O1261CoCaFecVig;
			AssignAttri(sPrefix, false, "AV19ACoCaFecVig", context.localUtil.Format(AV19ACoCaFecVig, "99/99/99"));
			// Fails only when the date is empty and IsIns() is true. An empty date therefore gets
			// past the range check but is still rejected on insert, while other modes accept it.
			if ( ! ( ! (DateTime.MinValue==A1261CoCaFecVig) || ! IsIns() ) )
			{
				GX_msglist.addItem("Debe indicar una fecha de vigencia", 1, "COCAFECVIG");
				AnyError = 1;
				GX_FocusControl = edtCoCaFecVig_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			AV27ADcObjetivo = O1314DcObjetivo;
			AssignAttri(sPrefix, false, "AV27ADcObjetivo", AV27ADcObjetivo);
			// The objective is trimmed of trailing spaces first, so a value made only of spaces
			// counts as missing.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1314DcObjetivo)) ) )
			{
				GX_msglist.addItem("Debe ingresar el objetivo", 1, "DCOBJETIVO");
				AnyError = 1;
				GX_FocusControl = edtDcObjetivo_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T003V6 */
			pr_default.execute(4, new Object[] {A1315DCArId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Areas para los cargos'.", "ForeignKeyNotFound", 1, "DCARID");
				AnyError = 1;
				GX_FocusControl = dynDCArId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			A1316DCArDesc = T003V6_A1316DCArDesc[0];
			pr_default.close(4);
			GXADCDEPID_html3V165( A1315DCArId) ;
			AV20ADCArId = O1315DCArId;
			AssignAttri(sPrefix, false, "AV20ADCArId", StringUtil.LTrimStr( (decimal)(AV20ADCArId), 4, 0));
			/* Using cursor T003V7 */
			pr_default.execute(5, new Object[] {A1317DCDepId, A1315DCArId});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("No existe 'Departamentos de cargos'.", "ForeignKeyNotFound", 1, "DCARID");
				AnyError = 1;
				GX_FocusControl = dynDCDepId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			A1318DCDepDesc = T003V7_A1318DCDepDesc[0];
			pr_default.close(5);
			AV21ADCDepId = O1317DCDepId;
			AssignAttri(sPrefix, false, "AV21ADCDepId", StringUtil.LTrimStr( (decimal)(AV21ADCDepId), 4, 0));
			// Fails only on insert when a department is given without an area. For example,
			// department 3 with area 0 fails, and department 0 with area 0 passes.
			if ( ! ( (0==A1317DCDepId) || (0!=A1315DCArId) || !(IsIns()) ) )
			{
				GX_msglist.addItem("Debe indicar Área si indicó Departamento", 1, "DCARID");
				AnyError = 1;
				GX_FocusControl = dynDCArId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// A zero level id is treated as optional: it is normalised with its n flag set and
			// marked dirty. The not-found error below is raised only for a nonzero id.
			if ( (0==A1319DCNiId) )
			{
				nIsDirty_165 = 1;
				nIsDirty_165 = 1;
				A1319DCNiId = 0;
				n1319DCNiId = false;
				AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
				n1319DCNiId = true;
				AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0));
			}
			/* Using cursor T003V8 */
			pr_default.execute(6, new Object[] {n1319DCNiId, A1319DCNiId});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! (0==A1319DCNiId) )
				{
					GX_msglist.addItem("No existe 'Nivel del cargo'.", "ForeignKeyNotFound", 1, "DCNIID");
					AnyError = 1;
					GX_FocusControl = dynDCNiId_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1320DCNiDesc = T003V8_A1320DCNiDesc[0];
			pr_default.close(6);
			AV26ADCNiId = O1319DCNiId;
			AssignAttri(sPrefix, false, "AV26ADCNiId", StringUtil.LTrimStr( (decimal)(AV26ADCNiId), 4, 0));
			// CarId3 follows the same rule as the level id: zero is normalised with its n flag
			// set, and a missing row is an error only when the id is nonzero.
			if ( (0==A1321CarId3) )
			{
				nIsDirty_165 = 1;
				nIsDirty_165 = 1;
				A1321CarId3 = 0;
				n1321CarId3 = false;
				AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0));
				n1321CarId3 = true;
				AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0));
			}
			/* Using cursor T003V5 */
			pr_default.execute(3, new Object[] {n1321CarId3, A1321CarId3});
			if ( (pr_default.getStatus(3) == 101) )
			{
				if ( ! (0==A1321CarId3) )
				{
					GX_msglist.addItem("No existe 'Cargo al que reporta'.", "ForeignKeyNotFound", 1, "CARID3");
					AnyError = 1;
					GX_FocusControl = edtCarId3_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1322CarDesc3 = T003V5_A1322CarDesc3[0];
			n1322CarDesc3 = T003V5_n1322CarDesc3[0];
			AssignAttri(sPrefix, false, "A1322CarDesc3", A1322CarDesc3);
			pr_default.close(3);
			AV18ACarId3 = O1321CarId3;
			AssignAttri(sPrefix, false, "AV18ACarId3", StringUtil.LTrimStr( (decimal)(AV18ACarId3), 4, 0));
			AV25ADCIncEnIn = O1327DCIncEnIn;
			AssignAttri(sPrefix, false, "AV25ADCIncEnIn", AV25ADCIncEnIn);
			AV23ADCIncAIn = O1328DCIncAIn;
			AssignAttri(sPrefix, false, "AV23ADCIncAIn", AV23ADCIncAIn);
			AV24ADCIncEnExt = O1329DCIncEnExt;
			AssignAttri(sPrefix, false, "AV24ADCIncEnExt", AV24ADCIncEnExt);
			AV22ADCIncAExt = O1330DCIncAExt;
			AssignAttri(sPrefix, false, "AV22ADCIncAExt", AV22ADCIncAExt);
		}

		/// <summary>
		/// Closes cursors 2, 3, 4, 5 and 6, the ones opened by CheckExtendedTable3V165 and
		/// standaloneModal.
		/// </summary>
		protected void CloseExtendedTableCursors3V165( )
		{
			pr_default.close(2);
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(6);
			pr_default.close(3);
		}

		/// <summary>
		/// Has no body, so calling it leaves every control property unchanged.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a lookup for one A95CarId by writing its trimmed, JS-encoded description inside
		/// nested brackets. A found row with description Jefe yields [["Jefe"]]; when the cursor
		/// reports 101, ",101" is added before the closing bracket. Missing rows also add the usual
		/// message and set AnyError to 1.
		/// </summary>
		protected void gxLoad_32( short A95CarId )
		{
			/* Using cursor T003V10 */
			pr_default.execute(8, new Object[] {A95CarId});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("No existe 'Cargos'.", "ForeignKeyNotFound", 1, "CARID");
				AnyError = 1;
				GX_FocusControl = edtCarId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			A116CarDesc1 = T003V10_A116CarDesc1[0];
			n116CarDesc1 = T003V10_n116CarDesc1[0];
			AssignAttri(sPrefix, false, "A116CarDesc1", A116CarDesc1);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A116CarDesc1))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(8) == 101) )
			{
				AddString( ","+"101");
			}
			AddString( "]");
			pr_default.close(8);
		}

		/// <summary>
		/// Works like gxLoad_32 but uses cursor 9 to return the area description for A1315DCArId,
		/// appending ",101" when the area is not found.
		/// </summary>
		protected void gxLoad_34( short A1315DCArId )
		{
			/* Using cursor T003V11 */
			pr_default.execute(9, new Object[] {A1315DCArId});
			if ( (pr_default.getStatus(9) == 101) )
			{
				GX_msglist.addItem("No existe 'Areas para los cargos'.", "ForeignKeyNotFound", 1, "DCARID");
				AnyError = 1;
				GX_FocusControl = dynDCArId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			A1316DCArDesc = T003V11_A1316DCArDesc[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1316DCArDesc))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString( ","+"101");
			}
			AddString( "]");
			pr_default.close(9);
		}

		/// <summary>
		/// Returns the department description for the department and area pair through cursor 10. A
		/// department id that exists only under another area is treated as not found, which appends
		/// ",101".
		/// </summary>
		protected void gxLoad_35( short A1317DCDepId ,
		                          short A1315DCArId )
		{
			/* Using cursor T003V12 */
			pr_default.execute(10, new Object[] {A1317DCDepId, A1315DCArId});
			if ( (pr_default.getStatus(10) == 101) )
			{
				GX_msglist.addItem("No existe 'Departamentos de cargos'.", "ForeignKeyNotFound", 1, "DCARID");
				AnyError = 1;
				GX_FocusControl = dynDCDepId_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			A1318DCDepDesc = T003V12_A1318DCDepDesc[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1318DCDepDesc))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(10) == 101) )
			{
				AddString( ","+"101");
			}
			AddString( "]");
			pr_default.close(10);
		}

		/// <summary>
		/// Returns the level description through cursor 11, which receives the field n1319DCNiId
		/// together with the id parameter. A not-found status always adds ",101" to the output, but
		/// a message and AnyError are raised only for a nonzero id.
		/// </summary>
		protected void gxLoad_36( short A1319DCNiId )
		{
			/* Using cursor T003V13 */
			pr_default.execute(11, new Object[] {n1319DCNiId, A1319DCNiId});
			if ( (pr_default.getStatus(11) == 101) )
			{
				if ( ! (0==A1319DCNiId) )
				{
					GX_msglist.addItem("No existe 'Nivel del cargo'.", "ForeignKeyNotFound", 1, "DCNIID");
					AnyError = 1;
					GX_FocusControl = dynDCNiId_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1320DCNiDesc = T003V13_A1320DCNiDesc[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1320DCNiDesc))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(11) == 101) )
			{
				AddString( ","+"101");
			}
			AddString( "]");
			pr_default.close(11);
		}

		/// <summary>
		/// Returns the CarId3 description through cursor 12, passing the field n1321CarId3 with the
		/// id parameter. As with the level lookup, a zero id adds ",101" to the output without
		/// raising an error.
		/// </summary>
		protected void gxLoad_33( short A1321CarId3 )
		{
			/* Using cursor T003V14 */
			pr_default.execute(12, new Object[] {n1321CarId3, A1321CarId3});
			if ( (pr_default.getStatus(12) == 101) )
			{
				if ( ! (0==A1321CarId3) )
				{
					GX_msglist.addItem("No existe 'Cargo al que reporta'.", "ForeignKeyNotFound", 1, "CARID3");
					AnyError = 1;
					GX_FocusControl = edtCarId3_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A1322CarDesc3 = T003V14_A1322CarDesc3[0];
			n1322CarDesc3 = T003V14_n1322CarDesc3[0];
			AssignAttri(sPrefix, false, "A1322CarDesc3", A1322CarDesc3);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1322CarDesc3))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(12) == 101) )
			{
				AddString( ","+"101");
			}
			AddString( "]");
			pr_default.close(12);
		}

		/// <summary>
		/// Checks only whether a row with the four key values exists, setting RcdFound165 to 1 or 0
		/// without copying any columns.
		/// </summary>
		protected void GetKey3V165( )
		{
			/* Using cursor T003V15 */
			pr_default.execute(13, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound165 = 1;
			}
			else
			{
				RcdFound165 = 0;
			}
			pr_default.close(13);
		}
	}
}
