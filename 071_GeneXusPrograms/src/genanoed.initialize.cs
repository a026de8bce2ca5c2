/*
 * Prepares a new instance of the genanoed page for use. String fields are set to empty, and the
 * page's collections, SDT objects, form, message lists and one-element query buffers are
 * allocated. Then pr_default is built on genanoed__default, and each query's buffers are
 * registered with it. context.Gx_err is set to zero last, so the instance starts with no error
 * code.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class genanoed : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs as one method with no branches, so every assignment below is made each time it is
		/// called.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as "" rather than null, so later comparisons and concatenations read
			// an empty value instead of a null reference.
			wcpOAV19TipoEdu = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A1181NiDesc = "";
			A1114PaiNom = "";
			A1197ArDesc = "";
			A1174InsDesc = "";
			A1172CarrDesc = "";
			hV5NiId = "";
			hV49PaiIdEdu = "";
			hV7ArId = "";
			hV8InsId = "";
			hV10CarrId = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			A1194NiFormal = "";
			A1195NiPideArea = "";
			A1173InsId = "";
			A1171CarrId = "";
			// The SDT is built with the current context, so it belongs to this page instance's
			// request state.
			AV43sdtEducacion = new SdtsdtEducacion( context);
			AV48UsuNombre = "";
			AV47UsuContra = "";
			AV46Texto = "";
			AV49PaiIdEdu = "";
			AV8InsId = "";
			AV10CarrId = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			ucGxui_message1 = new GeneXus.WebControls.GXUserControl();
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			OldWebcfunanotaciones = "";
			WebComp_Webcfunanotaciones_Component = "";
			GXDecQS = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			// Each H-prefixed field is a one-element array. It must already exist when pr_default
			// is constructed below, because the constructor stores references to these exact
			// arrays. Replacing one after that point would leave the provider pointing at the old
			// array.
			H00572_A1181NiDesc = new string[] {""} ;
			l1181NiDesc = "";
			H00573_A1114PaiNom = new string[] {""} ;
			l1114PaiNom = "";
			H00574_A1197ArDesc = new string[] {""} ;
			l1197ArDesc = "";
			H00575_A1174InsDesc = new string[] {""} ;
			l1174InsDesc = "";
			H00576_A1172CarrDesc = new string[] {""} ;
			l1172CarrDesc = "";
			H00577_A1181NiDesc = new string[] {""} ;
			// Integer buffers start at 0 because that is the default value of a new int[1].
			H00577_A1180NiId = new int[1] ;
			H00578_A1114PaiNom = new string[] {""} ;
			H00578_A1113PaiId = new string[] {""} ;
			A1113PaiId = "";
			H00579_A1197ArDesc = new string[] {""} ;
			H00579_A1196ArId = new int[1] ;
			H005710_A1174InsDesc = new string[] {""} ;
			H005710_A1173InsId = new string[] {""} ;
			H005711_A1172CarrDesc = new string[] {""} ;
			H005711_A1171CarrId = new string[] {""} ;
			AV6EdCompl = "";
			AV15EdUltAprTipo = "";
			AV21NiPideAreaCarrera = "";
			AV20NiFormal = "";
			H005712_A1181NiDesc = new string[] {""} ;
			H005712_A1180NiId = new int[1] ;
			H005713_A1114PaiNom = new string[] {""} ;
			H005713_A1113PaiId = new string[] {""} ;
			H005714_A1197ArDesc = new string[] {""} ;
			H005714_A1196ArId = new int[1] ;
			H005715_A1174InsDesc = new string[] {""} ;
			H005715_A1173InsId = new string[] {""} ;
			AV9EduInsDesc = "";
			H005716_A1172CarrDesc = new string[] {""} ;
			H005716_A1171CarrId = new string[] {""} ;
			AV11EduCarrDesc = "";
			AV18EdObservaciones = "";
			AV26sdtGlobal = new SdtsdtGlobal(context);
			// The session is fetched once here from the context and kept in AV27Session for the
			// page's later steps.
			AV27Session = context.GetSession();
			AV22Mal = "";
			// The collection is typed by the item name "SDTFuncionariosItem" and the namespace
			// "HumanoV2", passed exactly as shown. It starts empty.
			AV41SDTFuncionarios = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>( context, "SDTFuncionariosItem", "HumanoV2");
			// A separate single item is allocated so the page can fill it before adding it to
			// AV41SDTFuncionarios.
			AV42SDTFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
			Gx_msg = "";
			H005717_A1180NiId = new int[1] ;
			H005717_A1194NiFormal = new string[] {""} ;
			H005717_A1195NiPideArea = new string[] {""} ;
			H005718_A1171CarrId = new string[] {""} ;
			H005718_A1172CarrDesc = new string[] {""} ;
			H005719_A1173InsId = new string[] {""} ;
			H005719_A1174InsDesc = new string[] {""} ;
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			lblTextblock7_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttButton2_Jsonclick = "";
			lblTextblockniid_Jsonclick = "";
			sImgUrl = "";
			imgHelpnivel_Jsonclick = "";
			lblTextblockedcompl_Jsonclick = "";
			imgHelpnivelcompleto_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			imgHelppais_Jsonclick = "";
			lblTextblockarea_Jsonclick = "";
			imgHelparea_Jsonclick = "";
			lblTextblockeduinsdesc_Jsonclick = "";
			imgHelpinstitucion_Jsonclick = "";
			lblTextblockeducarrdesc_Jsonclick = "";
			imgHelpcarrera_Jsonclick = "";
			lblTextblockedinicio_Jsonclick = "";
			lblTextblockedfinalizacion_Jsonclick = "";
			lblTextblockedultaprob_Jsonclick = "";
			lblTextblockedcntmatapr_Jsonclick = "";
			lblTextblockedcargahoraria_Jsonclick = "";
			lblTextblockedobservaciones_Jsonclick = "";
			// Two independent message lists are created, so messages held in one do not mix with
			// the other.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			H005720_A1181NiDesc = new string[] {""} ;
			H005720_A1180NiId = new int[1] ;
			// The Z-prefixed fields start empty, the same as the fields they shadow, so a first
			// comparison between the two sees equal values.
			ZhV5NiId = "";
			H005721_A1114PaiNom = new string[] {""} ;
			H005721_A1113PaiId = new string[] {""} ;
			ZV49PaiIdEdu = "";
			ZhV49PaiIdEdu = "";
			H005722_A1197ArDesc = new string[] {""} ;
			H005722_A1196ArId = new int[1] ;
			ZhV7ArId = "";
			H005723_A1174InsDesc = new string[] {""} ;
			H005723_A1173InsId = new string[] {""} ;
			ZV8InsId = "";
			ZhV8InsId = "";
			H005724_A1172CarrDesc = new string[] {""} ;
			H005724_A1171CarrId = new string[] {""} ;
			ZV10CarrId = "";
			ZhV10CarrId = "";
			// The outer array holds 23 inner arrays, one per query of genanoed__default in order.
			// Each inner array lists the buffers for that query's columns in column order. The
			// first five take one column each, H005717 takes three, and the rest take two. Adding
			// or reordering a query means changing this list at the same position.
			pr_default = new DataStoreProvider(context, new genanoed__default(),
				new Object[][] {
					new Object[] {
					H00572_A1181NiDesc
					}
					, new Object[] {
					H00573_A1114PaiNom
					}
					, new Object[] {
					H00574_A1197ArDesc
					}
					, new Object[] {
					H00575_A1174InsDesc
					}
					, new Object[] {
					H00576_A1172CarrDesc
					}
					, new Object[] {
					H00577_A1181NiDesc, H00577_A1180NiId
					}
					, new Object[] {
					H00578_A1114PaiNom, H00578_A1113PaiId
					}
					, new Object[] {
					H00579_A1197ArDesc, H00579_A1196ArId
					}
					, new Object[] {
					H005710_A1174InsDesc, H005710_A1173InsId
					}
					, new Object[] {
					H005711_A1172CarrDesc, H005711_A1171CarrId
					}
					, new Object[] {
					H005712_A1181NiDesc, H005712_A1180NiId
					}
					, new Object[] {
					H005713_A1114PaiNom, H005713_A1113PaiId
					}
					, new Object[] {
					H005714_A1197ArDesc, H005714_A1196ArId
					}
					, new Object[] {
					H005715_A1174InsDesc, H005715_A1173InsId
					}
					, new Object[] {
					H005716_A1172CarrDesc, H005716_A1171CarrId
					}
					, new Object[] {
					H005717_A1180NiId, H005717_A1194NiFormal, H005717_A1195NiPideArea
					}
					, new Object[] {
					H005718_A1171CarrId, H005718_A1172CarrDesc
					}
					, new Object[] {
					H005719_A1173InsId, H005719_A1174InsDesc
					}
					, new Object[] {
					H005720_A1181NiDesc, H005720_A1180NiId
					}
					, new Object[] {
					H005721_A1114PaiNom, H005721_A1113PaiId
					}
					, new Object[] {
					H005722_A1197ArDesc, H005722_A1196ArId
					}
					, new Object[] {
					H005723_A1174InsDesc, H005723_A1173InsId
					}
					, new Object[] {
					H005724_A1172CarrDesc, H005724_A1171CarrId
					}
				}
			);
			// A GXNullWebComponent is assigned so the field is not null from the start.
			WebComp_Webcfunanotaciones = new GeneXus.Http.GXNullWebComponent();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
	}
}
