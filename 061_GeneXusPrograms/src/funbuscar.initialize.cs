/*
 * Sets up and tears down the server-side state of a session-aware web page built on GXDataArea.
 * initialize gives each string field an empty value and creates the structured-data objects, web
 * grids with their row and column templates, and message lists. It then binds three groups of
 * fetch buffers to a DataStoreProvider over funbuscar__default. cleanup flushes output, closes the
 * first cursor and, for a top-level request only, closes the context's connections. Other parts of
 * the class read these fields, so they rely on initialize having run first.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class funbuscar : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Output is flushed before any resource is released. Connections are closed only when
		/// IsMain is true, so a page running inside another caller leaves the shared connections
		/// open.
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
			// Index 0 is the first buffer group bound in initialize, the one holding the name,
			// identifier and the two ids.
			pr_default.close(0);
		}

		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV12respuesta = "";
			// The SDT objects are created with the request context rather than left null, so later
			// code can set and read their members without a null check.
			AV13SDTFunBuscar = new SdtSDTFunBuscar(context);
			AV11proceso = "";
			AV56SdtGlobal = new SdtsdtGlobal(context);
			A130TraDesc = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV18mal = "";
			AV37ParAbre2 = "";
			AV40ParCierra2 = "";
			AV20AndOr2 = "";
			AV36ParAbre1 = "";
			AV39ParCierra1 = "";
			AV19AndOr1 = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			GriddatpersContainer = new GXWebGrid( context);
			sStyleString = "";
			GriddatfamiliarContainer = new GXWebGrid( context);
			GriddatcargoContainer = new GXWebGrid( context);
			GrideducacionContainer = new GXWebGrid( context);
			GrididiomaContainer = new GXWebGrid( context);
			GriddocumentoContainer = new GXWebGrid( context);
			GridresultadosContainer = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV7compara = "";
			AV63ValoresDatPers = "";
			A1237Identifica = "";
			A84FunApeNom = "";
			AV43TraDesc = "";
			AV25BtnModificarIdi = "";
			AV100Btnmodificaridi_GXI = "";
			AV23BtnEliminarIdi = "";
			AV101Btneliminaridi_GXI = "";
			AV32No = "";
			AV24BtnModificarEdu = "";
			AV96Btnmodificaredu_GXI = "";
			AV22BtnEliminarEdu = "";
			AV97Btneliminaredu_GXI = "";
			AV26BtnUp = "";
			AV98Btnup_GXI = "";
			AV21BtnDown = "";
			AV99Btndown_GXI = "";
			AV66ValoresFamiliar = "";
			AV61ValoresCargo = "";
			// Each one-element array receives one column of a fetched row, so it holds only the
			// current row; the provider overwrites it on every fetch.
			H003E2_A84FunApeNom = new string[] {""} ;
			H003E2_A1237Identifica = new string[] {""} ;
			H003E2_A81FunId = new int[1] ;
			H003E2_A1235WBId = new long[1] ;
			// Single-value buffer filled by the second cursor group.
			H003E3_AGRIDRESULTADOS_nRecordCount = new long[1] ;
			AV5httpRequest = new GxHttpRequest( context);
			AV6Websession = context.GetSession();
			AV64ValoresAux = "";
			GriddatpersRow = new GXWebRow();
			scmdbuf = "";
			GXEncryptionTmp = "";
			AV9FunEducacionItem = new SdtSDTFunBuscar_FunEducacionItem(context);
			AV28FunIdiomaItem = new SdtSDTFunBuscar_FunIdiomaItem(context);
			AV30LineaItemEdu = new SdtSDTFunBuscar_FunEducacionItem_LineasItem(context);
			AV42separador = "";
			AV31LineaItemIdi = new SdtSDTFunBuscar_FunIdiomaItem_LineasItem(context);
			GriddatcargoRow = new GXWebRow();
			GXt_char1 = "";
			GriddatfamiliarRow = new GXWebRow();
			GrideducacionRow = new GXWebRow();
			GrididiomaRow = new GXWebRow();
			AV44TraDescAnt = "";
			H003E4_A129TraId = new short[1] ;
			// The n-prefixed bool arrays are null flags paired with the value array before them,
			// so a fetched null TraId or TraDesc can be told apart from zero or an empty string.
			H003E4_n129TraId = new bool[] {false} ;
			H003E4_A81FunId = new int[1] ;
			H003E4_A82FunAL = new short[1] ;
			H003E4_A130TraDesc = new string[] {""} ;
			H003E4_n130TraDesc = new bool[] {false} ;
			GridresultadosRow = new GXWebRow();
			GriddocumentoRow = new GXWebRow();
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton1_Jsonclick = "";
			bttBtnexportar_Jsonclick = "";
			lblCantregistros_Jsonclick = "";
			subGridresultados_Linesclass = "";
			GridresultadosColumn = new GXWebColumn();
			subGriddocumento_Linesclass = "";
			GriddocumentoColumn = new GXWebColumn();
			lblTextblock11_Jsonclick = "";
			sImgUrl = "";
			imgImgmodifdocum_Jsonclick = "";
			imgImgeliminadocum_Jsonclick = "";
			subGrididioma_Linesclass = "";
			GrididiomaColumn = new GXWebColumn();
			lblTextblock10_Jsonclick = "";
			imgImgagrega2_Jsonclick = "";
			subGrideducacion_Linesclass = "";
			GrideducacionColumn = new GXWebColumn();
			lblTextblock9_Jsonclick = "";
			imgImgagrega_Jsonclick = "";
			subGriddatcargo_Linesclass = "";
			GriddatcargoColumn = new GXWebColumn();
			lblTextblock12_Jsonclick = "";
			imgImgmodifdatoscargo_Jsonclick = "";
			imgImgeliminadatoscargo_Jsonclick = "";
			subGriddatfamiliar_Linesclass = "";
			GriddatfamiliarColumn = new GXWebColumn();
			lblTextblock13_Jsonclick = "";
			imgImgmodiffamiliar_Jsonclick = "";
			imgImgeliminafamiliar_Jsonclick = "";
			subGriddatpers_Linesclass = "";
			GriddatpersColumn = new GXWebColumn();
			lblTextblock8_Jsonclick = "";
			imgImgmodifdatos_Jsonclick = "";
			imgImgeliminadatos_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			ROClassString = "";
			GXCCtl = "";
			// The groups are passed in cursor order: the first array set receives cursor 0, the
			// count buffer cursor 1, and the TraId/TraDesc buffers cursor 2. Reordering them would
			// send fetched columns into the wrong buffers.
			pr_default = new DataStoreProvider(context, new funbuscar__default(),
			new Object[][] {
			new Object[] {
			H003E2_A84FunApeNom, H003E2_A1237Identifica, H003E2_A81FunId, H003E2_A1235WBId
			}
			, new Object[] {
			H003E3_AGRIDRESULTADOS_nRecordCount
			}
			, new Object[] {
			H003E4_A129TraId, H003E4_n129TraId, H003E4_A81FunId, H003E4_A82FunAL, H003E4_A130TraDesc, H003E4_n130TraDesc
			}
			}
			);
			// Clears any error code left on the shared context before the page runs.
			context.Gx_err = 0;
			// A zero Enabled value makes each of these edit fields render read-only, so the values
			// they show cannot be typed over.
			edtavCtldescripcion_Enabled = 0;
			edtavCompara_Enabled = 0;
			edtavCtlvalores_Enabled = 0;
			edtavCtlayuda_Enabled = 0;
			edtavCtldescripcionfamiliar_Enabled = 0;
			edtavValoresfamiliar_Enabled = 0;
			edtavCtlvaloresfamiliar_Enabled = 0;
			edtavCtlayudafamiliar_Enabled = 0;
			edtavCtldescripcion2_Enabled = 0;
			edtavValorescargo_Enabled = 0;
			edtavCtlvalorescargo_Enabled = 0;
			edtavCtlayudacargo_Enabled = 0;
			edtavCtlnro_Enabled = 0;
			edtavNo_Enabled = 0;
			edtavCtllinea_Enabled = 0;
			edtavCtlnro1_Enabled = 0;
			edtavCtllinea1_Enabled = 0;
			edtavCtldescripcion1_Enabled = 0;
			edtavCtlvalores1_Enabled = 0;
			edtavCantfunc_Enabled = 0;
			edtavTradesc_Enabled = 0;
		}
	}

}
