/*
 * Resets the analisisevaluacion3 web panel's state. cleanup flushes buffered output, runs the
 * empty CloseOpenCursors, and closes the context's connections only when IsMain is set. initialize
 * gives every field a starting value: strings become empty, and the SDTs, collections, grids,
 * rows, columns, message lists and form get new instances tied to the current context. It also
 * fetches the session from the context. It ends by clearing the error code and setting each edit
 * control's Enabled flag to 0.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Mime;
using GeneXus.Data.ADO;
using GeneXus.WebControls;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Web.Notification;
using GeneXus.Storage;
namespace GeneXus.Programs {
	public partial class analisisevaluacion3 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		public override void cleanup( )
		{
			// Output is flushed first, so buffered page content is written before the connections
			// are closed below.
			base.flushBuffer();
			CloseOpenCursors();
			// When IsMain is false, the connections are left open for the other code that uses the
			// same context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Empty body: the call from cleanup closes nothing for this panel.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV19SDTAnalisisEvaluacion = new SdtSDTAnalisisEvaluacion(context);
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV14ExisteCompetencia = "";
			AV18retElimTodo = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			GridcompetenciasContainer = new GXWebGrid( context);
			sStyleString = "";
			GridresultadoContainer = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV25serieNombre = "";
			AV26valor1 = "";
			AV37valor2 = "";
			AV39valor3 = "";
			AV40valor4 = "";
			AV41valor5 = "";
			AV42valor6 = "";
			AV43valor7 = "";
			AV44valor8 = "";
			AV45valor9 = "";
			AV27valor10 = "";
			AV28valor11 = "";
			AV29valor12 = "";
			AV30valor13 = "";
			AV31valor14 = "";
			AV32valor15 = "";
			AV33valor16 = "";
			AV34valor17 = "";
			AV35valor18 = "";
			AV36valor19 = "";
			AV38valor20 = "";
			AV6BtnEliminar = "";
			AV96Btneliminar_GXI = "";
			// The session object is fetched once here and kept in AV9WebSession for later reads
			// and writes.
			AV9WebSession = context.GetSession();
			ucGxui_panel1 = new GXUserControl();
			AV13CompetenciaItem = new SdtSDTAnalisisEvaluacion_CompetenciasItem(context);
			// This collection and AV23SDTCompetenciasPosibles both hold
			// SdtSDTCompetencias_CompetenciaItem elements and are built with the same element name
			// and namespace strings.
			AV22SDTCompetenciasEvaluacion = new GXBaseCollection<SdtSDTCompetencias_CompetenciaItem>( context, "CompetenciaItem", "HumanoV2");
			AV21SDTCompetenciaItem = new SdtSDTCompetencias_CompetenciaItem(context);
			AV20SDTAnalisisEvaluacionResultado = new SdtSDTAnalisisEvaluacionResultado(context);
			GXEncryptionTmp = "";
			AV49SDTAnalisisEvaluacionResultadoPrueba = new SdtSDTAnalisisEvaluacionResultadoPrueba(context);
			AV17nomArchivo = "";
			AV23SDTCompetenciasPosibles = new GXBaseCollection<SdtSDTCompetencias_CompetenciaItem>( context, "CompetenciaItem", "HumanoV2");
			GridcompetenciasRow = new GXWebRow();
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnevaluaciones_Jsonclick = "";
			bttBtnevaluados_Jsonclick = "";
			bttBtndatos_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			bttBtnenter_Jsonclick = "";
			bttBtnenter2_Jsonclick = "";
			lblTblink_Jsonclick = "";
			bttBtnprev_Jsonclick = "";
			lblTbtitulo_Jsonclick = "";
			subGridresultado_Linesclass = "";
			GridresultadoColumn = new GXWebColumn();
			lblTextblock3_Jsonclick = "";
			sImgUrl = "";
			imgImgagregar_Jsonclick = "";
			imgImgeliminartodo_Jsonclick = "";
			imgImgdefault_Jsonclick = "";
			subGridcompetencias_Linesclass = "";
			GridcompetenciasColumn = new GXWebColumn();
			lblTextblock2_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			ROClassString = "";
			GridresultadoRow = new GXWebRow();
			GXCCtl = "";
			// Clears any error code left in the shared context before the panel runs.
			context.Gx_err = 0;
			// From here, every edit field's Enabled flag starts at 0, including all twenty valor
			// columns.
			edtavCtlcocnom_Enabled = 0;
			edtavCtlcognom_Enabled = 0;
			edtavCtlcocid_Enabled = 0;
			edtavCntcompetencias_Enabled = 0;
			edtavSerienombre_Enabled = 0;
			edtavValor1_Enabled = 0;
			edtavValor2_Enabled = 0;
			edtavValor3_Enabled = 0;
			edtavValor4_Enabled = 0;
			edtavValor5_Enabled = 0;
			edtavValor6_Enabled = 0;
			edtavValor7_Enabled = 0;
			edtavValor8_Enabled = 0;
			edtavValor9_Enabled = 0;
			edtavValor10_Enabled = 0;
			edtavValor11_Enabled = 0;
			edtavValor12_Enabled = 0;
			edtavValor13_Enabled = 0;
			edtavValor14_Enabled = 0;
			edtavValor15_Enabled = 0;
			edtavValor16_Enabled = 0;
			edtavValor17_Enabled = 0;
			edtavValor18_Enabled = 0;
			edtavValor19_Enabled = 0;
			edtavValor20_Enabled = 0;
		}
	}

}
