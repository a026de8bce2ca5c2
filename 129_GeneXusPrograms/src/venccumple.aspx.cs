/*
 * Serves a web page built around one grid, answering both full page requests and several kinds of
 * Ajax calls, including a grid refresh driven by a date range, two checkbox flags and many record
 * values. The constructors bind a context to three named data stores. webExecute initializes
 * objects once, lets INITWEB route the request by its first parameter, then hands full-page
 * requests to a master page that receives this instance as its data area. RenderHtmlOpenForm
 * writes the head, scripts and opening form, and send_integrity_footer_hashes adds signed hidden
 * fields for the page variables. Request values, grid counters and output toggles live in fields
 * shared across these calls.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class venccumple : GXDataArea, IRequiresSessionState
	{
		private short GRIDVENCDOC_nEOF;
		private short nRcdExists_5;
		private short nIsMod_5;
		private short nRcdExists_4;
		private short nIsMod_4;
		private short nRcdExists_3;
		private short nIsMod_3;
		/// <summary>
		/// Zero means the request parameters have not been read yet; INITWEB parses the first
		/// parameter and dispatches only while this is zero.
		/// </summary>
		private short nGotPars;
		/// <summary>
		/// Set to 1 by INITWEB when an Ajax call fails IsValidAjaxCall; webExecute and
		/// ExecuteStartEvent skip their main work unless it is still zero.
		/// </summary>
		private short GxWebError;
		private short AV35retNEnvio;
		/// <summary>
		/// A-prefixed fields hold current record values; the grid-refresh branch of INITWEB fills
		/// them from named request parameters.
		/// </summary>
		private short A1170FunEdad;
		private short A1163FamNacDia;
		private short A1164FamNacMes;
		private short A1165FamNacAnio;
		private short A1161FamId;
		private short A1166FamEdad;
		/// <summary>
		/// AV-prefixed fields are page variables; many of them are also written as signed hidden
		/// fields by send_integrity_footer_hashes.
		/// </summary>
		private short AV19Edad;
		private short AV47FamId;
		private short AV48FunEdad;
		private short AV11CantCumple;
		private short AV9AlertarA;
		private short AV30Orden;
		/// <summary>
		/// webExecute runs createObjects and initialize only while this is zero.
		/// </summary>
		private short initialized;
		/// <summary>
		/// Holds 1 in Ajax call mode and 0 otherwise; ExecuteStartEvent returns it and runs
		/// START7N2 only when it is 0.
		/// </summary>
		private short gxajaxcallmode;
		private short AV38ServidorReqAut;
		private short AV33RecordarContrasenia;
		private short wbEnd;
		private short wbStart;
		private short nDonePA;
		private short gxcookieaux;
		private short subGridvencdoc_Backcolorstyle;
		private short subGridvencdoc_Sortable;
		private short GXt_int3;
		private short AV52CantCumpleAux;
		private short A1168FamPrtId;
		private short GXt_int6;
		private short AV14Dia;
		private short AV27Mes;
		private short AV51AnioActual;
		private short AV7retN;
		private short A129TraId;
		private short subGridvencdoc_Titlebackstyle;
		private short subGridvencdoc_Allowselection;
		private short subGridvencdoc_Allowhovering;
		private short subGridvencdoc_Allowcollapsing;
		private short subGridvencdoc_Collapsed;
		/// <summary>
		/// When 1, RenderHtmlOpenForm skips the master page styles; when 0 the body is written with
		/// opacity 0.
		/// </summary>
		private short nGXWrapped;
		private short subGridvencdoc_Backstyle;
		/// <summary>
		/// Row count sent by the client on a new-row Ajax call, read together with nGXsfl_38_idx
		/// and sGXsfl_38_idx before gxnrGridvencdoc_newrow runs.
		/// </summary>
		private int nRC_GXsfl_38;
		/// <summary>
		/// Grid page size, taken from the subGridvencdoc_Rows parameter of a grid-refresh call and
		/// passed first to gxgrGridvencdoc_refresh.
		/// </summary>
		private int subGridvencdoc_Rows;
		private int AV18ECoIdEnvio;
		private int A81FunId;
		private int AV24FunId;
		private int AV64GXV1;
		private int subGridvencdoc_Islastpage;
		private int edtavCtlfunid_Enabled;
		private int edtavCtlfunapenom_Enabled;
		private int edtavCtlfamprtdes_Enabled;
		private int edtavCtlfamnom_Enabled;
		private int edtavCtlcumpleanioc_Enabled;
		private int edtavCtledadc_Enabled;
		private int edtavCtlfunemail_Enabled;
		private int edtavCtltradesc_Enabled;
		private int edtavCantcumple_Enabled;
		private int GRIDVENCDOC_nGridOutOfScope;
		private int tblOcultas_Visible;
		private int bttBtnalertas_Visible;
		private int bttBtnpref_Visible;
		private int bttBtnenvant_Visible;
		private int AV25FunIdAnt;
		private int edtavCtlfamprtdes_Visible;
		private int edtavCtlfamnom_Visible;
		private int AV5ECoId;
		private int subGridvencdoc_Titlebackcolor;
		private int subGridvencdoc_Allbackcolor;
		private int subGridvencdoc_Selectedindex;
		private int subGridvencdoc_Selectioncolor;
		private int subGridvencdoc_Hoveringcolor;
		private int idxLst;
		private int subGridvencdoc_Backcolor;
		/// <summary>
		/// Record positions for grid paging are long, while row counts such as subGridvencdoc_Rows
		/// are int.
		/// </summary>
		private long GRIDVENCDOC_nFirstRecordOnPage;
		private long GRIDVENCDOC_nCurrentRecord;
		private long GRIDVENCDOC_nRecordCount;
		/// <summary>
		/// First request parameter after DecryptAjaxCall; INITWEB compares it with the dyncall and
		/// Ajax markers, and the _bkp copy keeps the undecrypted value so the plain-request path
		/// can restore it.
		/// </summary>
		private string gxfirstwebparm;
		private string gxfirstwebparm_bkp;
		private string AV37ServidorContrasenia;
		private string AV34Respuesta;
		private string A118FunActEgr;
		private string A84FunApeNom;
		private string A1162FamNom;
		private string A1169FamPrtDes;
		private string AV61cargaFunFam;
		private string AV22FunApeNom;
		private string AV53FamNom;
		private string AV54FamPrtDes;
		private string AV41TraDesc;
		private string A130TraDesc;
		private string sDynURL;
		private string FormProcess;
		private string bodyStyle;
		/// <summary>
		/// Obtained by decrypting the GX_SESSION_ID cookie with the server key; it keys the hash
		/// written into the hsh hidden field.
		/// </summary>
		private string GXKey;
		private string AV39ServidorSMTP;
		private string GX_FocusControl;
		private string sPrefix;
		private string sStyleString;
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		private string edtavCtlfunid_Internalname;
		private string edtavCtlfunapenom_Internalname;
		private string edtavCtlfamprtdes_Internalname;
		private string edtavCtlfamnom_Internalname;
		private string edtavCtlcumpleanioc_Internalname;
		private string edtavCtledadc_Internalname;
		private string edtavCtlfunemail_Internalname;
		private string edtavCtltradesc_Internalname;
		private string edtavCantcumple_Internalname;
		private string edtavDocvtodesde_Internalname;
		private string edtavDocvtohasta_Internalname;
		private string chkavIncluirfamiliares_Internalname;
		private string chkavCumplen18_Internalname;
		private string edtavServidorcontrasenia_Internalname;
		private string edtavRetnenvio_Internalname;
		private string edtavEcoidenvio_Internalname;
		private string edtavRespuesta_Internalname;
		private string AV45Fun;
		private string edtavFun_Internalname;
		private string AV46Adm;
		private string edtavAdm_Internalname;
		private string hsh;
		private string tblOcultas_Internalname;
		private string bttBtnalertas_Internalname;
		private string bttBtnpref_Internalname;
		private string bttBtnenvant_Internalname;
		private string GXEncryptionTmp;
		private string edtavCtlfunapenom_Linktarget;
		private string edtavCtlfunapenom_Link;
		private string AV6mal;
		private string GXt_char2;
		private string GXt_char1;
		private string GXt_char4;
		private string GXt_char5;
		private string scmdbuf;
		private string Gx_msg;
		private string TempTags;
		private string edtavServidorcontrasenia_Jsonclick;
		private string edtavRetnenvio_Jsonclick;
		private string edtavEcoidenvio_Jsonclick;
		private string edtavRespuesta_Jsonclick;
		private string edtavFun_Jsonclick;
		private string edtavAdm_Jsonclick;
		private string tblTablemain_Internalname;
		private string tblTable5_Internalname;
		private string ClassString;
		private string StyleString;
		private string tblTableborde_Internalname;
		private string tblTable2_Internalname;
		private string lblTextblock7_Internalname;
		private string lblTextblock7_Jsonclick;
		private string grpGroup1_Internalname;
		private string subGridvencdoc_Internalname;
		private string subGridvencdoc_Class;
		private string subGridvencdoc_Linesclass;
		private string subGridvencdoc_Header;
		private string lblTbcantregistros_Internalname;
		private string lblTbcantregistros_Jsonclick;
		private string edtavCantcumple_Jsonclick;
		private string tblTable4_Internalname;
		private string bttBtnalertas_Jsonclick;
		private string bttBtnexportar_Internalname;
		private string bttBtnexportar_Jsonclick;
		private string bttBtnpref_Jsonclick;
		private string bttBtnenvant_Jsonclick;
		private string bttButton4_Internalname;
		private string bttButton4_Jsonclick;
		private string tblTable6_Internalname;
		private string lblTextblock13_Internalname;
		private string lblTextblock13_Jsonclick;
		private string edtavDocvtodesde_Jsonclick;
		private string lblTextblock12_Internalname;
		private string lblTextblock12_Jsonclick;
		private string edtavDocvtohasta_Jsonclick;
		private string ROClassString;
		private string edtavCtlfunid_Jsonclick;
		private string edtavCtlfunapenom_Jsonclick;
		private string edtavCtlfamprtdes_Jsonclick;
		private string edtavCtlfamnom_Jsonclick;
		private string edtavCtlcumpleanioc_Jsonclick;
		private string edtavCtledadc_Jsonclick;
		private string edtavCtlfunemail_Jsonclick;
		private string edtavCtltradesc_Jsonclick;
		private DateTime GXt_dtime7;
		private DateTime GXt_dtime8;
		private DateTime AV15DocVtoDesde;
		private DateTime AV16DocVtoHasta;
		private DateTime A503FunNacim;
		private DateTime Gx_date;
		private DateTime AV56FechaCumple;
		private DateTime AV21FechaNac;
		private DateTime A151FunFecBaja;
		private DateTime AV36serverDate;
		private DateTime AV55FechaComporbar;
		private bool entryPointCalled;
		/// <summary>
		/// Remembers whether JavaScript output was enabled before SPA requests turned it off, so
		/// INITWEB re-enables it only if it had been on.
		/// </summary>
		private bool toggleJsOutput;
		private bool AV57IncluirFamiliares;
		/// <summary>
		/// Companion flags of nullable A-prefixed values; the grid-refresh branch of INITWEB sets
		/// each to false right after reading its value from the request.
		/// </summary>
		private bool n118FunActEgr;
		private bool n535FunEmail;
		private bool n503FunNacim;
		private bool AV60Cumplen18;
		private bool n1163FamNacDia;
		private bool n1164FamNacMes;
		private bool n1165FamNacAnio;
		private bool n151FunFecBaja;
		private bool n130TraDesc;
		private bool wbLoad;
		private bool Rfr0gs;
		private bool wbErr;
		private bool gxdyncontrolsrefreshing;
		private bool returnInSub;
		private bool gx_refresh_fired;
		private bool gx_BV38;
		private bool n1168FamPrtId;
		private bool AV59seguir;
		private bool n129TraId;
		private string A535FunEmail;
		private string AV23FunEmail;
		/// <summary>
		/// Name and value list hashed into the hsh field; it holds a salt entry and the formatted
		/// CantCumple, so the hash depends on CantCumple as rendered.
		/// </summary>
		private GXProperties forbiddenHiddens;
		private GXWebGrid GridvencdocContainer;
		private GXWebRow GridvencdocRow;
		private GXWebColumn GridvencdocColumn;
		/// <summary>
		/// Looked up by name in both constructors.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
		private GXCheckbox chkavIncluirfamiliares;
		private GXCheckbox chkavCumplen18;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Column buffers grouped by the H007N2, H007N3 and H007N4 prefixes, one array per column;
		/// each bool array pairs with the value array of the same column name, as the scalar
		/// n-prefixed flags pair with A-prefixed values.
		/// </summary>
		private string[] H007N2_A118FunActEgr;
		private bool[] H007N2_n118FunActEgr;
		private int[] H007N2_A81FunId;
		private string[] H007N2_A84FunApeNom;
		private string[] H007N2_A535FunEmail;
		private bool[] H007N2_n535FunEmail;
		private DateTime[] H007N2_A503FunNacim;
		private bool[] H007N2_n503FunNacim;
		private short[] H007N3_A1168FamPrtId;
		private bool[] H007N3_n1168FamPrtId;
		private string[] H007N3_A118FunActEgr;
		private bool[] H007N3_n118FunActEgr;
		private int[] H007N3_A81FunId;
		private short[] H007N3_A1161FamId;
		private string[] H007N3_A84FunApeNom;
		private string[] H007N3_A1162FamNom;
		private string[] H007N3_A1169FamPrtDes;
		private short[] H007N3_A1165FamNacAnio;
		private bool[] H007N3_n1165FamNacAnio;
		private short[] H007N3_A1164FamNacMes;
		private bool[] H007N3_n1164FamNacMes;
		private short[] H007N3_A1163FamNacDia;
		private bool[] H007N3_n1163FamNacDia;
		private short[] H007N4_A82FunAL;
		private short[] H007N4_A129TraId;
		private bool[] H007N4_n129TraId;
		private DateTime[] H007N4_A151FunFecBaja;
		private bool[] H007N4_n151FunFecBaja;
		private int[] H007N4_A81FunId;
		private string[] H007N4_A130TraDesc;
		private bool[] H007N4_n130TraDesc;
		private msglist BackMsgLst;
		private msglist LclMsgLst;
		private IGxSession AV50WebSession;
		/// <summary>
		/// Grid item collection; a grid-refresh call fills it from a positional request value
		/// through ajax_req_read_hidden_sdt, and send_integrity_footer_hashes signs it.
		/// </summary>
		private GXBaseCollection<SdtSDTVencCumple_SDTVencCumpleItem> AV49SDTVencCumple;
		private GXWebForm Form;
		private SdtsdtGlobal AV8SdtGlobal;
		private SdtSDTVencCumple_SDTVencCumpleItem AV58SDTVencCumpleItem;
		/// <summary>
		/// Current grid row index, starting at 1; the fel and bak variants start at the same value.
		/// </summary>
		private int nGXsfl_38_idx = 1;
		private int nGXsfl_38_fel_idx = 1;
		private int nGXsfl_38_bak_idx = 1;
		/// <summary>
		/// Same index as a four-digit zero-padded string, so row 1 is "0001".
		/// </summary>
		private string sGXsfl_38_idx = "0001";
		private string sGXsfl_38_fel_idx = "0001";
		private bool bGXsfl_38_Refreshing = false;

		/// <summary>
		/// Constructor for a standalone page: creates its own context, loads the data stores into
		/// it, marks the page as main and sets the default theme.
		/// </summary>
		public venccumple()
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
		/// Constructor for use inside an existing context: reuses the caller's context and fetches
		/// the same three data stores from it without loading them, and the page is not main.
		/// </summary>
		public venccumple(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Public entry that clears isStatic and runs the page through webExecute.
		/// </summary>
		public void execute()
		{
			executePrivate();
		}

		private void executePrivate()
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Builds the two checkbox controls; webExecute calls it before initialize on first use.
		/// </summary>
		protected override void createObjects()
		{
			chkavIncluirfamiliares = new GXCheckbox();
			chkavCumplen18 = new GXCheckbox();
		}

		/// <summary>
		/// Reads the routing parameter only while nGotPars is zero, then branches on it. Each Ajax
		/// branch that fails IsValidAjaxCall sets GxWebError to 1 and returns at once.
		/// </summary>
		protected void INITWEB()
		{
			initialize_properties();
			if (nGotPars == 0)
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar();
				gxfirstwebparm_bkp = gxfirstwebparm;
				// The raw parameter is kept in gxfirstwebparm_bkp before decryption so the
				// plain-request branch can put it back.
				gxfirstwebparm = DecryptAjaxCall(gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled();
				// SPA requests suppress JavaScript output while parameters are handled; the
				// toggleJsOutput check at the end turns it back on.
				if (context.isSpaRequest())
				{
					disableJsOutput();
				}
				// The dyncall, new-row and grid-refresh branches answer the call themselves and
				// return; the two event branches only consume the marker, read the next parameter
				// and fall through.
				if (StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0)
				{
					setAjaxCallMode();
					if (!IsValidAjaxCall(true))
					{
						GxWebError = 1;
						return;
					}
					dyncall(GetNextPar());
					return;
				}
				else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0)
				{
					setAjaxEventMode();
					if (!IsValidAjaxCall(true))
					{
						GxWebError = 1;
						return;
					}
					gxfirstwebparm = GetNextPar();
				}
				else if (StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0)
				{
					if (!IsValidAjaxCall(true))
					{
						GxWebError = 1;
						return;
					}
					gxfirstwebparm = GetNextPar();
				}
				else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridvencdoc") == 0)
				{
					// Row count and row index arrive as numeric text parsed with "." as decimal
					// separator, then cast to int; the index string is taken as sent.
					nRC_GXsfl_38 = (int)(NumberUtil.Val(GetPar("nRC_GXsfl_38"), "."));
					nGXsfl_38_idx = (int)(NumberUtil.Val(GetPar("nGXsfl_38_idx"), "."));
					sGXsfl_38_idx = GetPar("sGXsfl_38_idx");
					setAjaxCallMode();
					if (!IsValidAjaxCall(true))
					{
						GxWebError = 1;
						return;
					}
					gxnrGridvencdoc_newrow();
					return;
				}
				else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridvencdoc") == 0)
				{
					// Every value the refresh needs is read by name before the call is validated.
					// Because GetPar reads by name, "FunId" feeds both A81FunId and AV24FunId, and
					// likewise FamId, FunApeNom, FunEdad, FamNom, FamPrtDes, FunEmail and TraDesc
					// each feed an A-prefixed and an AV-prefixed field.
					subGridvencdoc_Rows = (int)(NumberUtil.Val(GetPar("subGridvencdoc_Rows"), "."));
					AV57IncluirFamiliares = StringUtil.StrToBool(GetPar("IncluirFamiliares"));
					AV15DocVtoDesde = context.localUtil.ParseDateParm(GetPar("DocVtoDesde"));
					AV16DocVtoHasta = context.localUtil.ParseDateParm(GetPar("DocVtoHasta"));
					AV37ServidorContrasenia = GetPar("ServidorContrasenia");
					AV34Respuesta = GetPar("Respuesta");
					AV35retNEnvio = (short)(NumberUtil.Val(GetPar("retNEnvio"), "."));
					AV18ECoIdEnvio = (int)(NumberUtil.Val(GetPar("ECoIdEnvio"), "."));
					// Unlike the named reads around it, the collection comes from the next
					// positional parameter, so the client's parameter order matters here.
					ajax_req_read_hidden_sdt(GetNextPar(), AV49SDTVencCumple);
					A118FunActEgr = GetPar("FunActEgr");
					n118FunActEgr = false;
					A81FunId = (int)(NumberUtil.Val(GetPar("FunId"), "."));
					A84FunApeNom = GetPar("FunApeNom");
					A1170FunEdad = (short)(NumberUtil.Val(GetPar("FunEdad"), "."));
					A535FunEmail = GetPar("FunEmail");
					n535FunEmail = false;
					A503FunNacim = context.localUtil.ParseDateParm(GetPar("FunNacim"));
					n503FunNacim = false;
					AV60Cumplen18 = StringUtil.StrToBool(GetPar("Cumplen18"));
					A1163FamNacDia = (short)(NumberUtil.Val(GetPar("FamNacDia"), "."));
					n1163FamNacDia = false;
					A1164FamNacMes = (short)(NumberUtil.Val(GetPar("FamNacMes"), "."));
					n1164FamNacMes = false;
					A1165FamNacAnio = (short)(NumberUtil.Val(GetPar("FamNacAnio"), "."));
					n1165FamNacAnio = false;
					A1161FamId = (short)(NumberUtil.Val(GetPar("FamId"), "."));
					A1162FamNom = GetPar("FamNom");
					A1169FamPrtDes = GetPar("FamPrtDes");
					A1166FamEdad = (short)(NumberUtil.Val(GetPar("FamEdad"), "."));
					Gx_date = context.localUtil.ParseDateParm(GetPar("Gx_date"));
					AV56FechaCumple = context.localUtil.ParseDateParm(GetPar("FechaCumple"));
					AV61cargaFunFam = GetPar("cargaFunFam");
					AV21FechaNac = context.localUtil.ParseDateParm(GetPar("FechaNac"));
					AV19Edad = (short)(NumberUtil.Val(GetPar("Edad"), "."));
					AV24FunId = (int)(NumberUtil.Val(GetPar("FunId"), "."));
					AV47FamId = (short)(NumberUtil.Val(GetPar("FamId"), "."));
					AV22FunApeNom = GetPar("FunApeNom");
					AV48FunEdad = (short)(NumberUtil.Val(GetPar("FunEdad"), "."));
					AV53FamNom = GetPar("FamNom");
					AV54FamPrtDes = GetPar("FamPrtDes");
					AV23FunEmail = GetPar("FunEmail");
					AV41TraDesc = GetPar("TraDesc");
					AV11CantCumple = (short)(NumberUtil.Val(GetPar("CantCumple"), "."));
					A151FunFecBaja = context.localUtil.ParseDateParm(GetPar("FunFecBaja"));
					n151FunFecBaja = false;
					A130TraDesc = GetPar("TraDesc");
					n130TraDesc = false;
					AV9AlertarA = (short)(NumberUtil.Val(GetPar("AlertarA"), "."));
					AV30Orden = (short)(NumberUtil.Val(GetPar("Orden"), "."));
					setAjaxCallMode();
					if (!IsValidAjaxCall(true))
					{
						GxWebError = 1;
						return;
					}
					// The refresh result goes back as the JSON response instead of HTML, and the
					// method returns before the SPA output toggle below.
					gxgrGridvencdoc_refresh(subGridvencdoc_Rows, AV57IncluirFamiliares, AV15DocVtoDesde, AV16DocVtoHasta, AV37ServidorContrasenia, AV34Respuesta, AV35retNEnvio, AV18ECoIdEnvio, AV49SDTVencCumple, A118FunActEgr, A81FunId, A84FunApeNom, A1170FunEdad, A535FunEmail, A503FunNacim, AV60Cumplen18, A1163FamNacDia, A1164FamNacMes, A1165FamNacAnio, A1161FamId, A1162FamNom, A1169FamPrtDes, A1166FamEdad, Gx_date, AV56FechaCumple, AV61cargaFunFam, AV21FechaNac, AV19Edad, AV24FunId, AV47FamId, AV22FunApeNom, AV48FunEdad, AV53FamNom, AV54FamPrtDes, AV23FunEmail, AV41TraDesc, AV11CantCumple, A151FunFecBaja, A130TraDesc, AV9AlertarA, AV30Orden);
					AddString(context.getJSONResponse());
					return;
				}
				else
				{
					// Any other first parameter is a plain request; after validation the
					// undecrypted value is restored for later processing.
					if (!IsValidAjaxCall(false))
					{
						GxWebError = 1;
						return;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				if (toggleJsOutput)
				{
					if (context.isSpaRequest())
					{
						enableJsOutput();
					}
				}
			}
			// Runs even when nGotPars is nonzero, but not after the early returns of the Ajax
			// branches above.
			if (!context.IsLocalStorageSupported())
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Objects are created and initialized before INITWEB reads parameters, the master page is
		/// built only outside Ajax call mode, and cleanup runs on every path, including after
		/// GxWebError is set.
		/// </summary>
		public override void webExecute()
		{
			if (initialized == 0)
			{
				createObjects();
				initialize();
			}
			INITWEB();
			if (!isAjaxCallMode())
			{
				// The master page gets a new GxContext that shares this context's handle, data
				// stores and HTTP context, and it is told that this page is its data area before
				// it executes.
				MasterPageObj = (GXMasterPage)ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new object[1] { new GxContext(context.handle, context.DataStores, context.HttpContext) });

				((GXMasterPage)MasterPageObj).setDataArea(this, false);
				ValidateSpaRequest();
				((GXMasterPage)MasterPageObj).webExecute();
				// For Ajax requests without errors, either a pending redirect is sent with headers
				// and queued commands, or the JSON response is appended.
				if (GxWebError == 0)
				{
					if (context.isAjaxRequest())
					{
						enableOutput();
						if (!context.isAjaxRequest())
						{
							context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
						}
						if (context.WillRedirect())
						{
							if (context.isAjaxRequest())
							{
								disableOutput();
							}
							RenderHtmlHeaders();
							context.Redirect(context.wjLoc);
							context.DispatchAjaxCommands();
						}
						else
						{
							AddString(context.getJSONResponse());
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Always runs PA7N2, then runs START7N2 only outside Ajax call mode and without error;
		/// returns 1 in Ajax call mode, else 0.
		/// </summary>
		public override short ExecuteStartEvent()
		{
			PA7N2();
			gxajaxcallmode = (short)((isAjaxCallMode() ? 1 : 0));
			if ((gxajaxcallmode == 0) && (GxWebError == 0))
			{
				START7N2();
			}
			return gxajaxcallmode;
		}

		public override void RenderHtmlHeaders()
		{
			GxWebStd.gx_html_headers(context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the title, an optional BASE tag, styles and scripts, then the body and the
		/// opening MAINFORM, which posts back to venccumple.aspx. For SPA requests, output is
		/// turned on only around the title and around the header scripts and header close, so the
		/// rest of the head and body markup is suppressed.
		/// </summary>
		public override void RenderHtmlOpenForm()
		{
			if (context.isSpaRequest())
			{
				enableOutput();
			}
			context.WriteHtmlText("<title>");
			context.SendWebValue(Form.Caption);
			context.WriteHtmlTextNl("</title>");
			if (context.isSpaRequest())
			{
				disableOutput();
			}
			if (StringUtil.Len(sDynURL) > 0)
			{
				context.WriteHtmlText("<BASE href=\"" + sDynURL + "\" />");
			}
			define_styles();
			if (!(nGXWrapped == 1))
			{
				MasterPageObj.master_styles();
			}
			// json2.js is added only for browser types 1 or 5 that report version 7.0.
			if ((
						(context.GetBrowserType() == 1) || (context.GetBrowserType() == 5)
					) && StringUtil.StrCmp(context.GetBrowserVersion(), "7.0")==0)
			{
				context.AddJavascriptSource("json2.js", "?" + context.GetBuildNumber( 159740), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?202552815265372", false, true);
			if (context.isSpaRequest())
			{
				enableOutput();
			}

			context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber(159740), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber(159740), false, true);
			context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber(159740), false, true);
			context.WriteHtmlText(Form.Headerrawhtml);
			context.CloseHtmlHeader();
			if (context.isSpaRequest())
			{
				disableOutput();
			}
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText("<body ");
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// An unwrapped page starts fully transparent through opacity 0.
			if (nGXWrapped == 0)
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// The value is right-trimmed first, so a background made only of spaces adds no image.
			if (!String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)))
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText(" class=\"Form\" style='"+bodyStyle+"'");
			context.WriteHtmlText( FormProcess + ">");
			context.skipLines(1);
			context.WriteHtmlTextNl("<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("venccumple.aspx") + "\">");
			// These hidden fields carry a post-back's event name, grid id and row id, and are
			// written empty.
			GxWebStd.gx_hidden_field(context, "_EventName", "");
			GxWebStd.gx_hidden_field(context, "_EventGridId", "");
			GxWebStd.gx_hidden_field(context, "_EventRowId", "");
			context.WriteHtmlText("<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Recorded again here, before SPA requests turn JavaScript output off for the rest of
			// the form.
			toggleJsOutput = isJsOutputEnabled();
			if (context.isSpaRequest())
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// Writes one gxhash_ hidden field per listed variable, each holding a signed token of its
		/// value. Numbers are first formatted with a picture such as ZZ9 or ZZZZZZZZ9, and strings
		/// are right-trimmed, so trailing spaces do not change a token. It then hashes the salt and
		/// CantCumple with GXKey into hsh.
		/// </summary>
		protected void send_integrity_footer_hashes()
		{
			GxWebStd.gx_hidden_field(context, "gxhash_vSDTVENCCUMPLE", GetSecureSignedToken("", AV49SDTVencCumple, context));
			GxWebStd.gx_hidden_field(context, "gxhash_vTODAY", GetSecureSignedToken("", Gx_date, context));
			GxWebStd.gx_hidden_field(context, "gxhash_vFECHACUMPLE", GetSecureSignedToken("", AV56FechaCumple, context));
			GxWebStd.gx_hidden_field(context, "gxhash_vCARGAFUNFAM", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV61cargaFunFam, "")), context));
			GxWebStd.gx_hidden_field(context, "gxhash_vFECHANAC", GetSecureSignedToken("", AV21FechaNac, context));
			GxWebStd.gx_hidden_field(context, "gxhash_vEDAD", GetSecureSignedToken("", context.localUtil.Format((decimal)(AV19Edad), "ZZ9"), context));
			GxWebStd.gx_hidden_field(context, "gxhash_vFUNID", GetSecureSignedToken("", context.localUtil.Format((decimal)(AV24FunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field(context, "gxhash_vFAMID", GetSecureSignedToken("", context.localUtil.Format((decimal)(AV47FamId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field(context, "gxhash_vFUNAPENOM", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV22FunApeNom, "")), context));
			GxWebStd.gx_hidden_field(context, "gxhash_vFUNEDAD", GetSecureSignedToken("", context.localUtil.Format((decimal)(AV48FunEdad), "ZZ9"), context));
			GxWebStd.gx_hidden_field(context, "gxhash_vFAMNOM", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV53FamNom, "")), context));
			GxWebStd.gx_hidden_field(context, "gxhash_vFAMPRTDES", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV54FamPrtDes, "")), context));
			GxWebStd.gx_hidden_field(context, "gxhash_vFUNEMAIL", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV23FunEmail, "")), context));
			GxWebStd.gx_hidden_field(context, "gxhash_vTRADESC", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV41TraDesc, "")), context));
			GxWebStd.gx_hidden_field(context, "gxhash_vALERTARA", GetSecureSignedToken("", context.localUtil.Format((decimal)(AV9AlertarA), "Z9"), context));
			GxWebStd.gx_hidden_field(context, "gxhash_vORDEN", GetSecureSignedToken("", context.localUtil.Format((decimal)(AV30Orden), "9"), context));
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshVencCumple");
			// CantCumple is formatted with the four-digit picture ZZZ9 before it enters the hash,
			// so the hash covers its formatted text.
			forbiddenHiddens.Add("CantCumple", context.localUtil.Format( (decimal)(AV11CantCumple), "ZZZ9"));
			GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("venccumple:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
	}
}
