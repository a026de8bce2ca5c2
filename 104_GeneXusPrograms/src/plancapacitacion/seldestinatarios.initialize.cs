/*
 * Sets up the seldestinatarios page before its events run. initialize gives every string field ""
 * and every date DateTime.MinValue, and builds the item collections, the web form and grid objects
 * and the HTTP request and session handles. It also allocates one-element buffer arrays for each
 * query and registers them, in cursor order, with a DataStoreProvider. Finally it makes four
 * controls read-only. cleanup tears the page down in order: it flushes output, then closes
 * cursors, then closes connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Storage.GXAmazonS3;
using GeneXus.Storage.GXAzureBlobStorage;
using GeneXus.Storage.GXGoogleCloudStorage;
using GeneXus.Text;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;

namespace GeneXus.Programs.plancapacitacion
{
	public partial class seldestinatarios : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Flushes the buffered output first so that it is written before teardown. Connections are
		/// closed only when IsMain shows that this page owns its context.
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

		public override void initialize( )
		{
			wcpOAV7CapaLinTipo = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV13Carga = "";
			// Both AV51SDTCapacitados and AV54SDTCapacitadosExistentes are built with the same
			// item type name and namespace. They are separate instances, so their contents stay
			// independent.
			AV51SDTCapacitados = new GXBaseCollection<SdtSDTCapacitados_SDTCapacitadosItem>( context, "SDTCapacitadosItem", "HumanoV2");
			AV48comenzando = "";
			A118FunActEgr = "";
			AV20FunActEgr = "";
			A121FunAdmObr = "";
			AV22FunAdmObr = "";
			A122FunMenJor = "";
			AV28FunMenJor = "";
			// DateTime.MinValue serves as the empty date, in the same way that "" serves as the
			// empty string for the other fields.
			A151FunFecBaja = DateTime.MinValue;
			A1487AreaIdRelD = "";
			A1489DeptoRelDe = "";
			A84FunApeNom = "";
			AV49terminando = "";
			AV25FuncionarioVa = "";
			A1578CapacExtNo = "";
			A1577CapacExtDo = "";
			A1533CapaLinTip = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV54SDTCapacitadosExistentes = new GXBaseCollection<SdtSDTCapacitados_SDTCapacitadosItem>( context, "SDTCapacitadosItem", "HumanoV2");
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			GrdcapacitadosContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			// Each array holds one element because a query writes the current row's column value
			// into index 0. The bool arrays whose names carry the n prefix pair with the value
			// array of the same column, for example H009Y5_n1533CapaLinTip with
			// H009Y5_A1533CapaLinTip.
			H009Y2_A1315DCArId = new short[1] ;
			H009Y2_A1316DCArDesc = new string[] {""} ;
			H009Y3_A1317DCDepId = new short[1] ;
			H009Y3_A1318DCDepDesc = new string[] {""} ;
			H009Y3_A1315DCArId = new short[1] ;
			H009Y4_A1315DCArId = new short[1] ;
			H009Y4_A1316DCArDesc = new string[] {""} ;
			AV31imgSeleccionar = "";
			AV21FunActEgrAnt = "";
			AV23FunAdmObrAnt = "";
			AV29FunMenJorAnt = "";
			AV30httpRequest = new GxHttpRequest( context);
			// The session is taken from the context once here and kept in AV47Session for the
			// page's later events.
			AV47Session = context.GetSession();
			AV62Imgseleccionar_GXI = "";
			AV52SDTCapacitadosItem = new SdtSDTCapacitados_SDTCapacitadosItem(context);
			AV32Mal = "";
			AV55SDTCapacitadosExistentesItem = new SdtSDTCapacitados_SDTCapacitadosItem(context);
			H009Y5_A1540CapaIdRCD = new long[1] ;
			H009Y5_A1533CapaLinTip = new string[] {""} ;
			H009Y5_n1533CapaLinTip = new bool[] {false} ;
			H009Y5_A1517CapaLinId = new long[1] ;
			H009Y5_A1512CapaCabId = new long[1] ;
			H009Y5_A1531CapaLinGen = new long[1] ;
			H009Y6_A1540CapaIdRCD = new long[1] ;
			H009Y6_A1533CapaLinTip = new string[] {""} ;
			H009Y6_n1533CapaLinTip = new bool[] {false} ;
			H009Y6_A1517CapaLinId = new long[1] ;
			H009Y6_A1512CapaCabId = new long[1] ;
			H009Y6_A1531CapaLinGen = new long[1] ;
			H009Y7_A82FunAL = new short[1] ;
			H009Y7_A84FunApeNom = new string[] {""} ;
			H009Y7_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			H009Y7_n151FunFecBaja = new bool[] {false} ;
			H009Y7_A81FunId = new int[1] ;
			H009Y7_A1484DeptoIdRel = new short[1] ;
			H009Y7_n1484DeptoIdRel = new bool[] {false} ;
			H009Y7_A1485AreaIdRel = new short[1] ;
			H009Y7_n1485AreaIdRel = new bool[] {false} ;
			H009Y7_A122FunMenJor = new string[] {""} ;
			H009Y7_n122FunMenJor = new bool[] {false} ;
			H009Y7_A121FunAdmObr = new string[] {""} ;
			H009Y7_n121FunAdmObr = new bool[] {false} ;
			H009Y7_A118FunActEgr = new string[] {""} ;
			H009Y7_n118FunActEgr = new bool[] {false} ;
			H009Y7_A1487AreaIdRelD = new string[] {""} ;
			H009Y7_A1489DeptoRelDe = new string[] {""} ;
			AV15DCArDescGrid = "";
			AV17DCDepDescGrid = "";
			AV34repite = "";
			lV49terminando = "";
			H009Y8_A81FunId = new int[1] ;
			GXt_char1 = "";
			H009Y9_A1578CapacExtNo = new string[] {""} ;
			H009Y9_A1577CapacExtDo = new string[] {""} ;
			GrdcapacitadosRow = new GXWebRow();
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton1_Jsonclick = "";
			bttButton2_Jsonclick = "";
			sImgUrl = "";
			subGrdcapacitados_Linesclass = "";
			GrdcapacitadosColumn = new GXWebColumn();
			lblTextblock2_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			imgImage1_Jsonclick = "";
			bttBtnrenovar_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GXCCtl = "";
			ROClassString = "";
			H009Y10_A1315DCArId = new short[1] ;
			H009Y10_A1316DCArDesc = new string[] {""} ;
			// The provider takes its cursor definitions from seldestinatarios__default and one
			// buffer group per cursor. The position of each group is the cursor index: H009Y2 is
			// cursor 0 and H009Y10 is cursor 8, for nine cursors in all. Inside each group the
			// arrays must follow the cursor's column order. Reordering groups or arrays would send
			// fetched values into the wrong fields.
			pr_default = new DataStoreProvider(context, new seldestinatarios__default(),
				new Object[][] {
					new Object[] {
					H009Y2_A1315DCArId, H009Y2_A1316DCArDesc
					}
					, new Object[] {
					H009Y3_A1317DCDepId, H009Y3_A1318DCDepDesc, H009Y3_A1315DCArId
					}
					, new Object[] {
					H009Y4_A1315DCArId, H009Y4_A1316DCArDesc
					}
					, new Object[] {
					H009Y5_A1540CapaIdRCD, H009Y5_A1533CapaLinTip, H009Y5_n1533CapaLinTip, H009Y5_A1517CapaLinId, H009Y5_A1512CapaCabId, H009Y5_A1531CapaLinGen
					}
					, new Object[] {
					H009Y6_A1540CapaIdRCD, H009Y6_A1533CapaLinTip, H009Y6_n1533CapaLinTip, H009Y6_A1517CapaLinId, H009Y6_A1512CapaCabId, H009Y6_A1531CapaLinGen
					}
					, new Object[] {
					H009Y7_A82FunAL, H009Y7_A84FunApeNom, H009Y7_A151FunFecBaja, H009Y7_n151FunFecBaja, H009Y7_A81FunId, H009Y7_A1484DeptoIdRel, H009Y7_n1484DeptoIdRel, H009Y7_A1485AreaIdRel, H009Y7_n1485AreaIdRel, H009Y7_A122FunMenJor,
					H009Y7_n122FunMenJor, H009Y7_A121FunAdmObr, H009Y7_n121FunAdmObr, H009Y7_A118FunActEgr, H009Y7_n118FunActEgr, H009Y7_A1487AreaIdRelD, H009Y7_A1489DeptoRelDe
					}
					, new Object[] {
					H009Y8_A81FunId
					}
					, new Object[] {
					H009Y9_A1578CapacExtNo, H009Y9_A1577CapacExtDo
					}
					, new Object[] {
					H009Y10_A1315DCArId, H009Y10_A1316DCArDesc
					}
				}
			);
			// Resets the error code after the provider is created, so the page starts with no
			// error recorded.
			context.Gx_err = 0;
			// Setting Enabled to 0 makes these controls display-only, so the user cannot edit
			// these grid columns or the selected-count field.
			chkavCtlmarcado2.Enabled = 0;
			edtavCtldocumento_Enabled = 0;
			edtavCtlnombre_Enabled = 0;
			edtavCantseleccionados_Enabled = 0;
		}
	}

}
