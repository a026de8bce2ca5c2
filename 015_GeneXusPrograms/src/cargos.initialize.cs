/*
 * Part of the cargos page class: it sets up the page's start state and its teardown. initialize
 * gives the string fields an empty value and the dates DateTime.MinValue, creates the form, grid,
 * message lists and the collection of position rows, allocates one-element buffers for six cursors
 * (H00702 to H00707) and registers them with the data provider, then disables six grid column
 * controls. cleanup flushes buffered output before closing cursors and, for a standalone run, the
 * connections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSearch;
using GeneXus.Web.Security;
using GeneXus.XML;
using HumanoV2;
using System;
using System.Resources;
using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class cargos : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Output is flushed first, then cursors and, only when this page made its own context, the
		/// connections are closed.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV10comenzando = "";
			// Collection of SdtSDTCargos_SDTCargosItem rows, created empty with the item name
			// SDTCargosItem and namespace HumanoV2.
			AV28sdtCargos = new GXBaseCollection<SdtSDTCargos_SDTCargosItem>( context, "SDTCargosItem", "HumanoV2");
			A1261CoCaFecVig = DateTime.MinValue;
			AV5CarDesc1 = "";
			A1320DCNiDesc = "";
			AV22DCArDesc = "";
			AV23DCDepDesc = "";
			AV8CoCaFecVig = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV21btnAgregar = "";
			AV43Btnagregar_GXI = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			// One-element buffers: each cursor writes its current row into index 0.
			H00702_A1315DCArId = new short[1] ;
			H00702_A1316DCArDesc = new string[] {""} ;
			H00703_A1317DCDepId = new short[1] ;
			H00703_A1318DCDepDesc = new string[] {""} ;
			H00703_A1315DCArId = new short[1] ;
			H00704_A1319DCNiId = new short[1] ;
			// The n-prefixed arrays hold the null flag of DCNiId, the only column given a null
			// flag among these buffers.
			H00704_n1319DCNiId = new bool[] {false} ;
			H00704_A1320DCNiDesc = new string[] {""} ;
			AV25sdtGlobal = new SdtsdtGlobal(context);
			AV27WebSession = context.GetSession();
			AV13terminando = "";
			GXEncryptionTmp = "";
			Grid1Row = new GXWebRow();
			H00705_A1483RelCADId = new long[1] ;
			H00705_A1484DeptoIdRel = new short[1] ;
			H00705_A1485AreaIdRel = new short[1] ;
			H00705_A1486CarIdRel = new short[1] ;
			H00706_A1319DCNiId = new short[1] ;
			H00706_n1319DCNiId = new bool[] {false} ;
			H00706_A1317DCDepId = new short[1] ;
			H00706_A1315DCArId = new short[1] ;
			H00706_A95CarId = new short[1] ;
			H00706_A1320DCNiDesc = new string[] {""} ;
			H00706_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			AV29sdtCargosItem = new SdtSDTCargos_SDTCargosItem(context);
			GXt_char1 = "";
			H00707_A1319DCNiId = new short[1] ;
			H00707_n1319DCNiId = new bool[] {false} ;
			H00707_A1317DCDepId = new short[1] ;
			H00707_A1315DCArId = new short[1] ;
			H00707_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			H00707_A95CarId = new short[1] ;
			ClassString = "";
			StyleString = "";
			lblTextblock7_Jsonclick = "";
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			lblTextblock8_Jsonclick = "";
			TempTags = "";
			lblTextblock9_Jsonclick = "";
			sImgUrl = "";
			imgImgbuscacargo_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			imgImage1_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			ROClassString = "";
			// Each group's position is its cursor number, group 0 for H00702 up to group 5 for
			// H00707, and inside a group the array order is the buf index the cursor helper writes
			// to. Inserting or reordering a group shifts every later cursor number.
			pr_default = new DataStoreProvider(context, new cargos__default(),
				new Object[][] {
					new Object[] {
					H00702_A1315DCArId, H00702_A1316DCArDesc
					}
					, new Object[] {
					H00703_A1317DCDepId, H00703_A1318DCDepDesc, H00703_A1315DCArId
					}
					, new Object[] {
					H00704_A1319DCNiId, H00704_A1320DCNiDesc
					}
					, new Object[] {
					H00705_A1483RelCADId, H00705_A1484DeptoIdRel, H00705_A1485AreaIdRel, H00705_A1486CarIdRel
					}
					, new Object[] {
					H00706_A1319DCNiId, H00706_n1319DCNiId, H00706_A1317DCDepId, H00706_A1315DCArId, H00706_A95CarId, H00706_A1320DCNiDesc, H00706_A1261CoCaFecVig
					}
					, new Object[] {
					H00707_A1319DCNiId, H00707_n1319DCNiId, H00707_A1317DCDepId, H00707_A1315DCArId, H00707_A1261CoCaFecVig, H00707_A95CarId
					}
				}
			);
			// Clears an error code left in a shared context.
			context.Gx_err = 0;
			// Set to 0, the grid columns for position id, description, area, department, level and
			// date render as not editable.
			edtavCtlcarid_Enabled = 0;
			edtavCtlcardesc1_Enabled = 0;
			edtavCtldcardesc_Enabled = 0;
			edtavCtldcdepdesc_Enabled = 0;
			edtavCtldcnidesc_Enabled = 0;
			edtavCtlcocafecvig_Enabled = 0;
		}
	}
}
