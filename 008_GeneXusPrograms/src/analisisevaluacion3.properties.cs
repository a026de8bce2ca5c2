/*
 * Sets the starting presentation state of the analisisevaluacion3 page: theme, control captions,
 * enabled and visible flags, grid styling, panel size and form appearance. It also tells the
 * framework that the page accepts Ajax events and what to do when the session times out.
 * initialize_properties calls init_default_properties first and then assigns page-specific values.
 * For an SPA request, all of these assignments run while JavaScript output is switched off.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.XML;
using Artech.Security;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class analisisevaluacion3 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only assigns values to fields of this partial class and its Form and context. Because C#
		/// applies assignments in order, a field set twice keeps the value from its last line here.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Humano");
			// For an SPA request, JavaScript output is switched off before the property
			// assignments and switched back on after them. The same isSpaRequest check is made at
			// both ends of the method.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Runs before the specific assignments below, so any value it gives to one of these
			// fields is replaced by the later line.
			init_default_properties( ) ;
			// Every checkbox in this block gets an empty caption. Only the checkbox control shows,
			// with no text beside it.
			chkavCtlcompromisoseguimientoobj.Caption = "";
			chkavCtlcompromisodesarrolloobj.Caption = "";
			chkavCtljuicioglobalobj.Caption = "";
			chkavCtlaspectosmejorarobj.Caption = "";
			chkavCtlaspectosfuertesobj.Caption = "";
			chkavCtlponderacionobj.Caption = "";
			chkavCtldescripcionobj.Caption = "";
			chkavCtlobservacionesobj.Caption = "";
			chkavCtlcomenevaluadoobj.Caption = "";
			chkavCtlobsevaluadorobj.Caption = "";
			chkavCtlevaluadorobj.Caption = "";
			chkavCtlcentrocostoobj.Caption = "";
			chkavCtlcargoobj.Caption = "";
			chkavCtlcalifobjetivo.Caption = "";
			chkavCtlcaliffinalobj.Caption = "";
			chkavCtlevpublicada.Caption = "";
			chkavCtlseguimcompromisodes.Caption = "";
			chkavCtlcompromisodesarrollo.Caption = "";
			chkavCtljuicioglobal.Caption = "";
			chkavCtlcomentarios.Caption = "";
			chkavCtlfundexcelente.Caption = "";
			chkavCtlpostula.Caption = "";
			chkavCtlevaluacionglobal.Caption = "";
			chkavCtlfeedback.Caption = "";
			chkavCtlfundpostulacion.Caption = "";
			chkavCtlcomenevaluado.Caption = "";
			chkavCtlobsevaluador.Caption = "";
			chkavCtlaspectosamejorar.Caption = "";
			chkavCtlaspectosfuertes.Caption = "";
			chkavCtlcentrocosto.Caption = "";
			chkavCtlcoevaluador.Caption = "";
			chkavCtlevaluador.Caption = "";
			chkavCtlcalifcompetdif.Caption = "";
			chkavCtlcalifdiferencia.Caption = "";
			chkavCtlcalifcompetreq.Caption = "";
			chkavCtlcalifrequerida.Caption = "";
			chkavCtlcargo.Caption = "";
			chkavCtlcalifcompetencia.Caption = "";
			chkavCtlcaliffinal.Caption = "";
			// The Jsonclick fields of the twenty value edits and the row controls below all start
			// as empty strings.
			edtavValor20_Jsonclick = "";
			edtavValor19_Jsonclick = "";
			edtavValor18_Jsonclick = "";
			edtavValor17_Jsonclick = "";
			edtavValor16_Jsonclick = "";
			edtavValor15_Jsonclick = "";
			edtavValor14_Jsonclick = "";
			edtavValor13_Jsonclick = "";
			edtavValor12_Jsonclick = "";
			edtavValor11_Jsonclick = "";
			edtavValor10_Jsonclick = "";
			edtavValor9_Jsonclick = "";
			edtavValor8_Jsonclick = "";
			edtavValor7_Jsonclick = "";
			edtavValor6_Jsonclick = "";
			edtavValor5_Jsonclick = "";
			edtavValor4_Jsonclick = "";
			edtavValor3_Jsonclick = "";
			edtavValor2_Jsonclick = "";
			edtavValor1_Jsonclick = "";
			edtavSerienombre_Jsonclick = "";
			edtavCtlcocid_Jsonclick = "";
			edtavBtneliminar_Jsonclick = "";
			// The delete edit starts with Visible -1 and Enabled 1, while most other Visible flags
			// in this method use 1.
			edtavBtneliminar_Visible = -1;
			edtavBtneliminar_Enabled = 1;
			edtavCtlcognom_Jsonclick = "";
			edtavCtlcocnom_Jsonclick = "";
			radavCtlvalortipo_Jsonclick = "";
			edtavCntcompetencias_Jsonclick = "";
			edtavCntcompetencias_Enabled = 1;
			subGridcompetencias_Allowcollapsing = 0;
			subGridcompetencias_Allowselection = 0;
			// These three row edits are set to 0 here, but they are assigned -1 again further
			// down. Their final value is -1.
			edtavCtlcocid_Enabled = 0;
			edtavCtlcognom_Enabled = 0;
			edtavCtlcocnom_Enabled = 0;
			subGridcompetencias_Header = "";
			subGridcompetencias_Class = "Grid";
			subGridresultado_Allowcollapsing = 0;
			subGridresultado_Allowselection = 0;
			// All twenty value edits and the series-name edit of the result grid get Enabled 0.
			edtavValor20_Enabled = 0;
			edtavValor19_Enabled = 0;
			edtavValor18_Enabled = 0;
			edtavValor17_Enabled = 0;
			edtavValor16_Enabled = 0;
			edtavValor15_Enabled = 0;
			edtavValor14_Enabled = 0;
			edtavValor13_Enabled = 0;
			edtavValor12_Enabled = 0;
			edtavValor11_Enabled = 0;
			edtavValor10_Enabled = 0;
			edtavValor9_Enabled = 0;
			edtavValor8_Enabled = 0;
			edtavValor7_Enabled = 0;
			edtavValor6_Enabled = 0;
			edtavValor5_Enabled = 0;
			edtavValor4_Enabled = 0;
			edtavValor3_Enabled = 0;
			edtavValor2_Enabled = 0;
			edtavValor1_Enabled = 0;
			edtavSerienombre_Enabled = 0;
			subGridresultado_Header = "";
			subGridresultado_Class = "Grid";
			Gxui_panel1_Title = "";
			lblTbtitulo_Visible = 1;
			bttBtnprev_Visible = 1;
			lblTblink_Visible = 1;
			edtavRetelimtodo_Jsonclick = "";
			edtavCocid_Jsonclick = "";
			cmbavEvmetodo_Jsonclick = "";
			tblTablecompetencias_Visible = 1;
			tblTabledatosobjetivos_Visible = 1;
			tblTabledatoscompetencias_Visible = 1;
			lblTbtitulo_Caption = "Titulo";
			// The three action buttons use the same background color value and the same
			// "ActionButtons" class.
			bttBtndatos_Backcolor = (int)(0x9DCDF9);
			bttBtndatos_Class = "ActionButtons";
			bttBtnevaluados_Backcolor = (int)(0x9DCDF9);
			bttBtnevaluados_Class = "ActionButtons";
			bttBtnevaluaciones_Backcolor = (int)(0x9DCDF9);
			bttBtnevaluaciones_Class = "ActionButtons";
			tblOcultas_Visible = 1;
			subGridresultado_Sortable = 0;
			subGridresultado_Backcolorstyle = 3;
			subGridcompetencias_Width = 470;
			subGridcompetencias_Backcolorstyle = 3;
			// These are the last assignments to these three Enabled fields, so they override the 0
			// set above.
			edtavCtlcocid_Enabled = -1;
			edtavCtlcognom_Enabled = -1;
			edtavCtlcocnom_Enabled = -1;
			// Convert.ToBoolean(0) yields false, so the panel has no border. Autowidth is the
			// string "false", and the size is fixed at 590 by 200.
			Gxui_panel1_Border = Convert.ToBoolean(0);
			Gxui_panel1_Autowidth = "false";
			Gxui_panel1_Height = 200;
			Gxui_panel1_Width = 590;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Análisis de evaluaciones";
			// The competencies grid is configured with 5 rows.
			subGridcompetencias_Rows = 5;
			context.GX_msglist.DisplayMode = 1;
			// Re-enables the JavaScript output that was switched off at the top for SPA requests.
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Always true, so the page handles Ajax events.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Always returns the fixed string "Warn" as the session-timeout setting.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}
	}
}
