/*
 * Part of a web form class that fills its selection controls, reports the current mode, and
 * handles per-field validation callbacks. init_web_controls loads one fixed two-option combo and
 * four lists, each list filled from a database cursor. Each Valid_ method reads the controls'
 * current values back into the A-prefixed fields. Some also run a keyed cursor lookup to fetch a
 * description and raise a ForeignKeyNotFound error when no row matches. Every Valid_ method then
 * copies an O-prefixed field into an AV variable, calls dynload_actions, re-checks DCArId against
 * its list and pushes results to the client through AssignAttri.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class dcreqidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds every selection control: each dynamic list is emptied with removeAllItems
		/// before reloading, so calling this again does not duplicate items.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbDCEdIdiRD.Name = "DCEDIDIRD";
			cmbDCEdIdiRD.WebTags = "";
			cmbDCEdIdiRD.addItem("R", "Requerido", 0);
			cmbDCEdIdiRD.addItem("D", "Deseado", 0);
			// The stored value is passed through getValidValue only when the combo has items, so
			// an empty combo leaves the field untouched.
			if ( cmbDCEdIdiRD.ItemCount > 0 )
			{
				A1354DCEdIdiRD = cmbDCEdIdiRD.getValidValue(A1354DCEdIdiRD);
				AssignAttri("", false, "A1354DCEdIdiRD", A1354DCEdIdiRD);
			}
			dynDCEdIdiLee.Name = "DCEDIDILEE";
			dynDCEdIdiLee.WebTags = "";
			dynDCEdIdiLee.removeAllItems();
			/* Using cursor T004132 */
			pr_default.execute(30);
			// The loop reads rows until the cursor status becomes 101, which marks that no further
			// row is available; the cursor is closed afterwards so its slot can be reused.
			while ( (pr_default.getStatus(30) != 101) )
			{
				// Each item's value is the id formatted to width 2 with no decimals and then
				// trimmed, so id 5 becomes " 5" and then "5"; the visible text is the matching
				// description.
				dynDCEdIdiLee.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T004132_A1204IDINId[0]), 2, 0)), T004132_A1205IDINDesc[0], 0);
				pr_default.readNext(30);
			}
			pr_default.close(30);
			if ( dynDCEdIdiLee.ItemCount > 0 )
			{
				// The numeric field is turned into the same text form used for the item values,
				// checked with getValidValue and parsed back to short; for example 3 becomes "3"
				// and then 3 again.
				A1344DCEdIdiLee = (short)(NumberUtil.Val( dynDCEdIdiLee.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1344DCEdIdiLee), 2, 0))), "."));
				AssignAttri("", false, "A1344DCEdIdiLee", StringUtil.LTrimStr( (decimal)(A1344DCEdIdiLee), 2, 0));
			}
			dynDCEdIdiHab.Name = "DCEDIDIHAB";
			dynDCEdIdiHab.WebTags = "";
			dynDCEdIdiHab.removeAllItems();
			/* Using cursor T004133 */
			pr_default.execute(31);
			while ( (pr_default.getStatus(31) != 101) )
			{
				dynDCEdIdiHab.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T004133_A1204IDINId[0]), 2, 0)), T004133_A1205IDINDesc[0], 0);
				pr_default.readNext(31);
			}
			pr_default.close(31);
			if ( dynDCEdIdiHab.ItemCount > 0 )
			{
				A1346DCEdIdiHab = (short)(NumberUtil.Val( dynDCEdIdiHab.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1346DCEdIdiHab), 2, 0))), "."));
				AssignAttri("", false, "A1346DCEdIdiHab", StringUtil.LTrimStr( (decimal)(A1346DCEdIdiHab), 2, 0));
			}
			dynDCEdIdiEsc.Name = "DCEDIDIESC";
			dynDCEdIdiEsc.WebTags = "";
			dynDCEdIdiEsc.removeAllItems();
			/* Using cursor T004134 */
			pr_default.execute(32);
			while ( (pr_default.getStatus(32) != 101) )
			{
				dynDCEdIdiEsc.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T004134_A1204IDINId[0]), 2, 0)), T004134_A1205IDINDesc[0], 0);
				pr_default.readNext(32);
			}
			pr_default.close(32);
			if ( dynDCEdIdiEsc.ItemCount > 0 )
			{
				A1348DCEdIdiEsc = (short)(NumberUtil.Val( dynDCEdIdiEsc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1348DCEdIdiEsc), 2, 0))), "."));
				AssignAttri("", false, "A1348DCEdIdiEsc", StringUtil.LTrimStr( (decimal)(A1348DCEdIdiEsc), 2, 0));
			}
			dynDCArId.Name = "DCARID";
			dynDCArId.WebTags = "";
			dynDCArId.removeAllItems();
			/* Using cursor T004135 */
			pr_default.execute(33);
			while ( (pr_default.getStatus(33) != 101) )
			{
				// Area ids are formatted to width 4 rather than 2, so id 120 becomes " 120" and
				// then "120".
				dynDCArId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T004135_A1315DCArId[0]), 4, 0)), T004135_A1316DCArDesc[0], 0);
				pr_default.readNext(33);
			}
			pr_default.close(33);
			if ( dynDCArId.ItemCount > 0 )
			{
				// No getValidValue step is applied to the area id here; only a zero id is sent to
				// the client.
				if ( 0 == A1315DCArId )
				{
					A1315DCArId = 0;
					AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
				}
			}
		}

		/// <summary>
		/// Gx_mode is compared against fixed codes; each of the four helpers returns true only for
		/// an exact match of its code.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
		}

		/// <summary>
		/// Handles the requirement combo's change; unlike most of the other handlers it does no
		/// database lookup.
		/// </summary>
		public void Valid_Dcedidird( )
		{
			// Control values arrive as text and are parsed with "." as the decimal separator and
			// cast to short, so "12" becomes 12.
			A1354DCEdIdiRD = cmbDCEdIdiRD.CurrentValue;
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1348DCEdIdiEsc = (short)(NumberUtil.Val( dynDCEdIdiEsc.CurrentValue, "."));
			A1346DCEdIdiHab = (short)(NumberUtil.Val( dynDCEdIdiHab.CurrentValue, "."));
			A1344DCEdIdiLee = (short)(NumberUtil.Val( dynDCEdIdiLee.CurrentValue, "."));
			// AV10 receives the O-prefixed value, not the value just read from the combo.
			AV10ADCEdIdiRD = O1354DCEdIdiRD;
			dynload_actions( ) ;
			// The area id is checked against its list again after dynload_actions.
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			// Only Ajax requests get the area list's CurrentValue rewritten from the checked id.
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			AssignAttri("", false, "AV10ADCEdIdiRD", StringUtil.RTrim( AV10ADCEdIdiRD));
		}

		public void Valid_Dceduidiid( )
		{
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1348DCEdIdiEsc = (short)(NumberUtil.Val( dynDCEdIdiEsc.CurrentValue, "."));
			A1346DCEdIdiHab = (short)(NumberUtil.Val( dynDCEdIdiHab.CurrentValue, "."));
			A1344DCEdIdiLee = (short)(NumberUtil.Val( dynDCEdIdiLee.CurrentValue, "."));
			/* Using cursor T004122 */
			pr_default.execute(20, new Object[] {A1342DCEduIdiID});
			// Status 101 means no matching row: an error is added for field DCEDUIDIID, AnyError
			// is set to 1 and focus moves to that field's control.
			if ( (pr_default.getStatus(20) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idioma'.", "ForeignKeyNotFound", 1, "DCEDUIDIID");
				AnyError = 1;
				GX_FocusControl = edtDCEduIdiID_Internalname;
			}
			// The description is read from the cursor buffer before close, after the existence
			// check whatever its result.
			A1343DCEduIdiDe = T004122_A1343DCEduIdiDe[0];
			pr_default.close(20);
			AV9ADCEduIdiID = O1342DCEduIdiID;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			AssignAttri("", false, "A1343DCEduIdiDe", StringUtil.RTrim( A1343DCEduIdiDe));
			// NToC formats with width 2, no decimals, "." as decimal separator and no thousands
			// separator; LTrim then drops padding, so 7 is sent as "7".
			AssignAttri("", false, "AV9ADCEduIdiID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ADCEduIdiID), 2, 0, ".", "")));
		}

		public void Valid_Dcedidilee( )
		{
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1348DCEdIdiEsc = (short)(NumberUtil.Val( dynDCEdIdiEsc.CurrentValue, "."));
			A1346DCEdIdiHab = (short)(NumberUtil.Val( dynDCEdIdiHab.CurrentValue, "."));
			A1344DCEdIdiLee = (short)(NumberUtil.Val( dynDCEdIdiLee.CurrentValue, "."));
			/* Using cursor T004123 */
			pr_default.execute(21, new Object[] {A1344DCEdIdiLee});
			if ( (pr_default.getStatus(21) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idi Lee'.", "ForeignKeyNotFound", 1, "DCEDIDILEE");
				AnyError = 1;
				GX_FocusControl = dynDCEdIdiLee_Internalname;
			}
			A1345DCEdIdiLDe = T004123_A1345DCEdIdiLDe[0];
			pr_default.close(21);
			AV11ADCEdIdiLee = O1344DCEdIdiLee;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			AssignAttri("", false, "A1345DCEdIdiLDe", StringUtil.RTrim( A1345DCEdIdiLDe));
			AssignAttri("", false, "AV11ADCEdIdiLee", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ADCEdIdiLee), 2, 0, ".", "")));
		}

		public void Valid_Dcedidihab( )
		{
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1348DCEdIdiEsc = (short)(NumberUtil.Val( dynDCEdIdiEsc.CurrentValue, "."));
			A1346DCEdIdiHab = (short)(NumberUtil.Val( dynDCEdIdiHab.CurrentValue, "."));
			A1344DCEdIdiLee = (short)(NumberUtil.Val( dynDCEdIdiLee.CurrentValue, "."));
			/* Using cursor T004124 */
			pr_default.execute(22, new Object[] {A1346DCEdIdiHab});
			if ( (pr_default.getStatus(22) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idi Habla'.", "ForeignKeyNotFound", 1, "DCEDIDIHAB");
				AnyError = 1;
				GX_FocusControl = dynDCEdIdiHab_Internalname;
			}
			A1347DCEdIdiHDe = T004124_A1347DCEdIdiHDe[0];
			pr_default.close(22);
			AV12ADCEdIdiHabla = O1346DCEdIdiHab;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			AssignAttri("", false, "A1347DCEdIdiHDe", StringUtil.RTrim( A1347DCEdIdiHDe));
			AssignAttri("", false, "AV12ADCEdIdiHabla", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ADCEdIdiHabla), 2, 0, ".", "")));
		}

		public void Valid_Dcedidiesc( )
		{
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1348DCEdIdiEsc = (short)(NumberUtil.Val( dynDCEdIdiEsc.CurrentValue, "."));
			A1346DCEdIdiHab = (short)(NumberUtil.Val( dynDCEdIdiHab.CurrentValue, "."));
			A1344DCEdIdiLee = (short)(NumberUtil.Val( dynDCEdIdiLee.CurrentValue, "."));
			/* Using cursor T004125 */
			pr_default.execute(23, new Object[] {A1348DCEdIdiEsc});
			if ( (pr_default.getStatus(23) == 101) )
			{
				GX_msglist.addItem("No existe 'DCReq Idi Escribe'.", "ForeignKeyNotFound", 1, "DCEDIDIESC");
				AnyError = 1;
				GX_FocusControl = dynDCEdIdiEsc_Internalname;
			}
			A1349DCEdIdiEDe = T004125_A1349DCEdIdiEDe[0];
			pr_default.close(23);
			AV13ADCEdIdiEscribe = O1348DCEdIdiEsc;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			AssignAttri("", false, "A1349DCEdIdiEDe", StringUtil.RTrim( A1349DCEdIdiEDe));
			AssignAttri("", false, "AV13ADCEdIdiEscribe", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13ADCEdIdiEscribe), 2, 0, ".", "")));
		}

		public void Valid_Dcedidiexa( )
		{
			// The null flag is cleared before the cursor runs, so the exam id is passed as a value
			// rather than as null.
			n1352DCEdIdiExa = false;
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1348DCEdIdiEsc = (short)(NumberUtil.Val( dynDCEdIdiEsc.CurrentValue, "."));
			A1346DCEdIdiHab = (short)(NumberUtil.Val( dynDCEdIdiHab.CurrentValue, "."));
			A1344DCEdIdiLee = (short)(NumberUtil.Val( dynDCEdIdiLee.CurrentValue, "."));
			/* Using cursor T004126 */
			pr_default.execute(24, new Object[] {n1352DCEdIdiExa, A1352DCEdIdiExa});
			if ( (pr_default.getStatus(24) == 101) )
			{
				// A missing row counts as an error only when the exam id is nonzero, so 0 passes
				// without a message.
				if ( ! ( (0==A1352DCEdIdiExa) ) )
				{
					GX_msglist.addItem("No existe 'DCReq Idi Examen'.", "ForeignKeyNotFound", 1, "DCEDIDIEXA");
					AnyError = 1;
					GX_FocusControl = edtDCEdIdiExa_Internalname;
				}
			}
			A1353DCEdIdiExD = T004126_A1353DCEdIdiExD[0];
			pr_default.close(24);
			AV14ADCEdIdiExa = O1352DCEdIdiExa;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			AssignAttri("", false, "A1353DCEdIdiExD", StringUtil.RTrim( A1353DCEdIdiExD));
			AssignAttri("", false, "AV14ADCEdIdiExa", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14ADCEdIdiExa), 2, 0, ".", "")));
		}

		/// <summary>
		/// Handles the observations field and then resets every O-prefixed field to the current A
		/// values.
		/// </summary>
		public void Valid_Dcedidiobs( )
		{
			A1354DCEdIdiRD = cmbDCEdIdiRD.CurrentValue;
			n1352DCEdIdiExa = false;
			n1351DCEdIdiObs = false;
			A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
			A1348DCEdIdiEsc = (short)(NumberUtil.Val( dynDCEdIdiEsc.CurrentValue, "."));
			A1346DCEdIdiHab = (short)(NumberUtil.Val( dynDCEdIdiHab.CurrentValue, "."));
			A1344DCEdIdiLee = (short)(NumberUtil.Val( dynDCEdIdiLee.CurrentValue, "."));
			// AV15 must take the previous O1351DCEdIdiObs before the next line overwrites it with
			// the current value; swapping the two lines would make AV15 equal the new observation.
			AV15ADCEdIdiObs = O1351DCEdIdiObs;
			O1351DCEdIdiObs = A1351DCEdIdiObs;
			n1351DCEdIdiObs = false;
			// The remaining O-prefixed fields are synced to their A counterparts. Later handlers
			// copy these into their AV variables, so they will see the values current at this
			// point.
			O1352DCEdIdiExa = A1352DCEdIdiExa;
			n1352DCEdIdiExa = false;
			O1348DCEdIdiEsc = A1348DCEdIdiEsc;
			O1346DCEdIdiHab = A1346DCEdIdiHab;
			O1344DCEdIdiLee = A1344DCEdIdiLee;
			O1342DCEduIdiID = A1342DCEduIdiID;
			O1354DCEdIdiRD = A1354DCEdIdiRD;
			dynload_actions( ) ;
			if ( dynDCArId.ItemCount > 0 )
			{
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
			}
			AssignAttri("", false, "AV15ADCEdIdiObs", StringUtil.RTrim( AV15ADCEdIdiObs));
		}

		/// <summary>
		/// Always returns true, so this form reports that it handles Ajax events.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Returns the fixed string "Warn" as this form's session-timeout setting.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}
	}

}
