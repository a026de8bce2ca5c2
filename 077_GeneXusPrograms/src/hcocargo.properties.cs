/*
 * Sets up a web form's control identifiers and starting display state, reloads and validates the
 * two dependent dropdowns, declares which client events reach which server handlers with which
 * values, and releases resources when a request ends. initialize_properties first calls
 * init_default_properties, so every control's internal name exists before any property is set or
 * sent to the client. Validv_Pdcarid reads both dropdown values, rebuilds both lists from the
 * first one, snaps each value to a valid entry and pushes values and lists back through
 * AssignAttri and AssignProp, keyed by those same internal names. cleanup flushes output before
 * closing cursors and connections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.Types;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.XML;
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class hcocargo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives each control the internal name that identifies it in client exchanges. The
		/// "v"-prefixed names match the fld entries in the event metadata (for example
		/// dynavPdcarid_Internalname is "vPDCARID", the fld of AV27pDCArId). This must run before
		/// any AssignProp call, such as those in Validv_Pdcarid, or the property would be sent
		/// under an unset name.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockcarid_Internalname = "TEXTBLOCKCARID";
			edtavCarid_Internalname = "vCARID";
			edtavCardesc1_Internalname = "vCARDESC1";
			lblTextblockarea_Internalname = "TEXTBLOCKAREA";
			dynavPdcarid_Internalname = "vPDCARID";
			lblTextblockdepto_Internalname = "TEXTBLOCKDEPTO";
			dynavPdcdepid_Internalname = "vPDCDEPID";
			lblTextblockcocid_Internalname = "TEXTBLOCKCOCID";
			edtavCocnom_Internalname = "vCOCNOM";
			lblTextblockcocafecvig_Internalname = "TEXTBLOCKCOCAFECVIG";
			edtavCocafecvig_Internalname = "vCOCAFECVIG";
			lblTextblockcocapondera_Internalname = "TEXTBLOCKCOCAPONDERA";
			edtavCocapondera_Internalname = "vCOCAPONDERA";
			tblTable4_Internalname = "TABLE4";
			edtavCtlcoeid1_Internalname = "CTLCOEID1";
			edtavCtlcoegrado_Internalname = "CTLCOEGRADO";
			edtavCtlcocgdes_Internalname = "CTLCOCGDES";
			chkavCtlselecc_Internalname = "CTLSELECC";
			bttBtn_enter3_Internalname = "BTN_ENTER3";
			bttBtn_cancel3_Internalname = "BTN_CANCEL3";
			bttButton1_Internalname = "BUTTON1";
			tblTable1_Internalname = "TABLE1";
			tblTable3_Internalname = "TABLE3";
			edtavCoeid1sel_Internalname = "vCOEID1SEL";
			chkavSeleccsel_Internalname = "vSELECCSEL";
			edtavCocaeid1_Internalname = "vCOCAEID1";
			tblOcultas_Internalname = "OCULTAS";
			// The form and the grid get internal names here too, so later Form property settings
			// and the GRIDGRADOS references in the event metadata resolve.
			Form.Internalname = "FORM";
			subGridgrados_Internalname = "GRIDGRADOS";
		}
		
		/// <summary>
		/// Sets the default theme and the starting state of every control, then the form caption
		/// and the grid's page size. The JavaScript output switch is turned off at the start and
		/// back on at the end only for SPA requests, so the two calls must keep bracketing the
		/// whole body.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Humano");
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Must come before the property settings below, since those controls are addressed by
			// the names assigned there.
			init_default_properties( ) ;
			chkavSeleccsel.Caption = "";
			chkavCtlselecc.Caption = "";
			chkavCtlselecc.Enabled = 1;
			edtavCtlcocgdes_Jsonclick = "";
			edtavCtlcoegrado_Jsonclick = "";
			edtavCtlcoeid1_Jsonclick = "";
			edtavCocapondera_Jsonclick = "";
			edtavCocafecvig_Jsonclick = "";
			edtavCocnom_Jsonclick = "";
			edtavCocnom_Enabled = 1;
			dynavPdcdepid_Jsonclick = "";
			// Both dropdowns start disabled, while the free-text fields around them start enabled.
			dynavPdcdepid.Enabled = 0;
			dynavPdcarid_Jsonclick = "";
			dynavPdcarid.Enabled = 0;
			edtavCardesc1_Jsonclick = "";
			edtavCardesc1_Enabled = 1;
			edtavCarid_Jsonclick = "";
			edtavCarid_Enabled = 1;
			bttBtn_enter3_Visible = 1;
			subGridgrados_Allowcollapsing = 0;
			subGridgrados_Allowselection = 0;
			// Lines further down in this method assign these same three Enabled fields and three
			// Visible fields again; whichever assignment runs last is the value in effect when the
			// method returns.
			edtavCtlcocgdes_Enabled = 0;
			edtavCtlcoegrado_Enabled = 0;
			edtavCtlcoeid1_Enabled = 0;
			subGridgrados_Header = "";
			chkavCtlselecc.Visible = -1;
			edtavCtlcoegrado_Visible = -1;
			edtavCtlcoeid1_Visible = -1;
			subGridgrados_Class = "Grid";
			edtavCocaeid1_Jsonclick = "";
			edtavCoeid1sel_Jsonclick = "";
			edtavCocafecvig_Enabled = 1;
			chkavCtlselecc.Visible = -1;
			edtavCtlcoegrado_Visible = -1;
			edtavCtlcoeid1_Visible = -1;
			tblOcultas_Visible = 1;
			subGridgrados_Sortable = 0;
			// The grid starts with collapsing, selection and sorting switched off and an empty
			// header.
			subGridgrados_Backcolorstyle = 3;
			edtavCtlcocgdes_Enabled = -1;
			edtavCtlcoegrado_Enabled = -1;
			edtavCtlcoeid1_Enabled = -1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Competencia del cargo";
			// Five rows per grid page; this value travels to and from the client as the GRIDGRADOS
			// Rows property in the refresh and paging events declared below.
			subGridgrados_Rows = 5;
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Runs for the VALIDV_PDCARID event when the area dropdown changes. Both values are parsed
		/// with "." as the decimal separator and cast to short; the ZZZ9 picture keeps them at four
		/// digits, so 9999 at most fits. Both lists are then rebuilt from the area value alone, so
		/// the department list follows the chosen area. Each value is replaced with what
		/// getValidValue returns for it, and the value and list are sent back to the client.
		/// </summary>
		public void Validv_Pdcarid( )
		{
			AV27pDCArId = (short)(NumberUtil.Val( dynavPdcarid.CurrentValue, "."));
			AV28pDCDepId = (short)(NumberUtil.Val( dynavPdcdepid.CurrentValue, "."));
			// Both loaders get the area value; the department value read just above is not passed
			// to either.
			GXVvPDCARID_html472( AV27pDCArId) ;
			GXVvPDCDEPID_html472( AV27pDCArId) ;
			dynload_actions( ) ;
			/*  Sending validation outputs */
			if ( dynavPdcarid.ItemCount > 0 )
			{
				// Str with width 4 and no decimals pads on the left, so 12 becomes "  12", and
				// Trim makes it "12". That string goes to getValidValue, and the result is parsed
				// back to a short.
				AV27pDCArId = (short)(NumberUtil.Val( dynavPdcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27pDCArId), 4, 0))), "."));
			}
			// During an AJAX request the control's current value is brought in line with the
			// checked number before the outputs are assigned.
			if ( context.isAjaxRequest( ) )
			{
				dynavPdcarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27pDCArId), 4, 0));
			}
			// Same check for the department list, using the department value parsed at the start
			// of the method.
			if ( dynavPdcdepid.ItemCount > 0 )
			{
				AV28pDCDepId = (short)(NumberUtil.Val( dynavPdcdepid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28pDCDepId), 4, 0))), "."));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynavPdcdepid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28pDCDepId), 4, 0));
			}
			// NToC with four digits and "." formats the number, and LTrim drops the left padding.
			// The value goes back as an attribute, and the full list goes back as the control's
			// Values property in JavaScript source form.
			AssignAttri("", false, "AV27pDCArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27pDCArId), 4, 0, ".", "")));
			dynavPdcarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27pDCArId), 4, 0));
			AssignProp("", false, dynavPdcarid_Internalname, "Values", dynavPdcarid.ToJavascriptSource(), true);
			// Repeats the same value and list output for the department dropdown, so the client
			// gets both dropdowns after every area change.
			AssignAttri("", false, "AV28pDCDepId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28pDCDepId), 4, 0, ".", "")));
			dynavPdcdepid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28pDCDepId), 4, 0));
			AssignProp("", false, dynavPdcdepid_Internalname, "Values", dynavPdcdepid.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Returning true lets the client call this form's event handlers through AJAX, which the
		/// metadata registered in InitializeDynEvents depends on.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		/// <summary>
		/// Names the behaviour requested when an AJAX call arrives after the session has timed out.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn" ;
		}

		/// <summary>
		/// Registers each client event twice under the same name. The first string opens an object
		/// with the handler and its input list, and the second starts with ",oparms:" and ends with
		/// "}", so the two join into one object. Every event lists both dropdowns, their two values
		/// and AV21seleccSel among both inputs and outputs. Entries marked grid:48 belong to the
		/// GRIDGRADOS grid, whose current row index is nGXsfl_48_idx.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Refresh takes the paging state (first record on page, end flag, row count) plus the
			// grid's data and the key values, and returns the name field, the grid data and the
			// selected grade.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'GRIDGRADOS_nEOF'},{av:'subGridgrados_Rows',ctrl:'GRIDGRADOS',prop:'Rows'},{av:'AV13CoEId1Sel',fld:'vCOEID1SEL',pic:'Z9'},{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'AV18pCoCId',fld:'vPCOCID',pic:'ZZZZZZZ9',hsh:true},{av:'AV16modo',fld:'vMODO',pic:'',hsh:true},{av:'AV6pCarId',fld:'vPCARID',pic:'ZZZ9',hsh:true},{av:'AV24ACoCaPondera',fld:'vACOCAPONDERA',pic:'ZZ9',hsh:true},{av:'AV26ACoCaEId1',fld:'vACOCAEID1',pic:'Z9',hsh:true},{av:'AV17pCoCaFecVig',fld:'vPCOCAFECVIG',pic:'',hsh:true},{av:'AV9CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV8CarDesc1',fld:'vCARDESC1',pic:''},{av:'AV12CoCNom',fld:'vCOCNOM',pic:''},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]");
			setEventMetadata("REFRESH",",oparms:[{av:'AV12CoCNom',fld:'vCOCNOM',pic:''},{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'AV13CoEId1Sel',fld:'vCOEID1SEL',pic:'Z9'},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]}");
			// The row checkbox click is handled by E14472; of the values beyond the shared
			// dropdown set, it returns only AV13CoEId1Sel.
			setEventMetadata("CTLSELECC.CLICK","{handler:'E14472',iparms:[{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]");
			setEventMetadata("CTLSELECC.CLICK",",oparms:[{av:'AV13CoEId1Sel',fld:'vCOEID1SEL',pic:'Z9'},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]}");
			// Enter is handled by E11472 and reads the screen values together with the A-prefixed
			// COC, CAR and DC fields. Besides the shared set, it returns only AV5CoCaEId1 and
			// AV11CoCaPondera.
			setEventMetadata("ENTER","{handler:'E11472',iparms:[{av:'AV10CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'A1253CoCId',fld:'COCID',pic:'ZZZZZZZ9'},{av:'AV18pCoCId',fld:'vPCOCID',pic:'ZZZZZZZ9',hsh:true},{av:'A1259CoCActiva',fld:'COCACTIVA',pic:''},{av:'AV11CoCaPondera',fld:'vCOCAPONDERA',pic:'ZZ9'},{av:'AV16modo',fld:'vMODO',pic:'',hsh:true},{av:'A95CarId',fld:'CARID',pic:'ZZZ9'},{av:'AV6pCarId',fld:'vPCARID',pic:'ZZZ9',hsh:true},{av:'A1261CoCaFecVig',fld:'COCAFECVIG',pic:''},{av:'A1315DCArId',fld:'DCARID',pic:'ZZZ9'},{av:'A1317DCDepId',fld:'DCDEPID',pic:'ZZZ9'},{av:'A1254CoCNom',fld:'COCNOM',pic:''},{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'AV12CoCNom',fld:'vCOCNOM',pic:''},{av:'AV9CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV8CarDesc1',fld:'vCARDESC1',pic:''},{av:'AV5CoCaEId1',fld:'vCOCAEID1',pic:'Z9'},{av:'AV24ACoCaPondera',fld:'vACOCAPONDERA',pic:'ZZ9',hsh:true},{av:'AV26ACoCaEId1',fld:'vACOCAEID1',pic:'Z9',hsh:true},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]");
			setEventMetadata("ENTER",",oparms:[{av:'AV5CoCaEId1',fld:'vCOCAEID1',pic:'Z9'},{av:'AV11CoCaPondera',fld:'vCOCAPONDERA',pic:'ZZ9'},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]}");
			// The four paging events take the same inputs as Refresh, in a different order, and
			// return the same outputs, so a page change reloads the grid from the same state.
			setEventMetadata("GRIDGRADOS_FIRSTPAGE","{handler:'subgridgrados_firstpage',iparms:[{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'GRIDGRADOS_nEOF'},{av:'subGridgrados_Rows',ctrl:'GRIDGRADOS',prop:'Rows'},{av:'AV16modo',fld:'vMODO',pic:'',hsh:true},{av:'AV6pCarId',fld:'vPCARID',pic:'ZZZ9',hsh:true},{av:'AV24ACoCaPondera',fld:'vACOCAPONDERA',pic:'ZZ9',hsh:true},{av:'AV26ACoCaEId1',fld:'vACOCAEID1',pic:'Z9',hsh:true},{av:'AV17pCoCaFecVig',fld:'vPCOCAFECVIG',pic:'',hsh:true},{av:'AV9CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV8CarDesc1',fld:'vCARDESC1',pic:''},{av:'AV12CoCNom',fld:'vCOCNOM',pic:''},{av:'AV18pCoCId',fld:'vPCOCID',pic:'ZZZZZZZ9',hsh:true},{av:'AV13CoEId1Sel',fld:'vCOEID1SEL',pic:'Z9'},{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]");
			setEventMetadata("GRIDGRADOS_FIRSTPAGE",",oparms:[{av:'AV12CoCNom',fld:'vCOCNOM',pic:''},{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'AV13CoEId1Sel',fld:'vCOEID1SEL',pic:'Z9'},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]}");
			setEventMetadata("GRIDGRADOS_PREVPAGE","{handler:'subgridgrados_previouspage',iparms:[{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'GRIDGRADOS_nEOF'},{av:'subGridgrados_Rows',ctrl:'GRIDGRADOS',prop:'Rows'},{av:'AV16modo',fld:'vMODO',pic:'',hsh:true},{av:'AV6pCarId',fld:'vPCARID',pic:'ZZZ9',hsh:true},{av:'AV24ACoCaPondera',fld:'vACOCAPONDERA',pic:'ZZ9',hsh:true},{av:'AV26ACoCaEId1',fld:'vACOCAEID1',pic:'Z9',hsh:true},{av:'AV17pCoCaFecVig',fld:'vPCOCAFECVIG',pic:'',hsh:true},{av:'AV9CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV8CarDesc1',fld:'vCARDESC1',pic:''},{av:'AV12CoCNom',fld:'vCOCNOM',pic:''},{av:'AV18pCoCId',fld:'vPCOCID',pic:'ZZZZZZZ9',hsh:true},{av:'AV13CoEId1Sel',fld:'vCOEID1SEL',pic:'Z9'},{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]");
			setEventMetadata("GRIDGRADOS_PREVPAGE",",oparms:[{av:'AV12CoCNom',fld:'vCOCNOM',pic:''},{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'AV13CoEId1Sel',fld:'vCOEID1SEL',pic:'Z9'},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]}");
			setEventMetadata("GRIDGRADOS_NEXTPAGE","{handler:'subgridgrados_nextpage',iparms:[{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'GRIDGRADOS_nEOF'},{av:'subGridgrados_Rows',ctrl:'GRIDGRADOS',prop:'Rows'},{av:'AV16modo',fld:'vMODO',pic:'',hsh:true},{av:'AV6pCarId',fld:'vPCARID',pic:'ZZZ9',hsh:true},{av:'AV24ACoCaPondera',fld:'vACOCAPONDERA',pic:'ZZ9',hsh:true},{av:'AV26ACoCaEId1',fld:'vACOCAEID1',pic:'Z9',hsh:true},{av:'AV17pCoCaFecVig',fld:'vPCOCAFECVIG',pic:'',hsh:true},{av:'AV9CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV8CarDesc1',fld:'vCARDESC1',pic:''},{av:'AV12CoCNom',fld:'vCOCNOM',pic:''},{av:'AV18pCoCId',fld:'vPCOCID',pic:'ZZZZZZZ9',hsh:true},{av:'AV13CoEId1Sel',fld:'vCOEID1SEL',pic:'Z9'},{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]");
			setEventMetadata("GRIDGRADOS_NEXTPAGE",",oparms:[{av:'AV12CoCNom',fld:'vCOCNOM',pic:''},{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'AV13CoEId1Sel',fld:'vCOEID1SEL',pic:'Z9'},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]}");
			setEventMetadata("GRIDGRADOS_LASTPAGE","{handler:'subgridgrados_lastpage',iparms:[{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'GRIDGRADOS_nEOF'},{av:'subGridgrados_Rows',ctrl:'GRIDGRADOS',prop:'Rows'},{av:'AV16modo',fld:'vMODO',pic:'',hsh:true},{av:'AV6pCarId',fld:'vPCARID',pic:'ZZZ9',hsh:true},{av:'AV24ACoCaPondera',fld:'vACOCAPONDERA',pic:'ZZ9',hsh:true},{av:'AV26ACoCaEId1',fld:'vACOCAEID1',pic:'Z9',hsh:true},{av:'AV17pCoCaFecVig',fld:'vPCOCAFECVIG',pic:'',hsh:true},{av:'AV9CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV8CarDesc1',fld:'vCARDESC1',pic:''},{av:'AV12CoCNom',fld:'vCOCNOM',pic:''},{av:'AV18pCoCId',fld:'vPCOCID',pic:'ZZZZZZZ9',hsh:true},{av:'AV13CoEId1Sel',fld:'vCOEID1SEL',pic:'Z9'},{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]");
			setEventMetadata("GRIDGRADOS_LASTPAGE",",oparms:[{av:'AV12CoCNom',fld:'vCOCNOM',pic:''},{av:'AV19SDTCoCargo',fld:'vSDTCOCARGO',grid:48,pic:'',hsh:true},{av:'nGXsfl_48_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:48},{av:'GRIDGRADOS_nFirstRecordOnPage'},{av:'nRC_GXsfl_48',ctrl:'GRIDGRADOS',prop:'GridRC',grid:48},{av:'AV13CoEId1Sel',fld:'vCOEID1SEL',pic:'Z9'},{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]}");
			// The four validation events, including the one registered under "NULL", have
			// identical input and output lists and carry only the shared dropdown set.
			setEventMetadata("VALIDV_PDCARID","{handler:'Validv_Pdcarid',iparms:[{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]");
			setEventMetadata("VALIDV_PDCARID",",oparms:[{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]}");
			setEventMetadata("VALIDV_PDCDEPID","{handler:'Validv_Pdcdepid',iparms:[{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]");
			setEventMetadata("VALIDV_PDCDEPID",",oparms:[{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]}");
			setEventMetadata("VALIDV_COCAFECVIG","{handler:'Validv_Cocafecvig',iparms:[{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]");
			setEventMetadata("VALIDV_COCAFECVIG",",oparms:[{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]}");
			setEventMetadata("NULL","{handler:'Validv_Gxv5',iparms:[{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'dynavPdcarid'},{av:'AV27pDCArId',fld:'vPDCARID',pic:'ZZZ9',hsh:true},{av:'dynavPdcdepid'},{av:'AV28pDCDepId',fld:'vPDCDEPID',pic:'ZZZ9',hsh:true},{av:'AV21seleccSel',fld:'vSELECCSEL',pic:''}]}");
		}

		/// <summary>
		/// Writes out whatever is still buffered before closing cursors, so the response is sent
		/// before the data resources go away. Connections are closed only when IsMain is set, which
		/// leaves them open when this object is not the main one.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}
		
		/// <summary>
		/// Called from cleanup; its body is empty, so that call does nothing here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

	}

}
