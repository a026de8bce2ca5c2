/*
 * Shows a paged grid of profiles, 15 rows per page, with modify, delete and copy image buttons on
 * each row and an add image above the grid, running either as a web component or inside a host
 * page. Load reads cursor 0 and passes each key and data field through pencriptar with mode "D".
 * The description is characters 23 to 82 of the decoded data. A request enters through webExecute,
 * getresponse or the component overrides. INITWEB handles the Ajax entry modes, PA7Q2 prepares the
 * session key once, WS7Q2 runs Start and dispatches the posted event, and WE7Q2 refreshes, loads,
 * renders and writes the closing hidden fields. Button events open other pages with encrypted,
 * checksummed query strings; their answers come back through hidden edits and are acted on by the
 * Refresh event E177Q2, while paging state and sPrefix-qualified names tie the requests together.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs {
	public partial class perfiles : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState {

		/// <summary>
		/// 1 while the last record read by Load fell inside the current page window, 0 once a
		/// record beyond it was read; nextpage only advances when it is 0, and the value
		/// round-trips in a hidden field.
		/// </summary>
		short GRIDUSUARIOS2_nEOF;
		short nRcdExists_4;
		short nIsMod_4;
		short nRcdExists_3;
		short nIsMod_3;
		/// <summary>
		/// Set to 1 by getresponse so INITWEB does not read URL parameters when the component is
		/// hosted.
		/// </summary>
		short nGotPars;
		/// <summary>
		/// Set to 1 when INITWEB rejects an Ajax call; webExecute then skips event processing and
		/// the JSON response.
		/// </summary>
		short GxWebError;
		/// <summary>
		/// 1 only after INITWEB took the "dyncomponent" branch; webExecute throws when a non-Ajax
		/// request gets past events with this still 0, so the component cannot be served as a
		/// standalone page.
		/// </summary>
		short nDynComponent;
		short initialized;
		/// <summary>
		/// RF7Q2 sets this to 12 after all rows have been sent; the render chain closes the grid
		/// only when it sees 12 and resets it to 0 at once, so the grid markup is closed a single
		/// time.
		/// </summary>
		short wbEnd;
		short wbStart;
		/// <summary>
		/// 1 after WCStart; lets START7Q2 run STRUP7Q0 for a prefixed instance that is being drawn.
		/// </summary>
		short nDraw;
		/// <summary>
		/// Set by STRUP7Q0 so Start and the read-back of posted hidden values happen once per
		/// instance; event branches call STRUP7Q0 first for prefixed instances while this is 0.
		/// </summary>
		short nDoneStart;
		/// <summary>
		/// Guards the body of PA7Q2 so the session key and web controls are set up once per
		/// instance.
		/// </summary>
		short nDonePA;
		short gxcookieaux;
		short subGridusuarios2_Backcolorstyle;
		short subGridusuarios2_Sortable;
		short GXt_int3;
		short GXt_int6;
		short subGridusuarios2_Titlebackstyle;
		short subGridusuarios2_Allowselection;
		short subGridusuarios2_Allowhovering;
		short subGridusuarios2_Allowcollapsing;
		short subGridusuarios2_Collapsed;
		short nGXWrapped;
		short subGridusuarios2_Backstyle;
		/// <summary>
		/// Number of grid rows last rendered, computed as the next row index minus 1 when the grid
		/// closes, posted back and read by STRUP7Q0; the new-row request emits rows until the index
		/// passes it.
		/// </summary>
		int nRC_GXsfl_12;
		int subGridusuarios2_Rows;
		int edtavPrfclave_Enabled;
		int edtavPrfdesc_Enabled;
		/// <summary>
		/// Set to 1 by lastpage; Load then sends every record and RF7Q2 recomputes the first record
		/// from the record count.
		/// </summary>
		int subGridusuarios2_Islastpage;
		/// <summary>
		/// Set when RF7Q2 found an empty page and reloaded from the first page, so that retry
		/// happens at most once per instance.
		/// </summary>
		int GRIDUSUARIOS2_nGridOutOfScope;
		int subGridusuarios2_Recordcount;
		/// <summary>
		/// Start sets this to 0 so the table of answer and key edits renders with display:none
		/// while its inputs still post back.
		/// </summary>
		int tblOcultas_Visible;
		int subGridusuarios2_Titlebackcolor;
		int subGridusuarios2_Allbackcolor;
		int subGridusuarios2_Selectedindex;
		int subGridusuarios2_Selectioncolor;
		int subGridusuarios2_Hoveringcolor;
		int idxLst;
		int subGridusuarios2_Backcolor;
		int edtavPrfclave_Visible;
		int edtavPrfdesc_Visible;
		int edtavBtnmodificar_Enabled;
		int edtavBtnmodificar_Visible;
		int edtavBtneliminar_Enabled;
		int edtavBtneliminar_Visible;
		int edtavBtncopiar_Enabled;
		int edtavBtncopiar_Visible;
		/// <summary>
		/// Zero-based position of the first record shown; pages step by 15, so page 3 starts at 30.
		/// </summary>
		long GRIDUSUARIOS2_nFirstRecordOnPage;
		/// <summary>
		/// Zero-based count of records Load has read, compared with the page window to decide which
		/// rows to send.
		/// </summary>
		long GRIDUSUARIOS2_nCurrentRecord;
		string gxfirstwebparm;
		string gxfirstwebparm_bkp;
		/// <summary>
		/// Empty when running at top level, otherwise the component prefix; its length selects
		/// between full-page and component output everywhere, and it is prepended to control and
		/// hidden-field names.
		/// </summary>
		string sPrefix;
		string sCompPrefix;
		string sSFPrefix;
		/// <summary>
		/// Answer written back by the confirm window; "S" makes the next Refresh carry out the
		/// pending deletion.
		/// </summary>
		string AV18Respuesta;
		/// <summary>
		/// Key stored by the Eliminar event and posted back from a hidden edit, so the deletion in
		/// Refresh acts on the key that was confirmed rather than on whatever row posts next.
		/// </summary>
		string AV14PrfClaveEliminar;
		/// <summary>
		/// Written back by the copy window; "N" makes Refresh open the edit page for the
		/// destination key, after which it is cleared.
		/// </summary>
		string AV23CancelaCopia;
		string AV12PrfClave;
		string AV16PrfDesc;
		string A917PrfClave;
		/// <summary>
		/// AV19Sincro and AV11Hay are filled in Start by pparlc; when both are "S", the add,
		/// modify, copy and delete events only post a message.
		/// </summary>
		string AV19Sincro;
		string AV11Hay;
		string edtavPrfclave_Internalname;
		string edtavPrfdesc_Internalname;
		string sDynURL;
		string FormProcess;
		string bodyStyle;
		/// <summary>
		/// Key obtained by decrypting the GX_SESSION_ID cookie with the server key; UriEncrypt64
		/// uses it to encrypt the query strings of the pages the events open.
		/// </summary>
		string GXKey;
		/// <summary>
		/// "S" when S112 finds users on the profile, otherwise "N"; E167Q2 asks for confirmation
		/// only on "N".
		/// </summary>
		string AV5Mal;
		string A1066UsuDatos;
		string GX_FocusControl;
		string sStyleString;
		string sXEvt;
		string sEvt;
		string EvtGridId;
		string EvtRowId;
		string sEvtType;
		string edtavBtnmodificar_Internalname;
		string edtavBtneliminar_Internalname;
		string edtavBtncopiar_Internalname;
		string edtavRespuesta_Internalname;
		string edtavPrfclaveeliminar_Internalname;
		string AV13PrfClaveDest;
		string edtavPrfclavedest_Internalname;
		string edtavCancelacopia_Internalname;
		string GXt_char1;
		string GXt_char2;
		string GXt_char4;
		string GXt_char5;
		string tblOcultas_Internalname;
		string scmdbuf;
		string AV10Error;
		/// <summary>
		/// Plain query string, page name followed by comma-separated URL-encoded arguments, to
		/// which a 6-character checksum is appended before the whole is encrypted.
		/// </summary>
		string GXEncryptionTmp;
		string Gx_msg;
		string AV28TextoAudit;
		string AV20UsuDatos;
		string AV21UsuPerfil;
		string TempTags;
		string edtavRespuesta_Jsonclick;
		string edtavPrfclaveeliminar_Jsonclick;
		string edtavPrfclavedest_Jsonclick;
		string edtavCancelacopia_Jsonclick;
		string tblTable6_Internalname;
		string ClassString;
		string StyleString;
		string tblTable5_Internalname;
		string sImgUrl;
		string imgImgagregar_Internalname;
		string imgImgagregar_Jsonclick;
		string subGridusuarios2_Internalname;
		string subGridusuarios2_Class;
		string subGridusuarios2_Linesclass;
		string subGridusuarios2_Header;
		string ROClassString;
		string edtavPrfclave_Jsonclick;
		string edtavPrfdesc_Jsonclick;
		string edtavBtnmodificar_Jsonclick;
		string edtavBtneliminar_Jsonclick;
		string edtavBtncopiar_Jsonclick;
		bool entryPointCalled;
		bool toggleJsOutput;
		/// <summary>
		/// False until the render chain has run once; later WB7Q0 calls then pass false down the
		/// chain so page headers and table openings are not written twice.
		/// </summary>
		bool wbLoad;
		bool Rfr0gs;
		bool wbErr;
		bool gxdyncontrolsrefreshing;
		/// <summary>
		/// Reset at the start of every event routine; E167Q2 stops after S112 when it is set.
		/// </summary>
		bool returnInSub;
		/// <summary>
		/// Makes E177Q2 run once per instance, although gxgrGridusuarios2_refresh and RF7Q2 both
		/// call it.
		/// </summary>
		bool gx_refresh_fired;
		bool n1066UsuDatos;
		bool AV8BtnModificar_IsBlob;
		bool AV7BtnEliminar_IsBlob;
		bool AV6BtnCopiar_IsBlob;
		string A918PrfDatos;
		string AV15PrfDatos;
		/// <summary>
		/// URLs of the three button images resolved in Refresh; sendrow and AssignProp use them
		/// when the matching image variable is empty.
		/// </summary>
		string AV35Btnmodificar_GXI;
		string AV34Btneliminar_GXI;
		string AV33Btncopiar_GXI;
		string AV8BtnModificar;
		string AV7BtnEliminar;
		string AV6BtnCopiar;
		GXWebGrid Gridusuarios2Container;
		GXWebRow Gridusuarios2Row;
		GXWebColumn Gridusuarios2Column;
		GXWebForm Form;
		IGxDataStore dsTELLAVIO_MASTER;
		IGxDataStore dsMaster;
		IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers the data store provider fills on each read: cursor 0 yields profile
		/// key and data, cursor 1 yields user name, user data and its null flag.
		/// </summary>
		private string[] H007Q2_A917PrfClave;
		private string[] H007Q2_A918PrfDatos;
		private string[] H007Q3_A79UsuNombre;
		private string[] H007Q3_A1066UsuDatos;
		private bool[] H007Q3_n1066UsuDatos;
		/// <summary>
		/// The context message list is parked here while LclMsgLst is swapped in, so component
		/// messages are saved under the prefix and the caller's list is restored afterwards.
		/// </summary>
		private msglist BackMsgLst;
		private msglist LclMsgLst;
		/// <summary>
		/// Reused for the copy and confirm windows; its return parms name the variables each window
		/// writes back.
		/// </summary>
		private GXWindow AV22Window;
		/// <summary>
		/// 1-based row index; sGXsfl_12_idx is its 4-digit zero-padded form, so 7 becomes "0007",
		/// used as the suffix of row control names.
		/// </summary>
		private int nGXsfl_12_idx=1;
		private string sGXsfl_12_idx="0001";
		private string sGXsfl_12_fel_idx="0001";
		/// <summary>
		/// Set once RF7Q2 starts building rows; passed negated to AssignProp and checked in Load
		/// before DoAjaxLoad.
		/// </summary>
		private bool bGXsfl_12_Refreshing=false;
		/// <summary>
		/// Top-level construction creates its own context, loads the data stores and marks IsMain,
		/// so cleanup closes the connections.
		/// </summary>
		public perfiles() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			if (StringUtil.Len(sPrefix) == 0) {
				context.SetDefaultTheme("Humano");
			}
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public perfiles(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute() {
			execute_int();
		}

		void execute_int() {
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Only stores the prefix; control names pick it up the next time init_default_properties
		/// runs.
		/// </summary>
		public override void SetPrefix(string sPPrefix) {
			sPrefix = sPPrefix;
		}

		protected override void createObjects()
		{
		}

		/// <summary>
		/// For a top-level request whose parameters were not yet read, decrypts the first URL
		/// parameter to pick the mode. "dyncall", "dyncomponent", "gxajaxNewRow_Gridusuarios2" and
		/// "gxajaxGridRefresh_Gridusuarios2" are served completely here and return. "gxajaxEvt" and
		/// "gxfullajaxEvt" consume the next parameter and continue. Any other value is validated as
		/// a plain request and restored to its encrypted backup.
		/// </summary>
		protected void INITWEB()
		{
			// Resets defaults such as 15 rows and alternating row style before any posted
			// parameters overwrite them.
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetNextPar( ) ;
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm );
					toggleJsOutput = isJsOutputEnabled( );
					// JS output is suppressed for SPA requests while parameters are handled and
					// re-enabled below only if it was on at the start.
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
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
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Marks a dynamic component load, so the standalone guard in webExecute
						// does not throw; the component is then prepared, started and drawn inside
						// an Ajax component response.
						nDynComponent = 1;
						sCompPrefix = GetPar( "sCompPrefix");
						sSFPrefix = GetPar( "sSFPrefix");
						setjustcreated();
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetNextPar( ) ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
					{
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetNextPar( ) ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridusuarios2") == 0 )
					{
						// New-row request: the posted row count and starting index tell
						// gxnrGridusuarios2_newrow which rows to emit.
						nRC_GXsfl_12 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_12"), "."));
						nGXsfl_12_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_12_idx"), "."));
						sGXsfl_12_idx = GetPar( "sGXsfl_12_idx");
						sPrefix = GetPar( "sPrefix");
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGridusuarios2_newrow( ) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridusuarios2") == 0 )
					{
						// Grid refresh request: every value the Refresh and Load events read is
						// taken from the request first; both A917PrfClave and AV12PrfClave come
						// from the "PrfClave" parameter.
						subGridusuarios2_Rows = (int)(NumberUtil.Val( GetPar( "subGridusuarios2_Rows"), "."));
						AV18Respuesta = GetPar( "Respuesta");
						AV14PrfClaveEliminar = GetPar( "PrfClaveEliminar");
						AV23CancelaCopia = GetPar( "CancelaCopia");
						AV12PrfClave = GetPar( "PrfClave");
						AV16PrfDesc = GetPar( "PrfDesc");
						A917PrfClave = GetPar( "PrfClave");
						A918PrfDatos = GetPar( "PrfDatos");
						AV19Sincro = GetPar( "Sincro");
						AV11Hay = GetPar( "Hay");
						sPrefix = GetPar( "sPrefix");
						// Called after sPrefix is read so the internal control names carry the
						// posted prefix.
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxgrGridusuarios2_refresh( subGridusuarios2_Rows, AV18Respuesta, AV14PrfClaveEliminar, AV23CancelaCopia, AV12PrfClave, AV16PrfDesc, A917PrfClave, A918PrfDatos, AV19Sincro, AV11Hay, sPrefix) ;
						AddString( context.getJSONResponse( )) ;
						return  ;
					}
					else if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					else
					{
						// Restores the undecrypted value for ordinary requests.
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// Without local storage support, the current URL is pushed onto the context's URL
				// stack.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Runs initialize once per instance, then INITWEB. Unless INITWEB already answered an Ajax
		/// call, it runs PA7Q2, makes the key and description edits read-only and processes events
		/// with WS7Q2. For Ajax requests it then returns either the JSON response or a redirect,
		/// and cleanup always runs last.
		/// </summary>
		public override void webExecute()
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB();
			if ( ! isAjaxCallMode( ) )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					ValidateSpaRequest();
				}
				PA7Q2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					context.Gx_err = 0;
					// The key and description columns are display-only; their Enabled property is
					// sent as 0 before events run.
					edtavPrfclave_Enabled = 0;
					AssignProp(sPrefix, false, edtavPrfclave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPrfclave_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					edtavPrfdesc_Enabled = 0;
					AssignProp(sPrefix, false, edtavPrfdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPrfdesc_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					WS7Q2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				// Ajax requests receive the JSON response, or, when an event requested a redirect,
				// headers plus a redirect command instead.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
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
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes the HTML head metadata from the form's Meta and Metaequiv collections.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// At top level, writes the title, optional base URL and styles, then opens the body and
		/// MAINFORM. The form carries the _EventName, _EventGridId and _EventRowId hidden fields
		/// that EVT7Q2 reads back. As a component, it writes only a wrapping div with the form
		/// class plus "-fx". A prefix starting with "MP" suppresses output for SPA requests.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			bool outputEnabled;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( "Perfiles") ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
				}
				define_styles();
			}
			if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
			{
				if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
				{
					context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
				}
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+"202512311344669", false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
				context.WriteHtmlText( "<body ") ;
				bodyStyle = "";
				// When not wrapped, the body starts fully transparent through the opacity style.
				if ( nGXWrapped == 0 )
				{
					bodyStyle +=  "-moz-opacity:0;opacity:0;";
				}
				context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
				context.skipLines(1);
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("perfiles.aspx") + "\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				// Invisible disabled submit input written as the first control in the form.
				context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
				AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
			}
			else
			{
				// The output state is captured before the "MP" prefix may switch it off, so it can
				// be switched back on only if it was on.
				outputEnabled = isOutputEnabled( );
				if ( StringUtil.StringSearch(sPrefix, "MP", 1)==1 )
				{
					if ( context.isSpaRequest( ) )
					{
						disableOutput();
					}
				}
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				if ( outputEnabled )
				{
					if ( StringUtil.StringSearch(sPrefix, "MP", 1)==1 )
					{
						if ( context.isSpaRequest( ) )
						{
							enableOutput();
						}
					}
				}
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			if ( StringUtil.StringSearch(sPrefix, "MP", 1)==1 )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Writes signed tokens for vSINCRO and vHAY next to their values, then re-derives GXKey
		/// from the session cookie.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV19Sincro, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11Hay, "")), context));
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Writes the values the next postback needs: the row count, the two flags with their
		/// tokens, AV5Mal, the last key, data and user data read, and the paging position and end
		/// flag that STRUP7Q0 parses back.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_12", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_12), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSINCRO", StringUtil.RTrim( AV19Sincro));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV19Sincro, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vHAY", StringUtil.RTrim( AV11Hay));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11Hay, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMAL", StringUtil.RTrim( AV5Mal));
			GxWebStd.gx_hidden_field( context, sPrefix+"USUDATOS", StringUtil.RTrim( A1066UsuDatos));
			GxWebStd.gx_hidden_field( context, sPrefix+"PRFCLAVE", StringUtil.RTrim( A917PrfClave));
			GxWebStd.gx_hidden_field( context, sPrefix+"PRFDATOS", A918PrfDatos);
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS2_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS2_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS2_nEOF), 1, 0, ",", "")));
		}

		/// <summary>
		/// Emits the closing hidden fields and security token. At top level it also sends the Ajax
		/// key, component objects, server commands and state, then closes the form, body and html.
		/// As a component it sends the component state and closes the div.
		/// </summary>
		protected void RenderHtmlCloseForm7Q2( )
		{
			SendCloseFormHiddens( ) ;
			if ( ! ( StringUtil.Len( sPrefix) == 0 ) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
			{
				componentjscripts();
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
			define_styles();
			SendSecurityToken(sPrefix);
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
				context.WriteHtmlTextNl( "</form>") ;
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
				include_jscripts( ) ;
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
				if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
			}
			else
			{
				SendWebComponentState();
				context.WriteHtmlText( "</div>") ;
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
			}
		}

		public override String GetPgmname( )
		{
			return "Perfiles" ;
		}

		public override String GetPgmdesc( )
		{
			return "Perfiles" ;
		}

		/// <summary>
		/// Entry of the nested render chain: table1 opens TABLE6, table3 opens TABLE5 with the add
		/// image and grid header, the grid closes when wbEnd is 12, the error viewer follows, then
		/// the hidden table. Each step calls its "e" continuation even when not generating, so the
		/// grid close is reached either way.
		/// </summary>
		protected void WB7Q0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field(context, sPrefix+"_CMPPGM", "perfiles.aspx");
				}
				context.WriteHtmlText( "<p>") ;
				// On the first call, usually from sendrow for the first row, headers and tables up
				// to the grid header are written; with no rows at all, RF7Q2's own call writes
				// everything in one pass.
				wb_table1_3_7Q2( true) ;
			}
			else
			{
				wb_table1_3_7Q2( false) ;
			}
		}

		/// <summary>
		/// Continuation after TABLE6: in generating mode closes the first paragraph and opens the
		/// one holding the hidden table.
		/// </summary>
		protected void wb_table1_3_7Q2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				wb_table2_25_7Q2( true) ;
			}
			else
			{
				wb_table2_25_7Q2( false) ;
			}
		}

		/// <summary>
		/// End of the render chain; setting wbLoad here keeps later calls from writing the page top
		/// again.
		/// </summary>
		protected void wb_table2_25_7Q2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</p>") ;
			}
			if ( wbEnd == 12 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( Gridusuarios2Container.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						Gridusuarios2Container.AddObjectProperty("GRIDUSUARIOS2_nEOF", GRIDUSUARIOS2_nEOF);
						Gridusuarios2Container.AddObjectProperty("GRIDUSUARIOS2_nFirstRecordOnPage", GRIDUSUARIOS2_nFirstRecordOnPage);
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+sPrefix+"Gridusuarios2ContainerDiv\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridusuarios2", Gridusuarios2Container);
						if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
						{
							GxWebStd.gx_hidden_field( context, sPrefix+"Gridusuarios2ContainerData", Gridusuarios2Container.ToJavascriptSource());
						}
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, sPrefix+"Gridusuarios2ContainerDataV", Gridusuarios2Container.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"Gridusuarios2ContainerDataV\" value='"+Gridusuarios2Container.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			wbLoad = true;
		}

		/// <summary>
		/// Clears render flags, prepares the meta items and event name at top level, then runs
		/// STRUP7Q0 for a top-level page or a component being drawn, once per instance.
		/// </summary>
		protected void START7Q2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( ! context.isSpaRequest( ) )
				{
					if ( context.ExposeMetadata() )
					{
						Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
					}
					Form.Meta.addItem("description", "Perfiles", 0) ;
				}
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
				}
			}
			wbErr = false;
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP7Q0( ) ;
				}
			}
		}

		/// <summary>
		/// Start and hidden-value read-back first, then the posted event.
		/// </summary>
		protected void WS7Q2( )
		{
			START7Q2( ) ;
			EVT7Q2( ) ;
		}

		/// <summary>
		/// Handles only POSTs from an instance that was not just created; for components the posted
		/// event name must contain the prefix. Grid-wide events end in ".", row events end in "."
		/// plus a 4-digit row number.
		/// </summary>
		protected void EVT7Q2( )
		{
			sXEvt = cgiGet( "_EventName");
			if ( ( ( StringUtil.Len(sPrefix) == 0 ) || ( StringUtil.StringSearch(sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated() && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					if ( context.wbHandled == 0 )
					{
						if ( StringUtil.Len(sPrefix) == 0 )
						{
							/* Read Web Events */
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						// For components, sEvt was already set by componentprocess, so only
						// top-level requests read it from the hidden field here.
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// Example: "E'AGREGAR'." gives type "E" and "'AGREGAR'."; the trailing
							// "." marks a grid-wide event and is stripped to "'AGREGAR'".
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									/* EVENT OPTION PARM */
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// A plain refresh needs nothing beyond marking the event
									// handled; the render later in WE7Q2 reloads the grid.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP7Q0( ) ;
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
									{
										if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP7Q0( ) ;
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												E117Q2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP7Q0( ) ;
										}
										if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												GX_FocusControl = edtavPrfclave_Internalname;
												AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "GRIDUSUARIOS2PAGING") == 0 )
									{
										// The paging direction is posted under a prefixed
										// GRIDUSUARIOS2PAGING field, holding FIRST, PREV, NEXT or
										// LAST; any other value just leaves the page position as
										// posted.
										context.wbHandled = 1;
										if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP7Q0( ) ;
										}
										sEvt = cgiGet( sPrefix+"GRIDUSUARIOS2PAGING");
										if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
										{
											subgridusuarios2_firstpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
										{
											subgridusuarios2_previouspage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
										{
											subgridusuarios2_nextpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
										{
											subgridusuarios2_lastpage( ) ;
										}
										dynload_actions( ) ;
									}
								}
								else
								{
									// Example: "'MODIFICAR'.0003" does not end in ".", so the last
									// 4 characters "0003" become the row number and "'MODIFICAR'."
									// remains; its trailing "." is stripped below.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Row events are matched by prefix; only names in this list
									// enter the row path that binds the row's posted controls.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'COPIAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'COPIAR'") == 0 ) )
									{
										if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP7Q0( ) ;
										}
										// The row number selects the suffix for the row's control
										// names, so the posted key and description of that row are
										// read below.
										nGXsfl_12_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
										SubsflControlProps_122( ) ;
										AV12PrfClave = cgiGet( edtavPrfclave_Internalname);
										AssignAttri(sPrefix, false, edtavPrfclave_Internalname, AV12PrfClave);
										// The row's token is rewritten over the key just read from
										// the request.
										GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPRFCLAVE_"+sGXsfl_12_idx, GetSecureSignedToken( sPrefix+sGXsfl_12_idx, StringUtil.RTrim( context.localUtil.Format( AV12PrfClave, "")), context));
										AV16PrfDesc = cgiGet( edtavPrfdesc_Internalname);
										AssignAttri(sPrefix, false, edtavPrfdesc_Internalname, AV16PrfDesc);
										AV8BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
										AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV35Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnModificar))), !bGXsfl_12_Refreshing);
										AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnModificar), true);
										AV7BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
										AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV34Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnEliminar))), !bGXsfl_12_Refreshing);
										AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnEliminar), true);
										AV6BtnCopiar = cgiGet( edtavBtncopiar_Internalname);
										AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnCopiar)) ? AV33Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnCopiar))), !bGXsfl_12_Refreshing);
										AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnCopiar), true);
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavPrfclave_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E127Q2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavPrfclave_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E137Q2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavPrfclave_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E147Q2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "'COPIAR'") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavPrfclave_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E157Q2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavPrfclave_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E167Q2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavPrfclave_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														E177Q2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														Rfr0gs = false;
														dynload_actions( ) ;
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												if ( ( StringUtil.Len(sPrefix) != 0 ) && ( nDoneStart == 0 ) )
												{
													STRUP7Q0( ) ;
												}
												if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = edtavPrfclave_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
													}
												}
											}
										}
									}
								}
							}
							// Any posted event marks the request handled, so no later step
							// dispatches it again.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Refreshes and renders the grid, then writes the closing form; redirect is checked before
		/// and after Refresh because the events it runs may open pages or request navigation.
		/// </summary>
		protected void WE7Q2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm7Q2( ) ;
				}
			}
		}

		/// <summary>
		/// Runs once per instance: at top level creates the GX_SESSION_ID cookie with a freshly
		/// encrypted key when it is missing, then derives GXKey from it and initialises web
		/// controls.
		/// </summary>
		protected void PA7Q2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
				}
				init_web_controls( ) ;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers the new-row Ajax request by emitting rows from the posted index up to the posted
		/// count, then returns the grid container as JSON; on the last page the index wraps to 1
		/// after 15.
		/// </summary>
		protected void gxnrGridusuarios2_newrow( )
		{
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			SubsflControlProps_122( ) ;
			while ( nGXsfl_12_idx <= nRC_GXsfl_12 )
			{
				sendrow_122( ) ;
				nGXsfl_12_idx = ((subGridusuarios2_Islastpage==1)&&(nGXsfl_12_idx+1>subGridusuarios2_fnc_Recordsperpage( )) ? 1 : nGXsfl_12_idx+1);
				sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
				SubsflControlProps_122( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Gridusuarios2Container));
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Runs Refresh once, resets the record counter, reloads and renders through RF7Q2, then
		/// writes the footer tokens; called by the Ajax grid refresh and by paging in full Ajax
		/// mode.
		/// </summary>
		protected void gxgrGridusuarios2_refresh( int subGridusuarios2_Rows ,
		string AV18Respuesta ,
		string AV14PrfClaveEliminar ,
		string AV23CancelaCopia ,
		string AV12PrfClave ,
		string AV16PrfDesc ,
		string A917PrfClave ,
		string A918PrfDatos ,
		string AV19Sincro ,
		string AV11Hay ,
		string sPrefix )
		{
			initialize_formulas( ) ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			E177Q2( ) ;
			GRIDUSUARIOS2_nCurrentRecord = 0;
			RF7Q2( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			/* End function gxgrGridusuarios2_refresh */
		}

		/// <summary>
		/// Writes the current key with its signed token.
		/// </summary>
		protected void send_integrity_hashes( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPRFCLAVE", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV12PrfClave, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPRFCLAVE", StringUtil.RTrim( AV12PrfClave));
		}

		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Writes the key token, reloads and renders the grid, and in full Ajax mode adds the
		/// footer tokens.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF7Q2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// Formulas keep the key and description edits disabled on every reload.
			edtavPrfclave_Enabled = 0;
			AssignProp(sPrefix, false, edtavPrfclave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPrfclave_Enabled), 5, 0), !bGXsfl_12_Refreshing);
			edtavPrfdesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavPrfdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPrfdesc_Enabled), 5, 0), !bGXsfl_12_Refreshing);
		}

		/// <summary>
		/// Main reload: runs Refresh, sets the grid container's properties, runs Load, retries from
		/// the first page if the requested page was empty, then closes the grid through WB7Q0 with
		/// wbEnd set to 12.
		/// </summary>
		protected void RF7Q2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls( ) ;
			if ( isAjaxCallMode( ) )
			{
				// In Ajax call mode, rows from an earlier pass are dropped so the container
				// carries only this load's rows.
				Gridusuarios2Container.ClearRows();
			}
			wbStart = 12;
			/* Execute user event: Refresh */
			E177Q2 ();
			// Rows are numbered from 1 again on each reload.
			nGXsfl_12_idx = 1;
			sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
			SubsflControlProps_122( ) ;
			bGXsfl_12_Refreshing = true;
			Gridusuarios2Container.AddObjectProperty("GridName", "Gridusuarios2");
			Gridusuarios2Container.AddObjectProperty("CmpContext", sPrefix);
			Gridusuarios2Container.AddObjectProperty("InMasterPage", "false");
			Gridusuarios2Container.AddObjectProperty("Class", "Grid");
			Gridusuarios2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Gridusuarios2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Gridusuarios2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios2_Backcolorstyle), 1, 0, ".", "")));
			Gridusuarios2Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios2_Sortable), 1, 0, ".", "")));
			Gridusuarios2Container.PageSize = subGridusuarios2_fnc_Recordsperpage( );
			// On the last page the first record becomes record count minus 15; Load then moves it
			// to each multiple of 15 it reaches, so with 40 records it ends at 30.
			if ( subGridusuarios2_Islastpage != 0 )
			{
				GRIDUSUARIOS2_nFirstRecordOnPage = (long)(subGridusuarios2_fnc_Recordcount( )-subGridusuarios2_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS2_nFirstRecordOnPage), 15, 0, ".", "")));
				Gridusuarios2Container.AddObjectProperty("GRIDUSUARIOS2_nFirstRecordOnPage", GRIDUSUARIOS2_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_122( ) ;
				/* Execute user event: Load */
				E137Q2 ();
				// Example: nFirstRecordOnPage at 45 with 40 records reads all records but sends
				// none, leaving the index at 1, so the grid is reset to the first page and loaded
				// once more.
				if ( ( GRIDUSUARIOS2_nCurrentRecord > 0 ) && ( GRIDUSUARIOS2_nGridOutOfScope == 0 ) && ( nGXsfl_12_idx == 1 ) )
				{
					GRIDUSUARIOS2_nCurrentRecord = 0;
					GRIDUSUARIOS2_nGridOutOfScope = 1;
					subgridusuarios2_firstpage( ) ;
					/* Execute user event: Load */
					E137Q2 ();
				}
				// Signals the render chain that all rows are in and the grid can be closed.
				wbEnd = 12;
				WB7Q0( ) ;
			}
			bGXsfl_12_Refreshing = true;
		}

		/// <summary>
		/// Writes the flags with their tokens and a token for the current row's key, named with the
		/// row suffix.
		/// </summary>
		protected void send_integrity_lvl_hashes7Q2( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"vSINCRO", StringUtil.RTrim( AV19Sincro));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV19Sincro, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"vHAY", StringUtil.RTrim( AV11Hay));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11Hay, "")), context));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPRFCLAVE_"+sGXsfl_12_idx, GetSecureSignedToken( sPrefix+sGXsfl_12_idx, StringUtil.RTrim( context.localUtil.Format( AV12PrfClave, "")), context));
		}

		protected int subGridusuarios2_fnc_Pagecount( )
		{
			return -1 ;
		}

		/// <summary>
		/// Without a known count, reports one more than the first record position, so a first
		/// record of 30 gives 31.
		/// </summary>
		protected int subGridusuarios2_fnc_Recordcount( )
		{
			return (int)((subGridusuarios2_Recordcount==0) ? GRIDUSUARIOS2_nFirstRecordOnPage+1 : subGridusuarios2_Recordcount) ;
		}

		/// <summary>
		/// Fixed page size of 15, also used as the container's PageSize and for the row index wrap.
		/// </summary>
		protected int subGridusuarios2_fnc_Recordsperpage( )
		{
				return 15;
		}

		/// <summary>
		/// Not on the last page: integer part of first record over 15, plus 1, so 30 gives page 3.
		/// On the last page: count over 15 plus 1 when there is a remainder, so a count of 31 gives
		/// 2.07 plus 1, truncated to 3.
		/// </summary>
		protected int subGridusuarios2_fnc_Currentpage( )
		{
			return (int)((subGridusuarios2_Islastpage==1) ? (decimal)(subGridusuarios2_fnc_Recordcount())/(decimal)(subGridusuarios2_fnc_Recordsperpage())+(decimal)(((subGridusuarios2_fnc_Recordcount()%subGridusuarios2_fnc_Recordsperpage())>0) ? 1 : 0) : (decimal)(NumberUtil.Int( (long)((decimal)(GRIDUSUARIOS2_nFirstRecordOnPage)/(decimal)(subGridusuarios2_fnc_Recordsperpage()))))+1) ;
		}

		/// <summary>
		/// Moves to record 0 and refreshes immediately only in full Ajax mode; otherwise the normal
		/// render later reloads.
		/// </summary>
		protected short subgridusuarios2_firstpage( )
		{
			GRIDUSUARIOS2_nFirstRecordOnPage = 0;
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS2_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridusuarios2_refresh( subGridusuarios2_Rows, AV18Respuesta, AV14PrfClaveEliminar, AV23CancelaCopia, AV12PrfClave, AV16PrfDesc, A917PrfClave, A918PrfDatos, AV19Sincro, AV11Hay, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Advances 15 records only while nEOF is 0, so 15 becomes 30; returns 2 when the current
		/// page was already the last one.
		/// </summary>
		protected short subgridusuarios2_nextpage( )
		{
			if ( GRIDUSUARIOS2_nEOF == 0 )
			{
				GRIDUSUARIOS2_nFirstRecordOnPage = (long)(GRIDUSUARIOS2_nFirstRecordOnPage+subGridusuarios2_fnc_Recordsperpage( ));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS2_nFirstRecordOnPage), 15, 0, ".", "")));
			Gridusuarios2Container.AddObjectProperty("GRIDUSUARIOS2_nFirstRecordOnPage", GRIDUSUARIOS2_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGridusuarios2_refresh( subGridusuarios2_Rows, AV18Respuesta, AV14PrfClaveEliminar, AV23CancelaCopia, AV12PrfClave, AV16PrfDesc, A917PrfClave, A918PrfDatos, AV19Sincro, AV11Hay, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(((GRIDUSUARIOS2_nEOF==0) ? 0 : 2)) ;
		}

		/// <summary>
		/// Steps back 15 records when at least 15 precede the page, so 30 becomes 15; at 10 it
		/// returns 2 and leaves the position unchanged.
		/// </summary>
		protected short subgridusuarios2_previouspage( )
		{
			if ( GRIDUSUARIOS2_nFirstRecordOnPage >= subGridusuarios2_fnc_Recordsperpage( ) )
			{
				GRIDUSUARIOS2_nFirstRecordOnPage = (long)(GRIDUSUARIOS2_nFirstRecordOnPage-subGridusuarios2_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS2_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridusuarios2_refresh( subGridusuarios2_Rows, AV18Respuesta, AV14PrfClaveEliminar, AV23CancelaCopia, AV12PrfClave, AV16PrfDesc, A917PrfClave, A918PrfDatos, AV19Sincro, AV11Hay, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Sets the last-page flag; RF7Q2 and Load derive the actual first record from it.
		/// </summary>
		protected short subgridusuarios2_lastpage( )
		{
			subGridusuarios2_Islastpage = 1;
			if ( isFullAjaxMode( ) )
			{
				gxgrGridusuarios2_refresh( subGridusuarios2_Rows, AV18Respuesta, AV14PrfClaveEliminar, AV23CancelaCopia, AV12PrfClave, AV16PrfDesc, A917PrfClave, A918PrfDatos, AV19Sincro, AV11Hay, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Page 3 maps to record 30; a page of 0 or less maps to record 0.
		/// </summary>
		protected int subgridusuarios2_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRIDUSUARIOS2_nFirstRecordOnPage = (long)(subGridusuarios2_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRIDUSUARIOS2_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS2_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGridusuarios2_refresh( subGridusuarios2_Rows, AV18Respuesta, AV14PrfClaveEliminar, AV23CancelaCopia, AV12PrfClave, AV16PrfDesc, A917PrfClave, A918PrfDatos, AV19Sincro, AV11Hay, sPrefix) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Stand-alone formulas run before Start: the key and description edits are disabled.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavPrfclave_Enabled = 0;
			AssignProp(sPrefix, false, edtavPrfclave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPrfclave_Enabled), 5, 0), !bGXsfl_12_Refreshing);
			edtavPrfdesc_Enabled = 0;
			AssignProp(sPrefix, false, edtavPrfdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPrfdesc_Enabled), 5, 0), !bGXsfl_12_Refreshing);
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the Start event once, then on a POST to an instance that was not just created reads
		/// back the row count, paging state and hidden answer and key edits.
		/// </summary>
		protected void STRUP7Q0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The global flag is 0 while Start runs; componentprepare checks it to decide on
			// reading parameters.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E127Q2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* After Start, stand alone formulas. */
			sXEvt = cgiGet( "_EventName");
			if ( ! ( GetJustCreated() || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
			{
				nRC_GXsfl_12 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_12"), ",", "."));
				GRIDUSUARIOS2_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDUSUARIOS2_nFirstRecordOnPage"), ",", "."));
				GRIDUSUARIOS2_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDUSUARIOS2_nEOF"), ",", "."));
				AV18Respuesta = cgiGet( edtavRespuesta_Internalname);
				AssignAttri(sPrefix, false, "AV18Respuesta", AV18Respuesta);
				AV14PrfClaveEliminar = cgiGet( edtavPrfclaveeliminar_Internalname);
				AssignAttri(sPrefix, false, "AV14PrfClaveEliminar", AV14PrfClaveEliminar);
				AV13PrfClaveDest = cgiGet( edtavPrfclavedest_Internalname);
				AssignAttri(sPrefix, false, "AV13PrfClaveDest", AV13PrfClaveDest);
				AV23CancelaCopia = cgiGet( edtavCancelacopia_Internalname);
				AssignAttri(sPrefix, false, "AV23CancelaCopia", AV23CancelaCopia);
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event; returns at once when the event set returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E127Q2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: fills the two flags through pparlc, writes their tokens and hides the table
		/// of answer and key edits.
		/// </summary>
		protected void E127Q2( )
		{
			/* Start Routine */
			returnInSub = false;
			GXt_char1 = "SincroAuto";
			GXt_char2 = "Usu";
			GXt_int3 = 0;
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV19Sincro) ;
			AssignAttri(sPrefix, false, "AV19Sincro", AV19Sincro);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV19Sincro, "")), context));
			GXt_char4 = "SincroAuto";
			GXt_char5 = "Hay";
			GXt_int6 = 0;
			new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV11Hay) ;
			AssignAttri(sPrefix, false, "AV11Hay", AV11Hay);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11Hay, "")), context));
			tblOcultas_Visible = 0;
			AssignProp(sPrefix, false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
		}

		/// <summary>
		/// Load event: reads all profiles through cursor 0, loops until the status becomes 101, and
		/// sends only the records inside the page window; it always reads to the end, so
		/// nCurrentRecord finishes at the total count.
		/// </summary>
		private void E137Q2( )
		{
			/* Load Routine */
			returnInSub = false;
			/* Using cursor H007Q2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A917PrfClave = H007Q2_A917PrfClave[0];
				A918PrfDatos = H007Q2_A918PrfDatos[0];
				// The key is padded to 20 characters before pencriptar, which receives the same
				// length.
				AV12PrfClave = StringUtil.PadR( A917PrfClave, 20, " ");
				AssignAttri(sPrefix, false, edtavPrfclave_Internalname, AV12PrfClave);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPRFCLAVE_"+sGXsfl_12_idx, GetSecureSignedToken( sPrefix+sGXsfl_12_idx, StringUtil.RTrim( context.localUtil.Format( AV12PrfClave, "")), context));
				new pencriptar(context ).execute( AV12PrfClave, 20, "D", out  AV10Error, out  AV12PrfClave) ;
				AssignAttri(sPrefix, false, edtavPrfclave_Internalname, AV12PrfClave);
				// The row token is written again after pencriptar, over the value the row
				// displays.
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPRFCLAVE_"+sGXsfl_12_idx, GetSecureSignedToken( sPrefix+sGXsfl_12_idx, StringUtil.RTrim( context.localUtil.Format( AV12PrfClave, "")), context));
				// Data is padded to 282 characters for pencriptar; the description is then
				// characters 23 to 82, trimmed.
				AV15PrfDatos = StringUtil.PadR( A918PrfDatos, 282, " ");
				new pencriptar(context ).execute( AV15PrfDatos, 282, "D", out  AV10Error, out  AV15PrfDatos) ;
				AV16PrfDesc = StringUtil.Trim( StringUtil.Substring( AV15PrfDatos, 23, 60));
				AssignAttri(sPrefix, false, edtavPrfdesc_Internalname, AV16PrfDesc);
				// Example: with nFirstRecordOnPage at 15, records 15 to 29 are sent; on the last
				// page every record is sent.
				if ( ( subGridusuarios2_Islastpage == 1 ) || ( ( GRIDUSUARIOS2_nCurrentRecord >= GRIDUSUARIOS2_nFirstRecordOnPage ) && ( GRIDUSUARIOS2_nCurrentRecord < GRIDUSUARIOS2_nFirstRecordOnPage + subGridusuarios2_fnc_Recordsperpage( ) ) ) )
				{
					sendrow_122( ) ;
					GRIDUSUARIOS2_nEOF = 1;
					GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS2_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS2_nEOF), 1, 0, ".", "")));
					// On the last page, the first-record position follows each multiple of 15
					// reached, so it ends at the start of the final block.
					if ( ( subGridusuarios2_Islastpage == 1 ) && ( ((int)((GRIDUSUARIOS2_nCurrentRecord) % (subGridusuarios2_fnc_Recordsperpage( )))) == 0 ) )
					{
						GRIDUSUARIOS2_nFirstRecordOnPage = GRIDUSUARIOS2_nCurrentRecord;
					}
				}
				// Example: with the window at 15, record 30 sets nEOF to 0, telling nextpage that
				// more records exist.
				if ( GRIDUSUARIOS2_nCurrentRecord >= GRIDUSUARIOS2_nFirstRecordOnPage + subGridusuarios2_fnc_Recordsperpage( ) )
				{
					GRIDUSUARIOS2_nEOF = 0;
					GxWebStd.gx_hidden_field( context, sPrefix+"GRIDUSUARIOS2_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSUARIOS2_nEOF), 1, 0, ".", "")));
				}
				GRIDUSUARIOS2_nCurrentRecord = (long)(GRIDUSUARIOS2_nCurrentRecord+1);
				// Row-by-row Ajax loading applies only outside RF7Q2, which sets the refreshing
				// flag before Load runs.
				if ( isFullAjaxMode( ) && ! bGXsfl_12_Refreshing )
				{
					context.DoAjaxLoad(12, Gridusuarios2Row);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Agregar event: unless both flags are "S", opens abmperfiles in a popup with the current
		/// key, mode "INS" and the description, takes AV16PrfDesc back and refreshes the component.
		/// </summary>
		protected void E117Q2( )
		{
			/* 'Agregar' Routine */
			returnInSub = false;
			if ( ( StringUtil.StrCmp(AV19Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV11Hay, "S") == 0 ) )
			{
				GX_msglist.addItem("Esta tabla se copia automáticamente");
			}
			else
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Example layout: page name, then key, "INS" and description URL-encoded and
				// comma-separated; the checksum is appended and the string encrypted with GXKey.
				GXEncryptionTmp = "abmperfiles.aspx"+UrlEncode(StringUtil.RTrim(AV12PrfClave)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.RTrim(AV16PrfDesc));
				context.PopUp(formatLink("abmperfiles.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV16PrfDesc"});
				context.DoAjaxRefreshCmp(sPrefix);
			}
		}

		/// <summary>
		/// Modificar event: same as Agregar but opens abmperfiles with mode "UPD" for the posted
		/// row's key.
		/// </summary>
		protected void E147Q2( )
		{
			/* 'Modificar' Routine */
			returnInSub = false;
			if ( ( StringUtil.StrCmp(AV19Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV11Hay, "S") == 0 ) )
			{
				GX_msglist.addItem("Esta tabla se copia automáticamente");
			}
			else
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				GXEncryptionTmp = "abmperfiles.aspx"+UrlEncode(StringUtil.RTrim(AV12PrfClave)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(AV16PrfDesc));
				context.PopUp(formatLink("abmperfiles.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV16PrfDesc"});
				context.DoAjaxRefreshCmp(sPrefix);
			}
		}

		/// <summary>
		/// Copiar event: unless both flags are "S", and only for a non-empty key, opens copiaperfil
		/// in a 300 by 150 window with source key, destination key and cancel flag; the window
		/// returns AV13PrfClaveDest and AV23CancelaCopia, which Refresh later checks.
		/// </summary>
		protected void E157Q2( )
		{
			/* 'Copiar' Routine */
			returnInSub = false;
			if ( ( StringUtil.StrCmp(AV19Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV11Hay, "S") == 0 ) )
			{
				GX_msglist.addItem("Esta tabla se copia automáticamente");
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12PrfClave)) )
				{
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
						{
							gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
						}
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					GXEncryptionTmp = "copiaperfil.aspx"+UrlEncode(StringUtil.RTrim(AV12PrfClave)) + "," + UrlEncode(StringUtil.RTrim(AV13PrfClaveDest)) + "," + UrlEncode(StringUtil.RTrim(AV23CancelaCopia));
					AV22Window.Url = formatLink("copiaperfil.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
					AV22Window.SetReturnParms(new Object[] {"AV13PrfClaveDest","AV23CancelaCopia"});
					AV22Window.Width = 300;
					AV22Window.Height = 150;
					context.NewWindow(AV22Window);
				}
			}
		}

		/// <summary>
		/// Eliminar event: unless both flags are "S", runs S112; when no user holds the profile it
		/// stores the key, opens confirm in a 200 by 70 window with a message naming the key, and
		/// takes AV18Respuesta back for the next Refresh.
		/// </summary>
		protected void E167Q2( )
		{
			/* 'Eliminar' Routine */
			returnInSub = false;
			if ( ( StringUtil.StrCmp(AV19Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV11Hay, "S") == 0 ) )
			{
				GX_msglist.addItem("Esta tabla se copia automáticamente");
			}
			else
			{
				S112 ();
				if (returnInSub) return;
				// On "S", S112 has already posted the message, so nothing else happens.
				if ( StringUtil.StrCmp(AV5Mal, "N") == 0 )
				{
					AV14PrfClaveEliminar = AV12PrfClave;
					AssignAttri(sPrefix, false, "AV14PrfClaveEliminar", AV14PrfClaveEliminar);
					Gx_msg = "¿Confirma la eliminación del perfil " + StringUtil.Trim( AV12PrfClave) + "?";
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
						{
							gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
						}
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV18Respuesta));
					AV22Window.Url = formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
					AV22Window.SetReturnParms(new Object[] {"AV18Respuesta"});
					AV22Window.Width = 200;
					AV22Window.Height = 70;
					context.NewWindow(AV22Window);
					context.DoAjaxRefreshCmp(sPrefix);
				}
			}
		}

		/// <summary>
		/// Refresh event, once per instance: resolves the three button images, then acts on pending
		/// window answers: a confirmed deletion, or a copy that was not cancelled.
		/// </summary>
		protected void E177Q2( )
		{
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			/* Refresh Routine */
			returnInSub = false;
			// Each image variable is set from the theme image path and its URL form is kept in the
			// _GXI variable for empty-variable fallbacks.
			AV6BtnCopiar = context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( ));
			AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnCopiar)) ? AV33Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnCopiar))), !bGXsfl_12_Refreshing);
			AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnCopiar), true);
			AV33Btncopiar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( )), null);
			AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnCopiar)) ? AV33Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV6BtnCopiar))), !bGXsfl_12_Refreshing);
			AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV6BtnCopiar), true);
			AV7BtnEliminar = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
			AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV34Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnEliminar))), !bGXsfl_12_Refreshing);
			AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnEliminar), true);
			AV34Btneliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( )), null);
			AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV34Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV7BtnEliminar))), !bGXsfl_12_Refreshing);
			AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV7BtnEliminar), true);
			AV8BtnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
			AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV35Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnModificar))), !bGXsfl_12_Refreshing);
			AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnModificar), true);
			AV35Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )), null);
			AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV35Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnModificar))), !bGXsfl_12_Refreshing);
			AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnModificar), true);
			// The answer is cleared first so the deletion runs only once; the flag and user checks
			// are repeated here against the saved key before borraperfil runs and auditoria
			// records the text with code 25.
			if ( StringUtil.StrCmp(AV18Respuesta, "S") == 0 )
			{
				AV18Respuesta = "";
				AssignAttri(sPrefix, false, "AV18Respuesta", AV18Respuesta);
				if ( ( StringUtil.StrCmp(AV19Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV11Hay, "S") == 0 ) )
				{
					GX_msglist.addItem("Esta tabla se copia automáticamente");
				}
				else if ( PerfilTieneUsuarios( AV14PrfClaveEliminar) )
				{
					GX_msglist.addItem("No se puede eliminar el perfil porque hay usuarios asociados");
				}
				else
				{
					new borraperfil(context ).execute( ref  AV14PrfClaveEliminar) ;
					AssignAttri(sPrefix, false, "AV14PrfClaveEliminar", AV14PrfClaveEliminar);
					AV28TextoAudit = "Elimina perfil " + StringUtil.Trim( AV14PrfClaveEliminar);
					GXt_int6 = 25;
					new auditoria(context ).execute( ref  GXt_int6, ref  AV28TextoAudit) ;
					AV28TextoAudit = "";
				}
			}
			// After a copy that was not cancelled, the destination key opens in abmperfiles with
			// mode "UPD", and the flag is cleared so the popup opens only once.
			if ( StringUtil.StrCmp(AV23CancelaCopia, "N") == 0 )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				GXEncryptionTmp = "abmperfiles.aspx"+UrlEncode(StringUtil.RTrim(AV13PrfClaveDest)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(AV16PrfDesc));
				context.PopUp(formatLink("abmperfiles.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV16PrfDesc"});
				AV23CancelaCopia = "";
				AssignAttri(sPrefix, false, "AV23CancelaCopia", AV23CancelaCopia);
			}
		}

		/// <summary>
		/// Sets AV5Mal to "N", then to "S" with a message when PerfilTieneUsuarios finds the
		/// current key.
		/// </summary>
		protected void S112( )
		{
			/* 'VERIFICARSIPUEDOELIMINAR' Routine */
			returnInSub = false;
			AV5Mal = "N";
			AssignAttri(sPrefix, false, "AV5Mal", AV5Mal);
			if ( PerfilTieneUsuarios( AV12PrfClave) )
			{
				GX_msglist.addItem("No se puede eliminar el perfil porque hay usuarios asociados");
				AV5Mal = "S";
				AssignAttri(sPrefix, false, "AV5Mal", AV5Mal);
			}
		}

		/// <summary>
		/// Scans the users through cursor 1: each data field is padded to 72, passed through
		/// pencriptar, and characters 53 to 72 are compared with the given key. It stops at the
		/// first match and closes the cursor in every case; with no users it returns false.
		/// </summary>
		private bool PerfilTieneUsuarios( string clave )
		{
			bool hay = false;
			/* Using cursor H007Q3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1066UsuDatos = H007Q3_A1066UsuDatos[0];
				n1066UsuDatos = H007Q3_n1066UsuDatos[0];
				AV20UsuDatos = StringUtil.PadR( A1066UsuDatos, 72, " ");
				new pencriptar(context ).execute( AV20UsuDatos, 72, "D", out  AV10Error, out  AV20UsuDatos) ;
				AV21UsuPerfil = StringUtil.Substring( AV20UsuDatos, 53, 20);
				if ( StringUtil.StrCmp(AV21UsuPerfil, clave) == 0 )
				{
					hay = true;
					break;
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			return hay;
		}

		/// <summary>
		/// Hidden table holding the answer, delete key, copy destination and cancel edits; they
		/// post back with the form so STRUP7Q0 can restore them between events.
		/// </summary>
		protected void wb_table2_25_7Q2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblOcultas_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				context.WriteHtmlText( "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; ") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavRespuesta_Internalname, StringUtil.RTrim( AV18Respuesta), StringUtil.RTrim( context.localUtil.Format( AV18Respuesta, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,28);\"", "'"+sPrefix+"'"+",false,"+"''"+"", "", "", "", "", edtavRespuesta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Perfiles.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavPrfclaveeliminar_Internalname, StringUtil.RTrim( AV14PrfClaveEliminar), StringUtil.RTrim( context.localUtil.Format( AV14PrfClaveEliminar, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,29);\"", "'"+sPrefix+"'"+",false,"+"''"+"", "", "", "", "", edtavPrfclaveeliminar_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Perfiles.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavPrfclavedest_Internalname, StringUtil.RTrim( AV13PrfClaveDest), StringUtil.RTrim( context.localUtil.Format( AV13PrfClaveDest, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,30);\"", "'"+sPrefix+"'"+",false,"+"''"+"", "", "", "", "", edtavPrfclavedest_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Perfiles.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavCancelacopia_Internalname, StringUtil.RTrim( AV23CancelaCopia), StringUtil.RTrim( context.localUtil.Format( AV23CancelaCopia, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,31);\"", "'"+sPrefix+"'"+",false,"+"''"+"", "", "", "", "", edtavCancelacopia_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Perfiles.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_25_7Q2e( true) ;
			}
			else
			{
				wb_table2_25_7Q2e( false) ;
			}
		}

		/// <summary>
		/// Opens TABLE6, the outer layout, then descends into TABLE5.
		/// </summary>
		protected void wb_table1_3_7Q2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				wb_table3_6_7Q2( true) ;
			}
			else
			{
				wb_table3_6_7Q2( false) ;
			}
		}

		/// <summary>
		/// Closes the grid row, writes the error viewer row that shows the message list, closes
		/// TABLE6 and continues the chain.
		/// </summary>
		protected void wb_table3_6_7Q2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				ClassString = "ErrorViewer";
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_7Q2e( true) ;
			}
			else
			{
				wb_table1_3_7Q2e( false) ;
			}
		}

		/// <summary>
		/// Writes the add image, whose click posts the "'AGREGAR'" event, then either the HTML grid
		/// header when wrapped or the container and column properties the client renders from.
		/// </summary>
		protected void wb_table3_6_7Q2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\" class=''>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
				GxWebStd.gx_bitmap( context, imgImgagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Perfiles.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				Gridusuarios2Container.SetWrapped(nGXWrapped);
				if ( Gridusuarios2Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+sPrefix+"Gridusuarios2ContainerDivS\" data-gxgridid=\"12\">") ;
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGridusuarios2_Internalname, subGridusuarios2_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// With the default style 3 and class "Grid", the header lines class becomes
					// "GridTitle"; style 1 gives "GridUniformTitle".
					if ( subGridusuarios2_Backcolorstyle == 0 )
					{
						subGridusuarios2_Titlebackstyle = 0;
						if ( StringUtil.Len( subGridusuarios2_Class) > 0 )
						{
							subGridusuarios2_Linesclass = subGridusuarios2_Class+"Title";
						}
					}
					else
					{
						subGridusuarios2_Titlebackstyle = 1;
						if ( subGridusuarios2_Backcolorstyle == 1 )
						{
							subGridusuarios2_Titlebackcolor = subGridusuarios2_Allbackcolor;
							if ( StringUtil.Len( subGridusuarios2_Class) > 0 )
							{
								subGridusuarios2_Linesclass = subGridusuarios2_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGridusuarios2_Class) > 0 )
							{
								subGridusuarios2_Linesclass = subGridusuarios2_Class+"Title";
							}
						}
					}
					context.WriteHtmlText( "<th align=\""+"left"+"\""+"  width="+StringUtil.LTrimStr( 130,4,0)+"px"+" class=\""+subGridusuarios2_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "Perfil") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\""+"  width="+StringUtil.LTrimStr( 260,4,0)+"px"+" class=\""+subGridusuarios2_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "Descripción") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridusuarios2_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridusuarios2_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"\""+"  nowrap=\"nowrap\" "+" class=\""+subGridusuarios2_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					Gridusuarios2Container.AddObjectProperty("GridName", "Gridusuarios2");
				}
				else
				{
					Gridusuarios2Container.AddObjectProperty("GridName", "Gridusuarios2");
					Gridusuarios2Container.AddObjectProperty("Header", subGridusuarios2_Header);
					Gridusuarios2Container.AddObjectProperty("Class", "Grid");
					Gridusuarios2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					Gridusuarios2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					Gridusuarios2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios2_Backcolorstyle), 1, 0, ".", "")));
					Gridusuarios2Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios2_Sortable), 1, 0, ".", "")));
					Gridusuarios2Container.AddObjectProperty("CmpContext", sPrefix);
					Gridusuarios2Container.AddObjectProperty("InMasterPage", "false");
					Gridusuarios2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Gridusuarios2Column.AddObjectProperty("Value", StringUtil.RTrim( AV12PrfClave));
					Gridusuarios2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrfclave_Enabled), 5, 0, ".", "")));
					Gridusuarios2Container.AddColumnProperties(Gridusuarios2Column);
					Gridusuarios2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Gridusuarios2Column.AddObjectProperty("Value", StringUtil.RTrim( AV16PrfDesc));
					Gridusuarios2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrfdesc_Enabled), 5, 0, ".", "")));
					Gridusuarios2Container.AddColumnProperties(Gridusuarios2Column);
					Gridusuarios2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Gridusuarios2Column.AddObjectProperty("Value", context.convertURL( AV8BtnModificar));
					Gridusuarios2Container.AddColumnProperties(Gridusuarios2Column);
					Gridusuarios2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Gridusuarios2Column.AddObjectProperty("Value", context.convertURL( AV7BtnEliminar));
					Gridusuarios2Container.AddColumnProperties(Gridusuarios2Column);
					Gridusuarios2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Gridusuarios2Column.AddObjectProperty("Value", context.convertURL( AV6BtnCopiar));
					Gridusuarios2Container.AddColumnProperties(Gridusuarios2Column);
					Gridusuarios2Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios2_Selectedindex), 4, 0, ".", "")));
					Gridusuarios2Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios2_Allowselection), 1, 0, ".", "")));
					Gridusuarios2Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios2_Selectioncolor), 9, 0, ".", "")));
					Gridusuarios2Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios2_Allowhovering), 1, 0, ".", "")));
					Gridusuarios2Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios2_Hoveringcolor), 9, 0, ".", "")));
					Gridusuarios2Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios2_Allowcollapsing), 1, 0, ".", "")));
					Gridusuarios2Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuarios2_Collapsed), 1, 0, ".", "")));
				}
			}
			if ( wbEnd == 12 )
			{
				wbEnd = 0;
				// Example: after 15 rows the index is 16, so 15 rows are recorded for the
				// postback.
				nRC_GXsfl_12 = (int)(nGXsfl_12_idx-1);
				if ( Gridusuarios2Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					Gridusuarios2Container.AddObjectProperty("GRIDUSUARIOS2_nEOF", GRIDUSUARIOS2_nEOF);
					Gridusuarios2Container.AddObjectProperty("GRIDUSUARIOS2_nFirstRecordOnPage", GRIDUSUARIOS2_nFirstRecordOnPage);
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"Gridusuarios2ContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridusuarios2", Gridusuarios2Container);
					if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"Gridusuarios2ContainerData", Gridusuarios2Container.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"Gridusuarios2ContainerDataV", Gridusuarios2Container.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"Gridusuarios2ContainerDataV\" value='"+Gridusuarios2Container.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_6_7Q2e( true) ;
			}
			else
			{
				wb_table3_6_7Q2e( false) ;
			}
		}

		/// <summary>
		/// Parameters are ignored; only the objects and initial values are set up.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Host entry: swaps in the local message list, runs setup, events and render in wrapped
		/// mode, saves component messages under the prefix and restores the host's list; the markup
		/// goes to the output, and the returned string is empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA7Q2( ) ;
			WS7Q2( ) ;
			WE7Q2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		public override void componentbind( Object[] obj )
		{
		}

		/// <summary>
		/// Rebuilds the full prefix, reruns the once-only setup and reads parameters.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA7Q2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Builds the prefix from component and sub-file parts, registers the component, and runs
		/// INITWEB only for a first, non-dynamic preparation.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)(getParm(obj,0));
			sSFPrefix = (string)(getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "perfiles", GetJustCreated());
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA7Q2( ) ;
			if ( ! (GetJustCreated() || (StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0)) && (0 == context.wbGlbDoneStart) )
			{
				WCParametersGet( ) ;
			}
		}

		protected void WCParametersGet( )
		{
		}

		/// <summary>
		/// Processes an event posted to this component: the event name is taken from the caller
		/// before WS7Q2 dispatches it, and in full Ajax mode the component redraws.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
		string sPSFPrefix ,
		string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PA7Q2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS7Q2( ) ;
			if ( isFullAjaxMode( ) )
			{
				componentdraw();
			}
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the component only if Start has not run yet.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS7Q2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
		}

		/// <summary>
		/// Ensures Start ran, then renders through WE7Q2 with the local message list in place.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE7Q2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps a control name to its posted field: "&amp;PrfClave" with prefix "W1" reads
		/// "W1vPRFCLAVE"; a name without "&amp;" is upper-cased and prefixed the same way.
		/// </summary>
		public override string getstring( string sGXControl )
		{
			if (StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0)
			{
				if (StringUtil.Len(sPrefix) != 0)
				{
					return cgiGet(sPrefix+"v"+StringUtil.Upper(StringUtil.Substring( sGXControl, 2, StringUtil.Len(sGXControl)-1)));
				}
				else
				{
					return cgiGet("v"+StringUtil.Upper(StringUtil.Substring( sGXControl, 2, StringUtil.Len(sGXControl)-1)));
				}
			}
			else if (StringUtil.Len(sPrefix) != 0)
			{
				return cgiGet(sPrefix+"v"+StringUtil.Upper( sGXControl));
			}
			else
			{
				return cgiGet("v"+StringUtil.Upper( sGXControl));
			}
		}

		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Adds the theme style sheet and every script listed in the form, temporarily enabling
		/// output for SPA requests and restoring it afterwards.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202512311344712", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("perfiles.js", "?202512311344712", false, true);
		}

		/// <summary>
		/// Points row control names at the current row, for example "vPRFCLAVE_0003" for row 3 with
		/// no prefix.
		/// </summary>
		protected void SubsflControlProps_122( )
		{
			edtavPrfclave_Internalname = sPrefix+"vPRFCLAVE_"+sGXsfl_12_idx;
			edtavPrfdesc_Internalname = sPrefix+"vPRFDESC_"+sGXsfl_12_idx;
			edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_12_idx;
			edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_12_idx;
			edtavBtncopiar_Internalname = sPrefix+"vBTNCOPIAR_"+sGXsfl_12_idx;
		}

		/// <summary>
		/// Same naming, built from the separate index sGXsfl_12_fel_idx.
		/// </summary>
		protected void SubsflControlProps_fel_122( )
		{
			edtavPrfclave_Internalname = sPrefix+"vPRFCLAVE_"+sGXsfl_12_fel_idx;
			edtavPrfdesc_Internalname = sPrefix+"vPRFDESC_"+sGXsfl_12_fel_idx;
			edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_12_fel_idx;
			edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_12_fel_idx;
			edtavBtncopiar_Internalname = sPrefix+"vBTNCOPIAR_"+sGXsfl_12_fel_idx;
		}

		/// <summary>
		/// Builds one grid row when the index is within 15: class and colour by style, then the key
		/// and description edits and the three image buttons, each click posting its event with the
		/// row suffix. It adds row tokens and the row, and advances the index.
		/// </summary>
		protected void sendrow_122( )
		{
			SubsflControlProps_122( ) ;
			WB7Q0( ) ;
			if ( nGXsfl_12_idx <= subGridusuarios2_fnc_Recordsperpage( ) )
			{
				Gridusuarios2Row = GXWebRow.GetNew(context,Gridusuarios2Container);
				if ( subGridusuarios2_Backcolorstyle == 0 )
				{
					subGridusuarios2_Backstyle = 0;
					if ( StringUtil.StrCmp(subGridusuarios2_Class, "") != 0 )
					{
						subGridusuarios2_Linesclass = subGridusuarios2_Class+"Odd";
					}
				}
				else
				{
					if ( subGridusuarios2_Backcolorstyle == 1 )
					{
						subGridusuarios2_Backstyle = 0;
						subGridusuarios2_Backcolor = subGridusuarios2_Allbackcolor;
						if ( StringUtil.StrCmp(subGridusuarios2_Class, "") != 0 )
						{
							subGridusuarios2_Linesclass = subGridusuarios2_Class+"Uniform";
						}
					}
					else
					{
						if ( subGridusuarios2_Backcolorstyle == 2 )
						{
							subGridusuarios2_Backstyle = 1;
							if ( StringUtil.StrCmp(subGridusuarios2_Class, "") != 0 )
							{
								subGridusuarios2_Linesclass = subGridusuarios2_Class+"Odd";
							}
							subGridusuarios2_Backcolor = (int)(0xFFFAFA);
						}
						else
						{
							if ( subGridusuarios2_Backcolorstyle == 3 )
							{
								subGridusuarios2_Backstyle = 1;
								// Style 3 alternates by index: row 2 gets class "GridEven", row 3
								// "GridOdd".
								if ( (0==nGXsfl_12_idx%2) )
								{
									subGridusuarios2_Backcolor = (int)(0xE5E5E5);
									if ( StringUtil.StrCmp(subGridusuarios2_Class, "") != 0 )
									{
										subGridusuarios2_Linesclass = subGridusuarios2_Class+"Even";
									}
								}
								else
								{
									subGridusuarios2_Backcolor = (int)(0xFFFAFA);
									if ( StringUtil.StrCmp(subGridusuarios2_Class, "") != 0 )
									{
										subGridusuarios2_Linesclass = subGridusuarios2_Class+"Odd";
									}
								}
							}
						}
					}
				}
				if ( Gridusuarios2Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr ") ;
					context.WriteHtmlText( " class=\""+subGridusuarios2_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_12_idx+"\">") ;
				}
				if ( Gridusuarios2Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
				}
				// Focus and blur handlers are attached only when the control is both enabled and
				// visible.
				TempTags = " " + ((edtavPrfclave_Enabled!=0)&&(edtavPrfclave_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',12)\"" : " ");
				ROClassString = "Attribute";
				Gridusuarios2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavPrfclave_Internalname,StringUtil.RTrim( AV12PrfClave),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPrfclave_Enabled!=0)&&(edtavPrfclave_Visible!=0) ? " onblur=\";gx.evt.onblur(this,13);\"" : " "),"'"+sPrefix+"'"+",false,"+"''","","","","",edtavPrfclave_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavPrfclave_Enabled,(short)0,"text","",(short)130,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)-1,true,"","left",true,""});
				if ( Gridusuarios2Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
				}
				TempTags = " " + ((edtavPrfdesc_Enabled!=0)&&(edtavPrfdesc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_12_idx+"',12)\"" : " ");
				ROClassString = "Attribute";
				Gridusuarios2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavPrfdesc_Internalname,StringUtil.RTrim( AV16PrfDesc),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPrfdesc_Enabled!=0)&&(edtavPrfdesc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,14);\"" : " "),"'"+sPrefix+"'"+",false,"+"''","","","","",edtavPrfdesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavPrfdesc_Enabled,(short)0,"text","",(short)260,"px",(short)17,"px",(short)60,(short)0,(short)0,(short)12,(short)1,(short)-1,(short)-1,true,"","left",true,""});
				if ( Gridusuarios2Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
				}
				TempTags = " " + ((edtavBtnmodificar_Enabled!=0)&&(edtavBtnmodificar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'',12)\"" : " ");
				ClassString = "Image";
				StyleString = "";
				// The image counts as a blob when it has a value of its own, or when both the
				// variable and its URL are empty.
				AV8BtnModificar_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV35Btnmodificar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV35Btnmodificar_GXI : context.PathToRelativeUrl( AV8BtnModificar));
				// The click posts the "'MODIFICAR'" event with the row suffix, which EVT7Q2 splits
				// back into event name and row number.
				Gridusuarios2Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Modificar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnmodificar_Jsonclick,(String)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_12_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags+"",(String)"",(String)"",(short)1,(bool)AV8BtnModificar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
				if ( Gridusuarios2Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
				}
				TempTags = " " + ((edtavBtneliminar_Enabled!=0)&&(edtavBtneliminar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'',12)\"" : " ");
				ClassString = "Image";
				StyleString = "";
				AV7BtnEliminar_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV34Btneliminar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV34Btneliminar_GXI : context.PathToRelativeUrl( AV7BtnEliminar));
				Gridusuarios2Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtneliminar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Eliminar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtneliminar_Jsonclick,(String)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_12_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags+"",(String)"",(String)"",(short)1,(bool)AV7BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
				if ( Gridusuarios2Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
				}
				TempTags = " " + ((edtavBtncopiar_Enabled!=0)&&(edtavBtncopiar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'',12)\"" : " ");
				ClassString = "Image";
				StyleString = "";
				AV6BtnCopiar_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnCopiar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV33Btncopiar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnCopiar));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV6BtnCopiar)) ? AV33Btncopiar_GXI : context.PathToRelativeUrl( AV6BtnCopiar));
				Gridusuarios2Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtncopiar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Copiar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtncopiar_Jsonclick,(String)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'COPIAR\\'."+sGXsfl_12_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags+"",(String)"",(String)"",(short)1,(bool)AV6BtnCopiar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
				send_integrity_lvl_hashes7Q2( ) ;
				Gridusuarios2Container.AddRow(Gridusuarios2Row);
				// The index advances by 1, except on the last page, where after 15 it wraps to 1.
				nGXsfl_12_idx = ((subGridusuarios2_Islastpage==1)&&(nGXsfl_12_idx+1>subGridusuarios2_fnc_Recordsperpage( )) ? 1 : nGXsfl_12_idx+1);
				sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
				SubsflControlProps_122( ) ;
			}
			/* End function sendrow_122 */
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Builds every control's internal name from the current prefix; must run again whenever
		/// the prefix changes.
		/// </summary>
		protected void init_default_properties( )
		{
			imgImgagregar_Internalname = sPrefix+"IMGAGREGAR";
			edtavPrfclave_Internalname = sPrefix+"vPRFCLAVE";
			edtavPrfdesc_Internalname = sPrefix+"vPRFDESC";
			edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR";
			edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";
			edtavBtncopiar_Internalname = sPrefix+"vBTNCOPIAR";
			tblTable5_Internalname = sPrefix+"TABLE5";
			tblTable6_Internalname = sPrefix+"TABLE6";
			edtavRespuesta_Internalname = sPrefix+"vRESPUESTA";
			edtavPrfclaveeliminar_Internalname = sPrefix+"vPRFCLAVEELIMINAR";
			edtavPrfclavedest_Internalname = sPrefix+"vPRFCLAVEDEST";
			edtavCancelacopia_Internalname = sPrefix+"vCANCELACOPIA";
			tblOcultas_Internalname = sPrefix+"OCULTAS";
			Form.Internalname = sPrefix+"FORM";
			subGridusuarios2_Internalname = sPrefix+"GRIDUSUARIOS2";
		}

		/// <summary>
		/// Resets control and grid defaults: image buttons enabled, visibility -1, style 3, 15
		/// rows, hidden table visible until Start hides it.
		/// </summary>
		public override void initialize_properties( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("Humano");
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			init_default_properties( ) ;
			edtavBtncopiar_Jsonclick = "";
			edtavBtncopiar_Visible = -1;
			edtavBtncopiar_Enabled = 1;
			edtavBtneliminar_Jsonclick = "";
			edtavBtneliminar_Visible = -1;
			edtavBtneliminar_Enabled = 1;
			edtavBtnmodificar_Jsonclick = "";
			edtavBtnmodificar_Visible = -1;
			edtavBtnmodificar_Enabled = 1;
			edtavPrfdesc_Jsonclick = "";
			edtavPrfdesc_Visible = -1;
			edtavPrfclave_Jsonclick = "";
			edtavPrfclave_Visible = -1;
			subGridusuarios2_Allowcollapsing = 0;
			subGridusuarios2_Allowselection = 0;
			edtavPrfdesc_Enabled = 1;
			edtavPrfclave_Enabled = 1;
			subGridusuarios2_Header = "";
			subGridusuarios2_Class = "Grid";
			edtavCancelacopia_Jsonclick = "";
			edtavPrfclavedest_Jsonclick = "";
			edtavPrfclaveeliminar_Jsonclick = "";
			edtavRespuesta_Jsonclick = "";
			tblOcultas_Visible = 1;
			subGridusuarios2_Sortable = 0;
			subGridusuarios2_Backcolorstyle = 3;
			subGridusuarios2_Rows = 15;
			context.GX_msglist.DisplayMode = 1;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Declares, for each client event, the handler plus the variables sent in and returned;
		/// entries with hsh:true travel with their signed tokens.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDUSUARIOS2_nFirstRecordOnPage'},{av:'GRIDUSUARIOS2_nEOF'},{av:'subGridusuarios2_Rows',ctrl:'GRIDUSUARIOS2',prop:'Rows'},{av:'A917PrfClave',fld:'PRFCLAVE',pic:''},{av:'A918PrfDatos',fld:'PRFDATOS',pic:''},{av:'sPrefix'},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''},{av:'AV12PrfClave',fld:'vPRFCLAVE',pic:'',hsh:true},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'AV19Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV11Hay',fld:'vHAY',pic:'',hsh:true}]");
			setEventMetadata("REFRESH",",oparms:[{av:'AV6BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''}]}");
			setEventMetadata("'AGREGAR'","{handler:'E117Q2',iparms:[{av:'GRIDUSUARIOS2_nFirstRecordOnPage'},{av:'GRIDUSUARIOS2_nEOF'},{av:'subGridusuarios2_Rows',ctrl:'GRIDUSUARIOS2',prop:'Rows'},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''},{av:'AV12PrfClave',fld:'vPRFCLAVE',pic:'',hsh:true},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'A917PrfClave',fld:'PRFCLAVE',pic:''},{av:'A918PrfDatos',fld:'PRFDATOS',pic:''},{av:'AV19Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV11Hay',fld:'vHAY',pic:'',hsh:true},{av:'sPrefix'}]");
			setEventMetadata("'AGREGAR'",",oparms:[{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'AV6BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''}]}");
			setEventMetadata("'MODIFICAR'","{handler:'E147Q2',iparms:[{av:'GRIDUSUARIOS2_nFirstRecordOnPage'},{av:'GRIDUSUARIOS2_nEOF'},{av:'subGridusuarios2_Rows',ctrl:'GRIDUSUARIOS2',prop:'Rows'},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''},{av:'AV12PrfClave',fld:'vPRFCLAVE',pic:'',hsh:true},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'A917PrfClave',fld:'PRFCLAVE',pic:''},{av:'A918PrfDatos',fld:'PRFDATOS',pic:''},{av:'AV19Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV11Hay',fld:'vHAY',pic:'',hsh:true},{av:'sPrefix'}]");
			setEventMetadata("'MODIFICAR'",",oparms:[{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'AV6BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''}]}");
			setEventMetadata("'COPIAR'","{handler:'E157Q2',iparms:[{av:'AV19Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV11Hay',fld:'vHAY',pic:'',hsh:true},{av:'AV12PrfClave',fld:'vPRFCLAVE',pic:'',hsh:true},{av:'AV13PrfClaveDest',fld:'vPRFCLAVEDEST',pic:''}]");
			setEventMetadata("'COPIAR'",",oparms:[{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''},{av:'AV13PrfClaveDest',fld:'vPRFCLAVEDEST',pic:''}]}");
			setEventMetadata("'ELIMINAR'","{handler:'E167Q2',iparms:[{av:'GRIDUSUARIOS2_nFirstRecordOnPage'},{av:'GRIDUSUARIOS2_nEOF'},{av:'subGridusuarios2_Rows',ctrl:'GRIDUSUARIOS2',prop:'Rows'},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''},{av:'AV12PrfClave',fld:'vPRFCLAVE',pic:'',hsh:true},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'A917PrfClave',fld:'PRFCLAVE',pic:''},{av:'A918PrfDatos',fld:'PRFDATOS',pic:''},{av:'AV19Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV11Hay',fld:'vHAY',pic:'',hsh:true},{av:'sPrefix'},{av:'AV5Mal',fld:'vMAL',pic:''},{av:'A1066UsuDatos',fld:'USUDATOS',pic:''}]");
			setEventMetadata("'ELIMINAR'",",oparms:[{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV5Mal',fld:'vMAL',pic:''},{av:'AV6BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''}]}");
			setEventMetadata("GRIDUSUARIOS2_FIRSTPAGE","{handler:'subgridusuarios2_firstpage',iparms:[{av:'GRIDUSUARIOS2_nFirstRecordOnPage'},{av:'GRIDUSUARIOS2_nEOF'},{av:'subGridusuarios2_Rows',ctrl:'GRIDUSUARIOS2',prop:'Rows'},{av:'A917PrfClave',fld:'PRFCLAVE',pic:''},{av:'A918PrfDatos',fld:'PRFDATOS',pic:''},{av:'AV19Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV11Hay',fld:'vHAY',pic:'',hsh:true},{av:'sPrefix'},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''},{av:'AV12PrfClave',fld:'vPRFCLAVE',pic:'',hsh:true},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''}]");
			setEventMetadata("GRIDUSUARIOS2_FIRSTPAGE",",oparms:[{av:'AV6BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''}]}");
			setEventMetadata("GRIDUSUARIOS2_PREVPAGE","{handler:'subgridusuarios2_previouspage',iparms:[{av:'GRIDUSUARIOS2_nFirstRecordOnPage'},{av:'GRIDUSUARIOS2_nEOF'},{av:'subGridusuarios2_Rows',ctrl:'GRIDUSUARIOS2',prop:'Rows'},{av:'A917PrfClave',fld:'PRFCLAVE',pic:''},{av:'A918PrfDatos',fld:'PRFDATOS',pic:''},{av:'AV19Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV11Hay',fld:'vHAY',pic:'',hsh:true},{av:'sPrefix'},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''},{av:'AV12PrfClave',fld:'vPRFCLAVE',pic:'',hsh:true},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''}]");
			setEventMetadata("GRIDUSUARIOS2_PREVPAGE",",oparms:[{av:'AV6BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''}]}");
			setEventMetadata("GRIDUSUARIOS2_NEXTPAGE","{handler:'subgridusuarios2_nextpage',iparms:[{av:'GRIDUSUARIOS2_nFirstRecordOnPage'},{av:'GRIDUSUARIOS2_nEOF'},{av:'subGridusuarios2_Rows',ctrl:'GRIDUSUARIOS2',prop:'Rows'},{av:'A917PrfClave',fld:'PRFCLAVE',pic:''},{av:'A918PrfDatos',fld:'PRFDATOS',pic:''},{av:'AV19Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV11Hay',fld:'vHAY',pic:'',hsh:true},{av:'sPrefix'},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''},{av:'AV12PrfClave',fld:'vPRFCLAVE',pic:'',hsh:true},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''}]");
			setEventMetadata("GRIDUSUARIOS2_NEXTPAGE",",oparms:[{av:'AV6BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''}]}");
			setEventMetadata("GRIDUSUARIOS2_LASTPAGE","{handler:'subgridusuarios2_lastpage',iparms:[{av:'GRIDUSUARIOS2_nFirstRecordOnPage'},{av:'GRIDUSUARIOS2_nEOF'},{av:'subGridusuarios2_Rows',ctrl:'GRIDUSUARIOS2',prop:'Rows'},{av:'A917PrfClave',fld:'PRFCLAVE',pic:''},{av:'A918PrfDatos',fld:'PRFDATOS',pic:''},{av:'AV19Sincro',fld:'vSINCRO',pic:'',hsh:true},{av:'AV11Hay',fld:'vHAY',pic:'',hsh:true},{av:'sPrefix'},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''},{av:'AV12PrfClave',fld:'vPRFCLAVE',pic:'',hsh:true},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''}]");
			setEventMetadata("GRIDUSUARIOS2_LASTPAGE",",oparms:[{av:'AV6BtnCopiar',fld:'vBTNCOPIAR',pic:''},{av:'AV7BtnEliminar',fld:'vBTNELIMINAR',pic:''},{av:'AV8BtnModificar',fld:'vBTNMODIFICAR',pic:''},{av:'AV18Respuesta',fld:'vRESPUESTA',pic:''},{av:'AV14PrfClaveEliminar',fld:'vPRFCLAVEELIMINAR',pic:''},{av:'AV16PrfDesc',fld:'vPRFDESC',pic:''},{av:'AV23CancelaCopia',fld:'vCANCELACOPIA',pic:''}]}");
			setEventMetadata("NULL","{handler:'Validv_Btncopiar',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Flushes output; closes connections only for the instance that owns its context.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Sets every string to empty and creates the grid, form, window and message lists.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV18Respuesta = "";
			AV14PrfClaveEliminar = "";
			AV23CancelaCopia = "";
			AV12PrfClave = "";
			AV16PrfDesc = "";
			A917PrfClave = "";
			A918PrfDatos = "";
			AV19Sincro = "";
			AV11Hay = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV5Mal = "";
			A1066UsuDatos = "";
			GX_FocusControl = "";
			Gridusuarios2Container = new GXWebGrid( context);
			sStyleString = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV8BtnModificar = "";
			AV35Btnmodificar_GXI = "";
			AV7BtnEliminar = "";
			AV34Btneliminar_GXI = "";
			AV6BtnCopiar = "";
			AV33Btncopiar_GXI = "";
			AV13PrfClaveDest = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			scmdbuf = "";
			H007Q2_A917PrfClave = new string[] {""} ;
			H007Q2_A918PrfDatos = new string[] {""} ;
			AV10Error = "";
			AV15PrfDatos = "";
			Gridusuarios2Row = new GXWebRow();
			GXEncryptionTmp = "";
			AV22Window = new GXWindow();
			Gx_msg = "";
			AV28TextoAudit = "";
			H007Q3_A79UsuNombre = new string[] {""} ;
			H007Q3_A1066UsuDatos = new string[] {""} ;
			H007Q3_n1066UsuDatos = new bool[] {false} ;
			AV20UsuDatos = "";
			AV21UsuPerfil = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			imgImgagregar_Jsonclick = "";
			subGridusuarios2_Linesclass = "";
			Gridusuarios2Column = new GXWebColumn();
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			ROClassString = "";
			// Binds the two cursors to their result buffers: index 0 fills the profile arrays,
			// index 1 the user arrays.
			pr_default = new DataStoreProvider(context, new perfiles__default(),
				new Object[][] {
					new Object[] {
					H007Q2_A917PrfClave, H007Q2_A918PrfDatos
					}
					, new Object[] {
					H007Q3_A79UsuNombre, H007Q3_A1066UsuDatos, H007Q3_n1066UsuDatos
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// Key and description edits start disabled, matching the formulas applied on each
			// reload.
			edtavPrfclave_Enabled = 0;
			edtavPrfdesc_Enabled = 0;
		}

	}

}
