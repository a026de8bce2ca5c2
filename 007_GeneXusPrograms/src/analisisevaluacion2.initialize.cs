/*
 * Prepares the field state of a GeneXus web page that handles evaluation analysis, and releases it
 * at the end. initialize gives every string, date, structured data type, collection and grid
 * object a starting value. It also allocates the row buffers for four database cursors and binds
 * them to a DataStoreProvider. cleanup flushes pending output and closes cursors before releasing
 * the context's connections.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public partial class analisisevaluacion2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Output is flushed before cursors and connections close. Connections are closed only when
		/// IsMain is set, so a context shared with a caller stays open for that caller.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all page state so that no value from an earlier request survives. Strings become
		/// empty, dates become DateTime.MinValue, and structured types and collections are rebuilt
		/// against the current context.
		/// </summary>
		public override void initialize( )
		{
			AV26SDTAnalisisEvaluacion = new SdtSDTAnalisisEvaluacion(context);
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV18existeFuncionario = "";
			AV38FunCCId100 = "";
			AV25retElimTodo = "";
			A493FunCCId100 = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// DateTime.MinValue stands for an empty date in this code, here and in the cursor
			// buffers below.
			A1267EvFecIni = DateTime.MinValue;
			A1402EvObDesc = "";
			A1261CoCaFecVig = DateTime.MinValue;
			AV13CoCaFecVig = DateTime.MinValue;
			// Each collection is built with an item type name and a namespace name. These names
			// must match the item class the collection holds.
			AV28SDTCompetenciasEvaluacion = new GXBaseCollection<SdtSDTCompetencias_CompetenciaItem>( context, "CompetenciaItem", "HumanoV2");
			A1254CoCNom = "";
			A1258CoGNom = "";
			AV8mal = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			GridfuncionariosContainer = new GXWebGrid( context);
			sStyleString = "";
			Grid2Container = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV6BtnEliminar = "";
			AV51Btneliminar_GXI = "";
			AV19FunApeNom = "";
			// The page keeps a reference to the current request's session.
			AV9WebSession = context.GetSession();
			AV22FuncionarioItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem(context);
			AV32SDTSelFuncionarios = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>( context, "SDTFuncionariosItem", "HumanoV2");
			AV33SDTSelFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
			GXEncryptionTmp = "";
			AV10window = new GXWindow();
			AV29SDTFuncionariosEvaluacion = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>( context, "SDTFuncionariosItem", "HumanoV2");
			AV30SDTFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
			GXt_char1 = "";
			AV15EvaluacionItem = new SdtSDTAnalisisEvaluacion_EvaluacionesItem(context);
			AV31SDTFuncionariosPosibles = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>( context, "SDTFuncionariosItem", "HumanoV2");
			scmdbuf = "";
			// Each one-element array is a slot that the data provider fills with a column value
			// for each fetched row. A bool array beside a column belongs to the column just before
			// it.
			H005S2_A1274EvRFunId = new int[1] ;
			H005S2_A1277EvOCarId = new short[1] ;
			H005S2_A1273EvOFunId = new int[1] ;
			H005S2_A1265EvId = new int[1] ;
			H005S2_A1490EVODcArId = new short[1] ;
			// Initialised to false, so the paired column starts out not flagged.
			H005S2_n1490EVODcArId = new bool[] {false} ;
			H005S2_A1497EVODcDepId = new short[1] ;
			H005S2_n1497EVODcDepId = new bool[] {false} ;
			H005S2_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
			GXt_date2 = DateTime.MinValue;
			H005S3_A1277EvOCarId = new short[1] ;
			H005S3_A1274EvRFunId = new int[1] ;
			H005S3_A1273EvOFunId = new int[1] ;
			H005S3_A1265EvId = new int[1] ;
			H005S3_A1396EvObId = new short[1] ;
			H005S3_A1402EvObDesc = new string[] {""} ;
			AV34ObjetivoItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem(context);
			H005S4_A1257CoGId = new short[1] ;
			H005S4_A95CarId = new short[1] ;
			H005S4_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			H005S4_A1315DCArId = new short[1] ;
			H005S4_A1317DCDepId = new short[1] ;
			H005S4_A1259CoCActiva = new bool[] {false} ;
			H005S4_A1253CoCId = new int[1] ;
			H005S4_A1254CoCNom = new string[] {""} ;
			H005S4_A1258CoGNom = new string[] {""} ;
			H005S4_A1264CoCaOrden = new short[1] ;
			AV27SDTCompetenciaItem = new SdtSDTCompetencias_CompetenciaItem(context);
			AV14CompetenciaItem = new SdtSDTAnalisisEvaluacion_CompetenciasItem(context);
			H005S6_A82FunAL = new short[1] ;
			H005S6_A125FunCarId = new short[1] ;
			H005S6_n125FunCarId = new bool[] {false} ;
			H005S6_A81FunId = new int[1] ;
			H005S6_A493FunCCId100 = new string[] {""} ;
			H005S6_n493FunCCId100 = new bool[] {false} ;
			GridfuncionariosRow = new GXWebRow();
			TempTags = "";
			subGrid2_Linesclass = "";
			Grid2Column = new GXWebColumn();
			ClassString = "";
			StyleString = "";
			bttBtnevaluaciones_Jsonclick = "";
			bttBtnevaluados_Jsonclick = "";
			bttBtndatos_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			sImgUrl = "";
			imgImgagregar_Jsonclick = "";
			imgImgagregarfiltro_Jsonclick = "";
			imgImgeliminartodo_Jsonclick = "";
			imgImgdefault_Jsonclick = "";
			subGridfuncionarios_Linesclass = "";
			GridfuncionariosColumn = new GXWebColumn();
			lblTextblock2_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			ROClassString = ""; Grid2Row = new GXWebRow();
			// Binds the buffers to the cursors by position. Each inner array is one cursor, and
			// the order of its elements is the column order. Reordering a group, or an element
			// within it, would write values into the wrong fields.
			pr_default = new DataStoreProvider(context, new analisisevaluacion2__default(),
				new Object[][] {
					new Object[] {
					H005S2_A1274EvRFunId, H005S2_A1277EvOCarId, H005S2_A1273EvOFunId, H005S2_A1265EvId, H005S2_A1490EVODcArId, H005S2_n1490EVODcArId, H005S2_A1497EVODcDepId, H005S2_n1497EVODcDepId, H005S2_A1267EvFecIni
					}
					, new Object[] {
					H005S3_A1277EvOCarId, H005S3_A1274EvRFunId, H005S3_A1273EvOFunId, H005S3_A1265EvId, H005S3_A1396EvObId, H005S3_A1402EvObDesc
					}
					, new Object[] {
					H005S4_A1257CoGId, H005S4_A95CarId, H005S4_A1261CoCaFecVig, H005S4_A1315DCArId, H005S4_A1317DCDepId, H005S4_A1259CoCActiva, H005S4_A1253CoCId, H005S4_A1254CoCNom, H005S4_A1258CoGNom, H005S4_A1264CoCaOrden
					}
					, new Object[] {
					H005S6_A82FunAL, H005S6_A125FunCarId, H005S6_n125FunCarId, H005S6_A81FunId, H005S6_A493FunCCId100, H005S6_n493FunCCId100
					}
				}
			);
			// Clears the context error code before the page runs.
			context.Gx_err = 0;
			// An Enabled value of 0 makes these grid cells read-only.
			edtavCtlfunapenom_Enabled = 0;
			edtavCtlfunid_Enabled = 0;
			edtavCtlfuncardesc1_Enabled = 0;
			edtavCntfuncionarios_Enabled = 0;
		}
	}

}
