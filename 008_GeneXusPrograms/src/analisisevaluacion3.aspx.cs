/*
 * Defines a web page class on the GeneXus GXDataArea base that sets up its runtime context and
 * data stores, creates its checkbox, radio and combobox controls, and declares the state the rest
 * of the page works on. Through IRequiresSessionState, ASP.NET gives the page read and write
 * access to session state. The parameterless constructor builds and loads its own context and
 * marks the page as main. The other constructor borrows a caller's context. execute passes control
 * to webExecute through executePrivate, after clearing isStatic. The private fields hold control
 * internal names, enable and visibility settings, paging counters for two grids, and the Sdt
 * objects and collections behind them.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexusutilities;
using Excel;
using GeneXus.WebControls;
using System.Web.UI;

namespace GeneXus.Programs
{
	public partial class analisisevaluacion3 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// This is the standalone entry. A fresh GxContext is made and filled by
		/// DataStoreUtil.LoadDataStores, and only after that are the three stores fetched by name,
		/// so the lookups run on a context that is already loaded. IsMain becomes true and the
		/// Humano theme is applied only on this path. The other constructor leaves the theme to its
		/// caller's context.
		/// </summary>
		public analisisevaluacion3()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// This is the embedded entry. The page shares the IGxContext it is given instead of making
		/// its own, sets IsMain false and applies no theme, so it runs with whatever theme the
		/// caller's context already carries.
		/// </summary>
		public analisisevaluacion3( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// There is no LoadDataStores call on this path, so the caller's context must already
			// hold stores named TELLAVIO_MASTER, Master and Default.
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// This public entry point takes no parameters and forwards to executePrivate, which does
		/// the work.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// The inherited isStatic flag is cleared before webExecute, so every run through execute
		/// starts with isStatic false, whatever an earlier call left in it.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// This overrides the base hook to give each control field its object: a GXCheckbox for
		/// every chkav field, a GXRadio for radavCtlvalortipo and a GXCombobox for cmbavEvmetodo.
		/// In the code here these fields are assigned nowhere else, so they stay null until this
		/// method runs. A new control field declared below needs a matching line here.
		/// </summary>
		protected override void createObjects( )
		{
			chkavCtlcaliffinal = new GXCheckbox();
			chkavCtlcalifcompetencia = new GXCheckbox();
			chkavCtlcargo = new GXCheckbox();
			chkavCtlcalifrequerida = new GXCheckbox();
			chkavCtlcalifcompetreq = new GXCheckbox();
			// The single radio control sits in the middle of the checkbox run. Its name field
			// radavCtlvalortipo_Internalname and its control field keep the same position among
			// the checkbox declarations below.
			radavCtlvalortipo = new GXRadio();
			chkavCtlcalifdiferencia = new GXCheckbox();
			chkavCtlcalifcompetdif = new GXCheckbox();
			chkavCtlevaluador = new GXCheckbox();
			chkavCtlcoevaluador = new GXCheckbox();
			chkavCtlcentrocosto = new GXCheckbox();
			chkavCtlaspectosfuertes = new GXCheckbox();
			chkavCtlaspectosamejorar = new GXCheckbox();
			chkavCtlobsevaluador = new GXCheckbox();
			chkavCtlcomenevaluado = new GXCheckbox();
			chkavCtlfundpostulacion = new GXCheckbox();
			chkavCtlfeedback = new GXCheckbox();
			chkavCtlevaluacionglobal = new GXCheckbox();
			chkavCtlpostula = new GXCheckbox();
			chkavCtlfundexcelente = new GXCheckbox();
			chkavCtlcomentarios = new GXCheckbox();
			chkavCtljuicioglobal = new GXCheckbox();
			chkavCtlcompromisodesarrollo = new GXCheckbox();
			chkavCtlseguimcompromisodes = new GXCheckbox();
			chkavCtlevpublicada = new GXCheckbox();
			// The controls whose names end in obj form a second run after chkavCtlevpublicada. The
			// same split repeats in the _Internalname strings and in the control fields below, so
			// keep the three lists in step.
			chkavCtlcaliffinalobj = new GXCheckbox();
			chkavCtlcalifobjetivo = new GXCheckbox();
			chkavCtlcargoobj = new GXCheckbox();
			chkavCtlcentrocostoobj = new GXCheckbox();
			chkavCtlevaluadorobj = new GXCheckbox();
			chkavCtlobsevaluadorobj = new GXCheckbox();
			chkavCtlcomenevaluadoobj = new GXCheckbox();
			chkavCtlobservacionesobj = new GXCheckbox();
			chkavCtldescripcionobj = new GXCheckbox();
			chkavCtlponderacionobj = new GXCheckbox();
			chkavCtlaspectosfuertesobj = new GXCheckbox();
			chkavCtlaspectosmejorarobj = new GXCheckbox();
			chkavCtljuicioglobalobj = new GXCheckbox();
			chkavCtlcompromisodesarrolloobj = new GXCheckbox();
			chkavCtlcompromisoseguimientoobj = new GXCheckbox();
			cmbavEvmetodo = new GXCombobox();
		}

		/// <summary>
		/// These are short flags and counters for the page cycle. The two _nEOF fields are separate
		/// for GRIDCOMPETENCIAS and GRIDRESULTADO, and each grid also keeps its own
		/// _Backcolorstyle, _Titlebackstyle, _Allow and _Collapsed settings further down.
		/// </summary>
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short GRIDCOMPETENCIAS_nEOF ;
		private short nGotPars ;
		private short GxWebError ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		/// <summary>
		/// AV47EvMetodo is typed short and shares its EvMetodo suffix with the cmbavEvmetodo
		/// combobox built in createObjects.
		/// </summary>
		private short AV47EvMetodo ;
		private short subGridcompetencias_Backcolorstyle ;
		private short subGridresultado_Backcolorstyle ;
		private short subGridresultado_Sortable ;
		/// <summary>
		/// AV11CntCompetencias is a short, so any count kept in it cannot exceed 32767. The
		/// edtavCntcompetencias fields for Enabled, Internalname and Jsonclick share its suffix.
		/// </summary>
		private short AV11CntCompetencias ;
		private short GRIDRESULTADO_nEOF ;
		private short subGridresultado_Titlebackstyle ;
		private short subGridresultado_Allowselection ;
		private short subGridresultado_Allowhovering ;
		private short subGridresultado_Allowcollapsing ;
		private short subGridresultado_Collapsed ;
		private short subGridcompetencias_Titlebackstyle ;
		private short subGridcompetencias_Allowselection ;
		private short subGridcompetencias_Allowhovering ;
		private short subGridcompetencias_Allowcollapsing ;
		private short subGridcompetencias_Collapsed ;
		private short nGXWrapped ;
		private short subGridcompetencias_Backstyle ;
		private short subGridresultado_Backstyle ;
		/// <summary>
		/// nRC_GXsfl_153 and nRC_GXsfl_187 are int counters keyed by the same 153 and 187 suffixes
		/// as the index fields at the end of the class. When code is added for one of them, keep it
		/// on its own suffix.
		/// </summary>
		private int nRC_GXsfl_153 ;
		private int nRC_GXsfl_187 ;
		private int subGridcompetencias_Rows ;
		/// <summary>
		/// AV12CoCId is an int, and edtavCocid_Internalname and edtavCocid_Jsonclick share its
		/// Cocid suffix.
		/// </summary>
		private int AV12CoCId ;
		private int Gxui_panel1_Width ;
		private int Gxui_panel1_Height ;
		/// <summary>
		/// The AV...GXV... ints, this one and AV97GXV45 through AV101GXV49 below, are named by
		/// number alone. Understand each one from where it is used, not from its name.
		/// </summary>
		private int AV92GXV41 ;
		private int subGridcompetencias_Islastpage ;
		private int subGridresultado_Islastpage ;
		/// <summary>
		/// Each edtav editor keeps its enabled setting as an int rather than a bool.
		/// edtavValor1_Enabled through edtavValor20_Enabled match, by suffix, the valor strings
		/// declared further down.
		/// </summary>
		private int edtavCtlcocnom_Enabled ;
		private int edtavCtlcognom_Enabled ;
		private int edtavCtlcocid_Enabled ;
		private int edtavCntcompetencias_Enabled ;
		private int edtavSerienombre_Enabled ;
		private int edtavValor1_Enabled ;
		private int edtavValor2_Enabled ;
		private int edtavValor3_Enabled ;
		private int edtavValor4_Enabled ;
		private int edtavValor5_Enabled ;
		private int edtavValor6_Enabled ;
		private int edtavValor7_Enabled ;
		private int edtavValor8_Enabled ;
		private int edtavValor9_Enabled ;
		private int edtavValor10_Enabled ;
		private int edtavValor11_Enabled ;
		private int edtavValor12_Enabled ;
		private int edtavValor13_Enabled ;
		private int edtavValor14_Enabled ;
		private int edtavValor15_Enabled ;
		private int edtavValor16_Enabled ;
		private int edtavValor17_Enabled ;
		private int edtavValor18_Enabled ;
		private int edtavValor19_Enabled ;
		private int edtavValor20_Enabled ;
		/// <summary>
		/// These hold width, scope and visibility for tables, labels and buttons. Visibility here
		/// is an int, while Gxui_panel1_Visible further down is a bool, so the two kinds are not
		/// interchangeable.
		/// </summary>
		private int subGridcompetencias_Width ;
		private int GRIDCOMPETENCIAS_nGridOutOfScope ;
		private int tblOcultas_Visible ;
		/// <summary>
		/// The back colors of these three buttons are ints, and each has a matching _Class string
		/// declared later under the same bttBtn name.
		/// </summary>
		private int bttBtnevaluaciones_Backcolor ;
		private int bttBtnevaluados_Backcolor ;
		private int bttBtndatos_Backcolor ;
		private int tblTabledatoscompetencias_Visible ;
		private int tblTabledatosobjetivos_Visible ;
		private int lblTblink_Visible ;
		private int lblTbtitulo_Visible ;
		private int bttBtnprev_Visible ;
		private int AV97GXV45 ;
		private int tblTablecompetencias_Visible ;
		private int AV98GXV46 ;
		private int AV99GXV47 ;
		private int AV100GXV48 ;
		private int AV101GXV49 ;
		/// <summary>
		/// These are per-grid appearance settings held as ints. Each grid has its own
		/// Titlebackcolor, Allbackcolor, Selectedindex, Selectioncolor and Hoveringcolor.
		/// </summary>
		private int subGridresultado_Titlebackcolor ;
		private int subGridresultado_Allbackcolor ;
		private int subGridresultado_Selectedindex ;
		private int subGridresultado_Selectioncolor ;
		private int subGridresultado_Hoveringcolor ;
		private int subGridcompetencias_Titlebackcolor ;
		private int subGridcompetencias_Allbackcolor ;
		private int subGridcompetencias_Selectedindex ;
		private int subGridcompetencias_Selectioncolor ;
		private int subGridcompetencias_Hoveringcolor ;
		private int idxLst ;
		private int subGridcompetencias_Backcolor ;
		private int edtavBtneliminar_Enabled ;
		private int edtavBtneliminar_Visible ;
		private int subGridresultado_Backcolor ;
		/// <summary>
		/// Record positions for paging are long, unlike the int counters above. Mixing the two
		/// types in arithmetic widens the result to long.
		/// </summary>
		private long GRIDCOMPETENCIAS_nFirstRecordOnPage ;
		private long GRIDCOMPETENCIAS_nCurrentRecord ;
		private long GRIDRESULTADO_nCurrentRecord ;
		private long GRIDCOMPETENCIAS_nRecordCount ;
		private long GRIDRESULTADO_nFirstRecordOnPage ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// AV18retElimTodo is a plain string with its own editor fields,
		/// edtavRetelimtodo_Internalname and edtavRetelimtodo_Jsonclick, declared below.
		/// </summary>
		private string AV14ExisteCompetencia ;
		private string AV18retElimTodo ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string Gxui_panel1_Autowidth ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string sStyleString ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// From here on, each value string is followed by the internal name of its editor:
		/// AV25serieNombre pairs with edtavSerienombre_Internalname, then AV26valor1 with
		/// edtavValor1_Internalname, and so on up to valor20.
		/// </summary>
		private string AV25serieNombre ;
		private string edtavSerienombre_Internalname ;
		/// <summary>
		/// The AV number prefixes do not follow the valor index. For example, AV26valor1 is
		/// followed by AV37valor2, and AV27valor10 comes later, so match each string to its editor
		/// by the valorN suffix, never by the AV number.
		/// </summary>
		private string AV26valor1 ;
		private string edtavValor1_Internalname ;
		private string AV37valor2 ;
		private string edtavValor2_Internalname ;
		private string AV39valor3 ;
		private string edtavValor3_Internalname ;
		private string AV40valor4 ;
		private string edtavValor4_Internalname ;
		private string AV41valor5 ;
		private string edtavValor5_Internalname ;
		private string AV42valor6 ;
		private string edtavValor6_Internalname ;
		private string AV43valor7 ;
		private string edtavValor7_Internalname ;
		private string AV44valor8 ;
		private string edtavValor8_Internalname ;
		private string AV45valor9 ;
		private string edtavValor9_Internalname ;
		private string AV27valor10 ;
		private string edtavValor10_Internalname ;
		private string AV28valor11 ;
		private string edtavValor11_Internalname ;
		private string AV29valor12 ;
		private string edtavValor12_Internalname ;
		private string AV30valor13 ;
		private string edtavValor13_Internalname ;
		private string AV31valor14 ;
		private string edtavValor14_Internalname ;
		private string AV32valor15 ;
		private string edtavValor15_Internalname ;
		private string AV33valor16 ;
		private string edtavValor16_Internalname ;
		private string AV34valor17 ;
		private string edtavValor17_Internalname ;
		private string AV35valor18 ;
		private string edtavValor18_Internalname ;
		private string AV36valor19 ;
		private string edtavValor19_Internalname ;
		private string AV38valor20 ;
		private string edtavValor20_Internalname ;
		/// <summary>
		/// edtavBtneliminar has Enabled and Visible ints above and a Jsonclick string below. Its
		/// value is held in AV6BtnEliminar, next to the AV6BtnEliminar_IsBlob flag and the
		/// AV96Btneliminar_GXI string.
		/// </summary>
		private string edtavBtneliminar_Internalname ;
		private string cmbavEvmetodo_Internalname ;
		private string edtavCtlcocnom_Internalname ;
		private string edtavCtlcognom_Internalname ;
		private string edtavCtlcocid_Internalname ;
		private string edtavCntcompetencias_Internalname ;
		/// <summary>
		/// The checkbox internal names follow the same order as the objects built in createObjects,
		/// including the radio name in the middle.
		/// </summary>
		private string chkavCtlcaliffinal_Internalname ;
		private string chkavCtlcalifcompetencia_Internalname ;
		private string chkavCtlcargo_Internalname ;
		private string chkavCtlcalifrequerida_Internalname ;
		private string chkavCtlcalifcompetreq_Internalname ;
		private string radavCtlvalortipo_Internalname ;
		private string chkavCtlcalifdiferencia_Internalname ;
		private string chkavCtlcalifcompetdif_Internalname ;
		private string chkavCtlevaluador_Internalname ;
		private string chkavCtlcoevaluador_Internalname ;
		private string chkavCtlcentrocosto_Internalname ;
		private string chkavCtlaspectosfuertes_Internalname ;
		private string chkavCtlaspectosamejorar_Internalname ;
		private string chkavCtlobsevaluador_Internalname ;
		private string chkavCtlcomenevaluado_Internalname ;
		private string chkavCtlfundpostulacion_Internalname ;
		private string chkavCtlfeedback_Internalname ;
		private string chkavCtlevaluacionglobal_Internalname ;
		private string chkavCtlpostula_Internalname ;
		private string chkavCtlfundexcelente_Internalname ;
		private string chkavCtlcomentarios_Internalname ;
		private string chkavCtljuicioglobal_Internalname ;
		private string chkavCtlcompromisodesarrollo_Internalname ;
		private string chkavCtlseguimcompromisodes_Internalname ;
		private string chkavCtlevpublicada_Internalname ;
		private string chkavCtlcaliffinalobj_Internalname ;
		private string chkavCtlcalifobjetivo_Internalname ;
		private string chkavCtlcargoobj_Internalname ;
		private string chkavCtlcentrocostoobj_Internalname ;
		private string chkavCtlevaluadorobj_Internalname ;
		private string chkavCtlobsevaluadorobj_Internalname ;
		private string chkavCtlcomenevaluadoobj_Internalname ;
		private string chkavCtlobservacionesobj_Internalname ;
		private string chkavCtldescripcionobj_Internalname ;
		private string chkavCtlponderacionobj_Internalname ;
		private string chkavCtlaspectosfuertesobj_Internalname ;
		private string chkavCtlaspectosmejorarobj_Internalname ;
		private string chkavCtljuicioglobalobj_Internalname ;
		private string chkavCtlcompromisodesarrolloobj_Internalname ;
		private string chkavCtlcompromisoseguimientoobj_Internalname ;
		/// <summary>
		/// These are internal names, CSS classes and a caption for the page's tables, buttons,
		/// labels and the Gxui_panel1 user control. Each bttBtn button named here also has a
		/// matching _Jsonclick string further down.
		/// </summary>
		private string edtavCocid_Internalname ;
		private string edtavRetelimtodo_Internalname ;
		private string tblOcultas_Internalname ;
		private string bttBtnevaluaciones_Class ;
		private string bttBtnevaluaciones_Internalname ;
		private string bttBtnevaluados_Class ;
		private string bttBtnevaluados_Internalname ;
		private string bttBtndatos_Class ;
		private string bttBtndatos_Internalname ;
		private string lblTbtitulo_Caption ;
		private string lblTbtitulo_Internalname ;
		private string tblTabledatoscompetencias_Internalname ;
		private string tblTabledatosobjetivos_Internalname ;
		private string lblTblink_Internalname ;
		private string bttBtnprev_Internalname ;
		private string Gxui_panel1_Internalname ;
		private string tblTablecompetencias_Internalname ;
		private string GXEncryptionTmp ;
		private string AV17nomArchivo ;
		private string TempTags ;
		private string cmbavEvmetodo_Jsonclick ;
		private string edtavCocid_Jsonclick ;
		private string edtavRetelimtodo_Jsonclick ;
		private string tblTablemain_Internalname ;
		private string tblTable5_Internalname ;
		private string tblTableborde_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string tblTable2_Internalname ;
		private string bttBtnevaluaciones_Jsonclick ;
		private string bttBtnevaluados_Jsonclick ;
		private string bttBtndatos_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string bttBtnenter_Internalname ;
		private string bttBtnenter_Jsonclick ;
		private string bttBtnenter2_Internalname ;
		private string bttBtnenter2_Jsonclick ;
		private string lblTblink_Jsonclick ;
		private string bttBtnprev_Jsonclick ;
		private string lblTbtitulo_Jsonclick ;
		private string Gxui_panel1_Title ;
		private string subGridresultado_Internalname ;
		private string subGridresultado_Class ;
		private string subGridresultado_Linesclass ;
		private string subGridresultado_Header ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string sImgUrl ;
		private string imgImgagregar_Internalname ;
		private string imgImgagregar_Jsonclick ;
		private string imgImgeliminartodo_Internalname ;
		private string imgImgeliminartodo_Jsonclick ;
		private string imgImgdefault_Internalname ;
		private string imgImgdefault_Jsonclick ;
		private string subGridcompetencias_Internalname ;
		private string subGridcompetencias_Class ;
		private string subGridcompetencias_Linesclass ;
		private string subGridcompetencias_Header ;
		private string tblTable4_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtavCntcompetencias_Jsonclick ;
		private string tblTable1_Internalname ;
		private string grpGroupvalor_Internalname ;
		private string radavCtlvalortipo_Jsonclick ;
		private string tblTable3_Internalname ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string ROClassString ;
		private string edtavCtlcocnom_Jsonclick ;
		private string edtavCtlcognom_Jsonclick ;
		private string edtavBtneliminar_Jsonclick ;
		private string edtavCtlcocid_Jsonclick ;
		private string edtavSerienombre_Jsonclick ;
		private string edtavValor1_Jsonclick ;
		private string edtavValor2_Jsonclick ;
		private string edtavValor3_Jsonclick ;
		private string edtavValor4_Jsonclick ;
		private string edtavValor5_Jsonclick ;
		private string edtavValor6_Jsonclick ;
		private string edtavValor7_Jsonclick ;
		private string edtavValor8_Jsonclick ;
		private string edtavValor9_Jsonclick ;
		private string edtavValor10_Jsonclick ;
		private string edtavValor11_Jsonclick ;
		private string edtavValor12_Jsonclick ;
		private string edtavValor13_Jsonclick ;
		private string edtavValor14_Jsonclick ;
		private string edtavValor15_Jsonclick ;
		private string edtavValor16_Jsonclick ;
		private string edtavValor17_Jsonclick ;
		private string edtavValor18_Jsonclick ;
		private string edtavValor19_Jsonclick ;
		private string edtavValor20_Jsonclick ;
		private string GXCCtl ;
		/// <summary>
		/// These are page-cycle flags. Gxui_panel1_Visible and Gxui_panel1_Border are the bool
		/// settings of the same panel whose Width, Height, Autowidth, Title and Internalname fields
		/// appear among the ints and strings above.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool Gxui_panel1_Visible ;
		private bool Gxui_panel1_Border ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		/// <summary>
		/// gx_BV153 shares the 153 suffix with nRC_GXsfl_153 and the nGXsfl_153 index fields.
		/// </summary>
		private bool gx_BV153 ;
		private bool AV6BtnEliminar_IsBlob ;
		private string AV96Btneliminar_GXI ;
		private string AV6BtnEliminar ;
		/// <summary>
		/// The grid, row and column objects come in pairs, one for competencias and one for
		/// resultado. Each grid holds only a single GXWebRow and a single GXWebColumn field.
		/// </summary>
		private GXWebGrid GridcompetenciasContainer ;
		private GXWebGrid GridresultadoContainer ;
		private GXWebRow GridcompetenciasRow ;
		private GXWebRow GridresultadoRow ;
		private GXWebColumn GridresultadoColumn ;
		private GXWebColumn GridcompetenciasColumn ;
		/// <summary>
		/// ucGxui_panel1 is the GXUserControl object that goes with the Gxui_panel1 settings
		/// declared above.
		/// </summary>
		private GXUserControl ucGxui_panel1 ;
		private IGxSession AV9WebSession ;
		/// <summary>
		/// These three data store fields are assigned only in the constructors, from whichever
		/// context the page runs with.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private GXCheckbox chkavCtlcaliffinal ;
		private GXCheckbox chkavCtlcalifcompetencia ;
		private GXCheckbox chkavCtlcargo ;
		private GXCheckbox chkavCtlcalifrequerida ;
		private GXCheckbox chkavCtlcalifcompetreq ;
		private GXRadio radavCtlvalortipo ;
		private GXCheckbox chkavCtlcalifdiferencia ;
		private GXCheckbox chkavCtlcalifcompetdif ;
		private GXCheckbox chkavCtlevaluador ;
		private GXCheckbox chkavCtlcoevaluador ;
		private GXCheckbox chkavCtlcentrocosto ;
		private GXCheckbox chkavCtlaspectosfuertes ;
		private GXCheckbox chkavCtlaspectosamejorar ;
		private GXCheckbox chkavCtlobsevaluador ;
		private GXCheckbox chkavCtlcomenevaluado ;
		private GXCheckbox chkavCtlfundpostulacion ;
		private GXCheckbox chkavCtlfeedback ;
		private GXCheckbox chkavCtlevaluacionglobal ;
		private GXCheckbox chkavCtlpostula ;
		private GXCheckbox chkavCtlfundexcelente ;
		private GXCheckbox chkavCtlcomentarios ;
		private GXCheckbox chkavCtljuicioglobal ;
		private GXCheckbox chkavCtlcompromisodesarrollo ;
		private GXCheckbox chkavCtlseguimcompromisodes ;
		private GXCheckbox chkavCtlevpublicada ;
		private GXCheckbox chkavCtlcaliffinalobj ;
		private GXCheckbox chkavCtlcalifobjetivo ;
		private GXCheckbox chkavCtlcargoobj ;
		private GXCheckbox chkavCtlcentrocostoobj ;
		private GXCheckbox chkavCtlevaluadorobj ;
		private GXCheckbox chkavCtlobsevaluadorobj ;
		private GXCheckbox chkavCtlcomenevaluadoobj ;
		private GXCheckbox chkavCtlobservacionesobj ;
		private GXCheckbox chkavCtldescripcionobj ;
		private GXCheckbox chkavCtlponderacionobj ;
		private GXCheckbox chkavCtlaspectosfuertesobj ;
		private GXCheckbox chkavCtlaspectosmejorarobj ;
		private GXCheckbox chkavCtljuicioglobalobj ;
		private GXCheckbox chkavCtlcompromisodesarrolloobj ;
		private GXCheckbox chkavCtlcompromisoseguimientoobj ;
		private GXCombobox cmbavEvmetodo ;
		private GeneXus.Http.GXWebForm Form ;
		/// <summary>
		/// There are two separate message lists, BackMsgLst and LclMsgLst, both of type msglist,
		/// next to the page Form.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		/// <summary>
		/// This is the typed Sdt state of the page: one result object and one analysis object, then
		/// two collections of SdtSDTCompetencias_CompetenciaItem, then single-item fields of the
		/// nested item types.
		/// </summary>
		private SdtSDTAnalisisEvaluacionResultado AV20SDTAnalisisEvaluacionResultado ;
		private SdtSDTAnalisisEvaluacion AV19SDTAnalisisEvaluacion ;
		private GXBaseCollection<SdtSDTCompetencias_CompetenciaItem> AV22SDTCompetenciasEvaluacion ;
		private GXBaseCollection<SdtSDTCompetencias_CompetenciaItem> AV23SDTCompetenciasPosibles ;
		private SdtSDTAnalisisEvaluacion_CompetenciasItem AV13CompetenciaItem ;
		private SdtSDTAnalisisEvaluacionResultadoPrueba AV49SDTAnalisisEvaluacionResultadoPrueba ;
		private SdtSDTCompetencias_CompetenciaItem AV21SDTCompetenciaItem ;
		/// <summary>
		/// This is index state keyed by the 153 and 187 suffixes. Each int index starts at 1 and
		/// its string twin at "0001", the same number written as four zero-padded digits, so the
		/// two forms agree before the first update and must be changed together.
		/// </summary>
		private int nGXsfl_153_idx=1 ;
		private int nGXsfl_187_idx=1 ;
		private int nGXsfl_153_fel_idx=1 ;
		private int nGXsfl_153_bak_idx=1 ;
		private string sGXsfl_153_idx="0001" ;
		private string sGXsfl_187_idx="0001" ;
		private string sGXsfl_153_fel_idx="0001" ;
		private string sGXsfl_187_fel_idx="0001" ;
		/// <summary>
		/// Both refreshing flags start false and follow the same 153 and 187 suffixes as the index
		/// fields above.
		/// </summary>
		private bool bGXsfl_153_Refreshing=false ;
		private bool bGXsfl_187_Refreshing=false ;
	}

}
