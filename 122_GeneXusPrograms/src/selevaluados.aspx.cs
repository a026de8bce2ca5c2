/*
 * Serves a session-aware web page that works on an evaluation identified by an integer EvId and
 * shows a grid of evaluated people. Both constructors bind three shared data stores, and
 * webExecute is the single entry path: it creates the controls once, lets INITWEB read the first
 * request parameter, and then either answers an Ajax call directly or renders through the
 * application master page. INITWEB tells dynamic calls, Ajax events, grid new-row requests and
 * grid refreshes apart by that first parameter, and each of them first checks that the call is
 * valid. A failed check sets GxWebError to 1, which later steps read to skip their work.
 * ExecuteStartEvent runs the PA4G2 step always and START4G2 only for non-Ajax requests without an
 * error.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region Class MemberVariables
      /// <summary>
      /// Static, so one reference is shared by every instance and is reassigned by whichever
      /// constructor ran last.
      /// </summary>
      private static IGxDataStore dsTELLAVIO_MASTER ;
      private static IGxDataStore dsMaster ;
      private static IGxDataStore dsDefault ;
      private GXWebGrid GridevaluadosContainer;
      private GXWebRow GridevaluadosRow;
      private GXWebColumn GridevaluadosColumn;
      private GXCheckbox chkavAutoevaluacion ;
      private GXCombobox cmbavEvpermedicion ;
      private GXCheckbox chkavMostrarincluidos ;
      private GXCheckbox chkavCtlselecc ;
      private GXCombobox dynavCtlevodcarid ;
      private GXCombobox dynavCtlevodcdepid ;
      private GXCheckbox chkavMostrarincluidosant ;
      private GXCombobox cmbavEvmetodo ;
      private short GRIDEVALUADOS_nEOF ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short GxWebError ;
      private short AV26FunCarId ;
      private short AV46TraId ;
      private short AV5CobId ;
      private short AV36LocId ;
      /// <summary>
      /// Fields prefixed with A are row-level values that the grid refresh request also carries;
      /// each one that has an n-prefixed bool partner can be null, and reading it from the request
      /// clears that partner flag.
      /// </summary>
      private short A125FunCarId ;
      private short A129TraId ;
      private short A524CobId ;
      private short A522LocId ;
      private short A82FunAL ;
      private short AV20cont ;
      private short AV60PrfCorrelativo ;
      private short A1485AreaIdRel ;
      private short A1484DeptoIdRel ;
      private short A1277EvOCarId ;
      private short AV27FunCarId1 ;
      private short AV7FunAl ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short AV70EvFeedback ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short AV63EvMetodo ;
      private short subGridevaluados_Backcolorstyle ;
      private short AV37LocIdAnt ;
      private short AV17CobIdAnt ;
      private short AV47TraIdAnt ;
      private short AV28FunCarIdAnt ;
      private short A1272EvMetodo ;
      private short AV54FunCarId2 ;
      private short gxcookieaux ;
      private short GXt_int14 ;
      private short GXt_int12 ;
      private short GXt_int10 ;
      private short GXt_int3 ;
      private short GXt_int2 ;
      private short cV20cont ;
      private short AV90GXLvl452 ;
      private short subGridevaluados_Titlebackstyle ;
      private short subGridevaluados_Allowselection ;
      private short subGridevaluados_Allowhovering ;
      private short subGridevaluados_Allowcollapsing ;
      private short subGridevaluados_Collapsed ;
      private short nGXWrapped ;
      private short subGridevaluados_Backstyle ;
      /// <summary>
      /// The evaluation id given to execute, or read back from the request on a grid refresh.
      /// </summary>
      private int AV6EvId ;
      private int wcpOAV6EvId ;
      /// <summary>
      /// Row count of the grid, taken from the request when a new grid row is asked for.
      /// </summary>
      private int nRC_GXsfl_128 ;
      /// <summary>
      /// Page size of the grid; on a refresh request it is read from the subGridevaluados_Rows
      /// parameter before the refresh runs.
      /// </summary>
      private int subGridevaluados_Rows ;
      private int AV22EvRFunId ;
      private int AV65EVCFunId ;
      private int A81FunId ;
      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int AV8FunId ;
      private int A1274EvRFunId ;
      private int AV14Cantseleccionados ;
      private int AV67EvCFunIdAnt ;
      private int AV74GXV1 ;
      private int subGridevaluados_Islastpage ;
      private int edtavEvrfunapenom_Enabled ;
      private int edtavEvcfunapenom_Enabled ;
      private int edtavFuncardesc1_Enabled ;
      private int edtavTradesc_Enabled ;
      private int edtavFunccdesc_Enabled ;
      private int edtavLocdesc_Enabled ;
      private int edtavGhdesc_Enabled ;
      private int edtavCobdesc_Enabled ;
      private int edtavCantseleccionados_Enabled ;
      private int edtavCtlevofunapenom_Enabled ;
      private int edtavCtlevofunid_Enabled ;
      private int edtavCtlevocarid_Enabled ;
      private int edtavCtlevocardesc1_Enabled ;
      private int GRIDEVALUADOS_nGridOutOfScope ;
      private int AV23EvRFunIdAnt ;
      private int tblOcultas_Visible ;
      private int lblTextblock3_Visible ;
      private int edtavEvcfunid_Visible ;
      private int edtavEvcfunapenom_Visible ;
      private int imgImgbuscoevaluador_Visible ;
      private int lblTextblock4_Visible ;
      private int AV84GXV9 ;
      private int AV85GXV10 ;
      private int GXt_int4 ;
      private int AV86GXV11 ;
      private int AV88GXV12 ;
      private int subGridevaluados_Titlebackcolor ;
      private int subGridevaluados_Allbackcolor ;
      private int subGridevaluados_Selectedindex ;
      private int subGridevaluados_Selectioncolor ;
      private int subGridevaluados_Hoveringcolor ;
      private int tblTableevaluador_Visible ;
      private int idxLst ;
      private int subGridevaluados_Backcolor ;
      private long GRIDEVALUADOS_nFirstRecordOnPage ;
      private long GRIDEVALUADOS_nCurrentRecord ;
      private long GRIDEVALUADOS_nRecordCount ;
      private decimal GXt_decimal11 ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV30FunCCId ;
      private string AV33GHId ;
      private string AV18comenzando ;
      private string AV56Seleccion ;
      private string AV15carga ;
      private string A87FunApe1 ;
      private string A88FunApe2 ;
      private string A85FunNom1 ;
      private string A86FunNom2 ;
      private string A84FunApeNom ;
      private string AV44terminando ;
      private string A118FunActEgr ;
      private string A395GHId ;
      private string AV59GHSinLugarTra ;
      private string A126FunCarDesc ;
      private string A213FunCCId ;
      private string AV69EvPermEdicion ;
      private string AV45TraDesc ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string cmbavEvpermedicion_Internalname ;
      private string cmbavEvmetodo_Internalname ;
      private string edtavEvrfunapenom_Internalname ;
      private string edtavEvcfunapenom_Internalname ;
      private string edtavFuncardesc1_Internalname ;
      private string edtavTradesc_Internalname ;
      private string edtavFunccdesc_Internalname ;
      private string edtavLocdesc_Internalname ;
      private string edtavGhdesc_Internalname ;
      private string edtavCobdesc_Internalname ;
      private string edtavCantseleccionados_Internalname ;
      private string chkavCtlselecc_Internalname ;
      private string edtavCtlevofunapenom_Internalname ;
      private string edtavCtlevofunid_Internalname ;
      private string edtavCtlevocarid_Internalname ;
      private string edtavCtlevocardesc1_Internalname ;
      private string dynavCtlevodcarid_Internalname ;
      private string dynavCtlevodcdepid_Internalname ;
      private string chkavAutoevaluacion_Internalname ;
      private string edtavEvrfunid_Internalname ;
      private string AV21EvRFunApeNom ;
      private string edtavEvcfunid_Internalname ;
      private string AV66EVCFunApeNom ;
      private string edtavComenzando_Internalname ;
      private string edtavFuncarid_Internalname ;
      private string AV25FunCarDesc1 ;
      private string edtavTraid_Internalname ;
      private string edtavFunccid_Internalname ;
      private string AV29FunCCDesc ;
      private string edtavLocid_Internalname ;
      private string AV35LocDesc ;
      private string edtavGhid_Internalname ;
      private string AV32GHDesc ;
      private string edtavCobid_Internalname ;
      private string AV16CobDesc ;
      private string chkavMostrarincluidos_Internalname ;
      private string imgavImgseleccionar_Internalname ;
      private string AV19comenzandoAnt ;
      private string edtavComenzandoant_Internalname ;
      private string edtavLocidant_Internalname ;
      private string AV34GHIdAnt ;
      private string edtavGhidant_Internalname ;
      private string edtavCobidant_Internalname ;
      private string edtavTraidant_Internalname ;
      private string edtavFuncaridant_Internalname ;
      private string edtavEvrfunidant_Internalname ;
      private string AV31FunCCIdAnt ;
      private string edtavFunccidant_Internalname ;
      private string edtavCarga_Internalname ;
      private string edtavEvfecini_Internalname ;
      private string chkavMostrarincluidosant_Internalname ;
      private string edtavSeleccion_Internalname ;
      private string hsh ;
      private string tblOcultas_Internalname ;
      private string scmdbuf ;
      private string lblTextblock3_Internalname ;
      private string imgImgbuscoevaluador_Internalname ;
      private string lblTextblock4_Internalname ;
      private string AV10mal ;
      private string GXt_char15 ;
      private string GXt_char13 ;
      private string GXt_char9 ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char1 ;
      private string GXt_char16 ;
      private string lV44terminando ;
      private string AV61LugarTraPermiso ;
      private string AV43selecc ;
      private string TempTags ;
      private string edtavComenzandoant_Jsonclick ;
      private string edtavLocidant_Jsonclick ;
      private string edtavGhidant_Jsonclick ;
      private string edtavCobidant_Jsonclick ;
      private string edtavTraidant_Jsonclick ;
      private string edtavFuncaridant_Jsonclick ;
      private string edtavEvrfunidant_Jsonclick ;
      private string edtavFunccidant_Jsonclick ;
      private string edtavCarga_Jsonclick ;
      private string edtavEvfecini_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string edtavSeleccion_Jsonclick ;
      private string cmbavEvmetodo_Jsonclick ;
      private string tblTable1_Internalname ;
      private string grpGroup1_Internalname ;
      private string tblTable4_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string tblTable6_Internalname ;
      private string subGridevaluados_Internalname ;
      private string subGridevaluados_Class ;
      private string subGridevaluados_Linesclass ;
      private string subGridevaluados_Header ;
      private string tblTable5_Internalname ;
      private string sImgUrl ;
      private string imgavImgseleccionar_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavCantseleccionados_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtavComenzando_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtavFuncarid_Jsonclick ;
      private string imgImgbuscargo_Internalname ;
      private string imgImgbuscargo_Jsonclick ;
      private string edtavFuncardesc1_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string edtavTraid_Jsonclick ;
      private string imgImgbuslugtrab_Internalname ;
      private string imgImgbuslugtrab_Jsonclick ;
      private string edtavTradesc_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtavFunccid_Jsonclick ;
      private string imgImgbusccosto_Internalname ;
      private string imgImgbusccosto_Jsonclick ;
      private string edtavFunccdesc_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string edtavLocid_Jsonclick ;
      private string imgImgbuslocal_Internalname ;
      private string imgImgbuslocal_Jsonclick ;
      private string edtavLocdesc_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtavGhid_Jsonclick ;
      private string imgImgbusturno_Internalname ;
      private string imgImgbusturno_Jsonclick ;
      private string edtavGhdesc_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string edtavCobid_Jsonclick ;
      private string imgImgbuslugcobro_Internalname ;
      private string imgImgbuslugcobro_Jsonclick ;
      private string edtavCobdesc_Jsonclick ;
      private string bttBtnrenovar_Internalname ;
      private string bttBtnrenovar_Jsonclick ;
      private string tblTableevaluador_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavEvrfunid_Jsonclick ;
      private string imgImgbusevaluador_Internalname ;
      private string imgImgbusevaluador_Jsonclick ;
      private string edtavEvrfunapenom_Jsonclick ;
      private string lblTextblock3_Jsonclick ;
      private string edtavEvcfunid_Jsonclick ;
      private string imgImgbuscoevaluador_Jsonclick ;
      private string edtavEvcfunapenom_Jsonclick ;
      private string lblTextblock4_Jsonclick ;
      private string cmbavEvpermedicion_Jsonclick ;
      private string GXCCtl ;
      private string ROClassString ;
      private string edtavCtlevofunapenom_Jsonclick ;
      private string edtavCtlevofunid_Jsonclick ;
      private string edtavCtlevocarid_Jsonclick ;
      private string edtavCtlevocardesc1_Jsonclick ;
      private string dynavCtlevodcarid_Jsonclick ;
      private string dynavCtlevodcdepid_Jsonclick ;
      /// <summary>
      /// AV50fecNull keeps its default DateTime value unless code elsewhere assigns it.
      /// </summary>
      private DateTime AV64EvUltFecModEvaluado ;
      private DateTime A151FunFecBaja ;
      private DateTime AV49EvFecIni ;
      private DateTime AV50fecNull ;
      private DateTime A1267EvFecIni ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n87FunApe1 ;
      private bool n88FunApe2 ;
      private bool n85FunNom1 ;
      private bool n86FunNom2 ;
      private bool n118FunActEgr ;
      private bool n125FunCarId ;
      private bool n129TraId ;
      private bool n524CobId ;
      private bool n395GHId ;
      private bool n522LocId ;
      private bool n151FunFecBaja ;
      private bool n1485AreaIdRel ;
      private bool n1484DeptoIdRel ;
      private bool n126FunCarDesc ;
      private bool AV51MostrarIncluidos ;
      private bool AV62autoevaluacion ;
      private bool AV52MostrarIncluidosAnt ;
      private bool AV68EvFunPublicar ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool gx_BV128 ;
      private bool AV48va ;
      private bool AV57imgSeleccionar_IsBlob ;
      private string AV71EvObsPostulado ;
      private string AV83Imgseleccionar_GXI ;
      private string AV57imgSeleccionar ;
      /// <summary>
      /// Data provider that serves the query buffers below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers grouped by query prefix (H004G2 to H004G11); each bool array sits next to
      /// the value array of the same column and holds that column's null flag.
      /// </summary>
      private int[] H004G2_A1265EvId ;
      private DateTime[] H004G2_A1267EvFecIni ;
      private short[] H004G2_A1272EvMetodo ;
      private string[] H004G3_A118FunActEgr ;
      private bool[] H004G3_n118FunActEgr ;
      private DateTime[] H004G3_A151FunFecBaja ;
      private bool[] H004G3_n151FunFecBaja ;
      private short[] H004G3_A522LocId ;
      private bool[] H004G3_n522LocId ;
      private string[] H004G3_A395GHId ;
      private bool[] H004G3_n395GHId ;
      private short[] H004G3_A524CobId ;
      private bool[] H004G3_n524CobId ;
      private short[] H004G3_A129TraId ;
      private bool[] H004G3_n129TraId ;
      private short[] H004G3_A125FunCarId ;
      private bool[] H004G3_n125FunCarId ;
      private string[] H004G3_A84FunApeNom ;
      private int[] H004G3_A81FunId ;
      private short[] H004G3_A82FunAL ;
      private short[] H004G3_A1484DeptoIdRel ;
      private bool[] H004G3_n1484DeptoIdRel ;
      private short[] H004G3_A1485AreaIdRel ;
      private bool[] H004G3_n1485AreaIdRel ;
      private string[] H004G3_A126FunCarDesc ;
      private bool[] H004G3_n126FunCarDesc ;
      private string[] H004G3_A86FunNom2 ;
      private bool[] H004G3_n86FunNom2 ;
      private string[] H004G3_A85FunNom1 ;
      private bool[] H004G3_n85FunNom1 ;
      private string[] H004G3_A88FunApe2 ;
      private bool[] H004G3_n88FunApe2 ;
      private string[] H004G3_A87FunApe1 ;
      private bool[] H004G3_n87FunApe1 ;
      private short[] H004G4_AV20cont ;
      private short[] H004G5_A1277EvOCarId ;
      private int[] H004G5_A1273EvOFunId ;
      private int[] H004G5_A1265EvId ;
      private int[] H004G5_A1274EvRFunId ;
      private int[] H004G6_A1274EvRFunId ;
      private short[] H004G6_A1277EvOCarId ;
      private int[] H004G6_A1273EvOFunId ;
      private int[] H004G6_A1265EvId ;
      private int[] H004G7_A1274EvRFunId ;
      private short[] H004G7_A1277EvOCarId ;
      private int[] H004G7_A1273EvOFunId ;
      private int[] H004G7_A1265EvId ;
      /// <summary>
      /// Collection of result items; on a grid refresh it is filled from a hidden value in the
      /// request and passed to the refresh with the other parameters.
      /// </summary>
      private GXBaseCollection<SdtSDTEvResult_SDTEvResultItem> AV39SDTEvResult ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] H004G8_A1315DCArId ;
      private string[] H004G8_A1316DCArDesc ;
      private short[] H004G9_A1315DCArId ;
      private short[] H004G9_A1317DCDepId ;
      private string[] H004G9_A1318DCDepDesc ;
      private short[] H004G10_A1315DCArId ;
      private string[] H004G10_A1316DCArDesc ;
      private short[] H004G11_A1315DCArId ;
      private short[] H004G11_A1317DCDepId ;
      private string[] H004G11_A1318DCDepDesc ;
      private IGxSession AV11webSession ;
      private GXBaseCollection<SdtSDTEvResult_SDTEvResultItem> AV40SDTEvResultAnt ;
      private GXWebForm Form ;
      private GXWindow AV12window ;
      private SdtsdtGlobal AV58sdtGlobal ;
      private SdtSDTEvResult_SDTEvResultItem AV41SDTEvResultItem ;
      private SdtSDTEvResult_SDTEvResultItem AV42SDTEvResultItemAnt ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Numeric grid row index starting at 1, kept in step with the zero-padded string form in
      /// sGXsfl_128_idx, for example 1 and "0001".
      /// </summary>
      private int nGXsfl_128_idx=1 ;
      private int nGXsfl_128_fel_idx=1 ;
      private int nGXsfl_128_bak_idx=1 ;
      private string sGXsfl_128_idx="0001" ;
      private string sGXsfl_128_fel_idx="0001" ;
      /// <summary>
      /// Starts false, so the grid is not in refresh mode when the instance is created.
      /// </summary>
      private bool bGXsfl_128_Refreshing=false ;
      #endregion

      #region Class Constructor


      /// <summary>
      /// Used when the page is the entry point of a request: it builds its own context, so it must
      /// load the data stores itself before binding them.
      /// </summary>
      public selevaluados( )
      {
         /* Constructor for Servlet/Transfer mode */
         context = new GeneXus.Application.GxContext( ) ;
         // Data stores have to be loaded into the new context before the three GetDataStore
         // lookups below can find them.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") ;
         dsMaster = context.GetDataStore("Master") ;
         dsDefault = context.GetDataStore("Default") ;
         // Marks this instance as the main program; the context-taking constructor sets it false.
         IsMain = true ;
         // Only this constructor sets a default theme; an instance built with a caller's context
         // keeps that context's theme.
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Reuses a context supplied by the caller and does not load data stores, so the named stores
      /// must already be available in that context.
      /// </summary>
      public selevaluados( IGxContext context )
      {
         /* Constructor for console mode */
         this.context = context ;
         IsMain = false ;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") ;
         dsMaster = context.GetDataStore("Master") ;
         dsDefault = context.GetDataStore("Default") ;
      }

      #endregion

      #region Class Support Functions

      /// <summary>
      /// Stores the evaluation id before the web cycle so the page logic sees it; a later grid
      /// refresh request overwrites it from the EvId parameter.
      /// </summary>
      public void execute( int aP0_EvId )
      {
         this.AV6EvId = aP0_EvId;
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic and then runs the full web cycle.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// Creates the checkbox and combobox controls; webExecute calls it only while initialized is
      /// 0, and always before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         chkavAutoevaluacion = new GXCheckbox();
         cmbavEvpermedicion = new GXCombobox();
         chkavMostrarincluidos = new GXCheckbox();
         chkavCtlselecc = new GXCheckbox();
         dynavCtlevodcarid = new GXCombobox();
         dynavCtlevodcdepid = new GXCombobox();
         chkavMostrarincluidosant = new GXCheckbox();
         cmbavEvmetodo = new GXCombobox();
      }

      #endregion

      #region Web Functions

      /// <summary>
      /// Reads and dispatches request parameters; every branch that answers an Ajax call itself
      /// returns early, and a failed validity check sets GxWebError to 1 before returning.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are parsed only while nGotPars is 0; otherwise only initialize_properties
         // and the URL push at the end run.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false ;
            // The first parameter is requested under the name EvId, but for Ajax requests it
            // carries a mode keyword; the raw value is kept so it can be restored for ordinary
            // page requests.
            gxfirstwebparm = GetFirstPar( "EvId") ;
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Records whether JavaScript output was on, so it can be turned back on after being
            // turned off for single-page-application requests.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Dynamic call: after the validity check the next parameter goes to dyncall and
            // INITWEB returns, skipping the JavaScript re-enable and the URL push below.
            if ( ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 ) )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 ) )
            {
               // Ajax event: after switching to event mode and validating, the first parameter is
               // read again so processing goes on with the normal EvId value.
               setAjaxEventMode( ) ;
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "EvId") ;
            }
            else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 ) )
            {
               // Full Ajax event: validated like the event mode above but without switching mode,
               // then the first parameter is read again.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "EvId") ;
            }
            else
            {
               // New grid row: the row count and both forms of the row index come from the
               // request, so the added row continues the numbering the client already has.
               if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridevaluados") == 0 ) )
               {
                  nRC_GXsfl_128 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_128"), "."));
                  nGXsfl_128_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_128_idx"), "."));
                  sGXsfl_128_idx = GetPar( "sGXsfl_128_idx");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGridevaluados_newrow( ) ;
                  return  ;
               }
               else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridevaluados") == 0 ) )
               {
                  // Grid refresh: every filter variable and row value the refresh needs is read
                  // from the request, numeric ones parsed with "." as the decimal separator and
                  // cast to short or int, and then all are passed to gxgrGridevaluados_refresh in
                  // one call.
                  subGridevaluados_Rows = (int)(NumberUtil.Val( GetPar( "subGridevaluados_Rows"), "."));
                  AV22EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
                  AV65EVCFunId = (int)(NumberUtil.Val( GetPar( "EVCFunId"), "."));
                  AV26FunCarId = (short)(NumberUtil.Val( GetPar( "FunCarId"), "."));
                  AV46TraId = (short)(NumberUtil.Val( GetPar( "TraId"), "."));
                  AV30FunCCId = GetPar( "FunCCId");
                  AV5CobId = (short)(NumberUtil.Val( GetPar( "CobId"), "."));
                  AV33GHId = GetPar( "GHId");
                  AV36LocId = (short)(NumberUtil.Val( GetPar( "LocId"), "."));
                  AV18comenzando = GetPar( "comenzando");
                  AV56Seleccion = GetPar( "Seleccion");
                  AV15carga = GetPar( "carga");
                  A87FunApe1 = GetPar( "FunApe1");
                  // Clears the null flag because the value now comes from the request; the same
                  // pattern repeats for each nullable field below.
                  n87FunApe1 = false;
                  A88FunApe2 = GetPar( "FunApe2");
                  n88FunApe2 = false;
                  A85FunNom1 = GetPar( "FunNom1");
                  n85FunNom1 = false;
                  A86FunNom2 = GetPar( "FunNom2");
                  n86FunNom2 = false;
                  A84FunApeNom = GetPar( "FunApeNom");
                  AV44terminando = GetPar( "terminando");
                  A118FunActEgr = GetPar( "FunActEgr");
                  n118FunActEgr = false;
                  A125FunCarId = (short)(NumberUtil.Val( GetPar( "FunCarId"), "."));
                  n125FunCarId = false;
                  A129TraId = (short)(NumberUtil.Val( GetPar( "TraId"), "."));
                  n129TraId = false;
                  A524CobId = (short)(NumberUtil.Val( GetPar( "CobId"), "."));
                  n524CobId = false;
                  A395GHId = GetPar( "GHId");
                  n395GHId = false;
                  A522LocId = (short)(NumberUtil.Val( GetPar( "LocId"), "."));
                  n522LocId = false;
                  A151FunFecBaja = context.localUtil.ParseDateParm( GetPar( "FunFecBaja"));
                  n151FunFecBaja = false;
                  AV49EvFecIni = context.localUtil.ParseDateParm( GetPar( "EvFecIni"));
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  A82FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
                  AV20cont = (short)(NumberUtil.Val( GetPar( "cont"), "."));
                  AV60PrfCorrelativo = (short)(NumberUtil.Val( GetPar( "PrfCorrelativo"), "."));
                  AV59GHSinLugarTra = GetPar( "GHSinLugarTra");
                  A1485AreaIdRel = (short)(NumberUtil.Val( GetPar( "AreaIdRel"), "."));
                  n1485AreaIdRel = false;
                  A1484DeptoIdRel = (short)(NumberUtil.Val( GetPar( "DeptoIdRel"), "."));
                  n1484DeptoIdRel = false;
                  A126FunCarDesc = GetPar( "FunCarDesc");
                  n126FunCarDesc = false;
                  AV51MostrarIncluidos = StringUtil.StrToBool( GetPar( "MostrarIncluidos"));
                  // EvId is read twice, once into the row field A1265EvId and once into the page
                  // variable AV6EvId, so both hold the same request value.
                  A1265EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                  AV6EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                  A1273EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
                  AV8FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  A1277EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
                  AV27FunCarId1 = (short)(NumberUtil.Val( GetPar( "FunCarId1"), "."));
                  A1274EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
                  AV62autoevaluacion = StringUtil.StrToBool( GetPar( "autoevaluacion"));
                  AV7FunAl = (short)(NumberUtil.Val( GetPar( "FunAl"), "."));
                  A213FunCCId = GetPar( "FunCCId");
                  // Unlike the surrounding named reads, the result collection is filled from the
                  // value GetNextPar returns.
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV39SDTEvResult);
                  AV14Cantseleccionados = (int)(NumberUtil.Val( GetPar( "Cantseleccionados"), "."));
                  AV52MostrarIncluidosAnt = StringUtil.StrToBool( GetPar( "MostrarIncluidosAnt"));
                  AV45TraDesc = GetPar( "TraDesc");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // The refreshed grid is sent back as the JSON response and INITWEB returns, so
                  // no master page is rendered for this request.
                  gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               else if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the raw first parameter, undoing the decryption applied above, for the
               // ordinary page path.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Turns JavaScript output back on only if it was on before and this is a
            // single-page-application request, matching the earlier disable.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // The current URL is pushed onto the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs one full request: one-time setup, parameter dispatch, then rendering through the
      /// master page unless INITWEB put the page into Ajax call mode; cleanup runs on every path.
      /// </summary>
      public override void webExecute( )
      {
         // Controls and state are created only on the first pass, while initialized is 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode INITWEB has already written the response, so the master page is
         // neither created nor executed.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name and given a new context that shares this request's
            // handle, data stores and HTTP context.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            // Registers this page as the master page's data area before the master page runs.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only Ajax requests that passed validation get output here; a set GxWebError leaves
            // the response empty.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect the JSON response is appended; with one, output is
               // turned off, headers are rendered, and the redirect plus any queued Ajax commands
               // are sent.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs after every outcome, including validation errors and Ajax responses.
         cleanup();
      }

      /// <summary>
      /// Runs PA4G2 on every call; START4G2 runs only outside Ajax call mode and only when
      /// GxWebError is still 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4G2( ) ;
         // The result is 1 in Ajax call mode and 0 otherwise, and the same value is returned.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4G2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML headers from the form's meta and meta-equiv collections; the redirect
      /// branch of webExecute calls it before redirecting.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      #endregion
   }
}
