/*
 * Prepares the initial screen state of a web component built around a grid, with filter combos
 * above it. init_default_properties runs first and gives every control an internal name prefixed
 * with sPrefix. initialize_properties then sets the grid styling and each control's enabled flag,
 * visibility and click script. init_web_controls fills the filter combos with fixed items and
 * loads the per-row area combo from a database cursor. It names row-level controls with the
 * current grid row index. When sPrefix is empty and the request is a single-page-app request,
 * script output is switched off around the property assignments and switched back on at the end.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Parts;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using System.Xml.Serialization;
using GxClasses.Web;
namespace GeneXus.Programs.plancapacitacion {
	public partial class wccapalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the internal names before any property is set. It then assigns defaults for every
		/// grid column and button, leaving screen state consistent before the first render or Ajax
		/// refresh.
		/// </summary>
		public override void initialize_properties( )
		{
			// An empty sPrefix is the only case where the component picks the page theme. With a
			// prefix, the theme is left as it is.
			if ( StringUtil.StrCmp(sPrefix, "")  == 0 )
			{
					context.SetDefaultTheme("Humano");
			}
			if ( StringUtil.StrCmp(sPrefix, "")  == 0 )
			{
				// Switching off script output here pairs with enableJsOutput at the end of the
				// method. The property assignments in between therefore emit no client script on a
				// single-page-app request.
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			init_default_properties( ) ;
			// The grid style code is 3 and the grid holds 10 rows. Changing Rows alters how many
			// lines are rendered per load.
			subGridcapalin_Backcolorstyle = 3;
			subGridcapalin_Rows = 10;
			cmbavModalidad_Jsonclick = "";
			cmbavModalidad.Enabled = 1;
			cmbavEstado_Jsonclick = "";
			cmbavArea_Jsonclick = "";
			cmbavDepartamento_Jsonclick = "";
			edtavCapalingenfiltro_Jsonclick = "";
			edtavCapalinfrd_Jsonclick = "";
			edtavCapalinfrd_Enabled = 1;
			edtavCapalinfrd_Visible = -1;
			edtavCapacabid_Enabled = 1;
			// Id columns such as this one get Visible 0 while display columns get -1. The keys
			// travel with each row without being shown.
			edtavCapacabid_Visible = 0;
			edtavCapacabid_Jsonclick = "";
			edtCapaCabId_Jsonclick = "";
			edtCapaLinId_Jsonclick = "";
			edtavCapalinid_Jsonclick = "";
			edtavCapalinid_Enabled = 1;
			edtavCapalinid_Visible = 0;
			edtavCurid_Jsonclick = "";
			edtavCurid_Enabled = 1;
			edtavCurid_Visible = 0;
			edtavCurnom_Jsonclick = "";
			edtavCurnom_Enabled = 1;
			edtavCurnom_Visible = -1;
			edtavCapalincarid_Jsonclick = "";
			edtavCapalincarid_Enabled = 1;
			edtavCapalincarid_Visible = 0;
			edtavCapalindescar_Jsonclick = "";
			edtavCapalindescar_Enabled = 1;
			edtavCapalindescar_Visible = 0;
			dynavCapalinarid_Jsonclick = "";
			dynavCapalinarid.Enabled = 1;
			dynavCapalinarid.Visible = 0;
			edtavCapalinardesc_Jsonclick = "";
			edtavCapalinardesc_Enabled = 1;
			edtavCapalinardesc_Visible = 0;
			edtavAreadepto_Jsonclick = "";
			edtavAreadepto_Enabled = 1;
			edtavAreadepto_Visible = -1;
			edtavCapalindepid_Jsonclick = "";
			edtavCapalindepid_Enabled = 1;
			edtavCapalindepid_Visible = 0;
			edtavCapalinddep_Jsonclick = "";
			edtavCapalinddep_Enabled = 1;
			edtavCapalinddep_Visible = 0;
			cmbavCurmodalidad_Jsonclick = "";
			cmbavCurmodalidad.Enabled = 1;
			cmbavCurmodalidad.Visible = -1;
			edtavEstadoorden_Jsonclick = "";
			edtavEstadoorden_Enabled = 1;
			edtavEstadoorden_Visible = 0;
			edtavEstadodescripcion_Jsonclick = "";
			edtavEstadodescripcion_Enabled = 1;
			edtavEstadodescripcion_Visible = -1;
			edtavCantidaddestinatarios_Jsonclick = "";
			edtavCantidaddestinatarios_Enabled = 1;
			edtavCantidaddestinatarios_Visible = -1;
			edtavCapalinalcance_Jsonclick = "";
			edtavCapalinalcance_Enabled = 1;
			edtavCapalinalcance_Visible = -1;
			edtavCapalinpresup_Jsonclick = "";
			edtavCapalinpresup_Enabled = 1;
			edtavCapalinpresup_Visible = -1;
			chkavCurinterno.Caption = "";
			chkavCurinterno.Enabled = 1;
			chkavCurinterno.Visible = 0;
			edtavCuranotacion_Jsonclick = "";
			edtavCuranotacion_Enabled = 1;
			edtavCuranotacion_Visible = 0;
			subGridcapalin_Allowselection = 1;
			// Selection and hover colors are written as 0xRRGGBB integer literals.
			subGridcapalin_Selectioncolor = (int)(0xFFE0C0);
			subGridcapalin_Hoveringcolor = (int)(0xC0C0FF);
			subGridcapalin_Allowhovering = -1;
			subGridcapalin_Allowcollapsing = 0;
			edtavBtnmodificar_Jsonclick = "";
			edtavBtnmodificar_Enabled = 1;
			edtavBtnmodificar_Visible = -1;
			edtavBtneliminar_Jsonclick = "";
			edtavBtneliminar_Enabled = 1;
			edtavBtneliminar_Visible = -1;
			edtavBtnacta_Jsonclick = "";
			edtavBtnacta_Enabled = 1;
			edtavBtnacta_Visible = -1;
			edtavBtnlegajo_Jsonclick = "";
			edtavBtnlegajo_Enabled = 1;
			edtavBtnlegajo_Visible = -1;
			subGridcapalin_Class = "Grid";
			subGridcapalin_Header = "";
			imgBtnagregar_Visible = 1;
			imgImage1_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
			if ( StringUtil.StrCmp(sPrefix, "")  == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					// Restores the script output switched off at the top of the method, under the
					// same empty-prefix and single-page-app condition.
					enableJsOutput();
				}
			}
		}

		/// <summary>
		/// Returning true lets the component handle events through Ajax calls instead of full page
		/// posts.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// The string returned here is the behaviour requested when an Ajax call finds the session
		/// expired.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Sets up combo and checkbox controls. Row-level controls get names ending in the current
		/// grid row index, so this must run with sGXsfl_39_idx already set for the row being built.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavModalidad.Name = "vMODALIDAD";
			cmbavModalidad.WebTags = "";
			// The modality filter uses "T" as its catch-all item. The state, area and department
			// filters use "0".
			cmbavModalidad.addItem("T", "Todos", 0);
			cmbavModalidad.addItem("P", "Presencial", 0);
			cmbavModalidad.addItem("V", "Virtual", 0);
			if ( cmbavModalidad.ItemCount > 0 )
			{
			}
			cmbavEstado.Name = "vESTADO";
			cmbavEstado.WebTags = "";
			cmbavEstado.addItem("0", "Todos", 0);
			if ( cmbavEstado.ItemCount > 0 )
			{
			}
			cmbavArea.Name = "vAREA";
			cmbavArea.WebTags = "";
			cmbavArea.addItem("0", "Todos", 0);
			if ( cmbavArea.ItemCount > 0 )
			{
			}
			cmbavDepartamento.Name = "vDEPARTAMENTO";
			cmbavDepartamento.WebTags = "";
			cmbavDepartamento.addItem("0", "Todos", 0);
			if ( cmbavDepartamento.ItemCount > 0 )
			{
			}
			// Suffixing the row index gives each grid row its own control name. For row index
			// "0003" the name becomes "vCAPALINARID_0003".
			GXCCtl = "vCAPALINARID_" + sGXsfl_39_idx;
			dynavCapalinarid.Name = GXCCtl;
			dynavCapalinarid.WebTags = "";
			// The item list is cleared first, so calling this once per row does not pile up
			// repeated area items.
			dynavCapalinarid.removeAllItems();
			/* Using cursor H009C12 */
			pr_default.execute(10);
			// Reads cursor 10 until it reports status 101, end of data, adding one combo item per
			// fetched row.
			while ( (pr_default.getStatus(10) != 101) )
			{
				// The id is formatted to width 4 with no decimals and then trimmed, so 7 becomes "
				// 7" and then "7". Ids wider than 4 digits do not fit that width.
				dynavCapalinarid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H009C12_A1315DCArId[0]), 4, 0)), H009C12_A1316DCArDesc[0], 0);
				pr_default.readNext(10);
			}
			// Closing the cursor releases it before the next call to this method reopens it.
			pr_default.close(10);
			if ( dynavCapalinarid.ItemCount > 0 )
			{
			}
			GXCCtl = "vCURMODALIDAD_" + sGXsfl_39_idx;
			cmbavCurmodalidad.Name = GXCCtl;
			cmbavCurmodalidad.WebTags = "";
			// The per-row modality combo also offers "H", which the filter combo above does not
			// list.
			cmbavCurmodalidad.addItem("P", "Presencial", 0);
			cmbavCurmodalidad.addItem("V", "Virtual", 0);
			cmbavCurmodalidad.addItem("H", "Hibrido", 0);
			if ( cmbavCurmodalidad.ItemCount > 0 )
			{
			}
			GXCCtl = "vCURINTERNO_" + sGXsfl_39_idx;
			chkavCurinterno.Name = GXCCtl;
			chkavCurinterno.WebTags = "";
			chkavCurinterno.Caption = "";
			// Pushes the checkbox caption to the client. The last argument is false while the grid
			// rows are being refreshed.
			AssignProp(sPrefix, false, chkavCurinterno_Internalname, "TitleCaption", chkavCurinterno.Caption, !bGXsfl_39_Refreshing);
			chkavCurinterno.CheckedValue = "false";
		}

		/// <summary>
		/// Each internal name starts with sPrefix, so two instances of this component on one page
		/// produce distinct element ids.
		/// </summary>
		protected void init_default_properties( )
		{
			imgImage2_Internalname = sPrefix+"IMAGE2";
			lblTextblockmodalidad_Internalname = sPrefix+"TEXTBLOCKMODALIDAD";
			cmbavModalidad_Internalname = sPrefix+"vMODALIDAD";
			lblTextblockestado_Internalname = sPrefix+"TEXTBLOCKESTADO";
			cmbavEstado_Internalname = sPrefix+"vESTADO";
			lblTextblockarea_Internalname = sPrefix+"TEXTBLOCKAREA";
			cmbavArea_Internalname = sPrefix+"vAREA";
			lblTextblockdepa_Internalname = sPrefix+"TEXTBLOCKDEPA";
			cmbavDepartamento_Internalname = sPrefix+"vDEPARTAMENTO";
			lblTextblockresp_Internalname = sPrefix+"TEXTBLOCKRESP";
			edtavCapalingenfiltro_Internalname = sPrefix+"vCAPALINGENFILTRO";
			imgImage3_Internalname = sPrefix+"IMAGE3";
			tblTable2_Internalname = sPrefix+"TABLE2";
			grpGroup1_Internalname = sPrefix+"GROUP1";
			imgImage1_Internalname = sPrefix+"IMAGE1";
			imgBtnagregar_Internalname = sPrefix+"BTNAGREGAR";
			edtCapaLinId_Internalname = sPrefix+"CAPALINID";
			edtavCapalinfrd_Internalname = sPrefix+"vCAPALINFRD";
			edtavCapacabid_Internalname = sPrefix+"vCAPACABID";
			edtCapaCabId_Internalname = sPrefix+"CAPACABID";
			edtavCapalinid_Internalname = sPrefix+"vCAPALINID";
			edtavCurid_Internalname = sPrefix+"vCURID";
			edtavCurnom_Internalname = sPrefix+"vCURNOM";
			edtavCapalincarid_Internalname = sPrefix+"vCAPALINCARID";
			edtavCapalindescar_Internalname = sPrefix+"vCAPALINDESCAR";
			dynavCapalinarid_Internalname = sPrefix+"vCAPALINARID";
			edtavCapalinardesc_Internalname = sPrefix+"vCAPALINARDESC";
			edtavAreadepto_Internalname = sPrefix+"vAREADEPTO";
			edtavCapalindepid_Internalname = sPrefix+"vCAPALINDEPID";
			edtavCapalinddep_Internalname = sPrefix+"vCAPALINDDEP";
			cmbavCurmodalidad_Internalname = sPrefix+"vCURMODALIDAD";
			edtavEstadoorden_Internalname = sPrefix+"vESTADOORDEN";
			edtavEstadodescripcion_Internalname = sPrefix+"vESTADODESCRIPCION";
			edtavCantidaddestinatarios_Internalname = sPrefix+"vCANTIDADDESTINATARIOS";
			edtavCapalinalcance_Internalname = sPrefix+"vCAPALINALCANCE";
			edtavCapalinpresup_Internalname = sPrefix+"vCAPALINPRESUP";
			chkavCurinterno_Internalname = sPrefix+"vCURINTERNO";
			edtavCuranotacion_Internalname = sPrefix+"vCURANOTACION";
			edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR";
			edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";
			edtavBtnacta_Internalname = sPrefix+"vBTNACTA";
			edtavBtnimprimir_Internalname = sPrefix+"vBTNIMPRIMIR";
			edtavBtnlegajo_Internalname = sPrefix+"vBTNLEGAJO";
			tblTable5_Internalname = sPrefix+"TABLE5";
			tblTable1_Internalname = sPrefix+"TABLE1";
			Form.Internalname = sPrefix+"FORM";
			subGridcapalin_Internalname = sPrefix+"GRIDCAPALIN";
		}
	}

}
