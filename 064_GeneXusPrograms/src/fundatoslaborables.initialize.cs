/*
 * Part of a web component class: cleanup releases its resources at the end of a request, and
 * initialize resets its state before use. initialize gives every string field an empty value and
 * every date field DateTime.MinValue, and creates the grids, form, session and HTTP request
 * objects. It then allocates one-slot arrays for each data-store statement, H002Q2 through H002Q9,
 * and registers them with a DataStoreProvider in that order. Finally it clears the error code and
 * sets a fixed list of edit controls to disabled.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public partial class fundatoslaborables : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		public override void cleanup( )
		{
			// Flushing runs before cursors and connections are closed, so buffered output is
			// written while the context is still fully open.
			flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when this component runs as the main object; when it is
			// hosted inside another object, the shared connections stay open for the host.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Runs before the component handles a request; later code can then read these fields
		/// without null checks and find every buffer already registered with pr_default.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as empty text rather than null, so comparisons and concatenations work
			// on the first pass.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV31respuesta = "";
			// DateTime.MinValue stands for an empty date here, the same value the statement
			// buffers below are seeded with.
			A145FunFecIngr = DateTime.MinValue;
			A185FunContVto = DateTime.MinValue;
			A151FunFecBaja = DateTime.MinValue;
			AV44GHId = "";
			A126FunCarDesc = "";
			A121FunAdmObr = "";
			A122FunMenJor = "";
			A130TraDesc = "";
			A1487AreaIdRelD = "";
			A1489DeptoRelDe = "";
			// Built with the shared context, like the grids, HTTP request and session below, so
			// each is tied to the current request.
			AV21SdtGlobal = new SdtsdtGlobal(context);
			A1140FunATabla = "";
			A1135FunADescri = "";
			A1146FunAValor = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			// Starts as an empty property set for each request, so no entries carry over from an
			// earlier one.
			forbiddenHiddens = new GXProperties();
			A570HMovTipo = "";
			GX_FocusControl = "";
			// The cargos grid container and the atadicionales grid container at 64 are separate
			// objects, and each grid has its own row and column objects created later.
			GridcargosContainer = new GeneXus.WebControls.GXWebGrid( context);
			sStyleString = "";
			GridatadicionalesContainer = new GeneXus.WebControls.GXWebGrid( context);
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV14FunCarDesc1 = "";
			AV23AdmObrMenJor = "";
			AV33TraDesc = "";
			AV62AreaIdRelDesc = "";
			AV63DeptoRelDesc = "";
			AV16FunFecingreso = DateTime.MinValue;
			AV20FunContVto = DateTime.MinValue;
			AV15FunFecBaja = DateTime.MinValue;
			AV27BtnModificar = "";
			AV67Btnmodificar_GXI = "";
			AV25BtnCopiar = "";
			AV69Btncopiar_GXI = "";
			AV26BtnEliminar = "";
			AV68Btneliminar_GXI = "";
			AV50BtnDocumentos = "";
			AV70Btndocumentos_GXI = "";
			AV57FunADescripcion = "";
			AV58FunAValor = "";
			GXDecQS = "";
			AV42HorTraDesc = "";
			AV38LocDesc = "";
			AV45CobDesc = "";
			AV43GHDesc = "";
			AV32Sincro = "";
			AV29Hay = "";
			AV49ArchUpload = "";
			AV54select = "";
			hsh = "";
			// Built from the context at initialize time, so it reflects the request being served.
			AV40httpRequest = new GxHttpRequest( context);
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			scmdbuf = "";
			// Each buffer holds exactly one element, enough for one value per fetch; the H002Q2
			// group ends with A396GHDesc and its flag.
			H002Q2_A81FunId = new int[1] ;
			H002Q2_A522LocId = new short[1] ;
			// Bool arrays start with {false}, so a flag reads false until the provider writes a
			// value into it.
			H002Q2_n522LocId = new bool[] {false} ;
			H002Q2_A523LocDesc = new string[] {""} ;
			H002Q2_n523LocDesc = new bool[] {false} ;
			H002Q2_A520HorTraId = new short[1] ;
			H002Q2_n520HorTraId = new bool[] {false} ;
			H002Q2_A521HorTraDesc = new string[] {""} ;
			H002Q2_n521HorTraDesc = new bool[] {false} ;
			H002Q2_A524CobId = new short[1] ;
			H002Q2_n524CobId = new bool[] {false} ;
			H002Q2_A526CobDesc = new string[] {""} ;
			H002Q2_n526CobDesc = new bool[] {false} ;
			H002Q2_A395GHId = new string[] {""} ;
			H002Q2_n395GHId = new bool[] {false} ;
			H002Q2_A396GHDesc = new string[] {""} ;
			H002Q2_n396GHDesc = new bool[] {false} ;
			A523LocDesc = "";
			A521HorTraDesc = "";
			A526CobDesc = "";
			A395GHId = "";
			A396GHDesc = "";
			// The session is captured once here, and the same object is used for the rest of this
			// request.
			AV47WebSession = context.GetSession();
			AV52DocumentoFinal = "";
			AV53NomArchivo = "";
			// The H002Q3 buffers list A1487AreaIdRelD and A1489DeptoRelDe without a paired
			// n-prefixed flag, unlike the fields around them.
			H002Q3_A129TraId = new short[1] ;
			H002Q3_n129TraId = new bool[] {false} ;
			H002Q3_A81FunId = new int[1] ;
			H002Q3_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			H002Q3_n151FunFecBaja = new bool[] {false} ;
			H002Q3_A82FunAL = new short[1] ;
			H002Q3_A126FunCarDesc = new string[] {""} ;
			H002Q3_n126FunCarDesc = new bool[] {false} ;
			H002Q3_A125FunCarId = new short[1] ;
			H002Q3_n125FunCarId = new bool[] {false} ;
			H002Q3_A121FunAdmObr = new string[] {""} ;
			H002Q3_n121FunAdmObr = new bool[] {false} ;
			H002Q3_A122FunMenJor = new string[] {""} ;
			H002Q3_n122FunMenJor = new bool[] {false} ;
			H002Q3_A130TraDesc = new string[] {""} ;
			H002Q3_n130TraDesc = new bool[] {false} ;
			H002Q3_A185FunContVto = new DateTime[] {DateTime.MinValue} ;
			H002Q3_n185FunContVto = new bool[] {false} ;
			H002Q3_A152FunCauBaja = new short[1] ;
			H002Q3_n152FunCauBaja = new bool[] {false} ;
			H002Q3_A1484AreaIdRel = new short[1] ;
			H002Q3_n1484AreaIdRel = new bool[] {false} ;
			H002Q3_A1487AreaIdRelD = new string[] {""} ;
			H002Q3_A1483DeptoIdRel = new short[1] ;
			H002Q3_n1483DeptoIdRel = new bool[] {false} ;
			H002Q3_A1489DeptoRelDe = new string[] {""} ;
			H002Q3_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
			H002Q3_n145FunFecIngr = new bool[] {false} ;
			GridcargosRow = new GXWebRow();
			// The H002Q4 group repeats the H002Q3 columns without the area and department fields,
			// so it has 22 entries instead of 28.
			H002Q4_A129TraId = new short[1] ;
			H002Q4_n129TraId = new bool[] {false} ;
			H002Q4_A81FunId = new int[1] ;
			H002Q4_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			H002Q4_n151FunFecBaja = new bool[] {false} ;
			H002Q4_A82FunAL = new short[1] ;
			H002Q4_A126FunCarDesc = new string[] {""} ;
			H002Q4_n126FunCarDesc = new bool[] {false} ;
			H002Q4_A125FunCarId = new short[1] ;
			H002Q4_n125FunCarId = new bool[] {false} ;
			H002Q4_A121FunAdmObr = new string[] {""} ;
			H002Q4_n121FunAdmObr = new bool[] {false} ;
			H002Q4_A122FunMenJor = new string[] {""} ;
			H002Q4_n122FunMenJor = new bool[] {false} ;
			H002Q4_A130TraDesc = new string[] {""} ;
			H002Q4_n130TraDesc = new bool[] {false} ;
			H002Q4_A185FunContVto = new DateTime[] {DateTime.MinValue} ;
			H002Q4_n185FunContVto = new bool[] {false} ;
			H002Q4_A152FunCauBaja = new short[1] ;
			H002Q4_n152FunCauBaja = new bool[] {false} ;
			H002Q4_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
			H002Q4_n145FunFecIngr = new bool[] {false} ;
			AV48window = new GXWindow();
			// H002Q5 buffers pair dates and shorts with an A81FunId slot; only HAL and HMovTipo
			// have flag arrays.
			H002Q5_A567HPLFch = new DateTime[] {DateTime.MinValue} ;
			H002Q5_A568HCorLiq = new short[1] ;
			H002Q5_A569HCorLin = new short[1] ;
			H002Q5_A81FunId = new int[1] ;
			H002Q5_A586HAL = new short[1] ;
			H002Q5_n586HAL = new bool[] {false} ;
			H002Q5_A570HMovTipo = new string[] {""} ;
			H002Q5_n570HMovTipo = new bool[] {false} ;
			AV30puedoEliminar = "";
			Gx_msg = "";
			AV51Cancela = "";
			// H002Q6 reads the same date and cause fields as the earlier groups, keyed by FunAL
			// and FunId.
			H002Q6_A82FunAL = new short[1] ;
			H002Q6_A81FunId = new int[1] ;
			H002Q6_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
			H002Q6_n145FunFecIngr = new bool[] {false} ;
			H002Q6_A185FunContVto = new DateTime[] {DateTime.MinValue} ;
			H002Q6_n185FunContVto = new bool[] {false} ;
			H002Q6_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			H002Q6_n151FunFecBaja = new bool[] {false} ;
			H002Q6_A152FunCauBaja = new short[1] ;
			H002Q6_n152FunCauBaja = new bool[] {false} ;
			// H002Q7 fills the atadicionales data: id, table, description and value, with A82FunAL
			// last.
			H002Q7_A1136FunAId = new short[1] ;
			H002Q7_A81FunId = new int[1] ;
			H002Q7_A1140FunATabla = new string[] {""} ;
			H002Q7_n1140FunATabla = new bool[] {false} ;
			H002Q7_A1135FunADescri = new string[] {""} ;
			H002Q7_n1135FunADescri = new bool[] {false} ;
			H002Q7_A1146FunAValor = new string[] {""} ;
			H002Q7_n1146FunAValor = new bool[] {false} ;
			H002Q7_A82FunAL = new short[1] ;
			GridatadicionalesRow = new GXWebRow();
			TempTags = "";
			ClassString = "";
			StyleString = "";
			lblTextblock1_Jsonclick = "";
			subGridatadicionales_Linesclass = "";
			GridatadicionalesColumn = new GeneXus.WebControls.GXWebColumn();
			sImgUrl = "";
			imgImgagregar_Jsonclick = "";
			subGridcargos_Linesclass = "";
			GridcargosColumn = new GeneXus.WebControls.GXWebColumn();
			lblTbhortraid_Jsonclick = "";
			lblTblocid_Jsonclick = "";
			lblTbcobid_Jsonclick = "";
			lblTbghid_Jsonclick = "";
			// BackMsgLst and LclMsgLst are separate message lists, so messages in one do not
			// appear in the other.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlA81FunId = "";
			ROClassString = "";
			GXCCtl = "";
			// H002Q8 and H002Q9 share the same two-column shape (DCArId, DCArDesc) but get
			// distinct arrays, so their results stay separate.
			H002Q8_A1315DCArId = new short[1] ;
			H002Q8_A1316DCArDesc = new string[] {""} ;
			H002Q9_A1315DCArId = new short[1] ;
			H002Q9_A1316DCArDesc = new string[] {""} ;
			// Every array must be allocated above before this call, since the provider receives
			// the references themselves. The groups are positional: the first holds the H002Q2
			// buffers and the eighth the H002Q9 buffers, and the order inside each group is the
			// column order. Reordering entries changes which buffer each position refers to.
			pr_default = new DataStoreProvider(context, new fundatoslaborables__default(),
				new Object[][] {
					new Object[] {
					H002Q2_A81FunId, H002Q2_A522LocId, H002Q2_n522LocId, H002Q2_A523LocDesc, H002Q2_n523LocDesc, H002Q2_A520HorTraId, H002Q2_n520HorTraId, H002Q2_A521HorTraDesc, H002Q2_n521HorTraDesc, H002Q2_A524CobId,
					H002Q2_n524CobId, H002Q2_A526CobDesc, H002Q2_n526CobDesc, H002Q2_A395GHId, H002Q2_n395GHId, H002Q2_A396GHDesc, H002Q2_n396GHDesc
					}
					, new Object[] {
					H002Q3_A129TraId, H002Q3_n129TraId, H002Q3_A81FunId, H002Q3_A151FunFecBaja, H002Q3_n151FunFecBaja, H002Q3_A82FunAL, H002Q3_A126FunCarDesc, H002Q3_n126FunCarDesc, H002Q3_A125FunCarId, H002Q3_n125FunCarId,
					H002Q3_A121FunAdmObr, H002Q3_n121FunAdmObr, H002Q3_A122FunMenJor, H002Q3_n122FunMenJor, H002Q3_A130TraDesc, H002Q3_n130TraDesc, H002Q3_A185FunContVto, H002Q3_n185FunContVto, H002Q3_A152FunCauBaja, H002Q3_n152FunCauBaja,
					H002Q3_A1484AreaIdRel, H002Q3_n1484AreaIdRel, H002Q3_A1487AreaIdRelD, H002Q3_A1483DeptoIdRel, H002Q3_n1483DeptoIdRel, H002Q3_A1489DeptoRelDe, H002Q3_A145FunFecIngr, H002Q3_n145FunFecIngr
					}
					, new Object[] {
					H002Q4_A129TraId, H002Q4_n129TraId, H002Q4_A81FunId, H002Q4_A151FunFecBaja, H002Q4_n151FunFecBaja, H002Q4_A82FunAL, H002Q4_A126FunCarDesc, H002Q4_n126FunCarDesc, H002Q4_A125FunCarId, H002Q4_n125FunCarId,
					H002Q4_A121FunAdmObr, H002Q4_n121FunAdmObr, H002Q4_A122FunMenJor, H002Q4_n122FunMenJor, H002Q4_A130TraDesc, H002Q4_n130TraDesc, H002Q4_A185FunContVto, H002Q4_n185FunContVto, H002Q4_A152FunCauBaja, H002Q4_n152FunCauBaja,
					H002Q4_A145FunFecIngr, H002Q4_n145FunFecIngr
					}
					, new Object[] {
					H002Q5_A567HPLFch, H002Q5_A568HCorLiq, H002Q5_A569HCorLin, H002Q5_A81FunId, H002Q5_A586HAL, H002Q5_n586HAL, H002Q5_A570HMovTipo, H002Q5_n570HMovTipo
					}
					, new Object[] {
					H002Q6_A82FunAL, H002Q6_A81FunId, H002Q6_A145FunFecIngr, H002Q6_n145FunFecIngr, H002Q6_A185FunContVto, H002Q6_n185FunContVto, H002Q6_A151FunFecBaja, H002Q6_n151FunFecBaja, H002Q6_A152FunCauBaja, H002Q6_n152FunCauBaja
					}
					, new Object[] {
					H002Q7_A1136FunAId, H002Q7_A81FunId, H002Q7_A1140FunATabla, H002Q7_n1140FunATabla, H002Q7_A1135FunADescri, H002Q7_n1135FunADescri, H002Q7_A1146FunAValor, H002Q7_n1146FunAValor, H002Q7_A82FunAL
					}
					, new Object[] {
					H002Q8_A1315DCArId, H002Q8_A1316DCArDesc
					}
					, new Object[] {
					H002Q9_A1315DCArId, H002Q9_A1316DCArDesc
					}
				}
			);
			// The error code is reset after the provider is built, so the component starts each
			// request with Gx_err at 0.
			context.Gx_err = 0;
			// Each of these edit variables gets Enabled = 0, making it read-only on the form until
			// other code sets a different value.
			edtavHortraid_Enabled = 0;
			edtavHortradesc_Enabled = 0;
			edtavLocid_Enabled = 0;
			edtavLocdesc_Enabled = 0;
			edtavCobid_Enabled = 0;
			edtavCobdesc_Enabled = 0;
			edtavGhid_Enabled = 0;
			edtavGhdesc_Enabled = 0;
			edtavFunal_Enabled = 0;
			edtavFuncardesc1_Enabled = 0;
			edtavAdmobrmenjor_Enabled = 0;
			edtavTradesc_Enabled = 0;
			edtavAreaidreldesc_Enabled = 0;
			edtavDeptoreldesc_Enabled = 0;
			edtavFunfecingreso_Enabled = 0;
			edtavFuncontvto_Enabled = 0;
			edtavFunfecbaja_Enabled = 0;
			edtavFuncaubaja_Enabled = 0;
			edtavDeptoidrel_Enabled = 0;
			// The area field is a dynamic control, so it is disabled through the Enabled property
			// of the object rather than through a separate field.
			dynavAreaidrel.Enabled = 0;
			// The last three disables apply to the AL, description and value variables shown with
			// the atadicionales grid.
			edtavFunalatadic_Enabled = 0;
			edtavFunadescripcion_Enabled = 0;
			edtavFunavalor_Enabled = 0;
		}
	}
}
