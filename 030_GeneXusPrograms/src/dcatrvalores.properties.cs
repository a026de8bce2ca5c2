/*
 * Configures the controls of a web component that shows one form and a grid (grid 5) of attribute
 * items, and declares which variables each of its Ajax events reads and writes.
 * init_default_properties builds every internal control name by prepending sPrefix.
 * initialize_properties calls it before setting captions, enabled flags, visibility and grid
 * styling, so the names exist before the component uses them. init_web_controls names the per-row
 * controls with the current row index, fills the fixed type combos, and loads the dropdown from
 * database cursor 4. cleanup flushes output and closes connections only for the main object.
 */
using GeneXus.Http;
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
/// <summary>
/// dcatrvalores
/// </summary>
namespace GeneXus.Programs
{
	public partial class dcatrvalores : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Configures controls in two groups. First come the per-row controls of grid 5, whose
		/// names end with the row index in sGXsfl_5_idx; for an index string X the type combo is
		/// named CTLFUNATIPO_X, which keeps each row's inputs apart. Then come the single
		/// form-level controls, whose names start with "v". Because the names depend on
		/// sGXsfl_5_idx, the index must be set before this runs for a given row.
		/// </summary>
		protected void init_web_controls( )
		{
			GXCCtl = "CTLFUNATIPO_" + sGXsfl_5_idx;
			cmbavCtlfunatipo.Name = GXCCtl;
			cmbavCtlfunatipo.WebTags = "";
			// The first argument is the stored code ("AN", "CH", "FE" or "NU") and the second is
			// the label shown to the user. The form-level cmbavFunatipo below gets the same four
			// pairs in the same order, so a code means the same thing in the grid and in the form.
			cmbavCtlfunatipo.addItem("AN", "Alfanumérico", 0);
			cmbavCtlfunatipo.addItem("CH", "Si/No", 0);
			cmbavCtlfunatipo.addItem("FE", "Fecha", 0);
			cmbavCtlfunatipo.addItem("NU", "Numérico", 0);
			if ( cmbavCtlfunatipo.ItemCount > 0 )
			{
				if ( ( AV41GXV1 > 0 ) && ( AV29SDTFunAtrValores.gxTpr_Items.Count >= AV41GXV1 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV29SDTFunAtrValores.gxTpr_Items.Item(AV41GXV1)).gxTpr_Funatipo)) )
				{
				}
			}
			GXCCtl = "CTLFUNAMAYUSCULAS_" + sGXsfl_5_idx;
			chkavCtlfunamayusculas.Name = GXCCtl;
			chkavCtlfunamayusculas.WebTags = "";
			chkavCtlfunamayusculas.Caption = "Mayúsculas";
			// The last argument is the negation of bGXsfl_5_Refreshing: false while grid 5 is
			// being refreshed and true otherwise. The form-level checkboxes further down always
			// pass true because they are not grid rows.
			AssignProp(sPrefix, false, chkavCtlfunamayusculas_Internalname, "TitleCaption", chkavCtlfunamayusculas.Caption, !bGXsfl_5_Refreshing);
			chkavCtlfunamayusculas.CheckedValue = "N";
			GXCCtl = "CTLFUNAOBLIGATORIO_" + sGXsfl_5_idx;
			chkavCtlfunaobligatorio.Name = GXCCtl;
			chkavCtlfunaobligatorio.WebTags = "";
			chkavCtlfunaobligatorio.Caption = "Obligatorio";
			AssignProp(sPrefix, false, chkavCtlfunaobligatorio_Internalname, "TitleCaption", chkavCtlfunaobligatorio.Caption, !bGXsfl_5_Refreshing);
			chkavCtlfunaobligatorio.CheckedValue = "N";
			dynavDcarid.Name = "vDCARID";
			dynavDcarid.WebTags = "";
			// Clearing the dropdown first means each call rebuilds the list from the current query
			// result rather than adding to items left from an earlier call.
			dynavDcarid.removeAllItems();
			/* Using cursor H00736 */
			pr_default.execute(4);
			// Status 101 from the data provider ends the loop, so an empty result leaves the
			// dropdown with no items.
			while ( (pr_default.getStatus(4) != 101) )
			{
				// The item value is the id formatted as a number of length 4 with no decimals and
				// then trimmed, so an id of 7 becomes "7". The item text is the description from
				// the same row.
				dynavDcarid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00736_A1315DCArId[0]), 4, 0)), H00736_A1316DCArDesc[0], 0);
				pr_default.readNext(4);
			}
			// Cursor 4 is closed right after reading so it is not left open for later executions
			// of the same cursor.
			pr_default.close(4);
			if ( dynavDcarid.ItemCount > 0 )
			{
			}
			chkavFunamayusculas.Name = "vFUNAMAYUSCULAS";
			chkavFunamayusculas.WebTags = "";
			chkavFunamayusculas.Caption = "Mayúsculas";
			AssignProp(sPrefix, false, chkavFunamayusculas_Internalname, "TitleCaption", chkavFunamayusculas.Caption, true);
			chkavFunamayusculas.CheckedValue = "N";
			chkavFunaobligatorio.Name = "vFUNAOBLIGATORIO";
			chkavFunaobligatorio.WebTags = "";
			chkavFunaobligatorio.Caption = "Obligatorio";
			AssignProp(sPrefix, false, chkavFunaobligatorio_Internalname, "TitleCaption", chkavFunaobligatorio.Caption, true);
			chkavFunaobligatorio.CheckedValue = "N";
			cmbavFunatipo.Name = "vFUNATIPO";
			cmbavFunatipo.WebTags = "";
			cmbavFunatipo.addItem("AN", "Alfanumérico", 0);
			cmbavFunatipo.addItem("CH", "Si/No", 0);
			cmbavFunatipo.addItem("FE", "Fecha", 0);
			cmbavFunatipo.addItem("NU", "Numérico", 0);
			if ( cmbavFunatipo.ItemCount > 0 )
			{
			}
		}

		/// <summary>
		/// Every name is sPrefix followed by a fixed suffix, so two instances with different
		/// prefixes get different names; with sPrefix "W0010" the value column becomes
		/// "W0010CTLFUNAVALOR". Grid columns use "CTL" suffixes and form variables use "v"
		/// suffixes, matching the Name values set in init_web_controls.
		/// </summary>
		protected void init_default_properties( )
		{
			edtavCtlfunadescripcion_Internalname = sPrefix+"CTLFUNADESCRIPCION";
			edtavCtlfunavalor_Internalname = sPrefix+"CTLFUNAVALOR";
			edtavBtnhelp_Internalname = sPrefix+"vBTNHELP";
			edtavCtlfunavalorant_Internalname = sPrefix+"CTLFUNAVALORANT";
			edtavCtlfunavalidacion_Internalname = sPrefix+"CTLFUNAVALIDACION";
			edtavCtlfunaid_Internalname = sPrefix+"CTLFUNAID";
			cmbavCtlfunatipo_Internalname = sPrefix+"CTLFUNATIPO";
			edtavCtlfunalongitud_Internalname = sPrefix+"CTLFUNALONGITUD";
			edtavCtlfunadecimales_Internalname = sPrefix+"CTLFUNADECIMALES";
			edtavCtlfunaclasif_Internalname = sPrefix+"CTLFUNACLASIF";
			edtavCtlfunaayuda_Internalname = sPrefix+"CTLFUNAAYUDA";
			chkavCtlfunamayusculas_Internalname = sPrefix+"CTLFUNAMAYUSCULAS";
			chkavCtlfunaobligatorio_Internalname = sPrefix+"CTLFUNAOBLIGATORIO";
			edtavCtlfunavalinicializacion_Internalname = sPrefix+"CTLFUNAVALINICIALIZACION";
			edtavCtlvalores_Internalname = sPrefix+"CTLVALORES";
			bttButton1_Internalname = sPrefix+"BUTTON1";
			bttButton2_Internalname = sPrefix+"BUTTON2";
			tblTblbuttons_Internalname = sPrefix+"TBLBUTTONS";
			tblTable5_Internalname = sPrefix+"TABLE5";
			edtavCocafecvig_Internalname = sPrefix+"vCOCAFECVIG";
			edtavCarid_Internalname = sPrefix+"vCARID";
			edtavFechastr_Internalname = sPrefix+"vFECHASTR";
			edtavDcdepid_Internalname = sPrefix+"vDCDEPID";
			dynavDcarid_Internalname = sPrefix+"vDCARID";
			edtavFunaayuda_Internalname = sPrefix+"vFUNAAYUDA";
			edtavFunaclasif_Internalname = sPrefix+"vFUNACLASIF";
			edtavFunadecimales_Internalname = sPrefix+"vFUNADECIMALES";
			edtavFunadescripcion_Internalname = sPrefix+"vFUNADESCRIPCION";
			edtavFunaid_Internalname = sPrefix+"vFUNAID";
			edtavFunalongitud_Internalname = sPrefix+"vFUNALONGITUD";
			chkavFunamayusculas_Internalname = sPrefix+"vFUNAMAYUSCULAS";
			chkavFunaobligatorio_Internalname = sPrefix+"vFUNAOBLIGATORIO";
			cmbavFunatipo_Internalname = sPrefix+"vFUNATIPO";
			edtavFunavalidacion_Internalname = sPrefix+"vFUNAVALIDACION";
			edtavFunavalinicializacion_Internalname = sPrefix+"vFUNAVALINICIALIZACION";
			tblTable1_Internalname = sPrefix+"TABLE1";
			tblOcultas_Internalname = sPrefix+"OCULTAS";
			Gxui_message1_Internalname = sPrefix+"GXUI_MESSAGE1";
			Form.Internalname = sPrefix+"FORM";
			subGridreqadicionales_Internalname = sPrefix+"GRIDREQADICIONALES";
		}

		/// <summary>
		/// An empty sPrefix is treated as the top-level case. Only then is the default theme set,
		/// and only then is JavaScript output toggled for SPA requests.
		/// </summary>
		public override void initialize_properties( )
		{
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				context.SetDefaultTheme("Humano");
			}
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				if ( context.isSpaRequest( ) )
				{
					// JavaScript output is switched off while defaults are assigned and switched
					// back on at the end of this method, under the same two conditions.
					disableJsOutput();
				}
			}
			// Must run before the assignments below, because later steps and events refer to the
			// internal names it builds.
			init_default_properties( ) ;
			chkavFunaobligatorio.Caption = "";
			chkavFunamayusculas.Caption = "";
			edtavCtlvalores_Jsonclick = "";
			edtavCtlfunavalinicializacion_Jsonclick = "";
			chkavCtlfunaobligatorio.Caption = "";
			chkavCtlfunamayusculas.Caption = "";
			edtavCtlfunaayuda_Jsonclick = "";
			edtavCtlfunaclasif_Jsonclick = "";
			edtavCtlfunadecimales_Jsonclick = "";
			edtavCtlfunalongitud_Jsonclick = "";
			cmbavCtlfunatipo_Jsonclick = "";
			edtavCtlfunaid_Jsonclick = "";
			edtavCtlfunavalidacion_Jsonclick = "";
			edtavCtlfunavalorant_Jsonclick = "";
			edtavBtnhelp_Jsonclick = "";
			// The help button column starts enabled. Its visibility is set further down to -1.
			edtavBtnhelp_Enabled = 1;
			edtavCtlfunavalor_Jsonclick = "";
			edtavCtlfunavalor_Visible = -1;
			edtavCtlfunadescripcion_Jsonclick = "";
			bttButton1_Visible = 1;
			subGridreqadicionales_Allowcollapsing = 0;
			subGridreqadicionales_Allowselection = 0;
			edtavCtlvalores_Enabled = 0;
			edtavCtlfunavalinicializacion_Enabled = 0;
			chkavCtlfunaobligatorio.Enabled = 0;
			chkavCtlfunamayusculas.Enabled = 0;
			edtavCtlfunaayuda_Enabled = 0;
			edtavCtlfunaclasif_Enabled = 0;
			edtavCtlfunadecimales_Enabled = 0;
			edtavCtlfunalongitud_Enabled = 0;
			cmbavCtlfunatipo.Enabled = 0;
			edtavCtlfunaid_Enabled = 0;
			edtavCtlfunavalidacion_Enabled = 0;
			edtavCtlfunavalorant_Enabled = 0;
			// The value column is the only grid column left enabled here; the other columns are
			// set to 0 and later to -1.
			edtavCtlfunavalor_Enabled = 1;
			edtavCtlfunadescripcion_Enabled = 0;
			subGridreqadicionales_Header = "";
			// The grid uses the "GridFiltros" style class, with an empty header and no collapsing,
			// selection or sorting.
			subGridreqadicionales_Class = "GridFiltros";
			edtavFunavalidacion_Jsonclick = "";
			cmbavFunatipo_Jsonclick = "";
			edtavFunalongitud_Jsonclick = "";
			edtavFunaid_Jsonclick = "";
			edtavFunadescripcion_Jsonclick = "";
			edtavFunadecimales_Jsonclick = "";
			edtavFunaclasif_Jsonclick = "";
			dynavDcarid_Jsonclick = "";
			edtavDcdepid_Jsonclick = "";
			edtavFechastr_Jsonclick = "";
			edtavCarid_Jsonclick = "";
			edtavCocafecvig_Jsonclick = "";
			edtavCtlfunavalor_Enabled = 1;
			tblTblbuttons_Visible = 1;
			tblOcultas_Visible = 1;
			subGridreqadicionales_Sortable = 0;
			// 0xFFFFFF is white in RGB hex.
			subGridreqadicionales_Titlebackcolor = (int)(0xFFFFFF);
			subGridreqadicionales_Backcolorstyle = 3;
			// Default settings for the message control: a notification type, position "t" and
			// duration 2.
			Gxui_message1_Title = "Title";
			Gxui_message1_Duration = 2;
			Gxui_message1_Position = "t";
			Gxui_message1_Type = "notification";
			// These assignments overwrite the 0 values set above. After this method those columns
			// end at -1, while edtavCtlfunavalor_Enabled stays at 1, set both earlier and again at
			// the second assignment.
			edtavCtlvalores_Enabled = -1;
			edtavCtlfunavalinicializacion_Enabled = -1;
			chkavCtlfunaobligatorio.Enabled = -1;
			chkavCtlfunamayusculas.Enabled = -1;
			edtavCtlfunaayuda_Enabled = -1;
			edtavCtlfunaclasif_Enabled = -1;
			edtavCtlfunadecimales_Enabled = -1;
			edtavCtlfunalongitud_Enabled = -1;
			cmbavCtlfunatipo.Enabled = -1;
			edtavCtlfunaid_Enabled = -1;
			edtavCtlfunavalidacion_Enabled = -1;
			edtavCtlfunavalorant_Enabled = -1;
			edtavCtlfunadescripcion_Enabled = -1;
			edtavBtnhelp_Visible = -1;
			// Sets the message list display mode for the context before JavaScript output is
			// restored.
			context.GX_msglist.DisplayMode = 1;
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		/// <summary>
		/// Returning true lets the events declared in InitializeDynEvents run through Ajax
		/// requests.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			// Selects the "Warn" behaviour when an Ajax request arrives after the session has
			// expired.
			return "Warn";
		}

		/// <summary>
		/// Each event is registered with two calls. The first string opens a JSON-like object with
		/// the handler and iparms (inputs), and the second adds ",oparms:[...]" (outputs) and
		/// closes the brace. The pair only makes a whole object when both calls are made in this
		/// order. Every event carries dynavDcarid, AV37DCArId and the two checkbox variables in
		/// both lists.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Refresh reads the grid paging state (first record on page and EOF), the help column
			// visibility, the prefix, the grid row count and the item collection. The collection
			// is marked hsh:true, meaning it is sent with a hash.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDREQADICIONALES_nFirstRecordOnPage'},{av:'GRIDREQADICIONALES_nEOF'},{av:'edtavBtnhelp_Visible',ctrl:'vBTNHELP',prop:'Visible'},{av:'sPrefix'},{av:'AV29SDTFunAtrValores',fld:'vSDTFUNATRVALORES',pic:'',hsh:true},{av:'nRC_GXsfl_5',ctrl:'GRIDREQADICIONALES',prop:'GridRC',grid:5},{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]");
			setEventMetadata("REFRESH",",oparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]}");
			// Enter (handler E11732) receives the collection, the current item and the editable
			// field values. It returns the field values of the current item, including validation,
			// help, classification and initialization text.
			setEventMetadata("ENTER","{handler:'E11732',iparms:[{av:'AV29SDTFunAtrValores',fld:'vSDTFUNATRVALORES',pic:'',hsh:true},{av:'GRIDREQADICIONALES_nFirstRecordOnPage'},{av:'nRC_GXsfl_5',ctrl:'GRIDREQADICIONALES',prop:'GridRC',grid:5},{av:'cmbavFunatipo'},{av:'AV16FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV7DCAValor',fld:'vDCAVALOR',pic:''},{av:'AV10FunADecimales',fld:'vFUNADECIMALES',pic:'Z9'},{av:'AV5CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV19CoCaFecVig',fld:'vCOCAFECVIG',pic:''},{av:'AV38DCDepId',fld:'vDCDEPID',pic:'ZZZ9'},{av:'AV12FunAId',fld:'vFUNAID',pic:'ZZZ9'},{av:'AV20CurrentItem',fld:'vCURRENTITEM',pic:''},{av:'AV13FunALongitud',fld:'vFUNALONGITUD',pic:'ZZZ9'},{av:'AV11FunADescripcion',fld:'vFUNADESCRIPCION',pic:''},{av:'AV17FunAValidacion',fld:'vFUNAVALIDACION',pic:''},{av:'AV21DCAValorAnt',fld:'vDCAVALORANT',pic:''},{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]");
			setEventMetadata("ENTER",",oparms:[{av:'AV20CurrentItem',fld:'vCURRENTITEM',pic:''},{av:'AV7DCAValor',fld:'vDCAVALOR',pic:''},{av:'AV11FunADescripcion',fld:'vFUNADESCRIPCION',pic:''},{av:'AV21DCAValorAnt',fld:'vDCAVALORANT',pic:''},{av:'AV17FunAValidacion',fld:'vFUNAVALIDACION',pic:''},{av:'AV8FunAAyuda',fld:'vFUNAAYUDA',pic:''},{av:'AV9FunAClasif',fld:'vFUNACLASIF',pic:''},{av:'AV10FunADecimales',fld:'vFUNADECIMALES',pic:'Z9'},{av:'AV12FunAId',fld:'vFUNAID',pic:'ZZZ9'},{av:'AV13FunALongitud',fld:'vFUNALONGITUD',pic:'ZZZ9'},{av:'cmbavFunatipo'},{av:'AV16FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV18FunAValInicializacion',fld:'vFUNAVALINICIALIZACION',pic:''},{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]}");
			// The help action (E13732) takes the same collection and grid inputs together with the
			// description, type, length, decimals and help text. It returns the current item's
			// fields plus the on-screen help text AV24FunAAyudaPant.
			setEventMetadata("'MUESTRAAYUDA'","{handler:'E13732',iparms:[{av:'AV29SDTFunAtrValores',fld:'vSDTFUNATRVALORES',pic:'',hsh:true},{av:'GRIDREQADICIONALES_nFirstRecordOnPage'},{av:'nRC_GXsfl_5',ctrl:'GRIDREQADICIONALES',prop:'GridRC',grid:5},{av:'AV11FunADescripcion',fld:'vFUNADESCRIPCION',pic:''},{av:'AV24FunAAyudaPant',fld:'vFUNAAYUDAPANT',pic:''},{av:'AV20CurrentItem',fld:'vCURRENTITEM',pic:''},{av:'cmbavFunatipo'},{av:'AV16FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV13FunALongitud',fld:'vFUNALONGITUD',pic:'ZZZ9'},{av:'AV10FunADecimales',fld:'vFUNADECIMALES',pic:'Z9'},{av:'AV8FunAAyuda',fld:'vFUNAAYUDA',pic:''},{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]");
			setEventMetadata("'MUESTRAAYUDA'",",oparms:[{av:'AV20CurrentItem',fld:'vCURRENTITEM',pic:''},{av:'AV11FunADescripcion',fld:'vFUNADESCRIPCION',pic:''},{av:'AV7DCAValor',fld:'vDCAVALOR',pic:''},{av:'AV21DCAValorAnt',fld:'vDCAVALORANT',pic:''},{av:'AV17FunAValidacion',fld:'vFUNAVALIDACION',pic:''},{av:'AV8FunAAyuda',fld:'vFUNAAYUDA',pic:''},{av:'AV9FunAClasif',fld:'vFUNACLASIF',pic:''},{av:'AV10FunADecimales',fld:'vFUNADECIMALES',pic:'Z9'},{av:'AV12FunAId',fld:'vFUNAID',pic:'ZZZ9'},{av:'AV13FunALongitud',fld:'vFUNALONGITUD',pic:'ZZZ9'},{av:'cmbavFunatipo'},{av:'AV16FunATipo',fld:'vFUNATIPO',pic:''},{av:'AV18FunAValInicializacion',fld:'vFUNAVALINICIALIZACION',pic:''},{av:'AV24FunAAyudaPant',fld:'vFUNAAYUDAPANT',pic:''},{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]}");
			// Row load of grid 5 (E14732) outputs AV34btnHelp, the value of the help column in
			// each loaded row.
			setEventMetadata("GRIDREQADICIONALES.LOAD","{handler:'E14732',iparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]");
			setEventMetadata("GRIDREQADICIONALES.LOAD",",oparms:[{av:'AV34btnHelp',fld:'vBTNHELP',pic:''},{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]}");
			// The field validators for vigency date, CarId, DCDepId and DCArId declare only the
			// shared dropdown and checkbox variables as inputs and outputs.
			setEventMetadata("VALIDV_COCAFECVIG","{handler:'Validv_Cocafecvig',iparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]");
			setEventMetadata("VALIDV_COCAFECVIG",",oparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]}");
			setEventMetadata("VALIDV_CARID","{handler:'Validv_Carid',iparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]");
			setEventMetadata("VALIDV_CARID",",oparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]}");
			setEventMetadata("VALIDV_DCDEPID","{handler:'Validv_Dcdepid',iparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]");
			setEventMetadata("VALIDV_DCDEPID",",oparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]}");
			setEventMetadata("VALIDV_DCARID","{handler:'Validv_Dcarid',iparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]");
			setEventMetadata("VALIDV_DCARID",",oparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]}");
			// Registered under the key "NULL" with the handler Validv_Gxv15, using the same shared
			// variable lists.
			setEventMetadata("NULL","{handler:'Validv_Gxv15',iparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'dynavDcarid'},{av:'AV37DCArId',fld:'vDCARID',pic:'ZZZ9'},{av:'AV14FunAMayusculas',fld:'vFUNAMAYUSCULAS',pic:'@!'},{av:'AV15FunAObligatorio',fld:'vFUNAOBLIGATORIO',pic:''}]}");
		}

		/// <summary>
		/// The output buffer is flushed before any cursors or connections are closed. Connections
		/// are closed only when IsMain is true, so an embedded instance leaves the shared
		/// connections to its host.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Has no statements. Cursor 4 is already closed right after its read loop in
		/// init_web_controls.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}
}
