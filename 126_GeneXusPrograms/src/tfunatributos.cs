/*
 * Serves a web form for one record whose fields are a type, two S/N flags, a length, a decimal
 * count, a description, a validation text, an initial value, a classification and a help text.
 * webExecute creates the controls, runs INITENV and INITTRN, and hands rendering to a master page
 * object only if no error was flagged and the request is not an Ajax call. INITTRN chooses a path
 * from the decrypted first request parameter. Named Ajax actions load fields from the request and
 * call a handler. Ordinary requests must carry a session cookie and a query string whose checksum
 * and page prefix verify. GxWebError is the shared stop flag that later steps test before they do
 * work.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.WebControls;
using System.Transactions;
using System.Runtime.CompilerServices;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class tfunatributos : GXDataArea, IRequiresSessionState
	{
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Reads the Mode parameter, decrypts it in case it is an Ajax call, and compares it with
		/// fixed action names. The dyncall, action and aggregate-select branches each end in a
		/// return, so the session and query-string checks below run only for the two event modes
		/// and for ordinary page requests. Failures set GxWebError to 1, and the query-string check
		/// is skipped once GxWebError is nonzero.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetFirstPar( "Mode");
			// Keeps the raw value so the final else branch can put it back when the decrypted
			// value matches none of the action names.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// Remembers whether JavaScript output was on. For SPA requests it is switched off
			// while parameters are handled and switched back on at the end only if it was on
			// before.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// The remaining parameter goes to dyncall only after the Ajax call validates; an
			// invalid call sets the error and nothing is handled.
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
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action41") == 0 )
			{
				// Each field read from the request has its n-flag cleared and is registered with
				// AssignAttri under its own name before the handler receives it.
				A1141FunATipo = GetPar( "FunATipo");
				n1141FunATipo = false;
				AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
				// Every change to FunATipo is paired with a fresh signed token in the hidden field
				// gxhash_FUNATIPO, computed over the right-trimmed formatted value. The same
				// pairing appears in action 44 and in fix_multi_value_controls.
				GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
				A1139FunAObliga = GetPar( "FunAObliga");
				n1139FunAObliga = false;
				AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
				// Numbers are parsed with "." as the decimal separator and cast to short. LTrimStr
				// then formats the length with 4 digits and the decimals with 2, with no decimal
				// places and no leading blanks; for example 12 is sent as "12".
				A1137FunALongit = (short)(NumberUtil.Val( GetPar( "FunALongit"), "."));
				n1137FunALongit = false;
				AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
				A1134FunADecima = (short)(NumberUtil.Val( GetPar( "FunADecima"), "."));
				n1134FunADecima = false;
				AssignAttri("", false, "A1134FunADecima", StringUtil.LTrimStr( (decimal)(A1134FunADecima), 2, 0));
				A1135FunADescri = GetPar( "FunADescri");
				n1135FunADescri = false;
				AssignAttri("", false, "A1135FunADescri", A1135FunADescri);
				A1143FunAValida = GetPar( "FunAValida");
				n1143FunAValida = false;
				AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
				A1144FunAValIni = GetPar( "FunAValIni");
				n1144FunAValIni = false;
				AssignAttri("", false, "A1144FunAValIni", A1144FunAValIni);
				// The call is validated only after the fields are assigned. If validation fails
				// the values stay set, but XC_41_2W101 is not called.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_41_2W101( A1141FunATipo, A1139FunAObliga, A1137FunALongit, A1134FunADecima, A1135FunADescri, A1143FunAValida, A1144FunAValIni) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action44") == 0 )
			{
				// Unlike action 41, this action also receives the mode and the record id, but not
				// the initial value.
				Gx_mode = GetPar( "Mode");
				AssignAttri("", false, "Gx_mode", Gx_mode);
				A1136FunAId = (short)(NumberUtil.Val( GetPar( "FunAId"), "."));
				AssignAttri("", false, "A1136FunAId", StringUtil.LTrimStr( (decimal)(A1136FunAId), 4, 0));
				A1141FunATipo = GetPar( "FunATipo");
				n1141FunATipo = false;
				AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
				GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
				A1139FunAObliga = GetPar( "FunAObliga");
				n1139FunAObliga = false;
				AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
				A1137FunALongit = (short)(NumberUtil.Val( GetPar( "FunALongit"), "."));
				n1137FunALongit = false;
				AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
				A1134FunADecima = (short)(NumberUtil.Val( GetPar( "FunADecima"), "."));
				n1134FunADecima = false;
				AssignAttri("", false, "A1134FunADecima", StringUtil.LTrimStr( (decimal)(A1134FunADecima), 2, 0));
				A1135FunADescri = GetPar( "FunADescri");
				n1135FunADescri = false;
				AssignAttri("", false, "A1135FunADescri", A1135FunADescri);
				A1143FunAValida = GetPar( "FunAValida");
				n1143FunAValida = false;
				AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_44_2W101( Gx_mode, A1136FunAId, A1141FunATipo, A1139FunAObliga, A1137FunALongit, A1134FunADecima, A1135FunADescri, A1143FunAValida) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action47") == 0 )
			{
				// Action 47 puts the id into AV7FunAId rather than A1136FunAId, together with the
				// description, a return code echoed as one digit, and a message text.
				AV7FunAId = (short)(NumberUtil.Val( GetPar( "FunAId"), "."));
				AssignAttri("", false, "AV7FunAId", StringUtil.LTrimStr( (decimal)(AV7FunAId), 4, 0));
				A1135FunADescri = GetPar( "FunADescri");
				n1135FunADescri = false;
				AssignAttri("", false, "A1135FunADescri", A1135FunADescri);
				AV21Retorno = (short)(NumberUtil.Val( GetPar( "Retorno"), "."));
				AssignAttri("", false, "AV21Retorno", StringUtil.Str( (decimal)(AV21Retorno), 1, 0));
				AV25msgFunADescripcion = GetPar( "msgFunADescripcion");
				AssignAttri("", false, "AV25msgFunADescripcion", AV25msgFunADescripcion);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_47_2W101( AV7FunAId, A1135FunADescri, AV21Retorno, AV25msgFunADescripcion) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_FUNAID") == 0 )
			{
				// The two aggregate-select handlers each take one argument: the first takes the id
				// and the second takes the mode.
				AV7FunAId = (short)(NumberUtil.Val( GetPar( "FunAId"), "."));
				AssignAttri("", false, "AV7FunAId", StringUtil.LTrimStr( (decimal)(AV7FunAId), 4, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GX1ASAFUNAID2W101( AV7FunAId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel2_FUNAID") == 0 )
			{
				Gx_mode = GetPar( "Mode");
				AssignAttri("", false, "Gx_mode", Gx_mode);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GX2ASAFUNAID2W101( Gx_mode) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// The two event modes do not return. After validation they re-read Mode so that
				// the ordinary flow below handles the event. Only gxajaxEvt switches on Ajax event
				// mode.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "Mode");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "Mode");
			}
			else
			{
				// Any other value counts as a plain page request. It is validated with false, and
				// the undecrypted value is restored.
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
				{
					enableJsOutput();
				}
			}
			// The session key is decrypted from the GX_SESSION_ID cookie with the server key
			// before the cookie is tested. A missing or blank cookie sets the error and writes a
			// 403 page, but does not return.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
			// Only non-Ajax requests with a query string and no earlier error are checked. The
			// decrypted text must end in a 6-character checksum of everything before it and must
			// begin with the page name. For a 40-character decrypted string, the first 34
			// characters are checksummed, and the last 16 of them, after the 18-character page
			// name, become the query string.
			if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
				if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "tfunatributos.aspx")), "tfunatributos.aspx") == 0 ) )
				{
					SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "tfunatributos.aspx")))) ;
				}
				else
				{
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
			}
			// For ordinary requests the Mode parameter becomes Gx_mode. The id and table
			// parameters are read next unless the mode is "viewer"; in that case both are left as
			// they were, for example as execute set them.
			if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "Mode");
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					Gx_mode = gxfirstwebparm;
					AssignAttri("", false, "Gx_mode", Gx_mode);
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV7FunAId = (short)(NumberUtil.Val( GetPar( "FunAId"), "."));
						AssignAttri("", false, "AV7FunAId", StringUtil.LTrimStr( (decimal)(AV7FunAId), 4, 0));
						AV8FunATabla = GetPar( "FunATabla");
						AssignAttri("", false, "AV8FunATabla", AV8FunATabla);
					}
				}
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
			}
			// Web controls are initialized with JavaScript output suppressed for SPA requests,
			// using the same save-and-restore pattern as above.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_web_controls( ) ;
			if ( toggleJsOutput )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
			// Meta items are added only for full page requests, and the generator item only when
			// the context exposes metadata.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
				}
				Form.Meta.addItem("description", "Definición de atributo adicional", 0) ;
			}
			// Per-request state on the context is reset before events are handled: no redirect
			// location, no user return and nothing handled yet.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Initial focus goes to the type combo box only for non-Ajax requests.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = cmbFunATipo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Humano");
			// Without local storage support, the current URL is pushed onto the context instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Builds a standalone page with its own context. It loads the configured data stores and
		/// then picks the three it uses; IsMain marks the page as the top-level object.
		/// </summary>
		public tfunatributos()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Reuses the caller's context. Data stores are looked up but not loaded again, IsMain is
		/// false, and no theme is set here.
		/// </summary>
		public tfunatributos(IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the page with the given mode, id and table, then copies the three fields back, so
		/// the caller sees any value the page changed while it ran.
		/// </summary>
		public void execute( ref string aP0_Gx_mode ,
							 ref short aP1_FunAId ,
							 ref string aP2_FunATabla )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV7FunAId = aP1_FunAId;
			this.AV8FunATabla = aP2_FunATabla;
			executePrivate();
			aP0_Gx_mode=this.Gx_mode;
			aP1_FunAId=this.AV7FunAId;
			aP2_FunATabla=this.AV8FunATabla;
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The combo box created here is read by fix_multi_value_controls, so this must run before
		/// any drawing.
		/// </summary>
		protected override void createObjects( )
		{
			cmbFunATipo = new GXCombobox();
			chkFunAMayusc = new GXCheckbox();
			chkFunAObliga = new GXCheckbox();
			chkavInicializar = new GXCheckbox();
		}

		/// <summary>
		/// Controls are created and initialization runs only while initialized is zero. Rendering
		/// is skipped when INITTRN flagged an error or left the page in Ajax call mode; cleanup
		/// runs in every case.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page gets a new context that shares this one's handle, data stores
				// and HTTP context. This object is attached as its data area before it runs.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For Ajax requests with no redirect pending, the JSON response is written.
				// Otherwise headers are rendered, the client is redirected to context.wjLoc and
				// queued Ajax commands are dispatched.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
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
		/// Forces the type, the two flags and the inicializar variable into their allowed values.
		/// The type is replaced by the combo's valid value only when the combo has items, and its
		/// signed hash is renewed then. A flag becomes "S" only when its right-trimmed value is
		/// exactly "S", so "S  " stays "S" and "X" becomes "N". inicializar becomes 1 only when its
		/// one-digit text is "1", so 2 becomes 0.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbFunATipo.ItemCount > 0 )
			{
				A1141FunATipo = cmbFunATipo.getValidValue(A1141FunATipo);
				n1141FunATipo = false;
				AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
				GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
			}
			// On Ajax requests the combo's current value and its item list are also sent through
			// AssignProp.
			if ( context.isAjaxRequest( ) )
			{
				cmbFunATipo.CurrentValue = StringUtil.RTrim( A1141FunATipo);
				AssignProp("", false, cmbFunATipo_Internalname, "Values", cmbFunATipo.ToJavascriptSource(), true);
			}
			A1138FunAMayusc = StringUtil.StrCmp(StringUtil.RTrim( A1138FunAMayusc), "S")==0 ? "S" : "N";
			n1138FunAMayusc = false;
			AssignAttri("", false, "A1138FunAMayusc", A1138FunAMayusc);
			A1139FunAObliga = StringUtil.StrCmp(StringUtil.RTrim( A1139FunAObliga), "S")==0 ? "S" : "N";
			n1139FunAObliga = false;
			AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
			AV24inicializar = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24inicializar), 1, 0, ".", "")), "1")==0 ? 1 : 0);
			AssignAttri("", false, "AV24inicializar", StringUtil.Str( (decimal)(AV24inicializar), 1, 0));
		}

		/// <summary>
		/// Output is disabled for Ajax requests. When a redirect is pending, nothing is drawn and
		/// the value fix-up is skipped; otherwise the fix-up runs after DrawControls.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				/* Form start */
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		private GeneXus.WebControls.GXCheckbox chkFunAMayusc ;
		private GeneXus.WebControls.GXCheckbox chkFunAObliga ;
		private GeneXus.WebControls.GXCheckbox chkavInicializar ;
		private GeneXus.WebControls.GXCombobox cmbFunATipo ;
		private GXProperties forbiddenHiddens ;
		private GXProperties forbiddenHiddens2 ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
		private GeneXus.Data.IGxDataStore dsMaster ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// These arrays share prefixes and carry the same column names as the A fields. Each
		/// nullable column pairs a value array with a bool array whose name has the matching n
		/// prefix.
		/// </summary>
		private short[] T002W4_A1136FunAId ;
		private short[] T002W4_A1137FunALongit ;
		private bool[] T002W4_n1137FunALongit ;
		private string[] T002W4_A1143FunAValida ;
		private bool[] T002W4_n1143FunAValida ;
		private string[] T002W4_A1144FunAValIni ;
		private bool[] T002W4_n1144FunAValIni ;
		private string[] T002W4_A1141FunATipo ;
		private bool[] T002W4_n1141FunATipo ;
		private short[] T002W4_A1134FunADecima ;
		private bool[] T002W4_n1134FunADecima ;
		private string[] T002W4_A1133FunAClasif ;
		private bool[] T002W4_n1133FunAClasif ;
		private string[] T002W4_A1135FunADescri ;
		private bool[] T002W4_n1135FunADescri ;
		private string[] T002W4_A1132FunAAyuda ;
		private bool[] T002W4_n1132FunAAyuda ;
		private string[] T002W4_A1140FunATabla ;
		private bool[] T002W4_n1140FunATabla ;
		private string[] T002W4_A1138FunAMayusc ;
		private bool[] T002W4_n1138FunAMayusc ;
		private string[] T002W4_A1139FunAObliga ;
		private bool[] T002W4_n1139FunAObliga ;
		private short[] T002W5_A1136FunAId ;
		private short[] T002W3_A1136FunAId ;
		private short[] T002W3_A1137FunALongit ;
		private bool[] T002W3_n1137FunALongit ;
		private string[] T002W3_A1143FunAValida ;
		private bool[] T002W3_n1143FunAValida ;
		private string[] T002W3_A1144FunAValIni ;
		private bool[] T002W3_n1144FunAValIni ;
		private string[] T002W3_A1141FunATipo ;
		private bool[] T002W3_n1141FunATipo ;
		private short[] T002W3_A1134FunADecima ;
		private bool[] T002W3_n1134FunADecima ;
		private string[] T002W3_A1133FunAClasif ;
		private bool[] T002W3_n1133FunAClasif ;
		private string[] T002W3_A1135FunADescri ;
		private bool[] T002W3_n1135FunADescri ;
		private string[] T002W3_A1132FunAAyuda ;
		private bool[] T002W3_n1132FunAAyuda ;
		private string[] T002W3_A1140FunATabla ;
		private bool[] T002W3_n1140FunATabla ;
		private string[] T002W3_A1138FunAMayusc ;
		private bool[] T002W3_n1138FunAMayusc ;
		private string[] T002W3_A1139FunAObliga ;
		private bool[] T002W3_n1139FunAObliga ;
		private short[] T002W6_A1136FunAId ;
		private short[] T002W7_A1136FunAId ;
		private short[] T002W2_A1136FunAId ;
		private short[] T002W2_A1137FunALongit ;
		private bool[] T002W2_n1137FunALongit ;
		private string[] T002W2_A1143FunAValida ;
		private bool[] T002W2_n1143FunAValida ;
		private string[] T002W2_A1144FunAValIni ;
		private bool[] T002W2_n1144FunAValIni ;
		private string[] T002W2_A1141FunATipo ;
		private bool[] T002W2_n1141FunATipo ;
		private short[] T002W2_A1134FunADecima ;
		private bool[] T002W2_n1134FunADecima ;
		private string[] T002W2_A1133FunAClasif ;
		private bool[] T002W2_n1133FunAClasif ;
		private string[] T002W2_A1135FunADescri ;
		private bool[] T002W2_n1135FunADescri ;
		private string[] T002W2_A1132FunAAyuda ;
		private bool[] T002W2_n1132FunAAyuda ;
		private string[] T002W2_A1140FunATabla ;
		private bool[] T002W2_n1140FunATabla ;
		private string[] T002W2_A1138FunAMayusc ;
		private bool[] T002W2_n1138FunAMayusc ;
		private string[] T002W2_A1139FunAObliga ;
		private bool[] T002W2_n1139FunAObliga ;
		private short[] T002W11_A95CarId ;
		private DateTime[] T002W11_A1261CoCaFecVig ;
		private short[] T002W11_A1315DCArId ;
		private short[] T002W11_A1317DCDepId ;
		private short[] T002W11_A1136FunAId ;
		private int[] T002W12_A81FunId ;
		private short[] T002W12_A82FunAL ;
		private short[] T002W12_A1136FunAId ;
		private short[] T002W13_A1136FunAId ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		private GXWebForm Form ;
		private SdtsdtGlobal AV29SdtGlobal ;
		private short wcpOAV7FunAId ;
		private short Z1136FunAId ;
		private short Z1137FunALongit ;
		private short Z1134FunADecima ;
		private short O1134FunADecima ;
		private short O1137FunALongit ;
		private short N1137FunALongit ;
		private short N1134FunADecima ;
		/// <summary>
		/// Nonzero means stop. INITTRN sets it to 1 when a validation or check fails, and
		/// webExecute then skips the master page.
		/// </summary>
		private short GxWebError ;
		private short A1137FunALongit ;
		private short A1134FunADecima ;
		private short A1136FunAId ;
		private short AV7FunAId ;
		private short AV21Retorno ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short AV24inicializar ;
		private short AV15AFunALongitud ;
		private short AV16AFunADecimales ;
		private short Gx_BScreen ;
		private short RcdFound101 ;
		private short GX_JID ;
		private short nIsDirty_101 ;
		private short gxajaxcallmode ;
		private short GXt_int6 ;
		private short GXt_int3 ;
		private short ZV7FunAId ;
		private short ZV21Retorno ;
		private short ZV15AFunALongitud ;
		private short ZV16AFunADecimales ;
		private int trnEnded ;
		private int edtFunAClasif_Enabled ;
		private int edtFunADescri_Enabled ;
		private int edtFunALongit_Enabled ;
		private int edtFunADecima_Enabled ;
		private int edtFunAValida_Enabled ;
		private int edtFunAValIni_Enabled ;
		private int edtFunAAyuda_Enabled ;
		private int bttBtnenter_Visible ;
		private int bttBtnenter_Enabled ;
		private int bttButton2_Visible ;
		private int idxLst ;
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string wcpOAV8FunATabla ;
		private string Z1143FunAValida ;
		private string Z1144FunAValIni ;
		private string Z1141FunATipo ;
		private string Z1133FunAClasif ;
		private string Z1135FunADescri ;
		private string Z1132FunAAyuda ;
		private string Z1140FunATabla ;
		private string Z1138FunAMayusc ;
		private string Z1139FunAObliga ;
		private string O1144FunAValIni ;
		private string O1143FunAValida ;
		private string O1133FunAClasif ;
		private string O1139FunAObliga ;
		private string O1138FunAMayusc ;
		private string O1141FunATipo ;
		private string O1135FunADescri ;
		private string N1143FunAValida ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string A1141FunATipo ;
		private string A1139FunAObliga ;
		private string A1135FunADescri ;
		private string A1143FunAValida ;
		private string A1144FunAValIni ;
		private string Gx_mode ;
		private string AV25msgFunADescripcion ;
		/// <summary>
		/// Key taken from the session cookie; INITTRN uses it to decrypt the query string.
		/// </summary>
		private string GXKey ;
		/// <summary>
		/// Decrypted query string laid out as page name, then parameters, then a 6-character
		/// checksum.
		/// </summary>
		private string GXDecQS ;
		private string AV8FunATabla ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string cmbFunATipo_Internalname ;
		private string A1138FunAMayusc ;
		private string sStyleString ;
		private string tblTable3_Internalname ;
		private string tblTable4_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string TempTags ;
		private string cmbFunATipo_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtFunAClasif_Internalname ;
		private string A1133FunAClasif ;
		private string edtFunAClasif_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string edtFunADescri_Internalname ;
		private string edtFunADescri_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtFunALongit_Internalname ;
		private string edtFunALongit_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtFunADecima_Internalname ;
		private string edtFunADecima_Jsonclick ;
		private string ClassString ;
		private string StyleString ;
		private string chkFunAMayusc_Internalname ;
		private string chkFunAObliga_Internalname ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string edtFunAValida_Internalname ;
		private string edtFunAValida_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string edtFunAValIni_Internalname ;
		private string chkavInicializar_Internalname ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string edtFunAAyuda_Internalname ;
		private string A1132FunAAyuda ;
		private string tblTable1_Internalname ;
		private string bttBtnenter_Internalname ;
		private string bttBtnenter_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string A1140FunATabla ;
		private string AV11AFunADescripcion ;
		private string AV12AFunATipo ;
		private string AV13AFunAMayusculas ;
		private string AV14AFunAObligatorio ;
		private string AV17AFunAClasif ;
		private string AV18AFunAValidacion ;
		private string AV19AFunAValInicializacion ;
		private string AV27Sincro ;
		private string AV28Hay ;
		private string AV23msgValInicializacion ;
		private string AV22msgValFunAValor ;
		private string hsh ;
		private string hsh2 ;
		private string sMode101 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV10AudDescripcion ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXEncryptionTmp ;
		private string i1140FunATabla ;
		private string i1138FunAMayusc ;
		private string i1139FunAObliga ;
		private string ZV12AFunATipo ;
		private string ZV17AFunAClasif ;
		private string ZV11AFunADescripcion ;
		private string ZV25msgFunADescripcion ;
		private string ZV13AFunAMayusculas ;
		private string ZV14AFunAObligatorio ;
		private string ZV18AFunAValidacion ;
		private string ZV22msgValFunAValor ;
		private string ZV19AFunAValInicializacion ;
		private string ZV23msgValInicializacion ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Null flags for the A fields of the same number. INITTRN and fix_multi_value_controls set
		/// a flag to false whenever they assign its field.
		/// </summary>
		private bool n1141FunATipo ;
		private bool n1139FunAObliga ;
		private bool n1137FunALongit ;
		private bool n1134FunADecima ;
		private bool n1135FunADescri ;
		private bool n1143FunAValida ;
		private bool n1144FunAValIni ;
		private bool wbErr ;
		private bool n1138FunAMayusc ;
		private bool n1140FunATabla ;
		private bool n1133FunAClasif ;
		private bool n1132FunAAyuda ;
		private bool returnInSub ;
		private bool Gx_longc ;
		/// <summary>
		/// These share their names with the execute parameters, but execute copies values through
		/// Gx_mode, AV7FunAId and AV8FunATabla.
		/// </summary>
		private string aP0_Gx_mode ;
		private short aP1_FunAId ;
		private string aP2_FunATabla ;
	}
}
