/*
 * A web page that lists records in a grid with filter fields, sort and status combo boxes, and
 * print and delete buttons on each row, served through a master page. webExecute runs the request.
 * It creates the combo boxes once, then INITWEB reads the first request parameter and sends it
 * down one of several branches: a dynamic call, an ajax event, a new grid row, a grid refresh, or
 * a full page load. Only the full page load and the event branches go on to run the master page,
 * which renders through RenderHtmlHeaders and RenderHtmlOpenForm. Every step reads and writes the
 * shared fields declared at the end of the class, so the order of parameter reads and assignments
 * matters.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class lisficfuncional : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Used when this page is the entry point. It builds its own context, loads the data stores
		/// before looking up the three it uses, sets IsMain to true and applies the Humano theme.
		/// </summary>
		public lisficfuncional( )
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
		/// Used when another object hosts this page. It reuses the caller's context, so it neither
		/// loads data stores nor sets a theme, and it leaves IsMain false.
		/// </summary>
		public lisficfuncional( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the full web lifecycle through executePrivate, which clears isStatic before calling
		/// webExecute.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}
		/// <summary>
		/// Must run before INITWEB, because the grid-refresh branch calls FromJSonString on
		/// cmbavFunactegr and cmbavOrden, and those objects have to exist first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavFunactegr = new GXCombobox();
			cmbavOrden = new GXCombobox();
			dynavAreaidrel = new GXCombobox();
		}

		/// <summary>
		/// Request parameters are read only while nGotPars is zero. The first parameter is
		/// decrypted, and the raw value is kept in gxfirstwebparm_bkp so the full-page branch can
		/// restore it.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if (nGotPars == 0)
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// Saves whether JS output was on before SPA requests switch it off, so it can be
				// switched back on at the end of this block.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				// A dynamic call hands the next parameter to dyncall and returns at once. It never
				// reaches the JS re-enable step or the PushCurrentUrl step below.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					// A failed validation sets GxWebError to 1 and returns, leaving the rest of
					// INITWEB undone. The same pattern repeats in every branch.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ));
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// Ajax event mode replaces gxfirstwebparm with the next parameter, which is
					// the event to run, and then falls through to the shared tail instead of
					// returning.
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// Unlike the gxajaxEvt branch, this one does not call setAjaxEventMode before
					// validating. Otherwise it also just advances to the next parameter.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdfichafunc") == 0 )
				{
					// The row count and row index are read by name. The two visibility values that
					// follow are read by position, print first and delete second, so the client
					// has to send them in that order.
					nRC_GXsfl_80 = (int)(NumberUtil.Val( GetPar ("nRC_GXsfl_80"), "."));
					nGXsfl_80_idx = (int)(NumberUtil.Val( GetPar ("nGXsfl_80_idx"), "."));
					sGXsfl_80_idx = GetPar ("sGXsfl_80_idx");
					edtavBtnimprimir_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					// The last argument is the inverse of bGXsfl_80_Refreshing, so the property
					// push is flagged differently while the grid is refreshing.
					AssignProp("", false, edtavBtnimprimir_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnimprimir_Visible), 5, 0), !bGXsfl_80_Refreshing);
					edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_80_Refreshing);
					// Ajax call mode is set and validated only after all the parameters are read.
					// A failed validation discards them without building the row.
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrdfichafunc_newrow( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdfichafunc") == 0 )
				{
					// Named reads (GetPar) can come in any order, but the GetNextPar reads consume
					// positional values. In order these are the status combo JSON, the order combo
					// JSON, the filter SDT, print visibility, delete visibility and the global
					// SDT.
					subGrdfichafunc_Rows = (int)(NumberUtil.Val( GetPar ("subGrdfichafunc_Rows"), "."));
					AV6FunApeNom = GetPar ("FunApeNom");
					AV9FunId = (int)(NumberUtil.Val( GetPar ("FunId"), "."));
					AV8FunDocumNro = GetPar ("FunDocumNro");
					cmbavFunactegr.FromJSonString( GetNextPar( ));
					AV12FunActEgr = GetPar ("FunActEgr");
					cmbavOrden.FromJSonString( GetNextPar( ));
					AV36Orden = (short)(NumberUtil.Val( GetPar ("Orden"), "."));
					// Gx_date is taken from the request rather than from the server clock. It is
					// later signed as gxhash_vTODAY in send_integrity_footer_hashes.
					Gx_date = context.localUtil.ParseDateParm( GetPar ("Gx_date"));
					ajax_req_read_hidden_sdt(GetNextPar( ), AV15SDTLisFicFunFiltros);
					AV11TraId = (short)(NumberUtil.Val( GetPar ("TraId"), "."));
					AV10TraDesc = GetPar ("TraDesc");
					AV23CarId = (short)(NumberUtil.Val( GetPar ("CarId"), "."));
					AV21CarDesc1 = GetPar ("CarDesc1");
					edtavBtnimprimir_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtnimprimir_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnimprimir_Visible), 5, 0), !bGXsfl_80_Refreshing);
					edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_80_Refreshing);
					// Each A-prefixed value that has an n-prefixed partner with the same number
					// gets that flag set to false right after it is read, which marks it as
					// holding a value.
					A151FunFecBaja = context.localUtil.ParseDateParm( GetPar ("FunFecBaja"));
					n151FunFecBaja = false;
					// The parameter name TraId is read here and also earlier into AV11TraId, so
					// both fields hold the same number. TraDesc is read into AV10TraDesc and
					// A130TraDesc in the same way.
					A129TraId = (short)(NumberUtil.Val( GetPar ("TraId"), "."));
					n129TraId = false;
					A125FunCarId = (short)(NumberUtil.Val( GetPar ("FunCarId"), "."));
					n125FunCarId = false;
					AV28PrfCorrelativo = (short)(NumberUtil.Val( GetPar ("PrfCorrelativo"), "."));
					AV31GHSinLugarTra = GetPar ("GHSinLugarTra");
					A130TraDesc = GetPar ("TraDesc");
					n130TraDesc = false;
					A126FunCarDesc = GetPar ("FunCarDesc");
					n126FunCarDesc = false;
					A1485AreaIdRel = (short)(NumberUtil.Val( GetPar ("AreaIdRel"), "."));
					n1485AreaIdRel = false;
					A1487AreaIdRelD = GetPar ("AreaIdRelD");
					A1484DeptoIdRel = (short)(NumberUtil.Val( GetPar ("DeptoIdRel"), "."));
					n1484DeptoIdRel = false;
					A1489DeptoRelDe = GetPar ("DeptoRelDe");
					ajax_req_read_hidden_sdt(GetNextPar( ), AV29SdtGlobal);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// Passes every value read above, in the same order, to the refresh routine.
					// The resulting JSON response is then appended to the output.
					gxgrGrdfichafunc_refresh( subGrdfichafunc_Rows, AV6FunApeNom, AV9FunId, AV8FunDocumNro, AV12FunActEgr, AV36Orden, Gx_date, AV15SDTLisFicFunFiltros, AV11TraId, AV10TraDesc, AV23CarId, AV21CarDesc1, A151FunFecBaja, A129TraId, A125FunCarId, AV28PrfCorrelativo, AV31GHSinLugarTra, A130TraDesc, A126FunCarDesc, A1485AreaIdRel, A1487AreaIdRelD, A1484DeptoIdRel, A1489DeptoRelDe, AV29SdtGlobal) ;
					AddString( context.getJSONResponse( )) ;
					return  ;
				}
				else
				{
					// A plain page request is validated with false, unlike the ajax branches. It
					// restores the undecrypted first parameter so later processing sees it as it
					// was sent.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Switches JS output back on only when it was on before and this is an SPA
				// request, undoing the disable at the top.
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
			}
			// Without local storage support, the current URL is pushed onto the context's URL
			// stack instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Creates the objects and initializes them only while initialized is zero, then parses the
		/// request. Ajax call modes skip the master page entirely, because their branches in
		/// INITWEB already wrote the response.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page wraps this data area and drives the rendering; setDataArea links
				// the two before the SPA request is validated.
				MasterPageObj = new appmasterpage(context);
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// Runs only for ajax requests with no error. The page either writes the JSON
				// response or, when a redirect is pending, sends headers and the redirect to wjLoc
				// and then dispatches the queued ajax commands.
				if ( (GxWebError == 0) && context.isAjaxRequest( ) )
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
			// Reached on every path through webExecute, including validation failures that
			// returned early from INITWEB.
			cleanup();
		}

		/// <summary>
		/// PA142 always runs. START142 runs only outside ajax call mode and only when GxWebError is
		/// still zero. The return value is 1 in ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA142( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START142( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// In SPA requests, output is switched on just long enough to write the title and the raw
		/// header HTML and is switched off again after each, so only those fragments are sent.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// A BASE element is written only when sDynURL is not empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Master page styles are added unless nGXWrapped equals 1.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			// json2.js is added only when the browser type is 1 or 5 and the version string is
			// exactly "7.0". The other scripts are always added, with the build number as a query
			// string.
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?202552115475220", false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// When nGXWrapped is 0, the body starts fully transparent.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// A background image is added only when Form.Background is non-blank after trimming
			// trailing spaces, and the URL goes through convertURL.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to the same page. The three hidden fields that follow start
			// empty and carry the event name, grid id and row id of a posted event.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("lisficfuncional.aspx") +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A zero-height, disabled submit input is written into the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// As in INITWEB, the JS output state is saved, then output is switched off for SPA
			// requests.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// Emits a signed token for each value that must come back unchanged. PrfCorrelativo is
		/// formatted with the ZZ9 picture and GHSinLugarTra is right-trimmed before signing, so the
		/// same formatting has to be used wherever the tokens are checked. GXKey is then decrypted
		/// from the GX_SESSION_ID cookie with the server key.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTLISFICFUNFILTROS", GetSecureSignedToken( "", AV15SDTLisFicFunFiltros, context));
			GxWebStd.gx_hidden_field( context, "gxhash_vPRFCORRELATIVO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28PrfCorrelativo), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vGHSINLUGARTRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31GHSinLugarTra, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV29SdtGlobal, context));
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		#region Class Data Members
		protected short GRDFICHAFUNC_nEOF ;
		protected short nRcdExists_3 ;
		protected short nIsMod_3 ;
		/// <summary>
		/// While zero, INITWEB reads request parameters; any other value skips that whole block.
		/// </summary>
		protected short nGotPars ;
		/// <summary>
		/// Set to 1 when ajax validation fails. webExecute and ExecuteStartEvent then skip the JSON
		/// response and START142.
		/// </summary>
		protected short GxWebError ;
		protected short AV36Orden ;
		protected short AV11TraId ;
		protected short AV23CarId ;
		protected short A129TraId ;
		protected short A125FunCarId ;
		protected short AV28PrfCorrelativo ;
		protected short A1485AreaIdRel ;
		protected short A1484DeptoIdRel ;
		/// <summary>
		/// When zero, webExecute calls createObjects and initialize before handling the request.
		/// </summary>
		protected short initialized ;
		/// <summary>
		/// Holds 1 in ajax call mode and 0 otherwise, as set by ExecuteStartEvent.
		/// </summary>
		protected short gxajaxcallmode ;
		protected short wbEnd ;
		protected short wbStart ;
		protected short AV40DeptoIdRel ;
		protected short AV39AreaIdRel ;
		protected short nDonePA ;
		protected short gxcookieaux ;
		protected short subGrdfichafunc_Backcolorstyle ;
		protected short subGrdfichafunc_Sortable ;
		protected short AV37retN ;
		protected short AV25TraIdAux ;
		protected short subGrdfichafunc_Titlebackstyle ;
		protected short subGrdfichafunc_Allowselection ;
		protected short subGrdfichafunc_Allowhovering ;
		protected short subGrdfichafunc_Allowcollapsing ;
		protected short subGrdfichafunc_Collapsed ;
		protected short nGXWrapped ;
		protected short subGrdfichafunc_Backstyle ;
		/// <summary>
		/// Visibility of the per-row print and delete buttons. Both are overwritten from positional
		/// request parameters in the new-row and refresh branches.
		/// </summary>
		protected int edtavBtnimprimir_Visible ;
		protected int edtavBtneliminar_Visible ;
		/// <summary>
		/// Row count for grid 80, read by name in the new-row branch.
		/// </summary>
		protected int nRC_GXsfl_80 ;
		/// <summary>
		/// Read by name from the grid-refresh request and passed first to the refresh routine.
		/// </summary>
		protected int subGrdfichafunc_Rows ;
		protected int AV9FunId ;
		protected int A81FunId ;
		protected int subGrdfichafunc_Islastpage ;
		protected int edtavCardesc1_Enabled ;
		protected int edtavTradesc_Enabled ;
		protected int edtavFuncardesc1grid_Enabled ;
		protected int edtavTradescgrid_Enabled ;
		protected int edtavAreaidreldesc_Enabled ;
		protected int edtavDeptoreldesc_Enabled ;
		protected int edtavDeptoidrel_Enabled ;
		protected int AV34FunIdImpresion ;
		protected int tblOcultas_Visible ;
		protected int imgImgagregar_Visible ;
		protected int imgImgimprimir_Visible ;
		protected int subGrdfichafunc_Titlebackcolor ;
		protected int subGrdfichafunc_Allbackcolor ;
		protected int subGrdfichafunc_Selectedindex ;
		protected int subGrdfichafunc_Selectioncolor ;
		protected int subGrdfichafunc_Hoveringcolor ;
		protected int idxLst ;
		protected int subGrdfichafunc_Backcolor ;
		protected int edtavFuncardesc1grid_Visible ;
		protected int edtavTradescgrid_Visible ;
		protected int edtavAreaidreldesc_Visible ;
		protected int edtavDeptoreldesc_Visible ;
		protected int edtavBtneliminar_Enabled ;
		protected int edtavDeptoidrel_Visible ;
		protected long GRDFICHAFUNC_nFirstRecordOnPage ;
		protected long GRDFICHAFUNC_nCurrentRecord ;
		/// <summary>
		/// The decrypted first request parameter. The backup keeps the raw value so the full-page
		/// branch can put it back.
		/// </summary>
		protected string gxfirstwebparm ;
		protected string gxfirstwebparm_bkp ;
		protected string edtavBtnimprimir_Internalname ;
		protected string edtavBtneliminar_Internalname ;
		protected string AV6FunApeNom ;
		protected string AV8FunDocumNro ;
		protected string AV12FunActEgr ;
		protected string AV10TraDesc ;
		protected string AV21CarDesc1 ;
		protected string AV31GHSinLugarTra ;
		protected string A130TraDesc ;
		protected string A126FunCarDesc ;
		protected string A1487AreaIdRelD ;
		protected string A1489DeptoRelDe ;
		protected string sDynURL ;
		protected string FormProcess ;
		protected string bodyStyle ;
		protected string GXKey ;
		protected string GX_FocusControl ;
		protected string sPrefix ;
		protected string lblJs_Internalname ;
		protected string lblJs_Jsonclick ;
		protected string sStyleString ;
		protected string sEvt ;
		protected string EvtGridId ;
		protected string EvtRowId ;
		protected string sEvtType ;
		protected string A84FunApeNom ;
		protected string edtFunApeNom_Internalname ;
		protected string edtFunId_Internalname ;
		protected string AV22FunCarDesc1Grid ;
		protected string edtavFuncardesc1grid_Internalname ;
		protected string AV19TraDescGrid ;
		protected string edtavTradescgrid_Internalname ;
		protected string AV41AreaIdRelDesc ;
		protected string edtavAreaidreldesc_Internalname ;
		protected string AV42DeptoRelDesc ;
		protected string edtavDeptoreldesc_Internalname ;
		protected string edtavDeptoidrel_Internalname ;
		protected string dynavAreaidrel_Internalname ;
		protected string cmbavFunactegr_Internalname ;
		protected string cmbavOrden_Internalname ;
		protected string edtavCardesc1_Internalname ;
		protected string edtavTradesc_Internalname ;
		protected string scmdbuf ;
		protected string lV7FunApeNomAux ;
		protected string AV7FunApeNomAux ;
		protected string A120FunDocumNr ;
		protected string A118FunActEgr ;
		protected string edtavFunapenom_Internalname ;
		protected string edtavFunid_Internalname ;
		protected string edtavFundocumnro_Internalname ;
		protected string edtavCarid_Internalname ;
		protected string edtavTraid_Internalname ;
		protected string AV33OK ;
		protected string edtavOk_Internalname ;
		protected string edtavFunidimpresion_Internalname ;
		protected string tblOcultas_Internalname ;
		protected string imgImgimprimir_Linktarget ;
		protected string imgImgimprimir_Internalname ;
		protected string imgImgimprimir_Link ;
		protected string GXEncryptionTmp ;
		protected string AV26LugarTraPermiso ;
		protected string edtFunApeNom_Linktarget ;
		protected string edtFunApeNom_Link ;
		protected string edtavBtnimprimir_Linktarget ;
		protected string edtavBtnimprimir_Link ;
		protected string GXt_char1 ;
		protected string imgImgagregar_Internalname ;
		protected string TempTags ;
		protected string edtavOk_Jsonclick ;
		protected string edtavFunidimpresion_Jsonclick ;
		protected string tblTablemain_Internalname ;
		protected string tblTable5_Internalname ;
		protected string ClassString ;
		protected string StyleString ;
		protected string tblTableborde_Internalname ;
		protected string tblTable2_Internalname ;
		protected string lblTextblock7_Internalname ;
		protected string lblTextblock7_Jsonclick ;
		protected string grpGroup1_Internalname ;
		protected string tblTable3_Internalname ;
		protected string sImgUrl ;
		protected string imgImgagregar_Jsonclick ;
		protected string subGrdfichafunc_Internalname ;
		protected string subGrdfichafunc_Class ;
		protected string subGrdfichafunc_Linesclass ;
		protected string subGrdfichafunc_Header ;
		protected string tblTable6_Internalname ;
		protected string lblTextblock8_Internalname ;
		protected string lblTextblock8_Jsonclick ;
		protected string edtavFunapenom_Jsonclick ;
		protected string lblTextblock10_Internalname ;
		protected string lblTextblock10_Jsonclick ;
		protected string edtavFunid_Jsonclick ;
		protected string lblTextblock9_Internalname ;
		protected string lblTextblock9_Jsonclick ;
		protected string edtavFundocumnro_Jsonclick ;
		protected string lblTextblock12_Internalname ;
		protected string lblTextblock12_Jsonclick ;
		protected string cmbavFunactegr_Jsonclick ;
		protected string lblTextblock13_Internalname ;
		protected string lblTextblock13_Jsonclick ;
		protected string edtavCarid_Jsonclick ;
		protected string imgImgbuscacargo_Internalname ;
		protected string imgImgbuscacargo_Jsonclick ;
		protected string edtavCardesc1_Jsonclick ;
		protected string lblTextblock11_Internalname ;
		protected string lblTextblock11_Jsonclick ;
		protected string edtavTraid_Jsonclick ;
		protected string imgImgbuscalugar_Internalname ;
		protected string imgImgbuscalugar_Jsonclick ;
		protected string edtavTradesc_Jsonclick ;
		protected string lblTextblock14_Internalname ;
		protected string lblTextblock14_Jsonclick ;
		protected string cmbavOrden_Jsonclick ;
		protected string imgImage1_Internalname ;
		protected string imgImage1_Jsonclick ;
		protected string ROClassString ;
		protected string edtFunApeNom_Jsonclick ;
		protected string edtFunId_Jsonclick ;
		protected string edtavFuncardesc1grid_Jsonclick ;
		protected string edtavTradescgrid_Jsonclick ;
		protected string edtavAreaidreldesc_Jsonclick ;
		protected string edtavDeptoreldesc_Jsonclick ;
		protected string edtavBtneliminar_Jsonclick ;
		protected string edtavDeptoidrel_Jsonclick ;
		protected string GXCCtl ;
		protected string dynavAreaidrel_Jsonclick ;
		/// <summary>
		/// The date passed to the refresh routine and signed as gxhash_vTODAY. In the grid-refresh
		/// branch it comes from the Gx_date request parameter.
		/// </summary>
		protected DateTime Gx_date ;
		protected DateTime A151FunFecBaja ;
		protected bool entryPointCalled ;
		protected bool toggleJsOutput ;
		/// <summary>
		/// Flags paired with the A-prefixed fields of the same number. INITWEB sets them false when
		/// it reads the matching value.
		/// </summary>
		protected bool n151FunFecBaja ;
		protected bool n129TraId ;
		protected bool n125FunCarId ;
		protected bool n130TraDesc ;
		protected bool n126FunCarDesc ;
		protected bool n1485AreaIdRel ;
		protected bool n1484DeptoIdRel ;
		protected bool wbLoad ;
		protected bool Rfr0gs ;
		protected bool wbErr ;
		protected bool gxdyncontrolsrefreshing ;
		protected bool n118FunActEgr ;
		protected bool n120FunDocumNr ;
		protected bool returnInSub ;
		protected bool gx_refresh_fired ;
		protected bool AV24hayCargos ;
		protected bool AV32btnImprimir_IsBlob ;
		protected bool AV18BtnEliminar_IsBlob ;
		protected string AV45Btnimprimir_GXI ;
		protected string AV47Btneliminar_GXI ;
		protected string AV32btnImprimir ;
		protected string AV18BtnEliminar ;
		protected IGxSession AV16webSession ;
		protected GXWebGrid GrdfichafuncContainer ;
		protected GXWebRow GrdfichafuncRow ;
		protected GXWebColumn GrdfichafuncColumn ;
		protected GXCombobox cmbavFunactegr ;
		protected GXCombobox cmbavOrden ;
		protected GXCombobox dynavAreaidrel ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Parallel arrays sharing the H00142 prefix. Each bool array sits beside the value array
		/// of the same attribute number.
		/// </summary>
		protected int[] H00142_A81FunId ;
		protected string[] H00142_A118FunActEgr ;
		protected bool[] H00142_n118FunActEgr ;
		protected string[] H00142_A120FunDocumNr ;
		protected bool[] H00142_n120FunDocumNr ;
		protected string[] H00142_A84FunApeNom ;
		/// <summary>
		/// Parallel arrays with the H00143 prefix. They use the same attribute numbers as the
		/// A-prefixed fields that the grid refresh receives.
		/// </summary>
		protected short[] H00143_A82FunAL ;
		protected int[] H00143_A81FunId ;
		protected DateTime[] H00143_A151FunFecBaja ;
		protected bool[] H00143_n151FunFecBaja ;
		protected short[] H00143_A129TraId ;
		protected bool[] H00143_n129TraId ;
		protected short[] H00143_A125FunCarId ;
		protected bool[] H00143_n125FunCarId ;
		protected string[] H00143_A130TraDesc ;
		protected bool[] H00143_n130TraDesc ;
		protected string[] H00143_A126FunCarDesc ;
		protected bool[] H00143_n126FunCarDesc ;
		protected short[] H00143_A1485AreaIdRel ;
		protected bool[] H00143_n1485AreaIdRel ;
		protected string[] H00143_A1487AreaIdRelD ;
		protected short[] H00143_A1484DeptoIdRel ;
		protected bool[] H00143_n1484DeptoIdRel ;
		protected string[] H00143_A1489DeptoRelDe ;
		protected IGxDataStore dsTELLAVIO_MASTER ;
		protected IGxDataStore dsMaster ;
		protected IGxDataStore dsDefault ;
		protected msglist BackMsgLst ;
		protected msglist LclMsgLst ;
		/// <summary>
		/// Two pairs of arrays that each hold an id and a description with the same attribute
		/// numbers.
		/// </summary>
		protected short[] H00144_A1315DCArId ;
		protected string[] H00144_A1316DCArDesc ;
		protected short[] H00145_A1315DCArId ;
		protected string[] H00145_A1316DCArDesc ;
		protected GXWebForm Form ;
		/// <summary>
		/// Filter SDT read from a hidden request value during grid refresh and signed as
		/// gxhash_vSDTLISFICFUNFILTROS.
		/// </summary>
		protected SdtSDTLisFicFunFiltros AV15SDTLisFicFunFiltros ;
		/// <summary>
		/// Global SDT read from the last positional value of a grid refresh and signed as
		/// gxhash_vSDTGLOBAL.
		/// </summary>
		protected SdtsdtGlobal AV29SdtGlobal ;
		/// <summary>
		/// Defaults for grid 80's current row: index 1 goes with the text 0001. The new-row branch
		/// overwrites both from request parameters.
		/// </summary>
		protected int nGXsfl_80_idx=1 ;
		protected string sGXsfl_80_idx="0001" ;
		protected string sGXsfl_80_fel_idx="0001" ;
		/// <summary>
		/// Starts false, so property pushes made in INITWEB pass true as their last argument until
		/// a refresh sets this flag.
		/// </summary>
		protected bool bGXsfl_80_Refreshing=false ;
		#endregion
	}
}
