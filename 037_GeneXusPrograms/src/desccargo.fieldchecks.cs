/*
 * Field-level Ajax validation handlers for one web component's record form. Each Valid_ method
 * first re-reads the area, department and level ids from their dropdowns' current values. It then
 * runs its own check or lookup, calls dynload_actions, snaps the area and department ids to
 * entries their dropdowns accept, and echoes values back to the client through AssignAttri. Errors
 * add a message to GX_msglist, set AnyError to 1 and move focus to the offending control. Every
 * handler copies its field's O-prefixed value into an AV variable and sends that to the client;
 * the two foreign-key lookups open and close numbered cursors on pr_default.
 */
using System;
using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class desccargo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks the validity date. It must be empty or not earlier than 1753-01-01, and it may be
		/// empty only when not inserting. For example, 1700-05-10 fails the range test. An empty
		/// date passes the range test because the MinValue comparison short-circuits, but on insert
		/// it then fails the required check; on update it passes both.
		/// </summary>
		public void Valid_Cocafecvig( )
		{
			// Parses each dropdown's current text with "." as the decimal separator and casts it
			// to short, so the A-fields match what the client has selected.
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.CurrentValue, "."));
			// The n-prefixed flag marks the level id as not null.
			n1319DCNiId = false;
			A1319DCNiId = (short)(NumberUtil.Val( dynDCNiId.CurrentValue, "."));
			n1319DCNiId = false;
			// Both sides drop the time part, so any time of day on 1753-01-01 is accepted.
			if ( ! ( (DateTime.MinValue==A1261CoCaFecVig) || ( DateTimeUtil.ResetTime ( A1261CoCaFecVig ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Vigencia fuera de rango", "OutOfRange", 1, "COCAFECVIG");
				AnyError = 1;
				GX_FocusControl = edtCoCaFecVig_Internalname;
			}
			// Captures the O-prefixed date before the checks' outcome is echoed, so the client
			// receives it even when validation fails.
			AV19ACoCaFecVig = O1261CoCaFecVig;
			if ( (DateTime.MinValue==A1261CoCaFecVig) && ( IsIns( ) ) )
			{
				GX_msglist.addItem("Debe indicar una fecha de vigencia", 1, "COCAFECVIG");
				AnyError = 1;
				GX_FocusControl = edtCoCaFecVig_Internalname;
			}
			// Runs before the id snapping below.
			dynload_actions( ) ;
			// With items present, the id is formatted as up to four digits and trimmed (12 becomes
			// "12"), passed to getValidValue and parsed back; with an empty list the parsed id is
			// kept as is.
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			// The dropdown text is rewritten only on Ajax requests, so a full post keeps the
			// control's own value.
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			if ( dynDCDepId.ItemCount > 0 )
			{
				A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCDepId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0));
			}
			// Sends the captured date to the client in the "99/99/99" format.
			AssignAttri(sPrefix, false, "AV19ACoCaFecVig", context.localUtil.Format(AV19ACoCaFecVig, "99/99/99"));
		}

		/// <summary>
		/// Requires a non-blank objective text.
		/// </summary>
		public void Valid_Dcobjetivo( )
		{
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.CurrentValue, "."));
			n1319DCNiId = false;
			A1319DCNiId = (short)(NumberUtil.Val( dynDCNiId.CurrentValue, "."));
			n1319DCNiId = false;
			AV27ADcObjetivo = O1314DcObjetivo;
			// RTrim makes a value of only trailing spaces count as empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1314DcObjetivo)) )
			{
				GX_msglist.addItem("Debe ingresar el objetivo", 1, "DCOBJETIVO");
				AnyError = 1;
				GX_FocusControl = edtDcObjetivo_Internalname;
			}
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			if ( dynDCDepId.ItemCount > 0 )
			{
				A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCDepId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0));
			}
			// Returns the captured objective, right-trimmed, to the client.
			AssignAttri(sPrefix, false, "AV27ADcObjetivo", StringUtil.RTrim( AV27ADcObjetivo));
		}

		/// <summary>
		/// Looks up the level id through cursor 37, fills its description and returns the id,
		/// dropdown values and description to the client.
		/// </summary>
		public void Valid_Dcniid( )
		{
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.CurrentValue, "."));
			n1319DCNiId = false;
			A1319DCNiId = (short)(NumberUtil.Val( dynDCNiId.CurrentValue, "."));
			n1319DCNiId = false;
			// Zero is treated as "no level": the null flag ends up true, so the cursor is queried
			// with a null id.
			if ( (0==A1319DCNiId) )
			{
				A1319DCNiId = 0;
				n1319DCNiId = false;
				n1319DCNiId = true;
			}
			/* Using cursor T003V39 */
			pr_default.execute(37, new Object[] {n1319DCNiId, A1319DCNiId});
			// Status 101 means no row was found. The error is raised only for a nonzero id, so an
			// empty level passes, as a 0 selection does.
			if ( (pr_default.getStatus(37) == 101) )
			{
				if ( ! ( (0==A1319DCNiId) ) )
				{
					GX_msglist.addItem("No existe 'Nivel del cargo'.", "ForeignKeyNotFound", 1, "DCNIID");
					AnyError = 1;
					GX_FocusControl = dynDCNiId_Internalname;
				}
			}
			// The description is copied from the cursor's first buffer slot whether or not a row
			// was found.
			A1320DCNiDesc = T003V39_A1320DCNiDesc[0];
			// The cursor is closed only after its buffer has been read.
			pr_default.close(37);
			AV26ADCNiId = O1319DCNiId;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			if ( dynDCDepId.ItemCount > 0 )
			{
				A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCDepId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0));
			}
			// Unlike the other handlers, this one also snaps the level id to a valid dropdown
			// entry and marks it non-null.
			if ( dynDCNiId.ItemCount > 0 )
			{
				A1319DCNiId = (short)(NumberUtil.Val( dynDCNiId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1319DCNiId), 4, 0))), "."));
				n1319DCNiId = false;
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCNiId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1319DCNiId), 4, 0));
			}
			AssignAttri(sPrefix, false, "A1319DCNiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319DCNiId), 4, 0, ".", "")));
			// The dropdown text is set unconditionally here, and its value list is pushed to the
			// client with AssignProp.
			dynDCNiId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1319DCNiId), 4, 0));
			AssignProp(sPrefix, false, dynDCNiId_Internalname, "Values", dynDCNiId.ToJavascriptSource(), true);
			AssignAttri(sPrefix, false, "A1320DCNiDesc", StringUtil.RTrim( A1320DCNiDesc));
			AssignAttri(sPrefix, false, "AV26ADCNiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26ADCNiId), 4, 0, ".", "")));
		}

		/// <summary>
		/// Looks up the reporting position id through cursor 38 in the same way as the level
		/// lookup, also carrying the description's null flag.
		/// </summary>
		public void Valid_Carid3( )
		{
			n1321CarId3 = false;
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.CurrentValue, "."));
			n1319DCNiId = false;
			A1319DCNiId = (short)(NumberUtil.Val( dynDCNiId.CurrentValue, "."));
			n1319DCNiId = false;
			n1322CarDesc3 = false;
			// A zero id becomes null for the lookup, so an empty reporting position raises no
			// error.
			if ( (0==A1321CarId3) )
			{
				A1321CarId3 = 0;
				n1321CarId3 = false;
				n1321CarId3 = true;
			}
			/* Using cursor T003V40 */
			pr_default.execute(38, new Object[] {n1321CarId3, A1321CarId3});
			// A missing row is an error only when the id is nonzero.
			if ( (pr_default.getStatus(38) == 101) )
			{
				if ( ! ( (0==A1321CarId3) ) )
				{
					GX_msglist.addItem("No existe 'Cargo al que reporta'.", "ForeignKeyNotFound", 1, "CARID3");
					AnyError = 1;
					GX_FocusControl = edtCarId3_Internalname;
				}
			}
			A1322CarDesc3 = T003V40_A1322CarDesc3[0];
			// Takes the description's null flag from the cursor as well, overriding the false set
			// on entry.
			n1322CarDesc3 = T003V40_n1322CarDesc3[0];
			pr_default.close(38);
			AV18ACarId3 = O1321CarId3;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			if ( dynDCDepId.ItemCount > 0 )
			{
				A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCDepId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0));
			}
			AssignAttri(sPrefix, false, "A1321CarId3", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1321CarId3), 4, 0, ".", "")));
			AssignAttri(sPrefix, false, "A1322CarDesc3", StringUtil.RTrim( A1322CarDesc3));
			AssignAttri(sPrefix, false, "AV18ACarId3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18ACarId3), 4, 0, ".", "")));
		}

		/// <summary>
		/// Has no check of its own. It clears the field's null flag, captures the O-prefixed value
		/// and runs the shared dropdown snapping.
		/// </summary>
		public void Valid_Dcincenin( )
		{
			n1327DCIncEnIn = false;
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.CurrentValue, "."));
			n1319DCNiId = false;
			A1319DCNiId = (short)(NumberUtil.Val( dynDCNiId.CurrentValue, "."));
			n1319DCNiId = false;
			AV25ADCIncEnIn = O1327DCIncEnIn;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			if ( dynDCDepId.ItemCount > 0 )
			{
				A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCDepId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0));
			}
			AssignAttri(sPrefix, false, "AV25ADCIncEnIn", StringUtil.RTrim( AV25ADCIncEnIn));
		}

		/// <summary>
		/// Same pattern as the preceding handler, applied to its own field and AV variable.
		/// </summary>
		public void Valid_Dcincain( )
		{
			n1328DCIncAIn = false;
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.CurrentValue, "."));
			n1319DCNiId = false;
			A1319DCNiId = (short)(NumberUtil.Val( dynDCNiId.CurrentValue, "."));
			n1319DCNiId = false;
			AV23ADCIncAIn = O1328DCIncAIn;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			if ( dynDCDepId.ItemCount > 0 )
			{
				A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCDepId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0));
			}
			AssignAttri(sPrefix, false, "AV23ADCIncAIn", StringUtil.RTrim( AV23ADCIncAIn));
		}

		/// <summary>
		/// Same pattern, with no validation beyond the shared dropdown snapping.
		/// </summary>
		public void Valid_Dcincenext( )
		{
			n1329DCIncEnExt = false;
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.CurrentValue, "."));
			n1319DCNiId = false;
			A1319DCNiId = (short)(NumberUtil.Val( dynDCNiId.CurrentValue, "."));
			n1319DCNiId = false;
			AV24ADCIncEnExt = O1329DCIncEnExt;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			if ( dynDCDepId.ItemCount > 0 )
			{
				A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCDepId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0));
			}
			AssignAttri(sPrefix, false, "AV24ADCIncEnExt", StringUtil.RTrim( AV24ADCIncEnExt));
		}

		/// <summary>
		/// Same pattern; the captured value is right-trimmed when echoed to the client.
		/// </summary>
		public void Valid_Dcincaext( )
		{
			n1330DCIncAExt = false;
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.CurrentValue, "."));
			n1319DCNiId = false;
			A1319DCNiId = (short)(NumberUtil.Val( dynDCNiId.CurrentValue, "."));
			n1319DCNiId = false;
			AV22ADCIncAExt = O1330DCIncAExt;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			if ( dynDCDepId.ItemCount > 0 )
			{
				A1317DCDepId = (short)(NumberUtil.Val( dynDCDepId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCDepId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0));
			}
			AssignAttri(sPrefix, false, "AV22ADCIncAExt", StringUtil.RTrim( AV22ADCIncAExt));
		}

		/// <summary>
		/// Returning true lets these handlers be called through Ajax events.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		/// <summary>
		/// On a session timeout the component answers with "Warn".
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}
	}
}
