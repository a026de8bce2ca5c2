/*
 * Sets up the controls of a web page for evaluation analysis. init_default_properties gives each
 * table, text block, button, image, checkbox, radio, combo, edit field, grid and the form a fixed
 * upper-case internal name. init_web_controls then sets the names, captions and checked values of
 * the checkboxes, the items of the radio and the combo, and sends each checkbox caption and the
 * current evaluation method to the client. The checkboxes form two parallel sets: one for
 * competencies, and one with the OBJ suffix for objectives, matching the two combo items.
 * init_web_controls reads the *_Internalname fields when it sends captions, so those fields must
 * be assigned first.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public partial class analisisevaluacion3 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region WebControl init
		/// <summary>
		/// Configures the checkboxes, the value-type radio and the evaluation-method combo. It
		/// reads the *_Internalname fields set by init_default_properties, so it should run after
		/// that method. The only page variable it changes is AV47EvMetodo.
		/// </summary>
		protected void init_web_controls( )
		{
			// Each control's Name equals the internal name given to it in init_default_properties.
			// Renaming a control means changing both places, or the control's name and its
			// internal name drift apart.
			chkavCtlcaliffinal.Name = "CTLCALIFFINAL";
			chkavCtlcaliffinal.WebTags = "";
			chkavCtlcaliffinal.Caption = "Calificación";
			// Sends the caption to the client as the TitleCaption property of the control
			// identified by its internal name. If the internal name field were still unset, the
			// property would not be tied to this checkbox.
			AssignProp("", false, chkavCtlcaliffinal_Internalname, "TitleCaption", chkavCtlcaliffinal.Caption, true);
			// Every checkbox in this method sets its checked value to the same string, so they all
			// compare against one convention.
			chkavCtlcaliffinal.CheckedValue = "false";
			chkavCtlcalifcompetencia.Name = "CTLCALIFCOMPETENCIA";
			chkavCtlcalifcompetencia.WebTags = "";
			chkavCtlcalifcompetencia.Caption = "Calificación por competencia";
			AssignProp("", false, chkavCtlcalifcompetencia_Internalname, "TitleCaption", chkavCtlcalifcompetencia.Caption, true);
			chkavCtlcalifcompetencia.CheckedValue = "false";
			chkavCtlcargo.Name = "CTLCARGO";
			chkavCtlcargo.WebTags = "";
			chkavCtlcargo.Caption = "Cargo";
			AssignProp("", false, chkavCtlcargo_Internalname, "TitleCaption", chkavCtlcargo.Caption, true);
			chkavCtlcargo.CheckedValue = "false";
			chkavCtlcalifrequerida.Name = "CTLCALIFREQUERIDA";
			chkavCtlcalifrequerida.WebTags = "";
			chkavCtlcalifrequerida.Caption = "Calificación requerida";
			AssignProp("", false, chkavCtlcalifrequerida_Internalname, "TitleCaption", chkavCtlcalifrequerida.Caption, true);
			chkavCtlcalifrequerida.CheckedValue = "false";
			chkavCtlcalifcompetreq.Name = "CTLCALIFCOMPETREQ";
			chkavCtlcalifcompetreq.WebTags = "";
			chkavCtlcalifcompetreq.Caption = "Calificación requerida por compet.";
			AssignProp("", false, chkavCtlcalifcompetreq_Internalname, "TitleCaption", chkavCtlcalifcompetreq.Caption, true);
			chkavCtlcalifcompetreq.CheckedValue = "false";
			// Unlike the checkboxes, the radio gets no caption and no AssignProp call here, only
			// its name and items.
			radavCtlvalortipo.Name = "CTLVALORTIPO";
			radavCtlvalortipo.WebTags = "";
			// The first argument is the stored code and the second is the label shown. Selecting
			// "Porcentual" stores "P", and any code that reads this radio must compare against "A"
			// or "P", not against the labels.
			radavCtlvalortipo.addItem("A", "Absoluta", 0);
			radavCtlvalortipo.addItem("P", "Porcentual", 0);
			// The difference checkboxes follow the required-value pair and the radio, in the same
			// order as their internal names in init_default_properties, where the radio sits
			// inside GROUPVALOR.
			chkavCtlcalifdiferencia.Name = "CTLCALIFDIFERENCIA";
			chkavCtlcalifdiferencia.WebTags = "";
			chkavCtlcalifdiferencia.Caption = "Calificación diferencia";
			AssignProp("", false, chkavCtlcalifdiferencia_Internalname, "TitleCaption", chkavCtlcalifdiferencia.Caption, true);
			chkavCtlcalifdiferencia.CheckedValue = "false";
			chkavCtlcalifcompetdif.Name = "CTLCALIFCOMPETDIF";
			chkavCtlcalifcompetdif.WebTags = "";
			chkavCtlcalifcompetdif.Caption = "Calificación diferencia por compet.";
			AssignProp("", false, chkavCtlcalifcompetdif_Internalname, "TitleCaption", chkavCtlcalifcompetdif.Caption, true);
			chkavCtlcalifcompetdif.CheckedValue = "false";
			// The evaluator, co-evaluator and cost-center checkboxes exist only in the competency
			// set. The objective set has an evaluator and a cost-center checkbox but no
			// co-evaluator.
			chkavCtlevaluador.Name = "CTLEVALUADOR";
			chkavCtlevaluador.WebTags = "";
			chkavCtlevaluador.Caption = "Evaluador";
			AssignProp("", false, chkavCtlevaluador_Internalname, "TitleCaption", chkavCtlevaluador.Caption, true);
			chkavCtlevaluador.CheckedValue = "false";
			chkavCtlcoevaluador.Name = "CTLCOEVALUADOR";
			chkavCtlcoevaluador.WebTags = "";
			chkavCtlcoevaluador.Caption = "CoEvaluador";
			AssignProp("", false, chkavCtlcoevaluador_Internalname, "TitleCaption", chkavCtlcoevaluador.Caption, true);
			chkavCtlcoevaluador.CheckedValue = "false";
			chkavCtlcentrocosto.Name = "CTLCENTROCOSTO";
			chkavCtlcentrocosto.WebTags = "";
			chkavCtlcentrocosto.Caption = "Centro de costo";
			AssignProp("", false, chkavCtlcentrocosto_Internalname, "TitleCaption", chkavCtlcentrocosto.Caption, true);
			chkavCtlcentrocosto.CheckedValue = "false";
			chkavCtlaspectosfuertes.Name = "CTLASPECTOSFUERTES";
			chkavCtlaspectosfuertes.WebTags = "";
			chkavCtlaspectosfuertes.Caption = "Aspectos fuertes";
			AssignProp("", false, chkavCtlaspectosfuertes_Internalname, "TitleCaption", chkavCtlaspectosfuertes.Caption, true);
			chkavCtlaspectosfuertes.CheckedValue = "false";
			chkavCtlaspectosamejorar.Name = "CTLASPECTOSAMEJORAR";
			chkavCtlaspectosamejorar.WebTags = "";
			chkavCtlaspectosamejorar.Caption = "Aspectos a mejorar";
			AssignProp("", false, chkavCtlaspectosamejorar_Internalname, "TitleCaption", chkavCtlaspectosamejorar.Caption, true);
			chkavCtlaspectosamejorar.CheckedValue = "false";
			chkavCtlobsevaluador.Name = "CTLOBSEVALUADOR";
			chkavCtlobsevaluador.WebTags = "";
			chkavCtlobsevaluador.Caption = "Observaciones del evaluador";
			AssignProp("", false, chkavCtlobsevaluador_Internalname, "TitleCaption", chkavCtlobsevaluador.Caption, true);
			chkavCtlobsevaluador.CheckedValue = "false";
			// The text-field checkboxes (comments, justifications, feedback, global judgment,
			// development commitments) make up most of the competency set. Their captions are the
			// only place where the user-facing wording is defined.
			chkavCtlcomenevaluado.Name = "CTLCOMENEVALUADO";
			chkavCtlcomenevaluado.WebTags = "";
			chkavCtlcomenevaluado.Caption = "Comentarios del evaluado";
			AssignProp("", false, chkavCtlcomenevaluado_Internalname, "TitleCaption", chkavCtlcomenevaluado.Caption, true);
			chkavCtlcomenevaluado.CheckedValue = "false";
			chkavCtlfundpostulacion.Name = "CTLFUNDPOSTULACION";
			chkavCtlfundpostulacion.WebTags = "";
			chkavCtlfundpostulacion.Caption = "Fundamentación de postulación";
			AssignProp("", false, chkavCtlfundpostulacion_Internalname, "TitleCaption", chkavCtlfundpostulacion.Caption, true);
			chkavCtlfundpostulacion.CheckedValue = "false";
			chkavCtlfeedback.Name = "CTLFEEDBACK";
			chkavCtlfeedback.WebTags = "";
			chkavCtlfeedback.Caption = "¿Realizó la reunión de feedback?";
			AssignProp("", false, chkavCtlfeedback_Internalname, "TitleCaption", chkavCtlfeedback.Caption, true);
			chkavCtlfeedback.CheckedValue = "false";
			chkavCtlevaluacionglobal.Name = "CTLEVALUACIONGLOBAL";
			chkavCtlevaluacionglobal.WebTags = "";
			chkavCtlevaluacionglobal.Caption = "Evaluación global";
			AssignProp("", false, chkavCtlevaluacionglobal_Internalname, "TitleCaption", chkavCtlevaluacionglobal.Caption, true);
			chkavCtlevaluacionglobal.CheckedValue = "false";
			chkavCtlpostula.Name = "CTLPOSTULA";
			chkavCtlpostula.WebTags = "";
			chkavCtlpostula.Caption = "Postula";
			AssignProp("", false, chkavCtlpostula_Internalname, "TitleCaption", chkavCtlpostula.Caption, true);
			chkavCtlpostula.CheckedValue = "false";
			chkavCtlfundexcelente.Name = "CTLFUNDEXCELENTE";
			chkavCtlfundexcelente.WebTags = "";
			chkavCtlfundexcelente.Caption = "Fundamentación de excelente";
			AssignProp("", false, chkavCtlfundexcelente_Internalname, "TitleCaption", chkavCtlfundexcelente.Caption, true);
			chkavCtlfundexcelente.CheckedValue = "false";
			chkavCtlcomentarios.Name = "CTLCOMENTARIOS";
			chkavCtlcomentarios.WebTags = "";
			chkavCtlcomentarios.Caption = "Comentarios";
			AssignProp("", false, chkavCtlcomentarios_Internalname, "TitleCaption", chkavCtlcomentarios.Caption, true);
			chkavCtlcomentarios.CheckedValue = "false";
			chkavCtljuicioglobal.Name = "CTLJUICIOGLOBAL";
			chkavCtljuicioglobal.WebTags = "";
			chkavCtljuicioglobal.Caption = "Juicio global";
			AssignProp("", false, chkavCtljuicioglobal_Internalname, "TitleCaption", chkavCtljuicioglobal.Caption, true);
			chkavCtljuicioglobal.CheckedValue = "false";
			chkavCtlcompromisodesarrollo.Name = "CTLCOMPROMISODESARROLLO";
			chkavCtlcompromisodesarrollo.WebTags = "";
			chkavCtlcompromisodesarrollo.Caption = "Compromiso de desarrollo y necesidades de capacitación";
			AssignProp("", false, chkavCtlcompromisodesarrollo_Internalname, "TitleCaption", chkavCtlcompromisodesarrollo.Caption, true);
			chkavCtlcompromisodesarrollo.CheckedValue = "false";
			chkavCtlseguimcompromisodes.Name = "CTLSEGUIMCOMPROMISODES";
			chkavCtlseguimcompromisodes.WebTags = "";
			chkavCtlseguimcompromisodes.Caption = "Seguimiento de compromisos de desarrollo";
			AssignProp("", false, chkavCtlseguimcompromisodes_Internalname, "TitleCaption", chkavCtlseguimcompromisodes.Caption, true);
			chkavCtlseguimcompromisodes.CheckedValue = "false";
			// This is the last checkbox of the competency set. Its internal name comes just before
			// TABLEDATOSCOMPETENCIAS in init_default_properties.
			chkavCtlevpublicada.Name = "CTLEVPUBLICADA";
			chkavCtlevpublicada.WebTags = "";
			chkavCtlevpublicada.Caption = "Evaluación publicada";
			AssignProp("", false, chkavCtlevpublicada_Internalname, "TitleCaption", chkavCtlevpublicada.Caption, true);
			chkavCtlevpublicada.CheckedValue = "false";
			// The objective set starts here. "Calificación", "Cargo", "Centro de costo" and
			// "Evaluador" reuse captions from the competency set, so only the OBJ suffix in the
			// name tells these controls apart.
			chkavCtlcaliffinalobj.Name = "CTLCALIFFINALOBJ";
			chkavCtlcaliffinalobj.WebTags = "";
			chkavCtlcaliffinalobj.Caption = "Calificación";
			AssignProp("", false, chkavCtlcaliffinalobj_Internalname, "TitleCaption", chkavCtlcaliffinalobj.Caption, true);
			chkavCtlcaliffinalobj.CheckedValue = "false";
			chkavCtlcalifobjetivo.Name = "CTLCALIFOBJETIVO";
			chkavCtlcalifobjetivo.WebTags = "";
			chkavCtlcalifobjetivo.Caption = "Calificación por objetivo";
			AssignProp("", false, chkavCtlcalifobjetivo_Internalname, "TitleCaption", chkavCtlcalifobjetivo.Caption, true);
			chkavCtlcalifobjetivo.CheckedValue = "false";
			chkavCtlcargoobj.Name = "CTLCARGOOBJ";
			chkavCtlcargoobj.WebTags = "";
			chkavCtlcargoobj.Caption = "Cargo";
			AssignProp("", false, chkavCtlcargoobj_Internalname, "TitleCaption", chkavCtlcargoobj.Caption, true);
			chkavCtlcargoobj.CheckedValue = "false";
			chkavCtlcentrocostoobj.Name = "CTLCENTROCOSTOOBJ";
			chkavCtlcentrocostoobj.WebTags = "";
			chkavCtlcentrocostoobj.Caption = "Centro de costo";
			AssignProp("", false, chkavCtlcentrocostoobj_Internalname, "TitleCaption", chkavCtlcentrocostoobj.Caption, true);
			chkavCtlcentrocostoobj.CheckedValue = "false";
			chkavCtlevaluadorobj.Name = "CTLEVALUADOROBJ";
			chkavCtlevaluadorobj.WebTags = "";
			chkavCtlevaluadorobj.Caption = "Evaluador";
			AssignProp("", false, chkavCtlevaluadorobj_Internalname, "TitleCaption", chkavCtlevaluadorobj.Caption, true);
			chkavCtlevaluadorobj.CheckedValue = "false";
			chkavCtlobsevaluadorobj.Name = "CTLOBSEVALUADOROBJ";
			chkavCtlobsevaluadorobj.WebTags = "";
			chkavCtlobsevaluadorobj.Caption = "Observaciones del evaluador";
			AssignProp("", false, chkavCtlobsevaluadorobj_Internalname, "TitleCaption", chkavCtlobsevaluadorobj.Caption, true);
			chkavCtlobsevaluadorobj.CheckedValue = "false";
			chkavCtlcomenevaluadoobj.Name = "CTLCOMENEVALUADOOBJ";
			chkavCtlcomenevaluadoobj.WebTags = "";
			chkavCtlcomenevaluadoobj.Caption = "Comentarios del evaluado";
			AssignProp("", false, chkavCtlcomenevaluadoobj_Internalname, "TitleCaption", chkavCtlcomenevaluadoobj.Caption, true);
			chkavCtlcomenevaluadoobj.CheckedValue = "false";
			// Captions in the objective set are not written the same way as in the competency set,
			// for example "Aspectos Fuertes" here versus "Aspectos fuertes" above. Changing one
			// set does not change the other.
			chkavCtlobservacionesobj.Name = "CTLOBSERVACIONESOBJ";
			chkavCtlobservacionesobj.WebTags = "";
			chkavCtlobservacionesobj.Caption = "Observaciones Objetivos";
			AssignProp("", false, chkavCtlobservacionesobj_Internalname, "TitleCaption", chkavCtlobservacionesobj.Caption, true);
			chkavCtlobservacionesobj.CheckedValue = "false";
			chkavCtldescripcionobj.Name = "CTLDESCRIPCIONOBJ";
			chkavCtldescripcionobj.WebTags = "";
			chkavCtldescripcionobj.Caption = "Descripcion Objetivo";
			AssignProp("", false, chkavCtldescripcionobj_Internalname, "TitleCaption", chkavCtldescripcionobj.Caption, true);
			chkavCtldescripcionobj.CheckedValue = "false";
			chkavCtlponderacionobj.Name = "CTLPONDERACIONOBJ";
			chkavCtlponderacionobj.WebTags = "";
			chkavCtlponderacionobj.Caption = "Ponderacion";
			AssignProp("", false, chkavCtlponderacionobj_Internalname, "TitleCaption", chkavCtlponderacionobj.Caption, true);
			chkavCtlponderacionobj.CheckedValue = "false";
			chkavCtlaspectosfuertesobj.Name = "CTLASPECTOSFUERTESOBJ";
			chkavCtlaspectosfuertesobj.WebTags = "";
			chkavCtlaspectosfuertesobj.Caption = "Aspectos Fuertes";
			AssignProp("", false, chkavCtlaspectosfuertesobj_Internalname, "TitleCaption", chkavCtlaspectosfuertesobj.Caption, true);
			chkavCtlaspectosfuertesobj.CheckedValue = "false";
			chkavCtlaspectosmejorarobj.Name = "CTLASPECTOSMEJORAROBJ";
			chkavCtlaspectosmejorarobj.WebTags = "";
			chkavCtlaspectosmejorarobj.Caption = "Aspectos a Mejorar";
			AssignProp("", false, chkavCtlaspectosmejorarobj_Internalname, "TitleCaption", chkavCtlaspectosmejorarobj.Caption, true);
			chkavCtlaspectosmejorarobj.CheckedValue = "false";
			chkavCtljuicioglobalobj.Name = "CTLJUICIOGLOBALOBJ";
			chkavCtljuicioglobalobj.WebTags = "";
			chkavCtljuicioglobalobj.Caption = "Juicio Global";
			AssignProp("", false, chkavCtljuicioglobalobj_Internalname, "TitleCaption", chkavCtljuicioglobalobj.Caption, true);
			chkavCtljuicioglobalobj.CheckedValue = "false";
			chkavCtlcompromisodesarrolloobj.Name = "CTLCOMPROMISODESARROLLOOBJ";
			chkavCtlcompromisodesarrolloobj.WebTags = "";
			chkavCtlcompromisodesarrolloobj.Caption = "Compromiso Desarrollo";
			AssignProp("", false, chkavCtlcompromisodesarrolloobj_Internalname, "TitleCaption", chkavCtlcompromisodesarrolloobj.Caption, true);
			chkavCtlcompromisodesarrolloobj.CheckedValue = "false";
			chkavCtlcompromisoseguimientoobj.Name = "CTLCOMPROMISOSEGUIMIENTOOBJ";
			chkavCtlcompromisoseguimientoobj.WebTags = "";
			chkavCtlcompromisoseguimientoobj.Caption = "Compromiso Seguimiento";
			AssignProp("", false, chkavCtlcompromisoseguimientoobj_Internalname, "TitleCaption", chkavCtlcompromisoseguimientoobj.Caption, true);
			chkavCtlcompromisoseguimientoobj.CheckedValue = "false";
			// The combo's name keeps the v prefix, unlike the CTL checkboxes. Its items map code 1
			// to objectives and code 2 to competencies.
			cmbavEvmetodo.Name = "vEVMETODO";
			cmbavEvmetodo.WebTags = "";
			cmbavEvmetodo.addItem("1", "Por objetivos", 0);
			cmbavEvmetodo.addItem("2", "Por competencias", 0);
			// Two items were added just above, so this condition is always true here.
			if ( cmbavEvmetodo.ItemCount > 0 )
			{
				// The current value is formatted with width 2 and no decimals, then trimmed,
				// checked against the combo items, and parsed back with "." as the decimal
				// separator. For example, 2 becomes " 2", then "2", which matches an item and
				// parses back to 2.
				AV47EvMetodo = (short)(NumberUtil.Val( cmbavEvmetodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV47EvMetodo), 2, 0))), "."));
				// Pushes the normalised method to the client as a left-trimmed string, so that the
				// client-side copy of AV47EvMetodo matches the server value.
				AssignAttri("", false, "AV47EvMetodo", StringUtil.LTrimStr( (decimal)(AV47EvMetodo), 2, 0));
			}
		}
		#endregion

		#region Default properties

		/// <summary>
		/// Assigns the fixed internal name of every control on the page. The checkboxes, radio and
		/// combo named here are configured afterwards by init_web_controls, which reads these
		/// fields.
		/// </summary>
		protected void init_default_properties()
		{
			// The header text block and TABLE3 come first, then the three navigation buttons.
			lblTextblock8_Internalname = "TEXTBLOCK8";
			tblTable3_Internalname = "TABLE3";
			bttBtnevaluaciones_Internalname = "BTNEVALUACIONES";
			bttBtnevaluados_Internalname = "BTNEVALUADOS";
			bttBtndatos_Internalname = "BTNDATOS";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			// The competency checkboxes appear here in the same order as in init_web_controls.
			// They are followed by their container TABLEDATOSCOMPETENCIAS.
			chkavCtlcaliffinal_Internalname = "CTLCALIFFINAL";
			chkavCtlcalifcompetencia_Internalname = "CTLCALIFCOMPETENCIA";
			chkavCtlcargo_Internalname = "CTLCARGO";
			chkavCtlcalifrequerida_Internalname = "CTLCALIFREQUERIDA";
			chkavCtlcalifcompetreq_Internalname = "CTLCALIFCOMPETREQ";
			// The radio's name has no "v" prefix. GROUPVALOR, which follows it, holds only a field
			// for the group and has no setup in init_web_controls.
			radavCtlvalortipo_Internalname = "CTLVALORTIPO";
			grpGroupvalor_Internalname = "GROUPVALOR";
			chkavCtlcalifdiferencia_Internalname = "CTLCALIFDIFERENCIA";
			chkavCtlcalifcompetdif_Internalname = "CTLCALIFCOMPETDIF";
			chkavCtlevaluador_Internalname = "CTLEVALUADOR";
			chkavCtlcoevaluador_Internalname = "CTLCOEVALUADOR";
			chkavCtlcentrocosto_Internalname = "CTLCENTROCOSTO";
			chkavCtlaspectosfuertes_Internalname = "CTLASPECTOSFUERTES";
			chkavCtlaspectosamejorar_Internalname = "CTLASPECTOSAMEJORAR";
			chkavCtlobsevaluador_Internalname = "CTLOBSEVALUADOR";
			chkavCtlcomenevaluado_Internalname = "CTLCOMENEVALUADO";
			chkavCtlfundpostulacion_Internalname = "CTLFUNDPOSTULACION";
			chkavCtlfeedback_Internalname = "CTLFEEDBACK";
			chkavCtlevaluacionglobal_Internalname = "CTLEVALUACIONGLOBAL";
			chkavCtlpostula_Internalname = "CTLPOSTULA";
			chkavCtlfundexcelente_Internalname = "CTLFUNDEXCELENTE";
			chkavCtlcomentarios_Internalname = "CTLCOMENTARIOS";
			chkavCtljuicioglobal_Internalname = "CTLJUICIOGLOBAL";
			chkavCtlcompromisodesarrollo_Internalname = "CTLCOMPROMISODESARROLLO";
			chkavCtlseguimcompromisodes_Internalname = "CTLSEGUIMCOMPROMISODES";
			chkavCtlevpublicada_Internalname = "CTLEVPUBLICADA";
			tblTabledatoscompetencias_Internalname = "TABLEDATOSCOMPETENCIAS";
			// The objective checkboxes, each with the OBJ suffix, are followed by their container
			// TABLEDATOSOBJETIVOS. Adding a checkbox to either set means adding its field here and
			// its setup in init_web_controls.
			chkavCtlcaliffinalobj_Internalname = "CTLCALIFFINALOBJ";
			chkavCtlcalifobjetivo_Internalname = "CTLCALIFOBJETIVO";
			chkavCtlcargoobj_Internalname = "CTLCARGOOBJ";
			chkavCtlcentrocostoobj_Internalname = "CTLCENTROCOSTOOBJ";
			chkavCtlevaluadorobj_Internalname = "CTLEVALUADOROBJ";
			chkavCtlobsevaluadorobj_Internalname = "CTLOBSEVALUADOROBJ";
			chkavCtlcomenevaluadoobj_Internalname = "CTLCOMENEVALUADOOBJ";
			chkavCtlobservacionesobj_Internalname = "CTLOBSERVACIONESOBJ";
			chkavCtldescripcionobj_Internalname = "CTLDESCRIPCIONOBJ";
			chkavCtlponderacionobj_Internalname = "CTLPONDERACIONOBJ";
			chkavCtlaspectosfuertesobj_Internalname = "CTLASPECTOSFUERTESOBJ";
			chkavCtlaspectosmejorarobj_Internalname = "CTLASPECTOSMEJORAROBJ";
			chkavCtljuicioglobalobj_Internalname = "CTLJUICIOGLOBALOBJ";
			chkavCtlcompromisodesarrolloobj_Internalname = "CTLCOMPROMISODESARROLLOOBJ";
			chkavCtlcompromisoseguimientoobj_Internalname = "CTLCOMPROMISOSEGUIMIENTOOBJ";
			tblTabledatosobjetivos_Internalname = "TABLEDATOSOBJETIVOS";
			tblTable1_Internalname = "TABLE1";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			// Three image controls come before the competency-related edit fields.
			imgImgagregar_Internalname = "IMGAGREGAR";
			imgImgeliminartodo_Internalname = "IMGELIMINARTODO";
			imgImgdefault_Internalname = "IMGDEFAULT";
			// vBTNELIMINAR sits between the CTL-prefixed fields, so "v" and CTL names are mixed
			// within this group.
			edtavCtlcocnom_Internalname = "CTLCOCNOM";
			edtavCtlcognom_Internalname = "CTLCOGNOM";
			edtavBtneliminar_Internalname = "vBTNELIMINAR";
			edtavCtlcocid_Internalname = "CTLCOCID";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			// vCNTCOMPETENCIAS and TABLE4 precede TABLECOMPETENCIAS, which closes this group
			// before the enter and previous buttons.
			edtavCntcompetencias_Internalname = "vCNTCOMPETENCIAS";
			tblTable4_Internalname = "TABLE4";
			tblTablecompetencias_Internalname = "TABLECOMPETENCIAS";
			bttBtnenter_Internalname = "BTNENTER";
			bttBtnenter2_Internalname = "BTNENTER2";
			lblTblink_Internalname = "TBLINK";
			bttBtnprev_Internalname = "BTNPREV";
			lblTbtitulo_Internalname = "TBTITULO";
			// A series name field and twenty value fields, vVALOR1 to vVALOR20, are numbered one
			// to one with their field names. Adding a value field means continuing the same
			// numbering.
			edtavSerienombre_Internalname = "vSERIENOMBRE";
			edtavValor1_Internalname = "vVALOR1";
			edtavValor2_Internalname = "vVALOR2";
			edtavValor3_Internalname = "vVALOR3";
			edtavValor4_Internalname = "vVALOR4";
			edtavValor5_Internalname = "vVALOR5";
			edtavValor6_Internalname = "vVALOR6";
			edtavValor7_Internalname = "vVALOR7";
			edtavValor8_Internalname = "vVALOR8";
			edtavValor9_Internalname = "vVALOR9";
			edtavValor10_Internalname = "vVALOR10";
			edtavValor11_Internalname = "vVALOR11";
			edtavValor12_Internalname = "vVALOR12";
			edtavValor13_Internalname = "vVALOR13";
			edtavValor14_Internalname = "vVALOR14";
			edtavValor15_Internalname = "vVALOR15";
			edtavValor16_Internalname = "vVALOR16";
			edtavValor17_Internalname = "vVALOR17";
			edtavValor18_Internalname = "vVALOR18";
			edtavValor19_Internalname = "vVALOR19";
			edtavValor20_Internalname = "vVALOR20";
			// GXUI_PANEL1 is followed by the outer tables, ending with TABLEMAIN.
			Gxui_panel1_Internalname = "GXUI_PANEL1";
			tblTable2_Internalname = "TABLE2";
			tblTableborde_Internalname = "TABLEBORDE";
			tblTable5_Internalname = "TABLE5";
			tblTablemain_Internalname = "TABLEMAIN";
			// These v-prefixed fields and the OCULTAS table after them are named separately from
			// the layout tables above. vEVMETODO must match the combo name set in
			// init_web_controls.
			cmbavEvmetodo_Internalname = "vEVMETODO";
			edtavCocid_Internalname = "vCOCID";
			edtavRetelimtodo_Internalname = "vRETELIMTODO";
			tblOcultas_Internalname = "OCULTAS";
			// The form itself also receives a fixed internal name.
			Form.Internalname = "FORM";
			// The two grids get their internal names last. No other grid property is set in this
			// method.
			subGridcompetencias_Internalname = "GRIDCOMPETENCIAS";
			subGridresultado_Internalname = "GRIDRESULTADO";
		}

		#endregion
	}
}
