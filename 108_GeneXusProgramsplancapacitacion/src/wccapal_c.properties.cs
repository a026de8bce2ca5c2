/*
 * Sets the run-time defaults of a grid web component and tells the client which values each of its
 * events sends and receives. initialize_properties first calls init_default_properties to name
 * every control from sPrefix, then sets the starting visibility, enablement and grid styling. For
 * SPA requests with an empty sPrefix, that work sits between a disableJsOutput and an
 * enableJsOutput call. InitializeDynEvents registers the input and output values for a refresh
 * event, the 'AGREGAR', 'MODIFICAR' and 'ELIMINAR' events, four grid paging events and two
 * validators. cleanup flushes output and closes the context's connections only when IsMain is
 * true.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.Csv;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Drawing;
using GeneXus.Printer;
using GeneXus.Encryption;
using GxString=GeneXus.Utils.GxString;
using GxRegex=GeneXus.Utils.GxRegex;
using xtransformer = com.xslproject.api.transformer.XTransformer;
namespace GeneXus.Programs.plancapacitacion {
	public partial class wccapal_c : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the component's starting control state, and the order of steps matters. The theme
		/// is set first, then JavaScript output may be suspended. Next, init_default_properties
		/// assigns the internal names, and the literal defaults follow. Last, output is resumed
		/// under the same condition that suspended it. Later events can overwrite any of these
		/// defaults, because they list several of these fields (such as the button Visible
		/// properties) among their output parameters.
		/// </summary>
		public override void initialize_properties( )
		{
			// The default theme is applied only when sPrefix is empty. With a non-empty prefix,
			// this method leaves the theme as it is.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("Humano");
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// This check must match the one before enableJsOutput at the end of the method.
				// Both test an empty sPrefix and an SPA request, so each disable is paired with an
				// enable. If one condition is changed without the other, JavaScript output could
				// be left suspended, or resumed without having been suspended.
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			// Called inside the suspended-output section. It fills in every control and table
			// internal name before any other property is set.
			init_default_properties();
			edtavBtneliminar_Jsonclick = "";
			edtavBtneliminar_Enabled = 1;
			edtavBtnmodificar_Jsonclick = "";
			edtavBtnmodificar_Enabled = 1;
			cmbavCapalintipo_Jsonclick = "";
			edtavCardesc1_Jsonclick = "";
			edtavInternoexterno_Jsonclick = "";
			// Visible values here are either 0 or nonzero. Only the vCAPACABID and vCAPALINID
			// fields start at 0; every other field given a Visible value in this method starts
			// nonzero.
			edtavInternoexterno_Visible = -1;
			edtavNomgen_Jsonclick = "";
			edtavNomgen_Visible = -1;
			edtavCapalingen_Jsonclick = "";
			edtavCapalingen_Visible = -1;
			edtavCapacabid_Jsonclick = "";
			edtavCapacabid_Visible = 0;
			edtavCapalinid_Jsonclick = "";
			edtavCapalinid_Visible = 0;
			edtavCapaidrcd_Jsonclick = "";
			edtavCapaidrcd_Visible = -1;
			imgBtnagregar_Visible = 1;
			// The grid starts with hovering and selection allowed and collapsing turned off. The
			// two colour fields are stored as plain integers and passed on unchanged.
			subGridcurdoc_Allowcollapsing = 0;
			subGridcurdoc_Hoveringcolor = 12632319;
			subGridcurdoc_Allowhovering = -1;
			subGridcurdoc_Selectioncolor = 16769216;
			subGridcurdoc_Allowselection = 1;
			// The combo box starts disabled, while every edit field given an Enabled value in this
			// method starts at 1.
			cmbavCapalintipo.Enabled = 0;
			edtavCardesc1_Enabled = 1;
			edtavInternoexterno_Enabled = 1;
			edtavNomgen_Enabled = 1;
			edtavCapalingen_Enabled = 1;
			edtavCapacabid_Enabled = 1;
			edtavCapalinid_Enabled = 1;
			edtavCapaidrcd_Enabled = 1;
			subGridcurdoc_Header = "";
			edtavCardesc1_Visible = -1;
			subGridcurdoc_Class = "Grid";
			subGridcurdoc_Sortable = 0;
			subGridcurdoc_Backcolorstyle = 3;
			// Sets the grid page size. Every grid event below sends this Rows value (as
			// GRIDCURDOC's Rows property) together with GRIDCURDOC_nFirstRecordOnPage and
			// GRIDCURDOC_nEOF. This means the paging handlers work from whatever value the client
			// currently holds, not from this default of 10.
			subGridcurdoc_Rows = 10;
			edtavBtnmodificar_Visible = -1;
			edtavBtneliminar_Visible = -1;
			context.GX_msglist.DisplayMode = 1;
			// Closes the pairing opened earlier. Under the same empty-prefix, SPA-request
			// condition, it resumes the JavaScript output that was suspended before the defaults
			// were set.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		/// <summary>
		/// Returning true reports to the GXWebComponent base that this component handles its events
		/// through Ajax.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true;
		}

		/// <summary>
		/// Returns the fixed policy string "Warn" to the base class for the case where the session
		/// expires during an Ajax call.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Registers the metadata for each event as two setEventMetadata calls under the same key.
		/// The first string opens an object with the handler name and an iparms array but leaves
		/// the object open. The second string begins with a comma, adds the oparms array and closes
		/// the brace. The two parts form one object only if they are registered in this order and
		/// with matching keys.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// The refresh inputs hold the grid paging state and the current field values, plus
			// sPrefix. The four paging events below send exactly the same list of inputs in the
			// same order.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'cmbavCapalintipo'},{av:'AV11CapaLinTipo',fld:'vCAPALINTIPO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'A147FunFecReco',fld:'FUNFECRECO',pic:''},{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'A126FunCarDesc',fld:'FUNCARDESC',pic:''},{av:'sPrefix'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'AV19Llamador',fld:'vLLAMADOR',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'}]");
			// These are the refresh outputs: the three button visibilities, the two button fields,
			// the other vFLAGREFRESH, vRESPUESTA, vESTADOORDEN, vCAPALINGEN and vCAPAIDRCD fields,
			// and the CAPALINID and CAPACABID attributes. Each of the paging events returns this
			// same list.
			setEventMetadata("REFRESH",",oparms:[{av:'imgBtnagregar_Visible',ctrl:'BTNAGREGAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV6BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'}]}");
			// The 'AGREGAR' event sends the same 22 input entries as refresh, only in a different
			// order. Its handler is E119E2, a handler not defined in this file.
			setEventMetadata("'AGREGAR'","{handler:'E119E2',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'cmbavCapalintipo'},{av:'AV11CapaLinTipo',fld:'vCAPALINTIPO',pic:''},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'AV19Llamador',fld:'vLLAMADOR',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'A147FunFecReco',fld:'FUNFECRECO',pic:''},{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'A126FunCarDesc',fld:'FUNCARDESC',pic:''},{av:'sPrefix'}]");
			setEventMetadata("'AGREGAR'",",oparms:[{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'imgBtnagregar_Visible',ctrl:'BTNAGREGAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV6BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'}]}");
			// The 'MODIFICAR' event also sends the refresh inputs in reordered form, and calls its
			// own handler, E159E2.
			setEventMetadata("'MODIFICAR'","{handler:'E159E2',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'cmbavCapalintipo'},{av:'AV11CapaLinTipo',fld:'vCAPALINTIPO',pic:''},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'AV19Llamador',fld:'vLLAMADOR',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'A147FunFecReco',fld:'FUNFECRECO',pic:''},{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'A126FunCarDesc',fld:'FUNCARDESC',pic:''},{av:'sPrefix'}]");
			setEventMetadata("'MODIFICAR'",",oparms:[{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'imgBtnagregar_Visible',ctrl:'BTNAGREGAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV6BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''}]}");
			// Of all the events registered here, only 'ELIMINAR' adds vNOMGEN to its inputs, and
			// that entry carries hsh:true. If the inputs of this event are changed, that extra
			// entry has to be kept.
			setEventMetadata("'ELIMINAR'","{handler:'E169E2',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'cmbavCapalintipo'},{av:'AV11CapaLinTipo',fld:'vCAPALINTIPO',pic:''},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'AV19Llamador',fld:'vLLAMADOR',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'A147FunFecReco',fld:'FUNFECRECO',pic:''},{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'A126FunCarDesc',fld:'FUNCARDESC',pic:''},{av:'sPrefix'},{av:'AV16NomGen',fld:'vNOMGEN',pic:'',hsh:true}]");
			setEventMetadata("'ELIMINAR'",",oparms:[{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'imgBtnagregar_Visible',ctrl:'BTNAGREGAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV6BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'}]}");
			// Each paging event names its own handler (first, previous, next or last page). All
			// four send the same inputs and return the same outputs as refresh.
			setEventMetadata("GRIDCURDOC_FIRSTPAGE","{handler:'subgridcurdoc_firstpage',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'cmbavCapalintipo'},{av:'AV11CapaLinTipo',fld:'vCAPALINTIPO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'A147FunFecReco',fld:'FUNFECRECO',pic:''},{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'A126FunCarDesc',fld:'FUNCARDESC',pic:''},{av:'sPrefix'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'AV19Llamador',fld:'vLLAMADOR',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'}]");
			setEventMetadata("GRIDCURDOC_FIRSTPAGE",",oparms:[{av:'imgBtnagregar_Visible',ctrl:'BTNAGREGAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV6BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'}]}");
			setEventMetadata("GRIDCURDOC_PREVPAGE","{handler:'subgridcurdoc_previouspage',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'cmbavCapalintipo'},{av:'AV11CapaLinTipo',fld:'vCAPALINTIPO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'A147FunFecReco',fld:'FUNFECRECO',pic:''},{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'A126FunCarDesc',fld:'FUNCARDESC',pic:''},{av:'sPrefix'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'AV19Llamador',fld:'vLLAMADOR',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'}]");
			setEventMetadata("GRIDCURDOC_PREVPAGE",",oparms:[{av:'imgBtnagregar_Visible',ctrl:'BTNAGREGAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV6BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'}]}");
			setEventMetadata("GRIDCURDOC_NEXTPAGE","{handler:'subgridcurdoc_nextpage',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'cmbavCapalintipo'},{av:'AV11CapaLinTipo',fld:'vCAPALINTIPO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'A147FunFecReco',fld:'FUNFECRECO',pic:''},{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'A126FunCarDesc',fld:'FUNCARDESC',pic:''},{av:'sPrefix'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'AV19Llamador',fld:'vLLAMADOR',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'}]");
			setEventMetadata("GRIDCURDOC_NEXTPAGE",",oparms:[{av:'imgBtnagregar_Visible',ctrl:'BTNAGREGAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV6BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'}]}");
			setEventMetadata("GRIDCURDOC_LASTPAGE","{handler:'subgridcurdoc_lastpage',iparms:[{av:'GRIDCURDOC_nFirstRecordOnPage'},{av:'GRIDCURDOC_nEOF'},{av:'subGridcurdoc_Rows',ctrl:'GRIDCURDOC',prop:'Rows'},{av:'cmbavCapalintipo'},{av:'AV11CapaLinTipo',fld:'vCAPALINTIPO',pic:''},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV5CurInterno',fld:'vCURINTERNO',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'A147FunFecReco',fld:'FUNFECRECO',pic:''},{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'A126FunCarDesc',fld:'FUNCARDESC',pic:''},{av:'sPrefix'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'AV19Llamador',fld:'vLLAMADOR',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'}]");
			setEventMetadata("GRIDCURDOC_LASTPAGE",",oparms:[{av:'imgBtnagregar_Visible',ctrl:'BTNAGREGAR',prop:'Visible'},{av:'edtavBtneliminar_Visible',ctrl:'vBTNELIMINAR',prop:'Visible'},{av:'edtavBtnmodificar_Visible',ctrl:'vBTNMODIFICAR',prop:'Visible'},{av:'AV20FLAGREFRESH',fld:'vFLAGREFRESH',pic:''},{av:'AV6BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV7BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV17respuesta',fld:'vRESPUESTA',pic:''},{av:'AV13EstadoOrden',fld:'vESTADOORDEN',pic:'ZZZ9'},{av:'AV9CapaLinGen',fld:'vCAPALINGEN',pic:'ZZZZZZZZZ9'},{av:'AV21CapaIdRCD',fld:'vCAPAIDRCD',pic:'ZZZZZZZZZ9'},{av:'A1517CapaLinId',fld:'CAPALINID',pic:'ZZZZZZZZZ9'},{av:'A1512CapaCabId',fld:'CAPACABID',pic:'ZZZZZZZZZ9'}]}");
			// The vCAPALINGEN validator sends and returns nothing, so both its iparms and oparms
			// arrays are empty.
			setEventMetadata("VALIDV_CAPALINGEN","{handler:'Validv_Capalingen',iparms:[]");
			setEventMetadata("VALIDV_CAPALINGEN",",oparms:[]}");
			// This entry is registered under the key "NULL" with the handler Validv_Btneliminar,
			// and it too has empty input and output lists.
			setEventMetadata("NULL","{handler:'Validv_Btneliminar',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Releases the component's resources in a fixed order. Buffered output is flushed first,
		/// then CloseOpenCursors runs, and finally the context's connections are closed.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when IsMain is true. When it is false, cleanup leaves
			// the context's connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives each table, text block, image, edit field, combo box, form and grid a name made of
		/// sPrefix followed by a fixed suffix. For example, with the prefix "W0010" the grid
		/// becomes "W0010GRIDCURDOC", and with an empty prefix it is simply "GRIDCURDOC". Instances
		/// with different prefixes therefore never share a control name.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11";
			imgBtnagregar_Internalname = sPrefix+"BTNAGREGAR";
			tblTable7_Internalname = sPrefix+"TABLE7";
			edtavCapaidrcd_Internalname = sPrefix+"vCAPAIDRCD";
			edtavCapalinid_Internalname = sPrefix+"vCAPALINID";
			edtavCapacabid_Internalname = sPrefix+"vCAPACABID";
			edtavCapalingen_Internalname = sPrefix+"vCAPALINGEN";
			edtavNomgen_Internalname = sPrefix+"vNOMGEN";
			edtavInternoexterno_Internalname = sPrefix+"vINTERNOEXTERNO";
			edtavCardesc1_Internalname = sPrefix+"vCARDESC1";
			cmbavCapalintipo_Internalname = sPrefix+"vCAPALINTIPO";
			edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR";
			edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";
			tblTable5_Internalname = sPrefix+"TABLE5";
			tblTable2_Internalname = sPrefix+"TABLE2";
			// The form and grid are named with the same prefix as the other controls. This keeps
			// all names consistent with the values that the event metadata refers to, such as
			// GRIDCURDOC.
			Form.Internalname = sPrefix+"FORM";
			subGridcurdoc_Internalname = sPrefix+"GRIDCURDOC";
		}

	}

}
