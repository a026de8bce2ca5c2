/*
 * Sets up and tears down the server-side state of a web component that shows two grids, one of
 * records and one of their attachments, and holds fields for sending e-mail. initialize gives
 * every field an empty or new value and builds the data store provider that runs six queries into
 * one-row buffers. cleanup flushes output and, only when the component is the main object, closes
 * the connections. initialize has to run before any query, because the provider is handed the
 * buffer arrays that initialize allocates.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services.Protocols;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class funlegajo : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Flushes pending output first, then releases resources.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			// When IsMain is false, the connections are left open by this method.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
		/// <summary>
		/// Holds no statements, so the call from cleanup releases nothing.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
		/// <summary>
		/// Resets the component to a blank state: text fields become empty strings, structured
		/// values become new instances bound to the shared context, and dates become
		/// DateTime.MinValue.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV6SdtGlobal = new SdtsdtGlobal(context);
			AV21respuesta = "";
			AV11carpetaAdjuntos = "";
			AV8AudDescripcionPant = "";
			AV27FicCod1 = "";
			AV40email = "";
			AV48archPDF = "";
			// DateTime.MinValue serves as the empty date here, just as the empty string does for
			// text fields.
			AV13fecDesde = DateTime.MinValue;
			AV14fecHasta = DateTime.MinValue;
			AV20Orden = "";
			AV31hayAdjunto = "";
			AV45SdtEnvioEMail = new SdtSDTEnvioEmail(context);
			AV54metodoEnvio = "";
			AV49comando = "";
			AV56NombreRemitente = "";
			AV50CorreoRemitente = "";
			AV61ServidorUsuario = "";
			AV58ServidorContrasenia = "";
			AV60ServidorSMTP = "";
			AV43retMsg = "";
			A483FicDocAdju = "";
			AV51directorioTrabajo = "";
			AV46archivos = new GxSimpleCollection<string>();
			AV32FicDocAdjunto = "";
			A477FicFec = DateTime.MinValue;
			A228FicCod = "";
			AV17FicCodIni = "";
			AV16FicCodFin = "";
			A478FicAnot = "";
			A1241FicFecLeid = DateTime.MinValue;
			A1242FicHorLeid = "";
			AV25Sincro = "";
			AV19Hay = "";
			AV35hayAdjunto1 = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			GX_FocusControl = "";
			// Both grid containers are created here before any row or column object is built
			// further down.
			GridlegajoContainer = new GXWebGrid( context);
			sStyleString = "";
			GridadjuntosContainer = new GXWebGrid( context);
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV29FicFec = DateTime.MinValue;
			AV15FicCod = "";
			AV26FicAnot = "";
			AV37Adjunto = "";
			AV72Adjunto_GXI = "";
			AV38Leida = "";
			AV10BtnModificar = "";
			AV70Btnmodificar_GXI = "";
			AV9BtnEliminar = "";
			AV69Btneliminar_GXI = "";
			GXDecQS = "";
			// The file helper and the directory helper both start from the application's physical
			// path taken from context.
			AV39file = new GxFile(context.GetPhysicalPath());
			AV55nomArchPDF = "";
			AV41HttpRequest = new GxHttpRequest( context);
			scmdbuf = "";
			// Each query gets single-element arrays, one per selected column, so every fetch
			// overwrites one row. Most value arrays are followed by a bool array of the same name
			// with an n prefix, which starts as false.
			H001G2_A81FunId = new int[1] ;
			H001G2_A476FicCorrel = new int[1] ;
			H001G2_A228FicCod = new string[] {""} ;
			H001G2_n228FicCod = new bool[] {false} ;
			H001G2_A477FicFec = new DateTime[] {DateTime.MinValue} ;
			H001G2_n477FicFec = new bool[] {false} ;
			H001G2_A480FicNumero = new decimal[1] ;
			H001G2_n480FicNumero = new bool[] {false} ;
			H001G2_A478FicAnot = new string[] {""} ;
			H001G2_n478FicAnot = new bool[] {false} ;
			H001G2_A1240FicReConf = new short[1] ;
			H001G2_n1240FicReConf = new bool[] {false} ;
			H001G2_A1241FicFecLeid = new DateTime[] {DateTime.MinValue} ;
			H001G2_n1241FicFecLeid = new bool[] {false} ;
			H001G2_A1242FicHorLeid = new string[] {""} ;
			H001G2_n1242FicHorLeid = new bool[] {false} ;
			// G3, G5 and G6 share this column list and order. G7 selects the same columns but
			// moves FicCorrAdj to third place.
			H001G3_A482FicCorrAdj = new int[1] ;
			H001G3_A81FunId = new int[1] ;
			H001G3_A476FicCorrel = new int[1] ;
			H001G3_A483FicDocAdju = new string[] {""} ;
			H001G3_n483FicDocAdju = new bool[] {false} ;
			GridlegajoRow = new GXWebRow();
			// G4 repeats G2's columns in exactly the same order.
			H001G4_A81FunId = new int[1] ;
			H001G4_A476FicCorrel = new int[1] ;
			H001G4_A228FicCod = new string[] {""} ;
			H001G4_n228FicCod = new bool[] {false} ;
			H001G4_A477FicFec = new DateTime[] {DateTime.MinValue} ;
			H001G4_n477FicFec = new bool[] {false} ;
			H001G4_A480FicNumero = new decimal[1] ;
			H001G4_n480FicNumero = new bool[] {false} ;
			H001G4_A478FicAnot = new string[] {""} ;
			H001G4_n478FicAnot = new bool[] {false} ;
			H001G4_A1240FicReConf = new short[1] ;
			H001G4_n1240FicReConf = new bool[] {false} ;
			H001G4_A1241FicFecLeid = new DateTime[] {DateTime.MinValue} ;
			H001G4_n1241FicFecLeid = new bool[] {false} ;
			H001G4_A1242FicHorLeid = new string[] {""} ;
			H001G4_n1242FicHorLeid = new bool[] {false} ;
			H001G5_A482FicCorrAdj = new int[1] ;
			H001G5_A81FunId = new int[1] ;
			H001G5_A476FicCorrel = new int[1] ;
			H001G5_A483FicDocAdju = new string[] {""} ;
			H001G5_n483FicDocAdju = new bool[] {false} ;
			Gx_msg = "";
			AV42mal = "";
			AV52directoryTrabajo = new GxDirectory(context.GetPhysicalPath());
			AV47archivoAdjunto = "";
			AV63DestinatariosItem = new SdtSDTEnvioEmail_DestinatariosItem(context);
			AV64Asunto = "";
			AV65Text = "";
			H001G6_A482FicCorrAdj = new int[1] ;
			H001G6_A81FunId = new int[1] ;
			H001G6_A476FicCorrel = new int[1] ;
			H001G6_A483FicDocAdju = new string[] {""} ;
			H001G6_n483FicDocAdju = new bool[] {false} ;
			// Temporary string slots are reset with the rest so that no text carries over between
			// requests.
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char11 = "";
			GXt_char10 = "";
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char14 = "";
			GXt_char13 = "";
			H001G7_A81FunId = new int[1] ;
			H001G7_A476FicCorrel = new int[1] ;
			H001G7_A482FicCorrAdj = new int[1] ;
			H001G7_A483FicDocAdju = new string[] {""} ;
			H001G7_n483FicDocAdju = new bool[] {false} ;
			GridadjuntosRow = new GXWebRow();
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnalertas_Jsonclick = "";
			bttBtnpref_Jsonclick = "";
			subGridadjuntos_Linesclass = "";
			GridadjuntosColumn = new GXWebColumn();
			sImgUrl = "";
			imgBtnagregar_Jsonclick = "";
			subGridlegajo_Linesclass = "";
			GridlegajoColumn = new GXWebColumn();
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			imgImage1_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlA81FunId = "";
			ROClassString = "";
			// The provider receives the buffers grouped per query, in order G2 through G7. Moving
			// an inner array, or a buffer within one, changes which result column lands in which
			// field, so this layout must stay in step with funlegajo__default.
			pr_default = new DataStoreProvider(context, new funlegajo__default(),
				new Object[][] {
					new Object[] {
					H001G2_A81FunId, H001G2_A476FicCorrel, H001G2_A228FicCod, H001G2_n228FicCod, H001G2_A477FicFec, H001G2_n477FicFec, H001G2_A480FicNumero, H001G2_n480FicNumero, H001G2_A478FicAnot, H001G2_n478FicAnot,
					H001G2_A1240FicReConf, H001G2_n1240FicReConf, H001G2_A1241FicFecLeid, H001G2_n1241FicFecLeid, H001G2_A1242FicHorLeid, H001G2_n1242FicHorLeid
					}
					, new Object[] {
					H001G3_A482FicCorrAdj, H001G3_A81FunId, H001G3_A476FicCorrel, H001G3_A483FicDocAdju, H001G3_n483FicDocAdju
					}
					, new Object[] {
					H001G4_A81FunId, H001G4_A476FicCorrel, H001G4_A228FicCod, H001G4_n228FicCod, H001G4_A477FicFec, H001G4_n477FicFec, H001G4_A480FicNumero, H001G4_n480FicNumero, H001G4_A478FicAnot, H001G4_n478FicAnot,
					H001G4_A1240FicReConf, H001G4_n1240FicReConf, H001G4_A1241FicFecLeid, H001G4_n1241FicFecLeid, H001G4_A1242FicHorLeid, H001G4_n1242FicHorLeid
					}
					, new Object[] {
					H001G5_A482FicCorrAdj, H001G5_A81FunId, H001G5_A476FicCorrel, H001G5_A483FicDocAdju, H001G5_n483FicDocAdju
					}
					,
					new Object[] {
					H001G6_A482FicCorrAdj, H001G6_A81FunId, H001G6_A476FicCorrel, H001G6_A483FicDocAdju, H001G6_n483FicDocAdju
					}
					,
					new Object[] {
					H001G7_A81FunId, H001G7_A476FicCorrel, H001G7_A482FicCorrAdj, H001G7_A483FicDocAdju, H001G7_n483FicDocAdju
					}
				}
			);
			// Clears any error code left on the shared context.
			context.Gx_err = 0;
			// An Enabled value of 0 makes these grid variables read-only, so users can view the
			// loaded values but not edit them in the grid.
			edtavFiccorrel_Enabled = 0;
			edtavHayadjunto_Enabled = 0;
			edtavFicfec_Enabled = 0;
			edtavFiccod_Enabled = 0;
			edtavFicanot_Enabled = 0;
			edtavFicnumero_Enabled = 0;
			edtavLeida_Enabled = 0;
			edtavFiccorradj_Enabled = 0;
			edtavFicdocadjunto_Enabled = 0;
		}
	}
}
