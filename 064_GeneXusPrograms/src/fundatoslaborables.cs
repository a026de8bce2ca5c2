/*
 * Defines a partial, session-aware web component: it derives from GXWebComponent and implements
 * IRequiresSessionState. This part holds the component's page, grid and record-buffer state and
 * its entry points. A caller can construct it standalone, which builds a fresh GxContext and loads
 * its data stores, or hand it an existing context; both paths bind the same three named data
 * stores. execute stores its one integer parameter in A81FunId and then starts the web execution
 * cycle, so the parameter is in place before any rendering runs. SetPrefix and createObjects
 * override base-class members to set the control prefix and build the area combobox.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Xml;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class fundatoslaborables : GXWebComponent, IRequiresSessionState {
      /// <summary>
      /// End-of-data markers and per-record flags are kept as short counters, not bools.
      /// GRIDCARGOS_nEOF and its partner GRIDATADICIONALES_nEOF are declared far apart but follow
      /// one pattern.
      /// </summary>
      private short GRIDCARGOS_nEOF;
      /// <summary>
      /// The nRcdExists_N and nIsMod_N fields come in seven numbered pairs, for N = 3 to 9. Each
      /// suffix appears exactly once in each name, so any code that checks one member of a pair
      /// should use the other member with the same number.
      /// </summary>
      private short nRcdExists_9;
      private short nIsMod_9;
      private short nRcdExists_8;
      private short nIsMod_8;
      private short nRcdExists_6;
      private short nIsMod_6;
      private short nRcdExists_7;
      private short nIsMod_7;
      private short nRcdExists_5;
      private short nIsMod_5;
      private short nRcdExists_4;
      private short nIsMod_4;
      private short nRcdExists_3;
      private short nIsMod_3;
      /// <summary>
      /// nGotPars, GxWebError and nDynComponent are short status fields with no assignment in this
      /// part. Look them up where they are set before relying on any particular value.
      /// </summary>
      private short nGotPars;
      private short GxWebError;
      private short nDynComponent;
      /// <summary>
      /// Two naming groups run side by side: fields prefixed AV and fields prefixed A with a
      /// number, for example AV5FunAL and A82FunAL. In the buffer arrays below, the A-numbered
      /// names repeat as the suffixes of the H002Q* fields. That match shows which scalar each
      /// column value lines up with.
      /// </summary>
      private short AV28FunALP;
      private short A152FunCauBaja;
      private short AV41HorTraId;
      private short AV39LocId;
      private short AV46CobId;
      private short A82FunAL;
      private short A125FunCarId;
      private short A1484AreaIdRel;
      private short A1483DeptoIdRel;
      private short initialized;
      private short nGXWrapped;
      private short A586HAL;
      private short wbEnd;
      private short wbStart;
      private short nDraw;
      private short nDoneStart;
      private short AV5FunAL;
      private short AV19FunCauBaja;
      private short AV60DeptoIdRel;
      private short AV61AreaIdRel;
      private short AV59FunAlAtAdic;
      private short nDonePA;
      /// <summary>
      /// subGridcargos_* and subGridatadicionales_* are parallel sets of grid appearance settings,
      /// such as back color style, title back style, selection, hovering and collapsing. A change
      /// made to one grid's set is not reflected in the other's.
      /// </summary>
      private short subGridcargos_Backcolorstyle;
      private short subGridatadicionales_Backcolorstyle;
      private short AV56FunAlSelec;
      private short GXt_int3;
      private short GXt_int6;
      private short A522LocId;
      private short A520HorTraId;
      private short A524CobId;
      private short gxcookieaux;
      private short GRIDATADICIONALES_nEOF;
      private short A129TraId;
      private short AV74GXLvl176;
      private short A1136FunAId;
      private short subGridatadicionales_Titlebackstyle;
      private short subGridatadicionales_Allowselection;
      private short subGridatadicionales_Allowhovering;
      private short subGridatadicionales_Allowcollapsing;
      private short subGridatadicionales_Collapsed;
      private short subGridcargos_Titlebackstyle;
      private short subGridcargos_Allowselection;
      private short subGridcargos_Allowhovering;
      private short subGridcargos_Allowcollapsing;
      private short subGridcargos_Collapsed;
      private short subGridcargos_Backstyle;
      private short subGridatadicionales_Backstyle;
      /// <summary>
      /// A81FunId is the only value execute writes before starting the web cycle. Every later step
      /// of that cycle sees this parameter, not whatever was in the field before.
      /// </summary>
      private int A81FunId;
      /// <summary>
      /// wcpOA81FunId is a second int field beside A81FunId. No code in this part assigns it.
      /// </summary>
      private int wcpOA81FunId;
      /// <summary>
      /// Four action buttons share a naming pattern for their state. Each has an _Visible int here,
      /// an _Enabled int, an _Internalname string, a _Jsonclick string, an _IsBlob bool, a _GXI
      /// string and a plain string value. Keep all of these in step when adding or renaming a
      /// button.
      /// </summary>
      private int edtavBtnmodificar_Visible;
      private int edtavBtneliminar_Visible;
      private int edtavBtncopiar_Visible;
      private int edtavBtndocumentos_Visible;
      /// <summary>
      /// nRC_GXsfl_42 and nRC_GXsfl_69 belong to the two subfile numbers, 42 and 69. They match the
      /// nGXsfl_*_idx and sGXsfl_*_idx row-index fields at the end of the field list.
      /// </summary>
      private int nRC_GXsfl_42;
      private int nRC_GXsfl_69;
      private int subGridcargos_Rows;
      private int edtavHortraid_Enabled;
      private int edtavHortradesc_Enabled;
      private int edtavLocid_Enabled;
      private int edtavLocdesc_Enabled;
      private int edtavCobid_Enabled;
      private int edtavCobdesc_Enabled;
      private int edtavGhid_Enabled;
      private int edtavGhdesc_Enabled;
      private int edtavFunal_Enabled;
      private int edtavFuncardesc1_Enabled;
      private int edtavAdmobrmenjor_Enabled;
      private int edtavTradesc_Enabled;
      private int edtavAreaidreldesc_Enabled;
      private int edtavDeptoreldesc_Enabled;
      private int edtavFunfecingreso_Enabled;
      private int edtavFuncontvto_Enabled;
      private int edtavFunfecbaja_Enabled;
      private int edtavFuncaubaja_Enabled;
      private int edtavDeptoidrel_Enabled;
      private int edtavFunalatadic_Enabled;
      private int edtavFunadescripcion_Enabled;
      private int edtavFunavalor_Enabled;
      private int subGridcargos_Islastpage;
      private int subGridatadicionales_Islastpage;
      private int subGridatadicionales_Backcolorodd;
      private int subGridatadicionales_Backcoloreven;
      private int tblOcultas_Visible;
      private int imgImgagregar_Visible;
      private int edtavFunfecingreso_Visible;
      private int edtavFuncontvto_Visible;
      private int edtavFunfecbaja_Visible;
      private int edtavFuncaubaja_Visible;
      private int lblTbhortraid_Visible;
      private int edtavHortraid_Visible;
      private int edtavHortradesc_Visible;
      private int lblTblocid_Visible;
      private int edtavLocid_Visible;
      private int edtavLocdesc_Visible;
      private int lblTbcobid_Visible;
      private int edtavCobid_Visible;
      private int edtavCobdesc_Visible;
      private int lblTbghid_Visible;
      private int edtavGhid_Visible;
      private int edtavGhdesc_Visible;
      private int subGridatadicionales_Titlebackcolor;
      private int subGridatadicionales_Allbackcolor;
      private int subGridatadicionales_Selectedindex;
      private int subGridatadicionales_Selectioncolor;
      private int subGridatadicionales_Hoveringcolor;
      private int subGridcargos_Titlebackcolor;
      private int subGridcargos_Allbackcolor;
      private int subGridcargos_Selectedindex;
      private int subGridcargos_Selectioncolor;
      private int subGridcargos_Hoveringcolor;
      private int idxLst;
      private int subGridcargos_Backcolor;
      private int edtavFunal_Visible;
      private int edtavFuncardesc1_Visible;
      private int edtavAdmobrmenjor_Visible;
      private int edtavTradesc_Visible;
      private int edtavAreaidreldesc_Visible;
      private int edtavDeptoreldesc_Visible;
      private int edtavBtnmodificar_Enabled;
      private int edtavBtncopiar_Enabled;
      private int edtavBtneliminar_Enabled;
      private int edtavBtndocumentos_Enabled;
      private int edtavDeptoidrel_Visible;
      private int subGridatadicionales_Backcolor;
      /// <summary>
      /// Record positions are held as long, while grid row settings such as subGridcargos_Rows are
      /// int. Mixing the two in arithmetic widens to long.
      /// </summary>
      private long GRIDCARGOS_nFirstRecordOnPage;
      private long GRIDCARGOS_nCurrentRecord;
      private long GRIDATADICIONALES_nCurrentRecord;
      private long GRIDATADICIONALES_nFirstRecordOnPage;
      /// <summary>
      /// gxfirstwebparm has a _bkp twin of the same type. Any code that restores the first
      /// parameter reads the twin, so both must be updated together.
      /// </summary>
      private string gxfirstwebparm;
      private string gxfirstwebparm_bkp;
      /// <summary>
      /// sPrefix is written only by SetPrefix in this part. sCompPrefix and sSFPrefix are separate
      /// fields and are not derived here from sPrefix.
      /// </summary>
      private string sPrefix;
      private string sCompPrefix;
      private string sSFPrefix;
      private string edtavBtnmodificar_Internalname;
      private string edtavBtneliminar_Internalname;
      private string edtavBtncopiar_Internalname;
      private string edtavBtndocumentos_Internalname;
      private string AV31respuesta;
      private string AV44GHId;
      private string A126FunCarDesc;
      private string A121FunAdmObr;
      private string A122FunMenJor;
      private string A130TraDesc;
      private string A1487AreaIdRelD;
      private string A1489DeptoRelDe;
      private string A1140FunATabla;
      private string A1135FunADescri;
      private string A1146FunAValor;
      private string edtavHortraid_Internalname;
      private string edtavHortradesc_Internalname;
      private string edtavLocid_Internalname;
      private string edtavLocdesc_Internalname;
      private string edtavCobid_Internalname;
      private string edtavCobdesc_Internalname;
      private string edtavGhid_Internalname;
      private string edtavGhdesc_Internalname;
      private string edtavFunal_Internalname;
      private string edtavFuncardesc1_Internalname;
      private string edtavAdmobrmenjor_Internalname;
      private string edtavTradesc_Internalname;
      private string edtavAreaidreldesc_Internalname;
      private string edtavDeptoreldesc_Internalname;
      private string edtavFunfecingreso_Internalname;
      private string edtavFuncontvto_Internalname;
      private string edtavFunfecbaja_Internalname;
      private string edtavFuncaubaja_Internalname;
      private string edtavDeptoidrel_Internalname;
      private string dynavAreaidrel_Internalname;
      private string edtavFunalatadic_Internalname;
      private string edtavFunadescripcion_Internalname;
      private string edtavFunavalor_Internalname;
      private string sDynURL;
      private string FormProcess;
      private string bodyStyle;
      private string GXKey;
      private string GXEncryptionTmp;
      private string A570HMovTipo;
      private string GX_FocusControl;
      private string sStyleString;
      private string sXEvt;
      private string sEvt;
      private string EvtGridId;
      private string EvtRowId;
      private string sEvtType;
      private string AV14FunCarDesc1;
      private string AV23AdmObrMenJor;
      private string AV33TraDesc;
      private string AV62AreaIdRelDesc;
      private string AV63DeptoRelDesc;
      private string AV57FunADescripcion;
      private string AV58FunAValor;
      private string GXDecQS;
      private string AV42HorTraDesc;
      private string AV38LocDesc;
      private string AV45CobDesc;
      private string AV43GHDesc;
      private string edtavRespuesta_Internalname;
      private string edtavFunalselec_Internalname;
      private string AV32Sincro;
      private string edtavSincro_Internalname;
      private string AV29Hay;
      private string edtavHay_Internalname;
      private string edtavFunalp_Internalname;
      private string AV49ArchUpload;
      private string edtavArchupload_Internalname;
      private string AV54select;
      private string edtavSelect_Internalname;
      private string subGridcargos_Internalname;
      private string hsh;
      private string tblOcultas_Internalname;
      /// <summary>
      /// GXt_char1, GXt_char2, GXt_char4 and GXt_char5 are scratch string fields, numbered with
      /// GXt_int3 and GXt_int6 in one sequence. Being fields, their values outlive any single
      /// method call.
      /// </summary>
      private string GXt_char1;
      private string GXt_char2;
      private string GXt_char4;
      private string GXt_char5;
      private string scmdbuf;
      private string A523LocDesc;
      private string A521HorTraDesc;
      private string A526CobDesc;
      private string A395GHId;
      private string A396GHDesc;
      private string AV52DocumentoFinal;
      private string AV53NomArchivo;
      private string edtavFuncardesc1_Linktarget;
      private string edtavFuncardesc1_Link;
      private string edtavFuncardesc1_Class;
      private string AV30puedoEliminar;
      private string Gx_msg;
      private string AV51Cancela;
      private string imgImgagregar_Internalname;
      private string lblTbhortraid_Internalname;
      private string lblTblocid_Internalname;
      private string lblTbcobid_Internalname;
      private string lblTbghid_Internalname;
      private string TempTags;
      private string edtavRespuesta_Jsonclick;
      private string edtavFunalselec_Jsonclick;
      private string edtavSincro_Jsonclick;
      private string edtavHay_Jsonclick;
      private string edtavFunalp_Jsonclick;
      private string ClassString;
      private string StyleString;
      private string tblTable1_Internalname;
      private string tblTblatadic_Internalname;
      private string lblTextblock1_Internalname;
      private string lblTextblock1_Jsonclick;
      private string subGridatadicionales_Internalname;
      private string subGridatadicionales_Class;
      private string subGridatadicionales_Linesclass;
      private string subGridatadicionales_Header;
      private string tblTable2_Internalname;
      private string sImgUrl;
      private string imgImgagregar_Jsonclick;
      private string subGridcargos_Class;
      private string subGridcargos_Linesclass;
      private string subGridcargos_Header;
      private string tblTable4_Internalname;
      private string lblTbhortraid_Jsonclick;
      private string edtavHortraid_Jsonclick;
      private string edtavHortradesc_Jsonclick;
      private string lblTblocid_Jsonclick;
      private string edtavLocid_Jsonclick;
      private string edtavLocdesc_Jsonclick;
      private string lblTbcobid_Jsonclick;
      private string edtavCobid_Jsonclick;
      private string edtavCobdesc_Jsonclick;
      private string lblTbghid_Jsonclick;
      private string edtavGhid_Jsonclick;
      private string edtavGhdesc_Jsonclick;
      private string sCtrlA81FunId;
      private string ROClassString;
      private string edtavFunal_Jsonclick;
      private string edtavFuncardesc1_Jsonclick;
      private string edtavAdmobrmenjor_Jsonclick;
      private string edtavTradesc_Jsonclick;
      private string edtavAreaidreldesc_Jsonclick;
      private string edtavDeptoreldesc_Jsonclick;
      private string edtavFunfecingreso_Jsonclick;
      private string edtavFuncontvto_Jsonclick;
      private string edtavFunfecbaja_Jsonclick;
      private string edtavFuncaubaja_Jsonclick;
      private string edtavBtnmodificar_Jsonclick;
      private string edtavBtncopiar_Jsonclick;
      private string edtavBtneliminar_Jsonclick;
      private string edtavBtndocumentos_Jsonclick;
      private string edtavDeptoidrel_Jsonclick;
      private string GXCCtl;
      private string dynavAreaidrel_Jsonclick;
      private string edtavFunalatadic_Jsonclick;
      private string edtavFunadescripcion_Jsonclick;
      private string edtavFunavalor_Jsonclick;
      /// <summary>
      /// Dates appear twice, as A-prefixed fields such as A145FunFecIngr and AV-prefixed fields
      /// such as AV16FunFecingreso. They are independent fields, and nothing in this part copies
      /// one into the other.
      /// </summary>
      private DateTime A145FunFecIngr;
      private DateTime A185FunContVto;
      private DateTime A151FunFecBaja;
      private DateTime AV16FunFecingreso;
      private DateTime AV20FunContVto;
      private DateTime AV15FunFecBaja;
      private bool entryPointCalled;
      private bool toggleJsOutput;
      /// <summary>
      /// Each n-prefixed bool carries the same number as an A-prefixed field, for example
      /// n145FunFecIngr and A145FunFecIngr. The two must be read and written as a pair.
      /// </summary>
      private bool n145FunFecIngr;
      private bool n185FunContVto;
      private bool n151FunFecBaja;
      private bool n152FunCauBaja;
      private bool n126FunCarDesc;
      private bool n125FunCarId;
      private bool n121FunAdmObr;
      private bool n122FunMenJor;
      private bool n130TraDesc;
      private bool n1484AreaIdRel;
      private bool n1483DeptoIdRel;
      private bool n1140FunATabla;
      private bool n1135FunADescri;
      private bool n1146FunAValor;
      private bool wbLoad;
      private bool Rfr0gs;
      private bool wbErr;
      private bool gxdyncontrolsrefreshing;
      private bool returnInSub;
      private bool n522LocId;
      private bool n523LocDesc;
      private bool n520HorTraId;
      private bool n521HorTraDesc;
      private bool n524CobId;
      private bool n526CobDesc;
      private bool n395GHId;
      private bool n396GHDesc;
      private bool gx_refresh_fired;
      private bool n129TraId;
      private bool n586HAL;
      private bool n570HMovTipo;
      /// <summary>
      /// The four AV*visible* bools sit beside the _Visible ints for the date and cause fields.
      /// They are separate storage, so changing one does not change the other.
      /// </summary>
      private bool AV36visibleFunFecIngreso;
      private bool AV35visibleFunContVto;
      private bool AV22visibleFunFecBaja;
      private bool AV34visibleFunCauBaja;
      private bool AV27BtnModificar_IsBlob;
      private bool AV25BtnCopiar_IsBlob;
      private bool AV26BtnEliminar_IsBlob;
      private bool AV50BtnDocumentos_IsBlob;
      private string AV67Btnmodificar_GXI;
      private string AV69Btncopiar_GXI;
      private string AV68Btneliminar_GXI;
      private string AV70Btndocumentos_GXI;
      private string AV27BtnModificar;
      private string AV25BtnCopiar;
      private string AV26BtnEliminar;
      private string AV50BtnDocumentos;
      /// <summary>
      /// forbiddenHiddens is a GXProperties collection. No code in this part populates it.
      /// </summary>
      private GXProperties forbiddenHiddens;
      /// <summary>
      /// Each grid has its own GXWebGrid container, GXWebRow and GXWebColumn, so rows built for one
      /// grid never land in the other. GridcargosContainer and GridatadicionalesContainer stay null
      /// until something assigns them.
      /// </summary>
      private GXWebGrid GridcargosContainer;
      private GXWebGrid GridatadicionalesContainer;
      private GXWebRow GridcargosRow;
      private GXWebRow GridatadicionalesRow;
      private GXWebColumn GridatadicionalesColumn;
      private GXWebColumn GridcargosColumn;
      /// <summary>
      /// Form is declared here, but no code in this part assigns it.
      /// </summary>
      private GXWebForm Form;
      /// <summary>
      /// These three data-store fields are the only state both constructors set. Each constructor
      /// looks them up by name from its context: "TELLAVIO_MASTER", "Master" and "Default".
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER;
      private IGxDataStore dsMaster;
      private IGxDataStore dsDefault;
      /// <summary>
      /// dynavAreaidrel is created only in createObjects. Code that reaches it before createObjects
      /// runs finds null.
      /// </summary>
      private GXCombobox dynavAreaidrel;
      /// <summary>
      /// pr_default is typed as IDataStoreProvider. Neither constructor nor createObjects assigns
      /// it.
      /// </summary>
      private IDataStoreProvider pr_default;
      /// <summary>
      /// The H002Q2_* arrays form one group of buffers named after the same columns as the scalar
      /// fields: FunId, LocId, LocDesc, HorTraId, HorTraDesc, CobId, CobDesc, GHId and GHDesc. Each
      /// value array is followed by an n-prefixed bool array under the matching name, except the
      /// FunId array, which has none.
      /// </summary>
      private int[] H002Q2_A81FunId;
      private short[] H002Q2_A522LocId;
      private bool[] H002Q2_n522LocId;
      private string[] H002Q2_A523LocDesc;
      private bool[] H002Q2_n523LocDesc;
      private short[] H002Q2_A520HorTraId;
      private bool[] H002Q2_n520HorTraId;
      private string[] H002Q2_A521HorTraDesc;
      private bool[] H002Q2_n521HorTraDesc;
      private short[] H002Q2_A524CobId;
      private bool[] H002Q2_n524CobId;
      private string[] H002Q2_A526CobDesc;
      private bool[] H002Q2_n526CobDesc;
      private string[] H002Q2_A395GHId;
      private bool[] H002Q2_n395GHId;
      private string[] H002Q2_A396GHDesc;
      private bool[] H002Q2_n396GHDesc;
      /// <summary>
      /// H002Q3_* and H002Q4_* repeat most of the same names: TraId, FunId, FunFecBaja, FunAL,
      /// FunCarDesc, FunCarId, FunAdmObr, FunMenJor, TraDesc, FunContVto, FunCauBaja and
      /// FunFecIngr. Only H002Q3 also has the AreaIdRel, AreaIdRelD, DeptoIdRel and DeptoRelDe
      /// arrays. Code reading those four must use the H002Q3 group.
      /// </summary>
      private short[] H002Q3_A129TraId;
      private bool[] H002Q3_n129TraId;
      private int[] H002Q3_A81FunId;
      private DateTime[] H002Q3_A151FunFecBaja;
      private bool[] H002Q3_n151FunFecBaja;
      private short[] H002Q3_A82FunAL;
      private string[] H002Q3_A126FunCarDesc;
      private bool[] H002Q3_n126FunCarDesc;
      private short[] H002Q3_A125FunCarId;
      private bool[] H002Q3_n125FunCarId;
      private string[] H002Q3_A121FunAdmObr;
      private bool[] H002Q3_n121FunAdmObr;
      private string[] H002Q3_A122FunMenJor;
      private bool[] H002Q3_n122FunMenJor;
      private string[] H002Q3_A130TraDesc;
      private bool[] H002Q3_n130TraDesc;
      private DateTime[] H002Q3_A185FunContVto;
      private bool[] H002Q3_n185FunContVto;
      private short[] H002Q3_A152FunCauBaja;
      private bool[] H002Q3_n152FunCauBaja;
      private short[] H002Q3_A1484AreaIdRel;
      private bool[] H002Q3_n1484AreaIdRel;
      private string[] H002Q3_A1487AreaIdRelD;
      private short[] H002Q3_A1483DeptoIdRel;
      private bool[] H002Q3_n1483DeptoIdRel;
      private string[] H002Q3_A1489DeptoRelDe;
      private DateTime[] H002Q3_A145FunFecIngr;
      private bool[] H002Q3_n145FunFecIngr;
      private short[] H002Q4_A129TraId;
      private bool[] H002Q4_n129TraId;
      private int[] H002Q4_A81FunId;
      private DateTime[] H002Q4_A151FunFecBaja;
      private bool[] H002Q4_n151FunFecBaja;
      private short[] H002Q4_A82FunAL;
      private string[] H002Q4_A126FunCarDesc;
      private bool[] H002Q4_n126FunCarDesc;
      private short[] H002Q4_A125FunCarId;
      private bool[] H002Q4_n125FunCarId;
      private string[] H002Q4_A121FunAdmObr;
      private bool[] H002Q4_n121FunAdmObr;
      private string[] H002Q4_A122FunMenJor;
      private bool[] H002Q4_n122FunMenJor;
      private string[] H002Q4_A130TraDesc;
      private bool[] H002Q4_n130TraDesc;
      private DateTime[] H002Q4_A185FunContVto;
      private bool[] H002Q4_n185FunContVto;
      private short[] H002Q4_A152FunCauBaja;
      private bool[] H002Q4_n152FunCauBaja;
      private DateTime[] H002Q4_A145FunFecIngr;
      private bool[] H002Q4_n145FunFecIngr;
      /// <summary>
      /// H002Q5_* has arrays for HPLFch, HCorLiq, HCorLin, FunId, HAL and HMovTipo. Only HAL and
      /// HMovTipo have companion n-prefixed bool arrays.
      /// </summary>
      private DateTime[] H002Q5_A567HPLFch;
      private short[] H002Q5_A568HCorLiq;
      private short[] H002Q5_A569HCorLin;
      private int[] H002Q5_A81FunId;
      private short[] H002Q5_A586HAL;
      private bool[] H002Q5_n586HAL;
      private string[] H002Q5_A570HMovTipo;
      private bool[] H002Q5_n570HMovTipo;
      /// <summary>
      /// H002Q6_* holds FunAL, FunId and the four date and cause values. Each of the four has its
      /// own n-prefixed bool array.
      /// </summary>
      private short[] H002Q6_A82FunAL;
      private int[] H002Q6_A81FunId;
      private DateTime[] H002Q6_A145FunFecIngr;
      private bool[] H002Q6_n145FunFecIngr;
      private DateTime[] H002Q6_A185FunContVto;
      private bool[] H002Q6_n185FunContVto;
      private DateTime[] H002Q6_A151FunFecBaja;
      private bool[] H002Q6_n151FunFecBaja;
      private short[] H002Q6_A152FunCauBaja;
      private bool[] H002Q6_n152FunCauBaja;
      /// <summary>
      /// H002Q7_* holds FunAId, FunId, FunATabla, FunADescri, FunAValor and FunAL. Only the three
      /// string columns have n-prefixed bool arrays.
      /// </summary>
      private short[] H002Q7_A1136FunAId;
      private int[] H002Q7_A81FunId;
      private string[] H002Q7_A1140FunATabla;
      private bool[] H002Q7_n1140FunATabla;
      private string[] H002Q7_A1135FunADescri;
      private bool[] H002Q7_n1135FunADescri;
      private string[] H002Q7_A1146FunAValor;
      private bool[] H002Q7_n1146FunAValor;
      private short[] H002Q7_A82FunAL;
      /// <summary>
      /// BackMsgLst and LclMsgLst are two separate msglist fields. Neither is assigned in this
      /// part.
      /// </summary>
      private msglist BackMsgLst;
      private msglist LclMsgLst;
      /// <summary>
      /// H002Q8_* and H002Q9_* have the same two columns, DCArId and DCArDesc, but are separate
      /// arrays. A value read through one group is not visible through the other.
      /// </summary>
      private short[] H002Q8_A1315DCArId;
      private string[] H002Q8_A1316DCArDesc;
      private short[] H002Q9_A1315DCArId;
      private string[] H002Q9_A1316DCArDesc;
      /// <summary>
      /// AV40httpRequest, AV47WebSession, AV48window and AV21SdtGlobal are object fields. No code
      /// in this part creates them, so they are null until assigned.
      /// </summary>
      private GxHttpRequest AV40httpRequest;
      private IGxSession AV47WebSession;
      private GXWindow AV48window;
      private SdtsdtGlobal AV21SdtGlobal;
      /// <summary>
      /// The row counter for each subfile starts at 1. Its string twin starts at "0001", the same
      /// number written as four zero-padded digits: 1 becomes "0001" and 12 would become "0012".
      /// Any change to one of the pair should keep the other matching.
      /// </summary>
      private int nGXsfl_42_idx = 1;
      private int nGXsfl_69_idx = 1;
      private string sGXsfl_42_idx = "0001";
      private string sGXsfl_69_idx = "0001";
      /// <summary>
      /// The _fel_ string indexes start at the same "0001" as the plain string indexes, but they
      /// are separate fields and can diverge later.
      /// </summary>
      private string sGXsfl_42_fel_idx = "0001";
      private string sGXsfl_69_fel_idx = "0001";
      /// <summary>
      /// Both refreshing flags start false. A new instance therefore treats neither subfile as in
      /// the middle of a refresh.
      /// </summary>
      private bool bGXsfl_42_Refreshing = false;
      private bool bGXsfl_69_Refreshing = false;

      /// <summary>
      /// The standalone constructor builds its own GxContext and loads the data stores into it
      /// before looking any store up. Without that load, the three GetDataStore calls would have
      /// nothing registered to find.
      /// </summary>
      public fundatoslaborables( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         // IsMain is true here and false in the context-taking constructor, so the instance
         // records which construction path created it.
         IsMain = true;
         // This check runs inside the constructor, before SetPrefix can be called. It therefore
         // sees sPrefix as the field's initial value, and a prefix set later never changes whether
         // the theme was applied.
         if ( StringUtil.Len(sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
      }

      /// <summary>
      /// The context-taking constructor reuses the caller's context and does not call
      /// DataStoreUtil.LoadDataStores. The three lookups therefore depend on what that context
      /// already holds. It also never sets the default theme.
      /// </summary>
      public fundatoslaborables( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// execute copies the parameter into A81FunId before calling executePrivate. The value must
      /// be stored first because execution starts immediately and reads instance state, not the
      /// argument.
      /// </summary>
      public void execute( int aP0_FunId )
      {
         A81FunId = aP0_FunId;
         executePrivate();
      }

      /// <summary>
      /// executePrivate clears isStatic before handing control to webExecute. The web cycle
      /// therefore always runs in non-static mode when entered through execute.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// SetPrefix only assigns sPrefix. It does not recompute sCompPrefix, sSFPrefix or any
      /// internal control name.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// createObjects is the only shown place where dynavAreaidrel is created. It creates no other
      /// object, so the grids, form and session fields keep whatever values they had.
      /// </summary>
      protected override void createObjects( )
      {
         dynavAreaidrel = new GXCombobox();
      }

   }
}
