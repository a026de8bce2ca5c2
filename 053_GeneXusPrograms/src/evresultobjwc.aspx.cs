/*
 * Holds the state and entry points of an ASP.NET web component built on GXWebComponent. The
 * component can run on its own with a fresh GeneXus context, or inside a host that passes its
 * context in. Callers construct it, may set a name prefix through SetPrefix, then call execute
 * with a mode string, an integer id and a short method code; execute copies those into fields and
 * runs the inherited webExecute through executePrivate. createObjects instantiates the six combo
 * boxes and the one checkbox behind the control fields, while the remaining fields carry shared
 * state: three data stores, grid paging counters, filter values, per-control names and typed
 * arrays grouped under the H008O2 to H008O5 prefixes. Implementing IRequiresSessionState makes
 * ASP.NET attach read-write session state to each request.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class evresultobjwc : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor: builds its own context instead of borrowing one, so the store
		/// lookups below read from stores loaded into this new context rather than a host's.
		/// </summary>
		public evresultobjwc( )
		{
			// A new GxContext per instance, so on this path nothing is shared with the context of
			// any other component.
			context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
			// Runs before the three GetDataStore lookups so that they find the stores in the
			// freshly created context; moving it after them would look the names up in a context
			// that has loaded nothing yet.
			DataStoreUtil.LoadDataStores( context);
			// Both constructors fetch the same three store names, so either way of building the
			// component leaves dsTELLAVIO_MASTER, dsMaster and dsDefault assigned.
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			// IsMain is true only on this path, where the component made its own context; the
			// context-taking constructor sets it false.
			IsMain = true;
			// No SetPrefix call can have reached this instance yet, so the check sees sPrefix as
			// the field starts out (null for a string field with no initializer); setting a prefix
			// later never re-runs this theme choice.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("Humano");
			}
		}

		/// <summary>
		/// Embedded constructor: reuses the host's context, sets no theme, and unlike the
		/// parameterless constructor never calls DataStoreUtil.LoadDataStores, so the three stores
		/// come from whatever the passed context already provides.
		/// </summary>
		public evresultobjwc( IGxContext context )
		{
			// The argument is kept as is; a null context would throw a NullReferenceException at
			// the first GetDataStore call, since that call goes through the parameter.
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Entry point for one run: the three arguments land in AV46modo, AV36EvId and AV14EvMetodo
		/// before executePrivate, so they are in place for the whole webExecute pass. For example,
		/// execute("X", 42, 1) leaves AV46modo at "X", AV36EvId at 42 and AV14EvMetodo at 1.
		/// </summary>
		public void execute( string aP0_modo ,
							 int aP1_EvId ,
							 short aP2_EvMetodo )
		{
			this.AV46modo = aP0_modo;
			this.AV36EvId = aP1_EvId;
			this.AV14EvMetodo = aP2_EvMetodo;
			// Must stay last; calling it above the assignments would run the component with the
			// previous call's values, or with the field defaults (null, 0, 0) on a first call.
			executePrivate();
		}

		/// <summary>
		/// Shared run step: clears isStatic, then hands control to the inherited webExecute.
		/// </summary>
		void executePrivate( )
		{
			// Reset on every run before webExecute, whatever value the field held from an earlier
			// run.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Only stores the prefix; the theme choice in the parameterless constructor has already
		/// run by the time this can be called, so it is not affected.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Creates six GXCombobox instances and one GXCheckbox for the cmb and chk fields; those
		/// fields stay null until this override runs, so any code touching them has to come after
		/// it.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavEstado = new GXCombobox();
			cmbavEvocaridfiltro = new GXCombobox();
			cmbavOrden = new GXCombobox();
			cmbavObsevaluado = new GXCombobox();
			chkavMuestratotales = new GXCheckbox();
			cmbEvOFunActE = new GXCombobox();
			cmbavEvmetodo = new GXCombobox();
		}

		/// <summary>
		/// Method code from execute; the short type limits it to -32768..32767, the same range as
		/// the aP2_EvMetodo parameter.
		/// </summary>
		private short AV14EvMetodo ;
		/// <summary>
		/// Same stem and short type as AV14EvMetodo; neither constructor nor execute assigns it, so
		/// it starts at 0.
		/// </summary>
		private short wcpOAV14EvMetodo ;
		private short GRIDEVRESULT_nEOF ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		private short GxWebError ;
		private short nDynComponent ;
		private short AV38EvOCarIdFiltro ;
		private short AV47Orden ;
		private short AV16EvOCarIdElim ;
		private short AV33Estado ;
		private short AV108NotificacionesEvaluaciones ;
		private short A129TraId ;
		private short AV21PrfCorrelativo ;
		private short AV125MuestraTotales ;
		private short A1490EVODcArId ;
		private short A1497EVODcDepId ;
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		private short nDraw ;
		private short nDoneStart ;
		private short A1277EvOCarId ;
		private short nDonePA ;
		private short subGridevresult_Backcolorstyle ;
		private short AV45formulario ;
		private short AV48RequeridoVisible ;
		private short AV64EvOCarIdAux ;
		private short AV9EvIncObservaciones ;
		private short AV10EvIncPuntos ;
		private short AV11EvIncRecomendaciones ;
		private short AV75EvCantMaxPost ;
		private short AV76EEGId ;
		private short AV79EvObsEvaluado ;
		private short AV95EvIncSeguimiento ;
		/// <summary>
		/// The GXt_ fields are numbered 1 to 20 with no gap or repeat across short, int, decimal,
		/// string, DateTime, bool and a string collection; GXt_int3, GXt_int11, GXt_int13 and
		/// GXt_int18 are short while GXt_int4 is int, so the name alone does not give the type.
		/// </summary>
		private short GXt_int3 ;
		private short GXt_int11 ;
		private short GXt_int13 ;
		private short AV89retN ;
		private short gxcookieaux ;
		private short AV127contadorObjetivos ;
		private short GXt_int18 ;
		private short AV124error ;
		private short AV70i ;
		/// <summary>
		/// Has no initializer, so the array reference is null until something assigns it.
		/// </summary>
		private short[] AV53VEvOCarId ;
		private short subGridevresult_Titlebackstyle ;
		private short subGridevresult_Allowselection ;
		private short subGridevresult_Allowhovering ;
		private short subGridevresult_Allowcollapsing ;
		private short subGridevresult_Collapsed ;
		private short nGXWrapped ;
		private short subGridevresult_Backstyle ;
		/// <summary>
		/// Id passed to execute, held as int, wider than the short id fields such as A1277EvOCarId,
		/// so narrowing it into one of those would overflow above 32767.
		/// </summary>
		private int AV36EvId ;
		private int wcpOAV36EvId ;
		private int edtavBtneliminar_Visible ;
		/// <summary>
		/// Shares the 90 suffix with nGXsfl_90_idx and the sGXsfl_90 strings at the end of the
		/// class.
		/// </summary>
		private int nRC_GXsfl_90 ;
		private int subGridevresult_Rows ;
		private int AV40EvOFunIdFiltro ;
		private int AV43EvRFunIdFiltro ;
		private int AV17EvOFunIdElim ;
		private int AV18EvRFunIdElim ;
		private int AV37EvIdCopiar ;
		private int A81FunId ;
		private int edtavEvofunapenomfiltro_Enabled ;
		private int edtavEvrfunapenomfiltro_Enabled ;
		private int edtavEvrcardesc_Enabled ;
		private int edtavPuntaje_Enabled ;
		private int edtavSinevaluar_Enabled ;
		private int edtavAmedioevaluar_Enabled ;
		private int edtavEvaluados_Enabled ;
		private int edtavTotal_Enabled ;
		private int A1265EvId ;
		private int A1273EvOFunId ;
		private int A1274EvRFunId ;
		private int A1452EVCFunId ;
		private int subGridevresult_Islastpage ;
		private int AV71EvRFunId ;
		private int AV90EvcFunIdFiltro ;
		private int AV50sinEvaluar ;
		private int AV25aMedioEvaluar ;
		private int AV34evaluados ;
		private int AV52total ;
		private int tblOcultas_Visible ;
		private int imgImgagregar_Visible ;
		private int imgImgcopiar_Visible ;
		private int imgImgimportar_Visible ;
		private int tblTabletotales_Visible ;
		private int lblTextblock10_Visible ;
		private int edtavEvcfunidfiltro_Visible ;
		private int imgImgbusevcfunid_Visible ;
		private int edtavEvcfunapenomfiltro_Visible ;
		private int AV51sinEvaluarFiltro ;
		private int AV26aMedioEvaluarFiltro ;
		private int AV35evaluadosFiltro ;
		private int GXt_int4 ;
		private int AV141GXV1 ;
		private int subGridevresult_Titlebackcolor ;
		private int subGridevresult_Allbackcolor ;
		private int subGridevresult_Selectedindex ;
		private int subGridevresult_Selectioncolor ;
		private int subGridevresult_Hoveringcolor ;
		private int idxLst ;
		private int subGridevresult_Backcolor ;
		private int edtavEvrcardesc_Visible ;
		private int edtavPuntaje_Visible ;
		private int edtavBtncargaobjetivos_Enabled ;
		private int edtavBtncargaobjetivos_Visible ;
		private int edtavBtnpublicar_Enabled ;
		private int edtavBtnpublicar_Visible ;
		private int edtavBtnver_Enabled ;
		private int edtavBtnver_Visible ;
		private int edtavBtneliminar_Enabled ;
		/// <summary>
		/// The grid paging counters are long, so a record count beyond int range still fits;
		/// H008O3_AGRIDEVRESULT_nRecordCount uses the matching long[] element type.
		/// </summary>
		private long GRIDEVRESULT_nFirstRecordOnPage ;
		private long GRIDEVRESULT_nCurrentRecord ;
		private long GRIDEVRESULT_nRecordCount ;
		private decimal A1295EvCalifAEv ;
		private decimal GXt_decimal10 ;
		/// <summary>
		/// Mode string from execute; wcpOAV46modo and sCtrlAV46modo share the AV46modo stem, just
		/// as the AV36EvId and AV14EvMetodo fields each have their own wcpO and sCtrl counterparts.
		/// </summary>
		private string AV46modo ;
		private string wcpOAV46modo ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Written only by SetPrefix here; sCompPrefix and sSFPrefix are separate fields that
		/// SetPrefix leaves untouched.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Control name fields follow one pattern: a control stem with an _Internalname string and
		/// often a _Jsonclick string, such as edtavBtneliminar_Internalname here and
		/// edtavBtneliminar_Jsonclick further down.
		/// </summary>
		private string edtavBtneliminar_Internalname ;
		private string AV80ObsEvaluado ;
		private string AV49respuesta ;
		private string AV98postulados ;
		private string AV88ArchUpload ;
		private string AV65GHSinLugarTra ;
		private string edtavEvofunapenomfiltro_Internalname ;
		private string edtavEvrfunapenomfiltro_Internalname ;
		private string edtavEvrcardesc_Internalname ;
		private string edtavPuntaje_Internalname ;
		private string edtavSinevaluar_Internalname ;
		private string edtavAmedioevaluar_Internalname ;
		private string edtavEvaluados_Internalname ;
		private string edtavTotal_Internalname ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string AV102asunto ;
		private string AV104CuerpoMsgEvldo ;
		private string AV103cuerpoHTML ;
		private string A1281EvOFunNom1 ;
		private string A1282EvOFunNom2 ;
		private string A1283EvOFunApe1 ;
		private string A1284EvOFunApe2 ;
		private string A1285EvRFunNom1 ;
		private string A1286EvRFunNom2 ;
		private string A1287EvRFunApe1 ;
		private string A1288EvRFunApe2 ;
		private string A1453EVCFunNom1 ;
		private string A1454EVCFunNom2 ;
		private string A1455EVCFunApe1 ;
		private string A1456EVCFunApe2 ;
		private string GX_FocusControl ;
		private string sStyleString ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string A1275EvOFunApeN ;
		private string edtEvOFunApeN_Internalname ;
		private string edtEvOFunId_Internalname ;
		private string A1278EvOCarDesc ;
		private string edtEvOCarDesc_Internalname ;
		private string A1276EvRFunApeN ;
		private string edtEvRFunApeN_Internalname ;
		private string edtEvRFunId_Internalname ;
		private string A1457EVCFunApeN ;
		private string edtEVCFunApeN_Internalname ;
		private string edtEVCFunId_Internalname ;
		private string AV41EvrCarDesc ;
		private string AV73Puntaje ;
		private string edtavPublicado_Internalname ;
		private string edtavBtncargaobjetivos_Internalname ;
		private string edtavBtnpublicar_Internalname ;
		private string edtavBtnver_Internalname ;
		private string edtavBtnimprimir_Internalname ;
		private string edtEvOCarId_Internalname ;
		private string cmbEvOFunActE_Internalname ;
		private string A1383EvOFunActE ;
		private string GXDecQS ;
		private string cmbavEstado_Internalname ;
		private string cmbavEvocaridfiltro_Internalname ;
		private string cmbavOrden_Internalname ;
		private string cmbavObsevaluado_Internalname ;
		private string cmbavEvmetodo_Internalname ;
		private string AV22SdtGlobal_gxTpr_Aplicacion ;
		private string scmdbuf ;
		private string edtavEvofunidfiltro_Internalname ;
		private string AV39EvOFunApeNomFiltro ;
		private string edtavEvrfunidfiltro_Internalname ;
		private string AV42EvRFunApeNomFiltro ;
		private string edtavEvcfunidfiltro_Internalname ;
		private string AV91EVCFunApeNomFiltro ;
		private string edtavEvcfunapenomfiltro_Internalname ;
		private string chkavMuestratotales_Internalname ;
		private string edtavEvofunidelim_Internalname ;
		private string edtavEvocaridelim_Internalname ;
		private string edtavEvrfunidelim_Internalname ;
		private string edtavRespuesta_Internalname ;
		private string edtavEvfecini_Internalname ;
		private string edtavFormulario_Internalname ;
		private string edtavEvidcopiar_Internalname ;
		private string edtavRequeridovisible_Internalname ;
		private string tblOcultas_Internalname ;
		private string imgImgagregar_Internalname ;
		private string imgImgcopiar_Internalname ;
		private string imgImgimportar_Internalname ;
		private string tblTabletotales_Internalname ;
		private string lblTextblock10_Internalname ;
		private string imgImgbusevcfunid_Internalname ;
		private string AV68EvOCarDesc1Aux ;
		private string AV15EvNom ;
		private string AV6EvDesc ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string GXt_char9 ;
		private string GXt_char12 ;
		private string GXt_char15 ;
		private string GXt_char17 ;
		private string Gx_msg ;
		private string this_Class ;
		private string imgImgcopyadv_Jsonclick ;
		private string imgImgcopyadv_Internalname ;
		private string imgImgunchecked_Jsonclick ;
		private string imgImgunchecked_Internalname ;
		private string edtavBtnpublicar_Jsonclick ;
		private string AV54LugarTraPermiso ;
		private string edtavBtnver_Linktarget ;
		private string edtavBtnimprimir_Linktarget ;
		private string edtavBtnimprimir_Link ;
		private string GXt_char19 ;
		private string TempTags ;
		private string edtavEvofunidelim_Jsonclick ;
		private string edtavEvocaridelim_Jsonclick ;
		private string edtavEvrfunidelim_Jsonclick ;
		private string edtavRespuesta_Jsonclick ;
		private string edtavEvfecini_Jsonclick ;
		private string cmbavEvmetodo_Jsonclick ;
		private string edtavFormulario_Jsonclick ;
		private string edtavEvidcopiar_Jsonclick ;
		private string edtavRequeridovisible_Jsonclick ;
		private string tblTable1_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtavSinevaluar_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtavAmedioevaluar_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtavEvaluados_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string edtavTotal_Jsonclick ;
		private string tblTable3_Internalname ;
		private string sImgUrl ;
		private string imgImgimprimir_Internalname ;
		private string imgImgimprimir_Jsonclick ;
		private string imgImgcopiar_Jsonclick ;
		private string imgImgagregar_Jsonclick ;
		private string imgImgimportar_Jsonclick ;
		private string subGridevresult_Internalname ;
		private string subGridevresult_Class ;
		private string subGridevresult_Linesclass ;
		private string subGridevresult_Header ;
		private string tblTblfiltro_Internalname ;
		private string grpGroup1_Internalname ;
		private string tblTable2_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string cmbavEstado_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string cmbavEvocaridfiltro_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string cmbavOrden_Jsonclick ;
		private string lblTextblockpostulados2_Internalname ;
		private string lblTextblockpostulados2_Jsonclick ;
		private string cmbavObsevaluado_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string edtavEvofunidfiltro_Jsonclick ;
		private string imgImgbusevofunid_Internalname ;
		private string imgImgbusevofunid_Jsonclick ;
		private string edtavEvofunapenomfiltro_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string edtavEvrfunidfiltro_Jsonclick ;
		private string imgImgbusevofunid2_Internalname ;
		private string imgImgbusevofunid2_Jsonclick ;
		private string edtavEvrfunapenomfiltro_Jsonclick ;
		private string lblTextblock10_Jsonclick ;
		private string edtavEvcfunidfiltro_Jsonclick ;
		private string imgImgbusevcfunid_Jsonclick ;
		private string edtavEvcfunapenomfiltro_Jsonclick ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string imgImggomaborrar_Internalname ;
		private string imgImggomaborrar_Jsonclick ;
		private string sCtrlAV46modo ;
		private string sCtrlAV36EvId ;
		private string sCtrlAV14EvMetodo ;
		private string ROClassString ;
		private string edtEvOFunApeN_Jsonclick ;
		private string edtEvOFunId_Jsonclick ;
		private string edtEvOCarDesc_Jsonclick ;
		private string edtEvRFunApeN_Jsonclick ;
		private string edtEvRFunId_Jsonclick ;
		private string edtEVCFunApeN_Jsonclick ;
		private string edtEVCFunId_Jsonclick ;
		private string edtavEvrcardesc_Jsonclick ;
		private string edtavPuntaje_Jsonclick ;
		private string edtavBtncargaobjetivos_Jsonclick ;
		private string edtavBtnver_Jsonclick ;
		private string edtavBtneliminar_Jsonclick ;
		private string edtEvOCarId_Jsonclick ;
		private string GXCCtl ;
		private string cmbEvOFunActE_Jsonclick ;
		private DateTime GXt_dtime14 ;
		private DateTime A151FunFecBaja ;
		private DateTime AV8EvFecIni ;
		private DateTime AV7EvFecFin ;
		private DateTime AV13EvIngIni ;
		private DateTime AV12EvIngFin ;
		private DateTime AV77EvFecIngDObsEv ;
		private DateTime AV78EvFecIngHObsEv ;
		private DateTime AV81EvAutEDFecIng ;
		private DateTime AV82EvAutEHFecIng ;
		private DateTime AV93EvCNFecIni ;
		private DateTime AV94EvCNFecFin ;
		private DateTime AV96EvSegFecIni ;
		private DateTime AV92EvSegFecFin ;
		private DateTime GXt_date5 ;
		/// <summary>
		/// Every bool field starts false; only bGXsfl_90_Refreshing spells that out with an
		/// initializer, the rest rely on the default.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV66va ;
		private bool n151FunFecBaja ;
		private bool n129TraId ;
		private bool AV69hayCargos ;
		private bool n1490EVODcArId ;
		private bool n1497EVODcDepId ;
		private bool A1459EvFunPubli ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool n1278EvOCarDesc ;
		private bool n1452EVCFunId ;
		private bool n1383EvOFunActE ;
		private bool gxdyncontrolsrefreshing ;
		private bool n1284EvOFunApe2 ;
		private bool n1283EvOFunApe1 ;
		private bool n1282EvOFunNom2 ;
		private bool n1281EvOFunNom1 ;
		private bool n1288EvRFunApe2 ;
		private bool n1287EvRFunApe1 ;
		private bool n1286EvRFunNom2 ;
		private bool n1285EvRFunNom1 ;
		private bool n1456EVCFunApe2 ;
		private bool n1455EVCFunApe1 ;
		private bool n1454EVCFunNom2 ;
		private bool n1453EVCFunNom1 ;
		private bool returnInSub ;
		private bool AV84EvComentarios ;
		private bool AV85EvJuicioGlobal ;
		private bool AV86EvFunExcelente ;
		private bool AV126EvPostular ;
		private bool gx_refresh_fired ;
		private bool AV140Publicar ;
		private bool GXt_boolean16 ;
		private bool AV100EvFunPublicar ;
		private bool AV67CargoExiste ;
		/// <summary>
		/// Six values appear as three fields sharing a stem: a string, a bool _IsBlob flag and a
		/// _GXI string with a different number, such as AV99Publicado, AV99Publicado_IsBlob and
		/// AV139Publicado_GXI. The six stems are Publicado, btnCargaObjetivos, btnPublicar, btnVer,
		/// btnImprimir and btnEliminar, so changing one of them means keeping all three fields in
		/// step.
		/// </summary>
		private bool AV99Publicado_IsBlob ;
		private bool AV27btnCargaObjetivos_IsBlob ;
		private bool AV97btnPublicar_IsBlob ;
		private bool AV30btnVer_IsBlob ;
		private bool AV29btnImprimir_IsBlob ;
		private bool AV28btnEliminar_IsBlob ;
		private string A1280EvOObs ;
		private string AV139Publicado_GXI ;
		private string AV135Btncargaobjetivos_GXI ;
		private string AV137Btnpublicar_GXI ;
		private string AV133Btnver_GXI ;
		private string AV134Btnimprimir_GXI ;
		private string AV132Btneliminar_GXI ;
		private string AV72url ;
		private string AV74urlVolver ;
		private string AV106FunEmail ;
		private string AV99Publicado ;
		private string AV27btnCargaObjetivos ;
		private string AV97btnPublicar ;
		private string AV30btnVer ;
		private string AV29btnImprimir ;
		private string AV28btnEliminar ;
		/// <summary>
		/// Session handle; the IRequiresSessionState marker on the class is what makes ASP.NET give
		/// the request a writable session.
		/// </summary>
		private IGxSession AV23webSession ;
		private GXWebGrid GridevresultContainer ;
		private GXWebRow GridevresultRow ;
		private GXWebColumn GridevresultColumn ;
		private GXWebForm Form ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Null until createObjects runs.
		/// </summary>
		private GXCombobox cmbavEstado ;
		private GXCombobox cmbavEvocaridfiltro ;
		private GXCombobox cmbavOrden ;
		private GXCombobox cmbavObsevaluado ;
		private GXCheckbox chkavMuestratotales ;
		private GXCombobox cmbEvOFunActE ;
		private GXCombobox cmbavEvmetodo ;
		/// <summary>
		/// Neither constructor sets this, unlike the three ds fields above it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The H008O2 arrays match the scalar A and n fields above in element type and number:
		/// H008O2_A1265EvId is int[] like A1265EvId, and H008O2_n1278EvOCarDesc is bool[] like
		/// n1278EvOCarDesc. Most value arrays have an n-prefixed bool[] companion, but some do not,
		/// among them H008O2_A1273EvOFunId, H008O2_A1295EvCalifAEv and H008O2_A1459EvFunPubli.
		/// </summary>
		private int[] H008O2_A1273EvOFunId ;
		private short[] H008O2_A1490EVODcArId ;
		private bool[] H008O2_n1490EVODcArId ;
		private short[] H008O2_A1497EVODcDepId ;
		private bool[] H008O2_n1497EVODcDepId ;
		private decimal[] H008O2_A1295EvCalifAEv ;
		private bool[] H008O2_A1459EvFunPubli ;
		private string[] H008O2_A1280EvOObs ;
		private int[] H008O2_A1265EvId ;
		private string[] H008O2_A1383EvOFunActE ;
		private bool[] H008O2_n1383EvOFunActE ;
		private short[] H008O2_A1277EvOCarId ;
		private int[] H008O2_A1452EVCFunId ;
		private bool[] H008O2_n1452EVCFunId ;
		private int[] H008O2_A1274EvRFunId ;
		private string[] H008O2_A1278EvOCarDesc ;
		private bool[] H008O2_n1278EvOCarDesc ;
		private string[] H008O2_A1284EvOFunApe2 ;
		private bool[] H008O2_n1284EvOFunApe2 ;
		private string[] H008O2_A1283EvOFunApe1 ;
		private bool[] H008O2_n1283EvOFunApe1 ;
		private string[] H008O2_A1282EvOFunNom2 ;
		private bool[] H008O2_n1282EvOFunNom2 ;
		private string[] H008O2_A1281EvOFunNom1 ;
		private bool[] H008O2_n1281EvOFunNom1 ;
		private string[] H008O2_A1288EvRFunApe2 ;
		private bool[] H008O2_n1288EvRFunApe2 ;
		private string[] H008O2_A1287EvRFunApe1 ;
		private bool[] H008O2_n1287EvRFunApe1 ;
		private string[] H008O2_A1286EvRFunNom2 ;
		private bool[] H008O2_n1286EvRFunNom2 ;
		private string[] H008O2_A1285EvRFunNom1 ;
		private bool[] H008O2_n1285EvRFunNom1 ;
		private string[] H008O2_A1456EVCFunApe2 ;
		private bool[] H008O2_n1456EVCFunApe2 ;
		private string[] H008O2_A1455EVCFunApe1 ;
		private bool[] H008O2_n1455EVCFunApe1 ;
		private string[] H008O2_A1454EVCFunNom2 ;
		private bool[] H008O2_n1454EVCFunNom2 ;
		private string[] H008O2_A1453EVCFunNom1 ;
		private bool[] H008O2_n1453EVCFunNom1 ;
		/// <summary>
		/// One long[] whose element type matches GRIDEVRESULT_nRecordCount.
		/// </summary>
		private long[] H008O3_AGRIDEVRESULT_nRecordCount ;
		/// <summary>
		/// A smaller group: three int id arrays, one short id array, and a description array with
		/// its bool companion.
		/// </summary>
		private int[] H008O4_A1273EvOFunId ;
		private int[] H008O4_A1274EvRFunId ;
		private int[] H008O4_A1265EvId ;
		private short[] H008O4_A1277EvOCarId ;
		private string[] H008O4_A1278EvOCarDesc ;
		private bool[] H008O4_n1278EvOCarDesc ;
		/// <summary>
		/// H008O5_A81FunId, H008O5_A151FunFecBaja and H008O5_A129TraId line up with the scalars
		/// A81FunId, A151FunFecBaja and A129TraId; the DateTime and short arrays among them each
		/// come with an n-prefixed bool[].
		/// </summary>
		private short[] H008O5_A82FunAL ;
		private int[] H008O5_A81FunId ;
		private DateTime[] H008O5_A151FunFecBaja ;
		private bool[] H008O5_n151FunFecBaja ;
		private short[] H008O5_A129TraId ;
		private bool[] H008O5_n129TraId ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Same GxSimpleCollection&lt;string&gt; type as GXt_objcol_svchar20.
		/// </summary>
		private GxSimpleCollection<string> AV128col_FunEmail ;
		private GxSimpleCollection<string> GXt_objcol_svchar20 ;
		private GXWindow AV24window ;
		private SdtsdtGlobal AV22SdtGlobal ;
		private SdtSDTPreferenciasCorreo AV123SDTPreferenciasCorreo ;
		/// <summary>
		/// The int index starts at 1 and sGXsfl_90_idx starts as the text "0001"; both describe the
		/// same first row, so changing either initial value means changing the other with it.
		/// </summary>
		private int nGXsfl_90_idx=1 ;
		private string sGXsfl_90_idx="0001" ;
		/// <summary>
		/// Starts equal to sGXsfl_90_idx.
		/// </summary>
		private string sGXsfl_90_fel_idx="0001" ;
		private bool bGXsfl_90_Refreshing=false ;
	}
}
