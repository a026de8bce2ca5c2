/*
 * Serves a session-bound web page whose grid lists employee rows, with range filters built from
 * paired lower and upper fields and selection kept in SDT collections. A request enters through
 * execute, which stores the mode and hands control to the web runtime. INITWEB then reads the
 * first request parameter and picks one of four paths: a dynamic call, an Ajax event, a new grid
 * row, or a full grid refresh. On the refresh path every filter, record field and collection is
 * rebuilt from request values before gxgrGrdfuncionarios_refresh writes the JSON reply. All paths
 * share the fields declared at the top of the class, so their values depend on which path ran
 * last.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class selfuncionarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Mode the page runs in. It is set by execute before the page runs, and set again from the
		/// "modo" parameter on a grid refresh request.
		/// </summary>
		private short AV108modo;
		private short wcpOAV108modo;
		/// <summary>
		/// Grid paging and record-state counters. Each nRcdExists_n is kept beside an nIsMod_n with
		/// the same suffix.
		/// </summary>
		private short GRDFUNCIONARIOS_nEOF;
		private short nRcdExists_7;
		private short nIsMod_7;
		private short nRcdExists_6;
		private short nIsMod_6;
		private short nRcdExists_5;
		private short nIsMod_5;
		private short nRcdExists_4;
		private short nIsMod_4;
		private short nRcdExists_3;
		private short nIsMod_3;
		/// <summary>
		/// When zero, INITWEB reads the request parameters. Any other value skips all parameter
		/// parsing and dispatching.
		/// </summary>
		private short nGotPars;
		/// <summary>
		/// Set to 1 when a request fails IsValidAjaxCall, and INITWEB returns at that point without
		/// doing any further work.
		/// </summary>
		private short GxWebError;
		/// <summary>
		/// Lower bound paired with AV27CarIdHasta. The TraId, CobId and LocId pairs below follow
		/// the same pattern. Each one is parsed from a named request parameter on grid refresh and
		/// passed to gxgrGrdfuncionarios_refresh. For example, a parameter of "5" becomes 5.
		/// </summary>
		private short AV26CarIdDesde;
		private short AV27CarIdHasta;
		private short AV8TraIdDesde;
		private short AV30TraIdHasta;
		private short AV16CobIdDesde;
		private short AV32CobIdHasta;
		private short AV12LocIdDesde;
		private short AV36LocIdHasta;
		private short AV114Seleccion;
		private short AV100Orden;
		/// <summary>
		/// Record-side values. On grid refresh some of them come from the same named parameter as a
		/// variable, so each pair holds the same value. For example, A125FunCarId and AV106FunCarId
		/// are both read from "FunCarId".
		/// </summary>
		private short A524CobId;
		private short A522LocId;
		private short A125FunCarId;
		private short AV106FunCarId;
		private short A82FunAL;
		private short A129TraId;
		private short initialized;
		private short gxajaxcallmode;
		private short wbEnd;
		private short wbStart;
		private short nDonePA;
		private short subGrdfuncionarios_Backcolorstyle;
		private short subGrdfuncionarios_Sortable;
		/// <summary>
		/// Values kept beside the current filters under the same names with an Ant suffix. The
		/// string and order fields further down use the same pattern.
		/// </summary>
		private short AV66CarIdDesdeAnt;
		private short AV67CarIdHastaAnt;
		private short AV68TraIdDesdeAnt;
		private short AV69TraIdHastaAnt;
		private short AV70CobIdDesdeAnt;
		private short AV71CobIdHastaAnt;
		private short AV74LocIdDesdeAnt;
		private short AV75LocIdHastaAnt;
		private short AV101OrdenAnt;
		private short gxcookieaux;
		private short AV57LugarOK;
		private short AV87selecc;
		private short subGrdfuncionarios_Titlebackstyle;
		private short subGrdfuncionarios_Allowselection;
		private short subGrdfuncionarios_Allowhovering;
		private short subGrdfuncionarios_Allowcollapsing;
		private short subGrdfuncionarios_Collapsed;
		private short nGXWrapped;
		private short subGrdfuncionarios_Backstyle;
		/// <summary>
		/// Row count for the grid, read from the request only when a new grid row is asked for.
		/// </summary>
		private int nRC_GXsfl_143;
		/// <summary>
		/// Number of rows per grid page. It is read from "subGrdfuncionarios_Rows" on refresh and
		/// passed first to the refresh call.
		/// </summary>
		private int subGrdfuncionarios_Rows;
		private int A81FunId;
		private int AV56FunId;
		private int AV118GXV1;
		private int subGrdfuncionarios_Islastpage;
		private int edtavCcdescdesde_Enabled;
		private int edtavCcdeschasta_Enabled;
		private int edtavCardescdesde_Enabled;
		private int edtavCardeschasta_Enabled;
		private int edtavTradescdesde_Enabled;
		private int edtavTradeschasta_Enabled;
		private int edtavCobdescdesde_Enabled;
		private int edtavCobdeschasta_Enabled;
		private int edtavGhdescdesde_Enabled;
		private int edtavGhdeschasta_Enabled;
		private int edtavLocdescdesde_Enabled;
		private int edtavLocdeschasta_Enabled;
		private int edtavCtlfunapenom2_Enabled;
		private int edtavCtlfunid2_Enabled;
		private int edtavCtlfuncardesc1_Enabled;
		private int edtavCtlfuncarid_Enabled;
		private int edtavCtlfunidstr_Enabled;
		private int edtavCantseleccionados_Enabled;
		private int GRDFUNCIONARIOS_nGridOutOfScope;
		private int AV48CantSeleccionados;
		private int tblOcultas_Visible;
		private int edtavCtlfuncardesc1_Visible;
		private int AV126GXV8;
		private int AV127GXV9;
		private int AV128GXV10;
		private int AV129GXV11;
		private int AV130GXV12;
		private int AV132GXV13;
		private int AV133GXV14;
		private int AV138GXV15;
		private int AV139GXV16;
		private int subGrdfuncionarios_Titlebackcolor;
		private int subGrdfuncionarios_Allbackcolor;
		private int subGrdfuncionarios_Selectedindex;
		private int subGrdfuncionarios_Selectioncolor;
		private int subGrdfuncionarios_Hoveringcolor;
		private int idxLst;
		private int subGrdfuncionarios_Backcolor;
		/// <summary>
		/// Grid paging positions, held as long values.
		/// </summary>
		private long GRDFUNCIONARIOS_nFirstRecordOnPage;
		private long GRDFUNCIONARIOS_nCurrentRecord;
		private long GRDFUNCIONARIOS_nRecordCount;
		/// <summary>
		/// Raw first request parameter. After decryption it selects the dispatch path in INITWEB.
		/// </summary>
		private string gxfirstwebparm;
		/// <summary>
		/// Copy of the undecrypted first parameter. For ordinary page requests INITWEB restores it,
		/// because gxfirstwebparm is overwritten by decryption.
		/// </summary>
		private string gxfirstwebparm_bkp;
		/// <summary>
		/// String-typed range bounds, used where the matching key is a string rather than a number.
		/// The GHId pair follows the same pattern.
		/// </summary>
		private string AV22CCIdDesde;
		private string AV24CCIdHasta;
		private string AV14GHIdDesde;
		private string AV34GHIdHasta;
		private string AV53Carga;
		private string A84FunApeNom;
		private string A118FunActEgr;
		private string AV19FunActEgr;
		private string A121FunAdmObr;
		private string AV20FunAdmObr;
		private string A122FunMenJor;
		private string AV21FunMenJor;
		private string A395GHId;
		private string AV107FuncionarioVa;
		private string A126FunCarDesc;
		private string A213FunCCId;
		private string AV9TraDescDesde;
		private string AV31TraDescHasta;
		private string sDynURL;
		private string FormProcess;
		private string bodyStyle;
		private string GXKey;
		private string GXEncryptionTmp;
		private string GX_FocusControl;
		private string sPrefix;
		private string sStyleString;
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		private string GXDecQS;
		private string cmbavFunactegr_Internalname;
		private string cmbavFunadmobr_Internalname;
		private string cmbavFunmenjor_Internalname;
		private string cmbavOrden_Internalname;
		private string edtavCcdescdesde_Internalname;
		private string edtavCcdeschasta_Internalname;
		private string edtavCardescdesde_Internalname;
		private string edtavCardeschasta_Internalname;
		private string edtavTradescdesde_Internalname;
		private string edtavTradeschasta_Internalname;
		private string edtavCobdescdesde_Internalname;
		private string edtavCobdeschasta_Internalname;
		private string edtavGhdescdesde_Internalname;
		private string edtavGhdeschasta_Internalname;
		private string edtavLocdescdesde_Internalname;
		private string edtavLocdeschasta_Internalname;
		private string edtavCtlfunapenom2_Internalname;
		private string edtavCtlfunid2_Internalname;
		private string edtavCtlfuncardesc1_Internalname;
		private string edtavCtlfuncarid_Internalname;
		private string edtavCtlfunidstr_Internalname;
		private string edtavCantseleccionados_Internalname;
		private string edtavCciddesde_Internalname;
		private string AV23CCDescDesde;
		private string edtavCcidhasta_Internalname;
		private string AV25CCDescHasta;
		private string edtavCariddesde_Internalname;
		private string AV28CarDescDesde;
		private string edtavCaridhasta_Internalname;
		private string AV29CarDescHasta;
		private string edtavTraiddesde_Internalname;
		private string edtavTraidhasta_Internalname;
		private string edtavCobiddesde_Internalname;
		private string AV17CobDescDesde;
		private string edtavCobidhasta_Internalname;
		private string AV33CobDescHasta;
		private string edtavGhiddesde_Internalname;
		private string AV15GHDescDesde;
		private string edtavGhidhasta_Internalname;
		private string AV35GHDescHasta;
		private string edtavLociddesde_Internalname;
		private string AV13LocDescDesde;
		private string edtavLocidhasta_Internalname;
		private string AV37LocDescHasta;
		private string imgavImgseleccionar_Internalname;
		private string AV61FunActEgrAnt;
		private string edtavFunactegrant_Internalname;
		private string AV62FunAdmObrAnt;
		private string edtavFunadmobrant_Internalname;
		private string AV63FunMenJorAnt;
		private string edtavFunmenjorant_Internalname;
		private string AV64CCIdDesdeAnt;
		private string edtavCciddesdeant_Internalname;
		private string AV65CCIdHastaAnt;
		private string edtavCcidhastaant_Internalname;
		private string edtavCariddesdeant_Internalname;
		private string edtavCaridhastaant_Internalname;
		private string edtavTraiddesdeant_Internalname;
		private string edtavTraidhastaant_Internalname;
		private string edtavCobiddesdeant_Internalname;
		private string edtavCobidhastaant_Internalname;
		private string AV72GHIdDesdeAnt;
		private string edtavGhiddesdeant_Internalname;
		private string AV73GHIdHastaAnt;
		private string edtavGhidhastaant_Internalname;
		private string edtavLociddesdeant_Internalname;
		private string edtavLocidhastaant_Internalname;
		private string edtavCarga_Internalname;
		private string edtavOrdenant_Internalname;
		private string edtavSeleccion_Internalname;
		private string subGrdfuncionarios_Internalname;
		private string hsh;
		private string tblOcultas_Internalname;
		private string GXt_char1;
		private string AV92Mal;
		private string scmdbuf;
		private string AV111repite;
		private string AV58HayCargo;
		private string AV59HayCentroCosto;
		private string TempTags;
		private string edtavFunactegrant_Jsonclick;
		private string edtavFunadmobrant_Jsonclick;
		private string edtavFunmenjorant_Jsonclick;
		private string edtavCciddesdeant_Jsonclick;
		private string edtavCcidhastaant_Jsonclick;
		private string edtavCariddesdeant_Jsonclick;
		private string edtavCaridhastaant_Jsonclick;
		private string edtavTraiddesdeant_Jsonclick;
		private string edtavTraidhastaant_Jsonclick;
		private string edtavCobiddesdeant_Jsonclick;
		private string edtavCobidhastaant_Jsonclick;
		private string edtavGhiddesdeant_Jsonclick;
		private string edtavGhidhastaant_Jsonclick;
		private string edtavLociddesdeant_Jsonclick;
		private string edtavLocidhastaant_Jsonclick;
		private string edtavCarga_Jsonclick;
		private string edtavOrdenant_Jsonclick;
		private string edtavSeleccion_Jsonclick;
		private string tblTable1_Internalname;
		private string grpGroup1_Internalname;
		private string ClassString;
		private string StyleString;
		private string bttButton1_Internalname;
		private string bttButton1_Jsonclick;
		private string bttButton2_Internalname;
		private string bttButton2_Jsonclick;
		private string tblTable6_Internalname;
		private string sImgUrl;
		private string imgavImgseleccionar_Jsonclick;
		private string subGrdfuncionarios_Class;
		private string subGrdfuncionarios_Linesclass;
		private string subGrdfuncionarios_Header;
		private string lblTextblock2_Internalname;
		private string lblTextblock2_Jsonclick;
		private string edtavCantseleccionados_Jsonclick;
		private string tblTable3_Internalname;
		private string lblTextblock10_Internalname;
		private string lblTextblock10_Jsonclick;
		private string cmbavFunactegr_Jsonclick;
		private string cmbavFunadmobr_Jsonclick;
		private string cmbavFunmenjor_Jsonclick;
		private string lblTextblock13_Internalname;
		private string lblTextblock13_Jsonclick;
		private string lblTextblock30_Internalname;
		private string lblTextblock30_Jsonclick;
		private string edtavCciddesde_Jsonclick;
		private string imgImgbusccosto_Internalname;
		private string imgImgbusccosto_Jsonclick;
		private string edtavCcdescdesde_Jsonclick;
		private string lblTextblock19_Internalname;
		private string lblTextblock19_Jsonclick;
		private string edtavCcidhasta_Jsonclick;
		private string imgImgbusccosto2_Internalname;
		private string imgImgbusccosto2_Jsonclick;
		private string edtavCcdeschasta_Jsonclick;
		private string lblTextblock11_Internalname;
		private string lblTextblock11_Jsonclick;
		private string lblTextblock29_Internalname;
		private string lblTextblock29_Jsonclick;
		private string edtavCariddesde_Jsonclick;
		private string imgImgbuscargo_Internalname;
		private string imgImgbuscargo_Jsonclick;
		private string edtavCardescdesde_Jsonclick;
		private string lblTextblock20_Internalname;
		private string lblTextblock20_Jsonclick;
		private string edtavCaridhasta_Jsonclick;
		private string imgImgbuscargo2_Internalname;
		private string imgImgbuscargo2_Jsonclick;
		private string edtavCardeschasta_Jsonclick;
		private string lblTextblock12_Internalname;
		private string lblTextblock12_Jsonclick;
		private string lblTextblock28_Internalname;
		private string lblTextblock28_Jsonclick;
		private string edtavTraiddesde_Jsonclick;
		private string imgImgbuslugtrab_Internalname;
		private string imgImgbuslugtrab_Jsonclick;
		private string edtavTradescdesde_Jsonclick;
		private string lblTextblock21_Internalname;
		private string lblTextblock21_Jsonclick;
		private string edtavTraidhasta_Jsonclick;
		private string imgImgbuslugtrab2_Internalname;
		private string imgImgbuslugtrab2_Jsonclick;
		private string edtavTradeschasta_Jsonclick;
		private string lblTextblock14_Internalname;
		private string lblTextblock14_Jsonclick;
		private string lblTextblock27_Internalname;
		private string lblTextblock27_Jsonclick;
		private string edtavCobiddesde_Jsonclick;
		private string imgImgbuslugcobro_Internalname;
		private string imgImgbuslugcobro_Jsonclick;
		private string edtavCobdescdesde_Jsonclick;
		private string lblTextblock22_Internalname;
		private string lblTextblock22_Jsonclick;
		private string edtavCobidhasta_Jsonclick;
		private string imgImgbuslugcobro2_Internalname;
		private string imgImgbuslugcobro2_Jsonclick;
		private string edtavCobdeschasta_Jsonclick;
		private string lblTextblock15_Internalname;
		private string lblTextblock15_Jsonclick;
		private string lblTextblock26_Internalname;
		private string lblTextblock26_Jsonclick;
		private string edtavGhiddesde_Jsonclick;
		private string imgImgbusturno_Internalname;
		private string imgImgbusturno_Jsonclick;
		private string edtavGhdescdesde_Jsonclick;
		private string lblTextblock23_Internalname;
		private string lblTextblock23_Jsonclick;
		private string edtavGhidhasta_Jsonclick;
		private string imgImgbusturno2_Internalname;
		private string imgImgbusturno2_Jsonclick;
		private string edtavGhdeschasta_Jsonclick;
		private string lblTextblock16_Internalname;
		private string lblTextblock16_Jsonclick;
		private string lblTextblock25_Internalname;
		private string lblTextblock25_Jsonclick;
		private string edtavLociddesde_Jsonclick;
		private string imgImgbuslocal_Internalname;
		private string imgImgbuslocal_Jsonclick;
		private string edtavLocdescdesde_Jsonclick;
		private string lblTextblock24_Internalname;
		private string lblTextblock24_Jsonclick;
		private string edtavLocidhasta_Jsonclick;
		private string imgImgbuslocal2_Internalname;
		private string imgImgbuslocal2_Jsonclick;
		private string edtavLocdeschasta_Jsonclick;
		private string lblTextblock17_Internalname;
		private string lblTextblock17_Jsonclick;
		private string cmbavOrden_Jsonclick;
		private string imgImage1_Internalname;
		private string imgImage1_Jsonclick;
		private string bttBtnrenovar_Internalname;
		private string bttBtnrenovar_Jsonclick;
		private string chkavCtlmarcado2_Internalname;
		private string GXCCtl;
		private string ROClassString;
		private string edtavCtlfunapenom2_Jsonclick;
		private string edtavCtlfunid2_Jsonclick;
		private string edtavCtlfuncardesc1_Jsonclick;
		private string edtavCtlfuncarid_Jsonclick;
		private string edtavCtlfunidstr_Jsonclick;
		private DateTime A151FunFecBaja;
		private DateTime A147FunFecReco;
		/// <summary>
		/// Cleared by INITWEB each time it parses a request's parameters.
		/// </summary>
		private bool entryPointCalled;
		/// <summary>
		/// Records whether JavaScript output was on before INITWEB turned it off for an SPA
		/// request. It is used to turn the output back on at the end.
		/// </summary>
		private bool toggleJsOutput;
		/// <summary>
		/// Flags paired with the A-prefixed fields of the same number. The refresh path sets each
		/// one to false right after it reads the matching value.
		/// </summary>
		private bool n118FunActEgr;
		private bool n121FunAdmObr;
		private bool n122FunMenJor;
		private bool n524CobId;
		private bool n395GHId;
		private bool n522LocId;
		private bool n125FunCarId;
		private bool n126FunCarDesc;
		private bool n151FunFecBaja;
		private bool n147FunFecReco;
		private bool n129TraId;
		private bool wbLoad;
		private bool Rfr0gs;
		private bool wbErr;
		private bool gxdyncontrolsrefreshing;
		private bool returnInSub;
		private bool gx_refresh_fired;
		private bool gx_BV143;
		private bool AV115imgSeleccionar_IsBlob;
		private string AV125Imgseleccionar_GXI;
		private string AV115imgSeleccionar;
		private IGxSession AV55Session;
		private GXProperties forbiddenHiddens;
		private GXWebGrid GrdfuncionariosContainer;
		private GXWebRow GrdfuncionariosRow;
		private GXWebColumn GrdfuncionariosColumn;
		private IGxDataStore dsTELLAVIO_MASTER;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
		private GXCombobox cmbavFunactegr;
		private GXCombobox cmbavFunadmobr;
		private GXCombobox cmbavFunmenjor;
		private GXCombobox cmbavOrden;
		private GXCheckbox chkavCtlmarcado2;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Arrays grouped by the H0053x prefix. Within each group, a bool array sits beside the
		/// value array that shares its suffix.
		/// </summary>
		private short[] H00532_A82FunAL;
		private short[] H00532_A522LocId;
		private bool[] H00532_n522LocId;
		private string[] H00532_A395GHId;
		private bool[] H00532_n395GHId;
		private short[] H00532_A524CobId;
		private bool[] H00532_n524CobId;
		private string[] H00532_A122FunMenJor;
		private bool[] H00532_n122FunMenJor;
		private string[] H00532_A121FunAdmObr;
		private bool[] H00532_n121FunAdmObr;
		private string[] H00532_A118FunActEgr;
		private bool[] H00532_n118FunActEgr;
		private short[] H00532_A125FunCarId;
		private bool[] H00532_n125FunCarId;
		private string[] H00532_A126FunCarDesc;
		private bool[] H00532_n126FunCarDesc;
		private string[] H00532_A84FunApeNom;
		private int[] H00532_A81FunId;
		private int[] H00533_A81FunId;
		private short[] H00533_A82FunAL;
		private DateTime[] H00533_A147FunFecReco;
		private bool[] H00533_n147FunFecReco;
		private DateTime[] H00533_A151FunFecBaja;
		private bool[] H00533_n151FunFecBaja;
		private short[] H00534_A82FunAL;
		private string[] H00534_A213FunCCId;
		private int[] H00534_A81FunId;
		private int[] H00535_A81FunId;
		private short[] H00535_A125FunCarId;
		private bool[] H00535_n125FunCarId;
		private short[] H00535_A82FunAL;
		private DateTime[] H00535_A147FunFecReco;
		private bool[] H00535_n147FunFecReco;
		private DateTime[] H00535_A151FunFecBaja;
		private bool[] H00535_n151FunFecBaja;
		private int[] H00536_A81FunId;
		private short[] H00536_A129TraId;
		private bool[] H00536_n129TraId;
		private short[] H00536_A82FunAL;
		private DateTime[] H00536_A147FunFecReco;
		private bool[] H00536_n147FunFecReco;
		private DateTime[] H00536_A151FunFecBaja;
		private bool[] H00536_n151FunFecBaja;
		private msglist BackMsgLst;
		private msglist LclMsgLst;
		private GxHttpRequest AV91httpRequest;
		/// <summary>
		/// Employee collections. AV49SDTFuncionarios, AV102SDTFuncionariosExistentes and
		/// AV109SDTFuncionariosPosibles are filled from hidden request values on grid refresh, in
		/// that positional order.
		/// </summary>
		private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV49SDTFuncionarios;
		private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV102SDTFuncionariosExistentes;
		private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV109SDTFuncionariosPosibles;
		private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV112SDTSelFuncionarios;
		private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV88SDTFuncionariosAnt;
		private GXWebForm Form;
		private GXWindow AV38window;
		private SdtSDTFuncionarios_SDTFuncionariosItem AV50SDTFuncionariosItem;
		private SdtSDTFuncionarios_SDTFuncionariosItem AV103SDTFuncionariosExistentesItem;
		private SdtSDTFuncionarios_SDTFuncionariosItem AV113SDTSelFuncionariosItem;
		private SdtSDTFuncionarios_SDTFuncionariosItem AV89SDTFuncionariosItemAnt;
		private SdtSDTFuncionarios_SDTFuncionariosItem AV110SDTFuncionariosPosiblesItem;
		/// <summary>
		/// Current grid row index, starting at 1. sGXsfl_143_idx holds the same index as a
		/// four-digit zero-padded string, as its "0001" start shows.
		/// </summary>
		private int nGXsfl_143_idx = 1;
		private int nGXsfl_143_fel_idx = 1;
		private int nGXsfl_143_bak_idx = 1;
		private string sGXsfl_143_idx = "0001";
		private string sGXsfl_143_fel_idx = "0001";
		private bool bGXsfl_143_Refreshing = false;

		/// <summary>
		/// Constructor for standalone use. It builds its own context, loads all data stores into
		/// it, looks up the three stores used here and sets the default theme. IsMain marks this
		/// instance as the top-level page.
		/// </summary>
		public selfuncionarios()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Constructor for use inside another context. It takes the caller's context, clears
		/// IsMain, and skips both LoadDataStores and the theme. It looks up the three stores in
		/// whatever that context already holds.
		/// </summary>
		public selfuncionarios(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Entry point with a mode argument. The mode has to be stored before executePrivate runs,
		/// because the page logic reads AV108modo during webExecute.
		/// </summary>
		public void execute(short aP0_modo)
		{
			AV108modo = aP0_modo;
			executePrivate();
		}

		private void executePrivate()
		{
			// Marks the page as dynamic before the web runtime takes over the request.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the three filter comboboxes, the order combobox and the row checkbox. The grid
		/// refresh branch of INITWEB loads their state with FromJSonString, so they must exist
		/// before it runs.
		/// </summary>
		protected override void createObjects()
		{
			cmbavFunactegr = new GXCombobox();
			cmbavFunadmobr = new GXCombobox();
			cmbavFunmenjor = new GXCombobox();
			cmbavOrden = new GXCombobox();
			chkavCtlmarcado2 = new GXCheckbox();
		}

		protected void INITWEB()
		{
			// Properties are initialized first, so every path below starts from the same control
			// settings.
			initialize_properties();
			if (nGotPars == 0)
			{
				entryPointCalled = false;
				// The first parameter decides the request type. It is decrypted before any
				// comparison is made, and the raw form is kept for ordinary requests.
				gxfirstwebparm = GetFirstPar("modo");
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall(gxfirstwebparm);
				// JavaScript output is remembered and then switched off for SPA requests. The
				// closing block turns it back on only if it was on here.
				toggleJsOutput = isJsOutputEnabled();
				if (context.isSpaRequest())
				{
					disableJsOutput();
				}
				// Dynamic call: after validation, the next positional parameter names the call to
				// run. Nothing else in INITWEB runs on this path, including the URL push at the
				// end.
				if (StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0)
				{
					setAjaxCallMode();
					if (!IsValidAjaxCall(true))
					{
						// Failed validation stops the request here, and GxWebError records the
						// failure.
						GxWebError = 1;
						return;
					}
					dyncall(GetNextPar());
					return;
				}
				// Ajax event: event mode is set and "modo" is read again. Control then falls
				// through to the JavaScript and URL handling at the end of the method.
				if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0)
				{
					setAjaxEventMode();
					if (!IsValidAjaxCall(true))
					{
						GxWebError = 1;
						return;
					}
					gxfirstwebparm = GetFirstPar("modo");
				}
				else if (StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0)
				{
					if (!IsValidAjaxCall(true))
					{
						GxWebError = 1;
						return;
					}
					gxfirstwebparm = GetFirstPar("modo");
				}
				else
				{
					// New grid row: the row count and row index come from named parameters and are
					// read before validation. After validation, gxnrGrdfuncionarios_newrow emits
					// the row and the method returns.
					if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdfuncionarios") == 0)
					{
						nRC_GXsfl_143 = (int)NumberUtil.Val(GetPar("nRC_GXsfl_143"), ".");
						nGXsfl_143_idx = (int)NumberUtil.Val(GetPar("nGXsfl_143_idx"), ".");
						sGXsfl_143_idx = GetPar("sGXsfl_143_idx");
						setAjaxCallMode();
						if (!IsValidAjaxCall(true))
						{
							GxWebError = 1;
							return;
						}
						gxnrGrdfuncionarios_newrow();
						return;
					}
					// Grid refresh. Named values come through GetPar, while the SDTs and combobox
					// states come through GetNextPar. GetNextPar reads positional parameters in
					// order, so those calls must keep the order in which the client sends them.
					if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdfuncionarios") == 0)
					{
						subGrdfuncionarios_Rows = (int)NumberUtil.Val(GetPar("subGrdfuncionarios_Rows"), ".");
						// Numeric parameters are parsed with "." as the decimal separator and then
						// cast to the field's type. For example, "12" becomes 12 in
						// AV26CarIdDesde.
						AV26CarIdDesde = (short)NumberUtil.Val(GetPar("CarIdDesde"), ".");
						AV27CarIdHasta = (short)NumberUtil.Val(GetPar("CarIdHasta"), ".");
						AV8TraIdDesde = (short)NumberUtil.Val(GetPar("TraIdDesde"), ".");
						AV30TraIdHasta = (short)NumberUtil.Val(GetPar("TraIdHasta"), ".");
						AV22CCIdDesde = GetPar("CCIdDesde");
						AV24CCIdHasta = GetPar("CCIdHasta");
						AV16CobIdDesde = (short)NumberUtil.Val(GetPar("CobIdDesde"), ".");
						AV32CobIdHasta = (short)NumberUtil.Val(GetPar("CobIdHasta"), ".");
						AV14GHIdDesde = GetPar("GHIdDesde");
						AV34GHIdHasta = GetPar("GHIdHasta");
						AV12LocIdDesde = (short)NumberUtil.Val(GetPar("LocIdDesde"), ".");
						AV36LocIdHasta = (short)NumberUtil.Val(GetPar("LocIdHasta"), ".");
						AV53Carga = GetPar("Carga");
						AV114Seleccion = (short)NumberUtil.Val(GetPar("Seleccion"), ".");
						// First positional value: the hidden state of AV49SDTFuncionarios, loaded
						// into the existing collection.
						ajax_req_read_hidden_sdt(GetNextPar(), AV49SDTFuncionarios);
						A81FunId = (int)NumberUtil.Val(GetPar("FunId"), ".");
						A84FunApeNom = GetPar("FunApeNom");
						// The next positional value restores the order combobox, before the named
						// "Orden" value is read into AV100Orden.
						cmbavOrden.FromJSonString(GetNextPar());
						AV100Orden = (short)NumberUtil.Val(GetPar("Orden"), ".");
						// FunActEgr, FunAdmObr and FunMenJor are each read twice from the same
						// parameter: once into the A-field, and once into the AV-field the
						// combobox is bound to. Each combobox's state is restored in between.
						A118FunActEgr = GetPar("FunActEgr");
						n118FunActEgr = false;
						cmbavFunactegr.FromJSonString(GetNextPar());
						AV19FunActEgr = GetPar("FunActEgr");
						A121FunAdmObr = GetPar("FunAdmObr");
						n121FunAdmObr = false;
						cmbavFunadmobr.FromJSonString(GetNextPar());
						AV20FunAdmObr = GetPar("FunAdmObr");
						A122FunMenJor = GetPar("FunMenJor");
						n122FunMenJor = false;
						cmbavFunmenjor.FromJSonString(GetNextPar());
						AV21FunMenJor = GetPar("FunMenJor");
						A524CobId = (short)NumberUtil.Val(GetPar("CobId"), ".");
						n524CobId = false;
						A395GHId = GetPar("GHId");
						n395GHId = false;
						A522LocId = (short)NumberUtil.Val(GetPar("LocId"), ".");
						n522LocId = false;
						AV108modo = (short)NumberUtil.Val(GetPar("modo"), ".");
						A125FunCarId = (short)NumberUtil.Val(GetPar("FunCarId"), ".");
						n125FunCarId = false;
						AV107FuncionarioVa = GetPar("FuncionarioVa");
						A126FunCarDesc = GetPar("FunCarDesc");
						n126FunCarDesc = false;
						ajax_req_read_hidden_sdt(GetNextPar(), AV102SDTFuncionariosExistentes);
						// AV56FunId gets the same "FunId" value that A81FunId got earlier in this
						// branch.
						AV56FunId = (int)NumberUtil.Val(GetPar("FunId"), ".");
						ajax_req_read_hidden_sdt(GetNextPar(), AV109SDTFuncionariosPosibles);
						AV106FunCarId = (short)NumberUtil.Val(GetPar("FunCarId"), ".");
						// Dates are parsed with the context's local utility, and their paired
						// flags are cleared like the other fields.
						A151FunFecBaja = context.localUtil.ParseDateParm(GetPar("FunFecBaja"));
						n151FunFecBaja = false;
						A147FunFecReco = context.localUtil.ParseDateParm(GetPar("FunFecReco"));
						n147FunFecReco = false;
						A82FunAL = (short)NumberUtil.Val(GetPar("FunAL"), ".");
						A129TraId = (short)NumberUtil.Val(GetPar("TraId"), ".");
						n129TraId = false;
						A213FunCCId = GetPar("FunCCId");
						AV9TraDescDesde = GetPar("TraDescDesde");
						AV31TraDescHasta = GetPar("TraDescHasta");
						// Validation happens only after every parameter has been read. A failed
						// check still leaves the fields overwritten with the request's values.
						setAjaxCallMode();
						if (!IsValidAjaxCall(true))
						{
							GxWebError = 1;
							return;
						}
						// Runs the grid refresh with all values read above. The argument order
						// must match the refresh method's parameter list.
						gxgrGrdfuncionarios_refresh(subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta);
						// The refresh result goes back as JSON, and the method returns without the
						// URL push at the end.
						AddString(context.getJSONResponse());
						return;
					}
					// Any other request is an ordinary page request and is validated as non-Ajax.
					if (!IsValidAjaxCall(false))
					{
						GxWebError = 1;
						return;
					}
					// Restores the undecrypted first parameter, so later processing sees the value
					// as it arrived.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Turns JavaScript output back on only when it was on before and this is an SPA
				// request. This undoes the switch-off at the start.
				if (toggleJsOutput)
				{
					if (context.isSpaRequest())
					{
						enableJsOutput();
					}
				}
			}
			// Without local storage support, the current URL is pushed onto the context. This runs
			// for every request that reaches the end of the method, whether or not parameters were
			// parsed.
			if (!context.IsLocalStorageSupported())
			{
				context.PushCurrentUrl();
			}
		}
	}
}
