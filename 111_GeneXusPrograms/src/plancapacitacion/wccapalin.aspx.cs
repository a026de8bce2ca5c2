/*
 * Renders a web component that shows the lines under one header record, identified by CapaCabId,
 * with filter combos and a paged grid numbered 39. It can run as a standalone page or be embedded
 * under a prefix. The parameterless constructor builds its own context, while the other
 * constructor reuses the caller's context. execute copies the id and mode into fields, runs the
 * web cycle and copies the id back to the caller. INITWEB reads the first request parameter and
 * dispatches to one of several modes: a dynamic call, drawing the dynamic component, an ajax
 * event, adding a new grid row, refreshing the grid, or an ordinary request. The fields hold grid
 * paging state, control properties, filter values and per-column buffers for the rows read back.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;

namespace GeneXus.Programs.plancapacitacion
{
	public partial class wccapalin : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Used when this component is the top-level object: it creates a fresh context, loads the
		/// data stores and sets IsMain to true. The theme is set only while sPrefix is still empty,
		/// that is, when no prefix has been given.
		/// </summary>
		public wccapalin( )
		{
			context = new GxContext( );
			// Runs before the three GetDataStore lookups below. The other constructor skips this
			// call and relies on the context it is handed.
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("Humano");
			}
		}
		/// <summary>
		/// Used when another object hosts this one: the caller's context is kept, IsMain is false,
		/// no theme is set and the data stores are not reloaded.
		/// </summary>
		public wccapalin(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Entry point for a direct call. The id is passed by ref and written back from
		/// A1512CapaCabId once the run ends, so the caller sees whatever value that field holds
		/// then. For example, passing 7 returns 7 unless the run assigns a different id.
		/// </summary>
		public void execute( ref long aP0_CapaCabId ,
							string aP1_Gx_mode )
		{
			this.A1512CapaCabId = aP0_CapaCabId;
			this.Gx_mode = aP1_Gx_mode;
			executePrivate();
			aP0_CapaCabId=this.A1512CapaCabId;
		}

		/// <summary>
		/// Clears isStatic before starting the web cycle.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The prefix marks this component's controls when it is embedded. Throughout INITWEB, an
		/// empty prefix is treated as a standalone page.
		/// </summary>
		public override void SetPrefix(string sPPrefix)
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// The grid refresh branch of INITWEB loads four of these combos from JSON, so they must
		/// exist before that branch runs.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavModalidad = new GXCombobox();
			cmbavEstado = new GXCombobox();
			cmbavArea = new GXCombobox();
			cmbavDepartamento = new GXCombobox();
			dynavCapalinarid = new GXCombobox();
			cmbavCurmodalidad = new GXCombobox();
			chkavCurinterno = new GXCheckbox();
		}

		/// <summary>
		/// Request parameters are parsed only for a standalone page (empty prefix) whose parameters
		/// have not been read yet (nGotPars is 0). In every branch, a failed IsValidAjaxCall sets
		/// GxWebError to 1 and returns before any other work is done.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetFirstPar( "CapaCabId");
					// The raw value is kept because the next line replaces it with the decrypted
					// form, and the final else branch restores the raw value for an ordinary
					// request.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// JS output is turned off for SPA requests while the request is dispatched. It
					// is turned back on further down only if it was on at this point.
					toggleJsOutput = isJsOutputEnabled( );
					if ( context.isSpaRequest( ) )
						disableJsOutput();
					// Dynamic call: after validation, the next parameter is handed to dyncall and
					// nothing else runs.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						dyncall( GetNextPar( ));
						return  ;
					}
					// Dynamic component: the prefixes, id and mode are read from the request. The
					// component is then prepared, started and drawn, in that order. The drawing
					// sits between ajax_rspStartCmp and ajax_rspEndCmp so its output is wrapped as
					// this component's response.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						nDynComponent = 1;
						sCompPrefix = GetPar( "sCompPrefix");
						sSFPrefix = GetPar( "sSFPrefix");
						// The parameter is read as a number with "." as the decimal separator and
						// then cast, so "42" gives 42.
						A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
						Gx_mode = GetPar( "Mode");
						// Sends the mode to the client side under this component's prefix.
						AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
						setjustcreated();
						componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,(long)A1512CapaCabId,(String)Gx_mode});
						componentstart( ) ;
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					// Unlike the earlier branches, neither event branch returns. Both re-read the
					// first parameter and fall through to the normal processing after this chain.
					// Only gxajaxEvt switches to event mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetFirstPar( "CapaCabId");
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
					{
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetFirstPar( "CapaCabId");
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcapalin") == 0 )
					{
						// The row count and row index arrive in numeric form, and the index also
						// arrives in its string form. sPrefix is taken from the request so the new
						// row is drawn under the caller's prefix.
						nRC_GXsfl_39 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_39"), "."));
						nGXsfl_39_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_39_idx"), "."));
						sGXsfl_39_idx = GetPar( "sGXsfl_39_idx");
						sPrefix = GetPar( "sPrefix");
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGridcapalin_newrow( ) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridcapalin") == 0 )
					{
						// Grid refresh: the page size and every filter and state value are read
						// here, then passed to gxgrGridcapalin_refresh. The four combos are loaded
						// with GetNextPar, while the plain values are read by name.
						subGridcapalin_Rows = (int)(NumberUtil.Val( GetPar( "subGridcapalin_Rows"), "."));
						cmbavArea.FromJSonString( GetNextPar( ));
						AV44Area = (short)(NumberUtil.Val( GetPar( "Area"), "."));
						cmbavDepartamento.FromJSonString( GetNextPar( ));
						AV49Departamento = (short)(NumberUtil.Val( GetPar( "Departamento"), "."));
						A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
						AV30respuesta = GetPar( "respuesta");
						AV21CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
						AV37DeNuevo = (short)(NumberUtil.Val( GetPar( "DeNuevo"), "."));
						AV28Llamador = GetPar( "Llamador");
						AV36respuesta2 = GetPar( "respuesta2");
						// Reads the same CapaCabId parameter as A1512CapaCabId above, so both
						// fields hold the same value for this refresh.
						AV13CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
						AV22CurId = (long)(NumberUtil.Val( GetPar( "CurId"), "."));
						AV27FLAGREFRESH = GetPar( "FLAGREFRESH");
						AV41ArchivoServidor = GetPar( "ArchivoServidor");
						AV38ErrImpPath = GetPar( "ErrImpPath");
						AV55MiCapaCabId = (long)(NumberUtil.Val( GetPar( "MiCapaCabId"), "."));
						AV40ArchivoCliente = GetPar( "ArchivoCliente");
						cmbavModalidad.FromJSonString( GetNextPar( ));
						AV51Modalidad = GetPar( "Modalidad");
						cmbavEstado.FromJSonString( GetNextPar( ));
						AV50Estado = (short)(NumberUtil.Val( GetPar( "Estado"), "."));
						A1533CapaLinTip = GetPar( "CapaLinTip");
						// Cleared right after CapaLinTip gets its value from the request.
						n1533CapaLinTip = false;
						AV54CapaLinGenFiltro = (long)(NumberUtil.Val( GetPar( "CapaLinGenFiltro"), "."));
						A1531CapaLinGen = (long)(NumberUtil.Val( GetPar( "CapaLinGen"), "."));
						sPrefix = GetPar( "sPrefix");
						// Default properties are set before validation and before the refresh,
						// which depends on them.
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxgrGridcapalin_refresh( subGridcapalin_Rows, AV44Area, AV49Departamento, A1512CapaCabId, AV30respuesta, AV21CapaLinId, AV37DeNuevo, AV28Llamador, AV36respuesta2, AV13CapaCabId, AV22CurId, AV27FLAGREFRESH, AV41ArchivoServidor, AV38ErrImpPath, AV55MiCapaCabId, AV40ArchivoCliente, AV51Modalidad, AV50Estado, A1533CapaLinTip, AV54CapaLinGenFiltro, A1531CapaLinGen, sPrefix) ;
						// The refresh result goes back to the client as the JSON response, and
						// nothing more is rendered.
						AddString( context.getJSONResponse( )) ;
						return  ;
					}
					else
					{
						// Any other first parameter gets the less strict check, and then the raw
						// value saved earlier replaces the decrypted one.
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
							enableJsOutput();
					}
				}
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// Only for a standalone page: when local storage is not supported, the current URL
				// is pushed onto the context instead.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Grid paging state for the Gridcapalin grid. It is kept with the other GRIDCAPALIN_
		/// counters, such as the first record on the page and the record count.
		/// </summary>
		private short GRIDCAPALIN_nEOF ;
		/// <summary>
		/// Flag pairs numbered 3 to 9, declared together in descending order.
		/// </summary>
		private short nRcdExists_9 ;
		private short nIsMod_9 ;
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
		/// <summary>
		/// INITWEB parses request parameters only while this is 0.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 by every branch of INITWEB whose ajax validation fails.
		/// </summary>
		private short GxWebError ;
		private short nDynComponent ;
		private short AV44Area ;
		private short AV49Departamento ;
		private short AV37DeNuevo ;
		private short AV50Estado ;
		private short initialized ;
		private short A1521CapaLinArI ;
		private short A1523CapaLinDep ;
		private short wbEnd ;
		private short wbStart ;
		private short nDraw ;
		private short nDoneStart ;
		private short AV16CapaLinCarId ;
		private short AV15CapaLinArId ;
		private short AV18CapaLinDepId ;
		private short AV26EstadoOrden ;
		private short AV35CurAnotacion ;
		private short nDonePA ;
		private short subGridcapalin_Backcolorstyle ;
		private short A1500EstadoOrde ;
		private short AV6AltaEn ;
		private short gxcookieaux ;
		private short GXt_int3 ;
		private short A1315DCArId ;
		private short A1317DCDepId ;
		private short subGridcapalin_Titlebackstyle ;
		private short subGridcapalin_Allowselection ;
		private short subGridcapalin_Allowhovering ;
		private short subGridcapalin_Allowcollapsing ;
		private short subGridcapalin_Collapsed ;
		private short nGXWrapped ;
		private short subGridcapalin_Backstyle ;
		/// <summary>
		/// Row count for grid 39, read from the request in the new-row branch.
		/// </summary>
		private int nRC_GXsfl_39 ;
		/// <summary>
		/// Page size for the grid, read from the request in the refresh branch and passed on to the
		/// refresh.
		/// </summary>
		private int subGridcapalin_Rows ;
		private int edtavCapalinfrd_Enabled ;
		private int edtavCapacabid_Enabled ;
		private int edtavCapalinid_Enabled ;
		private int edtavCurid_Enabled ;
		private int edtavCurnom_Enabled ;
		private int edtavCapalincarid_Enabled ;
		private int edtavCapalindescar_Enabled ;
		private int edtavCapalinardesc_Enabled ;
		private int edtavAreadepto_Enabled ;
		private int edtavCapalindepid_Enabled ;
		private int edtavCapalinddep_Enabled ;
		private int edtavEstadoorden_Enabled ;
		private int edtavEstadodescripcion_Enabled ;
		private int edtavCantidaddestinatarios_Enabled ;
		private int edtavCapalinalcance_Enabled ;
		private int edtavCapalinpresup_Enabled ;
		private int edtavCuranotacion_Enabled ;
		private int AV34CantidadDestinatarios ;
		private int subGridcapalin_Islastpage ;
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int imgBtnagregar_Visible ;
		private int imgImage1_Visible ;
		private int edtavBtnacta_Visible ;
		private int cV34CantidadDestinatarios ;
		private int subGridcapalin_Titlebackcolor ;
		private int subGridcapalin_Allbackcolor ;
		private int subGridcapalin_Selectedindex ;
		private int subGridcapalin_Selectioncolor ;
		private int subGridcapalin_Hoveringcolor ;
		private int idxLst ;
		private int subGridcapalin_Backcolor ;
		private int edtavCapalinfrd_Visible ;
		private int edtavCapacabid_Visible ;
		private int edtavCapalinid_Visible ;
		private int edtavCurid_Visible ;
		private int edtavCurnom_Visible ;
		private int edtavCapalincarid_Visible ;
		private int edtavCapalindescar_Visible ;
		private int edtavCapalinardesc_Visible ;
		private int edtavAreadepto_Visible ;
		private int edtavCapalindepid_Visible ;
		private int edtavCapalinddep_Visible ;
		private int edtavEstadoorden_Visible ;
		private int edtavEstadodescripcion_Visible ;
		private int edtavCantidaddestinatarios_Visible ;
		private int edtavCapalinalcance_Visible ;
		private int edtavCapalinpresup_Visible ;
		private int edtavCuranotacion_Visible ;
		private int edtavBtnmodificar_Enabled ;
		private int edtavBtnmodificar_Visible ;
		private int edtavBtneliminar_Enabled ;
		private int edtavBtneliminar_Visible ;
		private int edtavBtnacta_Enabled ;
		private int edtavBtnlegajo_Enabled ;
		private int edtavBtnlegajo_Visible ;
		/// <summary>
		/// The header id for the lines shown. It is set by execute, by the dynamic component branch
		/// and by the refresh branch, and execute copies it back to its caller.
		/// </summary>
		private long A1512CapaCabId ;
		private long wcpOA1512CapaCabId ;
		private long GRIDCAPALIN_nFirstRecordOnPage ;
		private long AV21CapaLinId ;
		private long AV13CapaCabId ;
		private long AV22CurId ;
		private long AV55MiCapaCabId ;
		private long AV54CapaLinGenFiltro ;
		private long A1531CapaLinGen ;
		private long A1517CapaLinId ;
		private long GRIDCAPALIN_nCurrentRecord ;
		private long A1502CurId ;
		private long GRIDCAPALIN_nRecordCount ;
		private decimal A1535CapaLinAlc ;
		private decimal A1536CapaLinPre ;
		/// <summary>
		/// Mode string. It comes from execute's second argument or from the request's "Mode"
		/// parameter.
		/// </summary>
		private string Gx_mode ;
		private string wcpOGx_mode ;
		/// <summary>
		/// The first request parameter, which INITWEB decrypts and compares against the known mode
		/// names.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// An empty value means a standalone page. The new-row and refresh branches overwrite it
		/// from the request.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string AV30respuesta ;
		private string AV28Llamador ;
		private string AV36respuesta2 ;
		private string AV27FLAGREFRESH ;
		private string AV41ArchivoServidor ;
		private string AV38ErrImpPath ;
		private string AV40ArchivoCliente ;
		private string AV51Modalidad ;
		private string A1533CapaLinTip ;
		private string edtavCapalinfrd_Internalname ;
		private string edtavCapacabid_Internalname ;
		private string edtavCapalinid_Internalname ;
		private string edtavCurid_Internalname ;
		private string edtavCurnom_Internalname ;
		private string edtavCapalincarid_Internalname ;
		private string edtavCapalindescar_Internalname ;
		private string dynavCapalinarid_Internalname ;
		private string edtavCapalinardesc_Internalname ;
		private string edtavAreadepto_Internalname ;
		private string edtavCapalindepid_Internalname ;
		private string edtavCapalinddep_Internalname ;
		private string cmbavCurmodalidad_Internalname ;
		private string edtavEstadoorden_Internalname ;
		private string edtavEstadodescripcion_Internalname ;
		private string edtavCantidaddestinatarios_Internalname ;
		private string edtavCapalinalcance_Internalname ;
		private string edtavCapalinpresup_Internalname ;
		private string chkavCurinterno_Internalname ;
		private string edtavCuranotacion_Internalname ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string A1532CapaLinGDe ;
		private string GX_FocusControl ;
		private string sStyleString ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtCapaLinId_Internalname ;
		private string edtCapaCabId_Internalname ;
		private string AV24CurNom ;
		private string AV19CapaLinDesCar ;
		private string AV14CapaLinArDesc ;
		private string AV33AreaDepto ;
		private string AV17CapaLinDDep ;
		private string AV23CurModalidad ;
		private string AV25EstadoDescripcion ;
		private string AV46CapaLinAlcance ;
		private string AV48CapaLinPresup ;
		private string edtavBtnmodificar_Internalname ;
		private string edtavBtneliminar_Internalname ;
		private string edtavBtnacta_Internalname ;
		private string edtavBtnimprimir_Internalname ;
		private string edtavBtnlegajo_Internalname ;
		private string GXDecQS ;
		private string cmbavModalidad_Internalname ;
		private string cmbavEstado_Internalname ;
		private string cmbavArea_Internalname ;
		private string cmbavDepartamento_Internalname ;
		private string scmdbuf ;
		private string A1501EstadoDesc ;
		private string A1503CurNom ;
		private string A1507CurModalid ;
		private string A1522CapaLinArD ;
		private string A1524CapaLinDDe ;
		private string edtavCapalingenfiltro_Internalname ;
		private string subGridcapalin_Internalname ;
		private string imgBtnagregar_Internalname ;
		private string GXt_char1 ;
		private string imgImage1_Internalname ;
		private string Gx_msg ;
		private string AV71Caption ;
		private string AV31Cancela ;
		private string AV39ArchAux ;
		private string AV42SepCampo ;
		private string AV43SepDeci ;
		private string GXt_char2 ;
		private string A1316DCArDesc ;
		private string A1318DCDepDesc ;
		private string tblTable1_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string sImgUrl ;
		private string imgImage2_Internalname ;
		private string imgImage2_Jsonclick ;
		private string grpGroup1_Internalname ;
		private string tblTable5_Internalname ;
		private string imgImage1_Jsonclick ;
		private string imgBtnagregar_Jsonclick ;
		private string subGridcapalin_Class ;
		private string subGridcapalin_Linesclass ;
		private string subGridcapalin_Header ;
		private string tblTable2_Internalname ;
		private string lblTextblockmodalidad_Internalname ;
		private string lblTextblockmodalidad_Jsonclick ;
		private string cmbavModalidad_Jsonclick ;
		private string lblTextblockestado_Internalname ;
		private string lblTextblockestado_Jsonclick ;
		private string cmbavEstado_Jsonclick ;
		private string lblTextblockarea_Internalname ;
		private string lblTextblockarea_Jsonclick ;
		private string cmbavArea_Jsonclick ;
		private string lblTextblockdepa_Internalname ;
		private string lblTextblockdepa_Jsonclick ;
		private string cmbavDepartamento_Jsonclick ;
		private string lblTextblockresp_Internalname ;
		private string lblTextblockresp_Jsonclick ;
		private string edtavCapalingenfiltro_Jsonclick ;
		private string imgImage3_Internalname ;
		private string imgImage3_Jsonclick ;
		private string sCtrlA1512CapaCabId ;
		private string sCtrlGx_mode ;
		private string ROClassString ;
		private string edtCapaLinId_Jsonclick ;
		private string edtavCapalinfrd_Jsonclick ;
		private string edtavCapacabid_Jsonclick ;
		private string edtCapaCabId_Jsonclick ;
		private string edtavCapalinid_Jsonclick ;
		private string edtavCurid_Jsonclick ;
		private string edtavCurnom_Jsonclick ;
		private string edtavCapalincarid_Jsonclick ;
		private string edtavCapalindescar_Jsonclick ;
		private string GXCCtl ;
		private string dynavCapalinarid_Jsonclick ;
		private string edtavCapalinardesc_Jsonclick ;
		private string edtavAreadepto_Jsonclick ;
		private string edtavCapalindepid_Jsonclick ;
		private string edtavCapalinddep_Jsonclick ;
		private string cmbavCurmodalidad_Jsonclick ;
		private string edtavEstadoorden_Jsonclick ;
		private string edtavEstadodescripcion_Jsonclick ;
		private string edtavCantidaddestinatarios_Jsonclick ;
		private string edtavCapalinalcance_Jsonclick ;
		private string edtavCapalinpresup_Jsonclick ;
		private string edtavCuranotacion_Jsonclick ;
		private string edtavBtnmodificar_Jsonclick ;
		private string edtavBtneliminar_Jsonclick ;
		private string edtavBtnacta_Jsonclick ;
		private string edtavBtnlegajo_Jsonclick ;
		private DateTime AV57CapaLinFRD ;
		private DateTime A1574CapaLinFRD ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Paired with A1533CapaLinTip. INITWEB sets it to false when that value arrives from the
		/// request, and the other n-prefixed flags below follow the same pairing.
		/// </summary>
		private bool n1533CapaLinTip ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool AV5CurInterno ;
		private bool gxdyncontrolsrefreshing ;
		private bool n1574CapaLinFRD ;
		private bool n1535CapaLinAlc ;
		private bool n1536CapaLinPre ;
		private bool n1523CapaLinDep ;
		private bool n1521CapaLinArI ;
		private bool returnInSub ;
		private bool AV53TieneResponsable ;
		private bool gx_refresh_fired ;
		private bool AV12BtnModificar_IsBlob ;
		private bool AV9BtnEliminar_IsBlob ;
		private bool AV8BtnActa_IsBlob ;
		private bool AV10BtnImprimir_IsBlob ;
		private bool AV11BtnLegajo_IsBlob ;
		private string AV66Btnmodificar_GXI ;
		private string AV65Btneliminar_GXI ;
		private string AV67Btnacta_GXI ;
		private string AV68Btnimprimir_GXI ;
		private string AV69Btnlegajo_GXI ;
		private string AV12BtnModificar ;
		private string AV9BtnEliminar ;
		private string AV8BtnActa ;
		private string AV10BtnImprimir ;
		private string AV11BtnLegajo ;
		private GXWebGrid GridcapalinContainer ;
		private GXWebRow GridcapalinRow ;
		private GXWebColumn GridcapalinColumn ;
		private GXWebForm Form ;
		/// <summary>
		/// The three data stores are fetched by name in both constructors.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private long aP0_CapaCabId ;
		private GXCombobox cmbavModalidad ;
		private GXCombobox cmbavEstado ;
		private GXCombobox cmbavArea ;
		private GXCombobox cmbavDepartamento ;
		private GXCombobox dynavCapalinarid ;
		private GXCombobox cmbavCurmodalidad ;
		private GXCheckbox chkavCurinterno ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Column buffers for the rows read back, grouped by the H009C prefix. Within a group, each
		/// column has its own parallel array. Where a column has a matching bool array, that array
		/// carries the paired flag for the same row position.
		/// </summary>
		private long[] H009C2_A1512CapaCabId ;
		private string[] H009C2_A1501EstadoDesc ;
		private string[] H009C2_A1503CurNom ;
		private string[] H009C2_A1507CurModalid ;
		private DateTime[] H009C2_A1574CapaLinFRD ;
		private bool[] H009C2_n1574CapaLinFRD ;
		private string[] H009C2_A1522CapaLinArD ;
		private string[] H009C2_A1524CapaLinDDe ;
		private long[] H009C2_A1502CurId ;
		private short[] H009C2_A1500EstadoOrde ;
		private decimal[] H009C2_A1535CapaLinAlc ;
		private bool[] H009C2_n1535CapaLinAlc ;
		private decimal[] H009C2_A1536CapaLinPre ;
		private bool[] H009C2_n1536CapaLinPre ;
		private short[] H009C2_A1523CapaLinDep ;
		private bool[] H009C2_n1523CapaLinDep ;
		private short[] H009C2_A1521CapaLinArI ;
		private bool[] H009C2_n1521CapaLinArI ;
		private long[] H009C2_A1517CapaLinId ;
		/// <summary>
		/// Holds the grid's record count as a single-column buffer.
		/// </summary>
		private long[] H009C3_AGRIDCAPALIN_nRecordCount ;
		private long[] H009C4_A1502CurId ;
		private short[] H009C5_A1500EstadoOrde ;
		private int[] H009C6_AV34CantidadDestinatarios ;
		private long[] H009C7_A1540CapaIdRCD ;
		private long[] H009C7_A1531CapaLinGen ;
		private string[] H009C7_A1533CapaLinTip ;
		private bool[] H009C7_n1533CapaLinTip ;
		private long[] H009C7_A1517CapaLinId ;
		private long[] H009C7_A1512CapaCabId ;
		private string[] H009C8_A1316DCArDesc ;
		private short[] H009C8_A1315DCArId ;
		private short[] H009C9_A1315DCArId ;
		private string[] H009C9_A1318DCDepDesc ;
		private short[] H009C9_A1317DCDepId ;
		private string[] H009C10_A1501EstadoDesc ;
		private short[] H009C10_A1500EstadoOrde ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private short[] H009C11_A1315DCArId ;
		private string[] H009C11_A1316DCArDesc ;
		private short[] H009C12_A1315DCArId ;
		private string[] H009C12_A1316DCArDesc ;
		/// <summary>
		/// The grid 39 row index starts at 1, and its string forms start at "0001", a four-digit
		/// zero-padded copy of that index.
		/// </summary>
		private int nGXsfl_39_idx=1 ;
		private string sGXsfl_39_idx="0001" ;
		private string sGXsfl_39_fel_idx="0001" ;
		private bool bGXsfl_39_Refreshing=false ;
	}
}
