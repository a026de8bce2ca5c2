/*
 * Cleanup and startup code for the evresultobjwc web component, which derives from GXWebComponent
 * and requires session state. initialize gives the class's fields their starting values: empty
 * strings, DateTime.MinValue dates, new collections, form, grid and window objects, and
 * one-element arrays. It then passes four positional groups of those arrays to a
 * DataStoreProvider, clears the context error code and sets several edit-field enabled values to
 * 0. cleanup is the closing counterpart: it flushes output, calls CloseOpenCursors, and closes the
 * context's connections only for a main component.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSystem;
using GeneXus.XML;
using Model;
namespace GeneXus.Programs
{
	public partial class evresultobjwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The order matters here: buffered output is flushed first, while the context and its
		/// connections are still open, and connections are closed last.
		/// </summary>
		public override void cleanup( )
		{
			this.flushBuffer();
			this.CloseOpenCursors();
			// Connections are closed only when IsMain is true. With IsMain false, cleanup leaves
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
		/// Each field gets a non-null starting value, so later code can read strings, dates and
		/// collections without null checks. The provider is built only after every array it
		/// receives exists.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV46modo = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV80ObsEvaluado = "";
			// The structured objects are created with the current context rather than left null,
			// so later code can set their members directly.
			AV22SdtGlobal = new SdtsdtGlobal(context) ;
			AV49respuesta = "";
			AV98postulados = "";
			AV88ArchUpload = "";
			// DateTime.MinValue is the blank value for every date field in this method, from
			// A151FunFecBaja through AV92EvSegFecFin. A test for an unset date must compare
			// against MinValue, because a DateTime cannot be null.
			A151FunFecBaja = DateTime.MinValue;
			AV65GHSinLugarTra = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV128col_FunEmail = new GxSimpleCollection<string>();
			AV123SDTPreferenciasCorreo = new SdtSDTPreferenciasCorreo(context);
			AV102asunto = "";
			AV104CuerpoMsgEvldo = "";
			AV103cuerpoHTML = "";
			A1281EvOFunNom1 = "";
			A1282EvOFunNom2 = "";
			A1283EvOFunApe1 = "";
			A1284EvOFunApe2 = "";
			A1285EvRFunNom1 = "";
			A1286EvRFunNom2 = "";
			A1287EvRFunApe1 = "";
			A1288EvRFunApe2 = "";
			A1453EVCFunNom1 = "";
			A1454EVCFunNom2 = "";
			A1455EVCFunApe1 = "";
			A1456EVCFunApe2 = "";
			GX_FocusControl = "";
			GridevresultContainer = new GXWebGrid( context);
			sStyleString = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			A1275EvOFunApeN = "";
			A1278EvOCarDesc = "";
			A1276EvRFunApeN = "";
			A1457EVCFunApeN = "";
			AV41EvrCarDesc = "";
			AV73Puntaje = "";
			AV99Publicado = "";
			AV139Publicado_GXI = "";
			AV27btnCargaObjetivos = "";
			AV135Btncargaobjetivos_GXI = "";
			AV97btnPublicar = "";
			AV137Btnpublicar_GXI = "";
			AV30btnVer = "";
			AV133Btnver_GXI = "";
			AV29btnImprimir = "";
			AV134Btnimprimir_GXI = "";
			AV28btnEliminar = "";
			AV132Btneliminar_GXI = "";
			A1383EvOFunActE = "";
			GXDecQS = "";
			scmdbuf = "";
			A1280EvOObs = "";
			// Each H008O2 array holds exactly one element. Arrays are reference types, so these
			// fields and the provider built below share the same storage. A value written to
			// element 0 through either one is visible through the other. Each n-prefixed bool
			// array is listed straight after the value array with the same suffix.
			H008O2_A1273EvOFunId = new int[1] ;
			H008O2_A1490EVODcArId = new short[1] ;
			H008O2_n1490EVODcArId = new bool[] {false} ;
			H008O2_A1497EVODcDepId = new short[1] ;
			H008O2_n1497EVODcDepId = new bool[] {false} ;
			H008O2_A1295EvCalifAEv = new decimal[1] ;
			H008O2_A1459EvFunPubli = new bool[] {false} ;
			H008O2_A1280EvOObs = new string[] {""} ;
			H008O2_A1265EvId = new int[1] ;
			H008O2_A1383EvOFunActE = new string[] {""} ;
			H008O2_n1383EvOFunActE = new bool[] {false} ;
			H008O2_A1277EvOCarId = new short[1] ;
			H008O2_A1452EVCFunId = new int[1] ;
			H008O2_n1452EVCFunId = new bool[] {false} ;
			H008O2_A1274EvRFunId = new int[1] ;
			H008O2_A1278EvOCarDesc = new string[] {""} ;
			H008O2_n1278EvOCarDesc = new bool[] {false} ;
			H008O2_A1284EvOFunApe2 = new string[] {""} ;
			H008O2_n1284EvOFunApe2 = new bool[] {false} ;
			H008O2_A1283EvOFunApe1 = new string[] {""} ;
			H008O2_n1283EvOFunApe1 = new bool[] {false} ;
			H008O2_A1282EvOFunNom2 = new string[] {""} ;
			H008O2_n1282EvOFunNom2 = new bool[] {false} ;
			H008O2_A1281EvOFunNom1 = new string[] {""} ;
			H008O2_n1281EvOFunNom1 = new bool[] {false} ;
			H008O2_A1288EvRFunApe2 = new string[] {""} ;
			H008O2_n1288EvRFunApe2 = new bool[] {false} ;
			H008O2_A1287EvRFunApe1 = new string[] {""} ;
			H008O2_n1287EvRFunApe1 = new bool[] {false} ;
			H008O2_A1286EvRFunNom2 = new string[] {""} ;
			H008O2_n1286EvRFunNom2 = new bool[] {false} ;
			H008O2_A1285EvRFunNom1 = new string[] {""} ;
			H008O2_n1285EvRFunNom1 = new bool[] {false} ;
			H008O2_A1456EVCFunApe2 = new string[] {""} ;
			H008O2_n1456EVCFunApe2 = new bool[] {false} ;
			H008O2_A1455EVCFunApe1 = new string[] {""} ;
			H008O2_n1455EVCFunApe1 = new bool[] {false} ;
			H008O2_A1454EVCFunNom2 = new string[] {""} ;
			H008O2_n1454EVCFunNom2 = new bool[] {false} ;
			H008O2_A1453EVCFunNom1 = new string[] {""} ;
			H008O2_n1453EVCFunNom1 = new bool[] {false} ;
			// This group has a single long slot; it is the whole second group handed to the
			// provider.
			H008O3_AGRIDEVRESULT_nRecordCount = new long[1] ;
			AV39EvOFunApeNomFiltro = "";
			AV42EvRFunApeNomFiltro = "";
			AV91EVCFunApeNomFiltro = "";
			AV8EvFecIni = DateTime.MinValue;
			// The session is fetched once, here, and kept in AV23webSession. Later reads through
			// that field use this object rather than fetching the session again.
			AV23webSession = context.GetSession();
			// The H008O4 group reuses suffixes from H008O2, such as A1273EvOFunId and
			// A1278EvOCarDesc. It still has its own arrays, so writes to one group do not appear
			// in the other.
			H008O4_A1273EvOFunId = new int[1] ;
			H008O4_A1274EvRFunId = new int[1] ;
			H008O4_A1265EvId = new int[1] ;
			H008O4_A1277EvOCarId = new short[1] ;
			H008O4_A1278EvOCarDesc = new string[] {""} ;
			H008O4_n1278EvOCarDesc = new bool[] {false} ;
			AV68EvOCarDesc1Aux = "";
			AV15EvNom = "";
			AV6EvDesc = "";
			AV7EvFecFin = DateTime.MinValue;
			AV13EvIngIni = DateTime.MinValue;
			AV12EvIngFin = DateTime.MinValue;
			AV77EvFecIngDObsEv = DateTime.MinValue;
			AV78EvFecIngHObsEv = DateTime.MinValue;
			AV81EvAutEDFecIng = DateTime.MinValue;
			AV82EvAutEHFecIng = DateTime.MinValue;
			AV93EvCNFecIni = DateTime.MinValue;
			AV94EvCNFecFin = DateTime.MinValue;
			AV96EvSegFecIni = DateTime.MinValue;
			AV92EvSegFecFin = DateTime.MinValue;
			GXt_date5 = DateTime.MinValue;
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char9 = "";
			GXt_char12 = "";
			GXt_dtime14 = (DateTime)(DateTime.MinValue);
			GXt_char15 = "";
			GXt_char17 = "";
			Gx_msg = "";
			imgImgcopyadv_Jsonclick = "";
			imgImgunchecked_Jsonclick = "";
			H008O5_A82FunAL = new short[1] ;
			H008O5_A81FunId = new int[1] ;
			H008O5_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			H008O5_n151FunFecBaja = new bool[] {false} ;
			H008O5_A129TraId = new short[1] ;
			H008O5_n129TraId = new bool[] {false} ;
			AV54LugarTraPermiso = "";
			GridevresultRow = new GXWebRow();
			AV24window = new GXWindow();
			AV72url = "";
			AV74urlVolver = "";
			AV100EvFunPublicar = false;
			AV106FunEmail = "";
			// The array has a fixed 500 slots, all starting at 0. Valid indexes run from 0 to 499,
			// and index 500 or above throws IndexOutOfRangeException.
			AV53VEvOCarId = new short [500] ;
			GXt_char19 = "";
			// This is a fresh, empty collection, distinct from AV128col_FunEmail, so adding to one
			// leaves the other unchanged.
			GXt_objcol_svchar20 = new GxSimpleCollection<string>();
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton1_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			sImgUrl = "";
			imgImgimprimir_Jsonclick = "";
			imgImgcopiar_Jsonclick = "";
			imgImgagregar_Jsonclick = "";
			imgImgimportar_Jsonclick = "";
			subGridevresult_Linesclass = "";
			GridevresultColumn = new GXWebColumn();
			lblTextblock3_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblockpostulados2_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			imgImgbusevofunid_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			imgImgbusevofunid2_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			imgImgbusevcfunid_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			imgImggomaborrar_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlAV46modo = "";
			sCtrlAV36EvId = "";
			sCtrlAV14EvMetodo = "";
			ROClassString = "";
			GXCCtl = "";
			// The provider receives its buffers only by position, as nested Object arrays with no
			// names. The four groups come in this order: H008O2 with 41 arrays, the H008O3 count,
			// H008O4 with 6, and H008O5 with 6. Reordering, inserting or dropping an entry shifts
			// which array fills which position.
			pr_default = new DataStoreProvider(context, new evresultobjwc__default(),
				new Object[][] {
					new Object[] {
					H008O2_A1273EvOFunId, H008O2_A1490EVODcArId, H008O2_n1490EVODcArId, H008O2_A1497EVODcDepId, H008O2_n1497EVODcDepId, H008O2_A1295EvCalifAEv, H008O2_A1459EvFunPubli, H008O2_A1280EvOObs, H008O2_A1265EvId, H008O2_A1383EvOFunActE,
					H008O2_n1383EvOFunActE, H008O2_A1277EvOCarId, H008O2_A1452EVCFunId, H008O2_n1452EVCFunId, H008O2_A1274EvRFunId, H008O2_A1278EvOCarDesc, H008O2_n1278EvOCarDesc, H008O2_A1284EvOFunApe2, H008O2_n1284EvOFunApe2, H008O2_A1283EvOFunApe1,
					H008O2_n1283EvOFunApe1, H008O2_A1282EvOFunNom2, H008O2_n1282EvOFunNom2, H008O2_A1281EvOFunNom1, H008O2_n1281EvOFunNom1, H008O2_A1288EvRFunApe2, H008O2_n1288EvRFunApe2, H008O2_A1287EvRFunApe1, H008O2_n1287EvRFunApe1, H008O2_A1286EvRFunNom2,
					H008O2_n1286EvRFunNom2, H008O2_A1285EvRFunNom1, H008O2_n1285EvRFunNom1, H008O2_A1456EVCFunApe2, H008O2_n1456EVCFunApe2, H008O2_A1455EVCFunApe1, H008O2_n1455EVCFunApe1, H008O2_A1454EVCFunNom2, H008O2_n1454EVCFunNom2, H008O2_A1453EVCFunNom1,
					H008O2_n1453EVCFunNom1
					}
					, new Object[] {
					H008O3_AGRIDEVRESULT_nRecordCount
					}
					, new Object[] {
					H008O4_A1273EvOFunId, H008O4_A1274EvRFunId, H008O4_A1265EvId, H008O4_A1277EvOCarId, H008O4_A1278EvOCarDesc, H008O4_n1278EvOCarDesc
					}
					, new Object[] {
					H008O5_A82FunAL, H008O5_A81FunId, H008O5_A151FunFecBaja, H008O5_n151FunFecBaja, H008O5_A129TraId, H008O5_n129TraId
					}
				}
			);
			// The error code is reset after the provider is constructed, so the component starts
			// with Gx_err at 0.
			context.Gx_err = 0;
         // As the last step, these eight edit-field enabled values are set to 0, after every other
         // field has its starting value.
         edtavEvofunapenomfiltro_Enabled = 0;
         edtavEvrfunapenomfiltro_Enabled = 0;
         edtavEvrcardesc_Enabled = 0;
         edtavPuntaje_Enabled = 0;
         edtavSinevaluar_Enabled = 0;
         edtavAmedioevaluar_Enabled = 0;
         edtavEvaluados_Enabled = 0;
         edtavTotal_Enabled = 0;
		}

	}
}
