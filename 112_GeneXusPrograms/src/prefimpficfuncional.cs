/*
 * Renders and handles a web page where a user sets eight S/N checkbox flags, three annotation
 * codes, an annotation count and a start date, and then produces a PDF for the record identified
 * by FunId and opens it. A request enters through webExecute, or through getresponse when
 * embedded. PA7T2 checks the session cookie and the encrypted, checksummed query string, then
 * reads the six parameters. START7T2 runs the Start event and reads posted fields, EVT7T2
 * dispatches the posted event name, and RF7T2 and WB7T0 redraw the nested tables. All these steps
 * share state through instance fields, and each AssignAttri call echoes a changed value to the
 * client. E117T2 and S112 exchange the same values under the key ImpFicFun, with the eight flags
 * packed into one string in a fixed order.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;

namespace GeneXus.Programs {
	/// <summary>
	/// Web page class. IRequiresSessionState is the ASP.NET marker interface that gives the handler
	/// read/write access to session state, and every form value lives in an instance field that
	/// initialize resets.
	/// </summary>
	public class prefimpficfuncional : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Top-level constructor. It builds its own context, loads the data stores and sets IsMain,
		/// so cleanup closes the connections this context opened.
		/// </summary>
		public prefimpficfuncional( ) {
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
			dsMaster = context.GetDataStore( "Master");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Constructor for running inside another object's context. IsMain stays false, so cleanup
		/// leaves the shared context's connections open for the caller.
		/// </summary>
		public prefimpficfuncional(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Entry point for a call from code. It stores the six arguments in the same fields PA7T2
		/// would otherwise fill from the URL, then runs the full web cycle through executePrivate
		/// and webExecute.
		/// </summary>
		public void execute( int aP0_FunId ,
		                     string aP1_FunApeNom ,
		                     string aP2_FunDocumNro ,
		                     string aP3_FunActEgr ,
		                     short aP4_CarId ,
		                     short aP5_TraId )
		{
			this.AV12FunId = aP0_FunId;
			this.AV10FunApeNom = aP1_FunApeNom;
			this.AV11FunDocumNro = aP2_FunDocumNro;
			this.AV9FunActEgr = aP3_FunActEgr;
			this.AV5CarId = aP4_CarId;
			this.AV22TraId = aP5_TraId;
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the eight checkbox controls. This must run before init_web_controls or
		/// initialize_properties set their Name and Caption, or those calls would find no objects.
		/// </summary>
		protected override void createObjects( )
		{
			chkavPidedocumentos = new GeneXus.WebControls.GXCheckbox();
			chkavPidefamiliares = new GeneXus.WebControls.GXCheckbox();
			chkavPideeducacion = new GeneXus.WebControls.GXCheckbox();
			chkavPideidiomas = new GeneXus.WebControls.GXCheckbox();
			chkavPidelegajo = new GeneXus.WebControls.GXCheckbox();
			chkavPidecargo = new GeneXus.WebControls.GXCheckbox();
			chkavPideform3100 = new GeneXus.WebControls.GXCheckbox();
			chkavPidedatosmedicos = new GeneXus.WebControls.GXCheckbox();
		}

		/// <summary>
		/// Reads the first URL parameter to decide the request mode. The decrypted value is
		/// compared with the markers dyncall, gxajaxEvt and gxfullajaxEvt. For an ordinary request
		/// the raw value before decryption is restored, because the real FunId is parsed later in
		/// PA7T2. Any failed IsValidAjaxCall sets GxWebError to 1 and returns before anything else
		/// is read.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// nGotPars is 1 when getresponse drives the page, so URL parsing is skipped on that
			// path.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "FunId");
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// For SPA requests, JS output is switched off while parameters are read. It is
				// switched back on at the end only if it was on before.
				toggleJsOutput = isJsOutputEnabled( );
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
					// A dyncall request is answered entirely by dyncall, using the next parameter,
					// and processing ends here.
					dyncall( GetNextPar( )) ;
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
					// For Ajax events the first parameter is read again after the event mode has
					// been set.
					gxfirstwebparm = GetFirstPar( "FunId");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "FunId");
				}
				else
				{
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// The backup holds the value before DecryptAjaxCall, so a plain request keeps
					// its original first parameter for PA7T2 to parse.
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
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Runs one full request. It does first-time setup, detects the mode in INITWEB and,
		/// outside Ajax call mode, hands rendering to the master page with this object as its data
		/// area. For an Ajax request with no error it writes the JSON response, or, if a redirect
		/// is pending, writes headers and redirect commands instead. cleanup runs last on every
		/// path.
		/// </summary>
		public override void webExecute( )
		{
			// createObjects must come before initialize, because initialize assigns Form and the
			// fields that the render steps read.
			if ( initialized == 0 )
			{
				createObjects();
				initialize( ) ;
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page gets a new context that shares this context's handle, data
				// stores and HTTP context.
				MasterPageObj = (GeneXus.Http.GXMasterPage)ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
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
						// When a redirect is pending, the headers and a redirect to wjLoc replace
						// the JSON body, and the queued Ajax commands are dispatched.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs the parameter and session checks in PA7T2. It runs the Start phase only for a
		/// non-Ajax request with GxWebError still 0. It returns 1 in Ajax call mode and 0
		/// otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA7T2( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START7T2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the title, base URL, styles and scripts, then the body tag and the opening form.
		/// For SPA requests, output is toggled around the title and the script block so that only
		/// those parts are emitted.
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
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\""+" />");
			}
			define_styles( ) ;
			// When the page is not wrapped, the master page adds its own styles.
			if ( ! ( nGXWrapped == 1 ) )
			{
				MasterPageObj.master_styles() ;
			}
			// json2.js is added only when GetBrowserType is 1 or 5 and the version string is
			// exactly 7.0.
			if ( ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?202551216101525", false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( );
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// bodyStyle joins 'background-color:' with the converted Backcolor and ';color:' with
			// the converted Textcolor. initialize_properties sets these to 0xFFFFFF and 0.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				// An unwrapped page writes its body with opacity 0.
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// GXKey is decrypted from the GX_SESSION_ID cookie with the server key. It encrypts
			// the form action, and PA7T2 decrypts and checks that action when the form is posted.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The plain link is the page name followed directly by the six parameters, separated
			// by commas. Example: FunId 123, PEREZ, 4567, A, CarId 5 and TraId 7 give
			// prefimpficfuncional.aspx123,PEREZ,4567,A,5,7. The LTrimStr widths 9, 4 and 3 match
			// the field sizes.
			GXEncryptionTmp = "prefimpficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(AV12FunId,9,0))+","+UrlEncode(StringUtil.RTrim(AV10FunApeNom))+","+UrlEncode(StringUtil.RTrim(AV11FunDocumNro))+","+UrlEncode(StringUtil.RTrim(AV9FunActEgr))+","+UrlEncode(StringUtil.LTrimStr(AV5CarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV22TraId,3,0));
			// A 6-character checksum of the plain link is appended before UriEncrypt64. PA7T2
			// splits it off again and compares it.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("prefimpficfuncional.aspx") +"?"+ UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp,6), GXKey) +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// Emits signed tokens for vFUNID and vFECEMPTY, the two fields that InitializeDynEvents
		/// marks hsh:true. The token for FunId is built from the ZZZZZZZZ9 format, the same picture
		/// PA7T2 and setparameters use when they write it. GXKey is then read again from the
		/// cookie.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12FunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vFECEMPTY", GetSecureSignedToken( "", AV26fecEmpty, context));
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Writes the hidden fields that carry the six parameters and the empty date. The ENTER
		/// iparms in InitializeDynEvents read these back on the next event, so the report call gets
		/// the same values the page was opened with.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12FunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFUNAPENOM", StringUtil.RTrim( AV10FunApeNom));
			GxWebStd.gx_hidden_field( context, "vFUNDOCUMNRO", StringUtil.RTrim( AV11FunDocumNro));
			GxWebStd.gx_hidden_field( context, "vFUNACTEGR", StringUtil.RTrim( AV9FunActEgr));
			GxWebStd.gx_hidden_field( context, "vCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5CarId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTRAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22TraId), 3, 0, ",", "")));
			// The empty date is written with DToC in format mode 0 and '/' as the separator, next
			// to its signed token.
			GxWebStd.gx_hidden_field( context, "vFECEMPTY", context.localUtil.DToC( AV26fecEmpty, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vFECEMPTY", GetSecureSignedToken( "", AV26fecEmpty, context));
		}

		/// <summary>
		/// Closes the form. Hidden values, the focus marker, the encryption key, the security
		/// token, component objects, server commands and state are all written before
		/// &lt;/form&gt;, and the scripts are added after it.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", "notset");
			SendAjaxEncryptionKey();
			SendSecurityToken((string)(sPrefix));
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
		}

		/// <summary>
		/// Writes nothing in Ajax call mode or after an error. Otherwise it wraps the body in a div
		/// with class 'gx-ct-body Form-fx' when Form.Class is blank, or 'gx-ct-body X-fx' for a
		/// class X, and renders the content through WE7T2.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE7T2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT7T2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GeneXus.Http.GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Builds the same encrypted, checksummed self URL as the form action, from the current
		/// parameter values.
		/// </summary>
		public override String GetSelfLink( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			GXEncryptionTmp = "prefimpficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(AV12FunId,9,0))+","+UrlEncode(StringUtil.RTrim(AV10FunApeNom))+","+UrlEncode(StringUtil.RTrim(AV11FunDocumNro))+","+UrlEncode(StringUtil.RTrim(AV9FunActEgr))+","+UrlEncode(StringUtil.LTrimStr(AV5CarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV22TraId,3,0));
			return formatLink("prefimpficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp,6), GXKey) ;
		}

		public override String GetPgmname( )
		{
			return "PrefImpFicFuncional" ;
		}

		public override String GetPgmdesc( )
		{
			return "Imprimir ficha" ;
		}

		/// <summary>
		/// Writes the page body. When the page is wrapped (getresponse), the headers and the
		/// opening form are written here as well. wbLoad is false after START7T2, so the first call
		/// generates the nested tables. The chain ends in wb_table1_3_7T2e, which sets wbLoad, so
		/// later calls run the chain with wbgen false and write nothing.
		/// </summary>
		protected void WB7T0( )
		{
			// Ajax requests get no HTML from this method.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				context.WriteHtmlText( "<p>") ;
				wb_table1_3_7T2( true) ;
			}
			else
			{
				wb_table1_3_7T2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// End of the outermost table chain. It closes the paragraph and sets wbLoad, so the body
		/// is not generated twice in one request.
		/// </summary>
		protected void wb_table1_3_7T2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				context.WriteHtmlText( "</p>") ;
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags and the redirect state, and adds page meta tags outside SPA
		/// requests. It then runs STRUP7T0, which runs the Start event and reads the posted values.
		/// </summary>
		protected void START7T2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				if (context.ExposeMetadata())
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
				}
				Form.Meta.addItem("description", "Imprimir ficha", 0) ;
			}
			// Clearing wjLoc, nUserReturn and wbHandled means EVT7T2 and RF7T2 only see redirects,
			// returns or handled events raised during this request.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
			}
			// wbErr starts false and is set only by the number and date checks in STRUP7T0.
			wbErr = false;
			STRUP7T0( ) ;
		}

		/// <summary>
		/// Start phase followed by event dispatch. getresponse uses this because it does not go
		/// through ExecuteStartEvent.
		/// </summary>
		protected void WS7T2( )
		{
			START7T2( ) ;
			EVT7T2( ) ;
		}

		/// <summary>
		/// Decodes the posted _EventName and calls the matching handler. The first character is the
		/// type: M is ignored, and E marks a named event whose last character must be a dot.
		/// Example: the Imprimir button posts EENTER.; the type is E, the rest is ENTER., and
		/// dropping the dot gives ENTER, which runs E137T2. An image posting E'SELCODANOT1'.
		/// becomes 'SELCODANOT1', with the quotes kept.
		/// </summary>
		protected void EVT7T2( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Nothing is dispatched if a redirect is pending, a user return was requested, or
				// reading the posted values failed (wbErr).
				if ( ! context.WillRedirect( ) && context.nUserReturn != 1 && !wbErr )
				{
					/* Read Web page. */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// RFR only runs dynload_actions. REFRESH also runs the refresh
									// routine, which passes the current values through S112.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E127T2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										context.wbHandled = 1;
										// ENTER, and with it the PDF, is skipped when STRUP7T0
										// flagged a bad count or date.
										if ( ! wbErr )
										{
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
												E137T2 ();
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "'SELCODANOT1'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E147T2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'SELCODANOT2'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E157T2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'SELCODANOT3'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E167T2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E177T2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "VPIDELEGAJO.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E187T2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E117T2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										dynload_actions( ) ;
									}
								}
								else
								{
								}
							}
							// wbHandled is set for any event type other than M, even an unmatched
							// name, so the event counts as handled.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, refreshes and draws the page. When the page is wrapped and
		/// still not redirecting, it also closes the form. The second gx_redirect check catches a
		/// redirect raised during the refresh, such as the navigation Enter starts.
		/// </summary>
		protected void WE7T2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Runs once per instance, guarded by nDonePA. It rejects requests with no GX_SESSION_ID
		/// cookie with a 403. For a plain request with a query string, it decrypts the string with
		/// GXKey and accepts it only if the last 6 characters equal CheckSum of the rest and the
		/// text starts with the page name. It then reads FunId and, unless the first value is
		/// viewer, the other five parameters, and sets up the checkbox controls.
		/// </summary>
		protected void PA7T2( )
		{
			if ( nDonePA == 0 )
			{
				// GXKey is derived from the cookie before the empty-cookie check, so it is
				// empty-based when that check fails.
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
				if ( (StringUtil.StrCmp(context.GetRequestQueryString(), "")!=0) && ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString(), GXKey);
					// Example: a decrypted string prefimpficfuncional.aspx123,PEREZ,4567,A,5,7
					// followed by its own 6-character checksum passes both tests. A changed
					// character breaks the checksum and produces a 403.
					if ( (StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6))==0) && (StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "prefimpficfuncional.aspx")), "prefimpficfuncional.aspx")==0) )
					{
						// Strips the checksum (the last 6 characters) and then the 24-character
						// page name, leaving 123,PEREZ,4567,A,5,7 as the query string that GetPar
						// reads.
						SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "prefimpficfuncional.aspx"))));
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
				if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						gxfirstwebparm = GetFirstPar( "FunId");
						toggleJsOutput = isJsOutputEnabled( );
						if ( context.isSpaRequest( ) )
						{
							disableJsOutput();
						}
						if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
						{
							// FunId is parsed from the first parameter with '.' as the decimal
							// point. Its signed token is written at once, so a later Ajax event
							// can be checked against it.
							AV12FunId = (int)(NumberUtil.Val( gxfirstwebparm, "."));
							AssignAttri("", false, "AV12FunId", StringUtil.LTrimStr( (decimal)(AV12FunId), 9, 0));
							GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12FunId), "ZZZZZZZZ9"), context));
							// When the first parameter is viewer, the other five fields keep their
							// current values.
							if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
							{
								AV10FunApeNom = GetPar( "FunApeNom");
								AssignAttri("", false, "AV10FunApeNom", AV10FunApeNom);
								AV11FunDocumNro = GetPar( "FunDocumNro");
								AssignAttri("", false, "AV11FunDocumNro", AV11FunDocumNro);
								AV9FunActEgr = GetPar( "FunActEgr");
								AssignAttri("", false, "AV9FunActEgr", AV9FunActEgr);
								// CarId and TraId are parsed as numbers and narrowed to short.
								AV5CarId = (short)(NumberUtil.Val( GetPar( "CarId"), "."));
								AssignAttri("", false, "AV5CarId", StringUtil.LTrimStr( (decimal)(AV5CarId), 4, 0));
								AV22TraId = (short)(NumberUtil.Val( GetPar( "TraId"), "."));
								AssignAttri("", false, "AV22TraId", StringUtil.LTrimStr( (decimal)(AV22TraId), 3, 0));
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
				}
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				// init_web_controls runs with JS output disabled for SPA requests. Output is
				// restored afterwards only if it was enabled before.
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
				// Marks PA7T2 done, so ExecuteStartEvent and getresponse calling it again does
				// nothing.
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Runs only for Ajax requests. It reapplies before_start_formulas, which normalises the
		/// eight flags to S or N before the refresh routine reads them.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Forces each of the eight flags to exactly S or N. The value is right-trimmed; S stays S,
		/// and anything else, including empty, becomes N. Example: 'S ' gives S and '' gives N.
		/// S112 depends on single-character flags because it concatenates them into an 8-character
		/// string.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			AV16PideDocumentos = StringUtil.StrCmp(StringUtil.RTrim( AV16PideDocumentos), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV16PideDocumentos", AV16PideDocumentos);
			AV18PideFamiliares = StringUtil.StrCmp(StringUtil.RTrim( AV18PideFamiliares), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV18PideFamiliares", AV18PideFamiliares);
			AV17PideEducacion = StringUtil.StrCmp(StringUtil.RTrim( AV17PideEducacion), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV17PideEducacion", AV17PideEducacion);
			AV20PideIdiomas = StringUtil.StrCmp(StringUtil.RTrim( AV20PideIdiomas), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV20PideIdiomas", AV20PideIdiomas);
			AV21PideLegajo = StringUtil.StrCmp(StringUtil.RTrim( AV21PideLegajo), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV21PideLegajo", AV21PideLegajo);
			AV14PideCargo = StringUtil.StrCmp(StringUtil.RTrim( AV14PideCargo), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV14PideCargo", AV14PideCargo);
			AV19PideForm3100 = StringUtil.StrCmp(StringUtil.RTrim( AV19PideForm3100), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV19PideForm3100", AV19PideForm3100);
			AV15PideDatosMedicos = StringUtil.StrCmp(StringUtil.RTrim( AV15PideDatosMedicos), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV15PideDatosMedicos", AV15PideDatosMedicos);
		}

		/// <summary>
		/// Public redraw. It runs RF7T2 and, in full-Ajax mode, writes the signed tokens for FunId
		/// and the empty date again.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF7T2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// The order matters. The formulas reset the error code, Ajax flags are normalised, and the
		/// refresh event (E127T2, then S112) runs with the flags as posted. The flags are then
		/// normalised again while gxdyncontrolsrefreshing is set. Only if no redirect or user
		/// return has come up do the load event and body rendering run.
		/// </summary>
		protected void RF7T2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			E127T2 ();
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if (!( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ))
			{
				E177T2 ();
				WB7T0( ) ;
			}
		}

		/// <summary>
		/// Writes FunId and the empty date with their signed tokens, the same four fields that
		/// SendCloseFormHiddens writes for them.
		/// </summary>
		protected void send_integrity_lvl_hashes7T2( )
		{
			GxWebStd.gx_hidden_field( context, "vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12FunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFECEMPTY", context.localUtil.DToC( AV26fecEmpty, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vFECEMPTY", GetSecureSignedToken( "", AV26fecEmpty, context));
		}

		/// <summary>
		/// Clears the error code and normalises the flags. It runs before the Start event and on
		/// Ajax refreshes.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			fix_multi_value_controls();
		}

		/// <summary>
		/// Start first, then read. The Start event fills the fields from its by-reference calls,
		/// and on POST the posted values overwrite them, so what the user posted wins over what
		/// Start loaded. On a GET the Start values stay and are rendered.
		/// </summary>
		protected void STRUP7T0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while the Start event runs and 1 after it.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E117T2 ();
			context.wbGlbDoneStart = 1;
			/* Read variables values. */
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Each checkbox counts as set only if it posted exactly S. An absent or different
				// value gives N.
				AV16PideDocumentos = StringUtil.StrCmp(cgiGet( chkavPidedocumentos_Internalname), "S")==0 ? "S" : "N";
				AssignAttri("", false, "AV16PideDocumentos", AV16PideDocumentos);
				AV18PideFamiliares = StringUtil.StrCmp(cgiGet( chkavPidefamiliares_Internalname), "S")==0 ? "S" : "N";
				AssignAttri("", false, "AV18PideFamiliares", AV18PideFamiliares);
				AV17PideEducacion = StringUtil.StrCmp(cgiGet( chkavPideeducacion_Internalname), "S")==0 ? "S" : "N";
				AssignAttri("", false, "AV17PideEducacion", AV17PideEducacion);
				AV20PideIdiomas = StringUtil.StrCmp(cgiGet( chkavPideidiomas_Internalname), "S")==0 ? "S" : "N";
				AssignAttri("", false, "AV20PideIdiomas", AV20PideIdiomas);
				AV21PideLegajo = StringUtil.StrCmp(cgiGet( chkavPidelegajo_Internalname), "S")==0 ? "S" : "N";
				AssignAttri("", false, "AV21PideLegajo", AV21PideLegajo);
				AV14PideCargo = StringUtil.StrCmp(cgiGet( chkavPidecargo_Internalname), "S")==0 ? "S" : "N";
				AssignAttri("", false, "AV14PideCargo", AV14PideCargo);
				AV19PideForm3100 = StringUtil.StrCmp(cgiGet( chkavPideform3100_Internalname), "S")==0 ? "S" : "N";
				AssignAttri("", false, "AV19PideForm3100", AV19PideForm3100);
				AV15PideDatosMedicos = StringUtil.StrCmp(cgiGet( chkavPidedatosmedicos_Internalname), "S")==0 ? "S" : "N";
				AssignAttri("", false, "AV15PideDatosMedicos", AV15PideDatosMedicos);
				// The three codes are upper-cased, matching the client-side toUpperCase handlers
				// and the @! picture of the edit fields.
				AV6FicCod1 = StringUtil.Upper( cgiGet( edtavFiccod1_Internalname));
				AssignAttri("", false, "AV6FicCod1", AV6FicCod1);
				AV7Ficcod2 = StringUtil.Upper( cgiGet( edtavFiccod2_Internalname));
				AssignAttri("", false, "AV7Ficcod2", AV7Ficcod2);
				AV8FicCod3 = StringUtil.Upper( cgiGet( edtavFiccod3_Internalname));
				AssignAttri("", false, "AV8FicCod3", AV8FicCod3);
				// Accepts 0 to 999 inclusive, the three digits the ZZ9 picture allows. Example:
				// 1000 or -1 adds GXM_badnum, moves focus to the field, sets wbErr so ENTER is not
				// dispatched, and stores 0. A post of 25 is stored as 25.
				if ( ( context.localUtil.CToN( cgiGet( edtavUltimasanotaciones_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavUltimasanotaciones_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vULTIMASANOTACIONES");
					GX_FocusControl = edtavUltimasanotaciones_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV23UltimasAnotaciones = 0;
					AssignAttri("", false, "AV23UltimasAnotaciones", StringUtil.LTrimStr( (decimal)(AV23UltimasAnotaciones), 3, 0));
				}
				else
				{
					AV23UltimasAnotaciones = (short)(context.localUtil.CToN( cgiGet( edtavUltimasanotaciones_Internalname), ",", "."));
					AssignAttri("", false, "AV23UltimasAnotaciones", StringUtil.LTrimStr( (decimal)(AV23UltimasAnotaciones), 3, 0));
				}
				// VCDate returning 0 means the posted text is not a valid date in mode 2. A
				// message naming Fecha Desde is added, focus moves to the field, wbErr blocks
				// ENTER, and the date becomes DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavFechadesde_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Desde"}), 1, "vFECHADESDE");
					GX_FocusControl = edtavFechadesde_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV25FechaDesde = DateTime.MinValue;
					AssignAttri("", false, "AV25FechaDesde", context.localUtil.Format(AV25FechaDesde, "99/99/99"));
				}
				else
				{
					AV25FechaDesde = context.localUtil.CToD( cgiGet( edtavFechadesde_Internalname), 2);
					AssignAttri("", false, "AV25FechaDesde", context.localUtil.Format(AV25FechaDesde, "99/99/99"));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event. returnInSub lets a subroutine end the caller early.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E117T2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It fetches FicCod1 to FicCod3, Ultimas, SelImpresi and FechaDesde under the
		/// key ImpFicFun into the page fields through by-reference calls. It then unpacks the
		/// SelImpresi string into the eight flags and shows the legajo filter table only when the
		/// legajo flag is S.
		/// </summary>
		protected void E117T2( )
		{
			/* Start Routine */
			returnInSub = false;
			// The GXt_ temporaries are needed because every argument of these calls is passed by
			// ref, and a literal cannot be passed that way.
			GXt_char1 = "ImpFicFun";
			GXt_char2 = "FicCod1";
			GXt_int3 = 0;
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV6FicCod1) ;
			AssignAttri("", false, "AV6FicCod1", AV6FicCod1);
			GXt_char4 = "ImpFicFun";
			GXt_char5 = "FicCod2";
			GXt_int6 = 0;
			new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV7Ficcod2) ;
			AssignAttri("", false, "AV7Ficcod2", AV7Ficcod2);
			GXt_char7 = "ImpFicFun";
			GXt_char8 = "FicCod3";
			GXt_int9 = 0;
			new pparlc(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV8FicCod3) ;
			AssignAttri("", false, "AV8FicCod3", AV8FicCod3);
			GXt_char10 = "ImpFicFun";
			GXt_char11 = "Ultimas";
			GXt_int12 = 0;
			new pparln40(context ).execute( ref  GXt_char10, ref  GXt_char11, ref  GXt_int12, ref  AV23UltimasAnotaciones) ;
			AssignAttri("", false, "AV23UltimasAnotaciones", StringUtil.LTrimStr( (decimal)(AV23UltimasAnotaciones), 3, 0));
			// A count of 0 becomes the default 10, so the page never starts with 0 annotations
			// requested.
			if ( 0 == AV23UltimasAnotaciones )
			{
				AV23UltimasAnotaciones = 10;
				AssignAttri("", false, "AV23UltimasAnotaciones", StringUtil.LTrimStr( (decimal)(AV23UltimasAnotaciones), 3, 0));
			}
			GXt_char11 = "ImpFicFun";
			GXt_char10 = "SelImpresi";
			GXt_int12 = 0;
			// SelImpresi is read into Gx_msg. Gx_msg is only a carrier for the packed flag string
			// until Enter reuses it for the URL.
			new pparlc(context ).execute( ref  GXt_char11, ref  GXt_char10, ref  GXt_int12, ref  Gx_msg) ;
			AssignAttri("", false, "Gx_msg", Gx_msg);
			GXt_char8 = "ImpFicFun";
			GXt_char7 = "FechaDesde";
			GXt_int9 = 0;
			new pparlf(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV25FechaDesde) ;
			AssignAttri("", false, "AV25FechaDesde", context.localUtil.Format(AV25FechaDesde, "99/99/99"));
			// Positions 1 to 8 map to Educacion, Cargo, Documentos, Idiomas, Form3100, Familiares,
			// Legajo and DatosMedicos, the order in which S112 concatenates them. Example:
			// SNSNNNSS gives Educacion S, Cargo N, Documentos S, Idiomas N, Form3100 N, Familiares
			// N, Legajo S and DatosMedicos S. Any non-S value taken from a short string becomes N
			// when RF7T2 normalises the flags.
			AV17PideEducacion = StringUtil.Substring( Gx_msg, 1, 1);
			AssignAttri("", false, "AV17PideEducacion", AV17PideEducacion);
			AV14PideCargo = StringUtil.Substring( Gx_msg, 2, 1);
			AssignAttri("", false, "AV14PideCargo", AV14PideCargo);
			AV16PideDocumentos = StringUtil.Substring( Gx_msg, 3, 1);
			AssignAttri("", false, "AV16PideDocumentos", AV16PideDocumentos);
			AV20PideIdiomas = StringUtil.Substring( Gx_msg, 4, 1);
			AssignAttri("", false, "AV20PideIdiomas", AV20PideIdiomas);
			AV19PideForm3100 = StringUtil.Substring( Gx_msg, 5, 1);
			AssignAttri("", false, "AV19PideForm3100", AV19PideForm3100);
			AV18PideFamiliares = StringUtil.Substring( Gx_msg, 6, 1);
			AssignAttri("", false, "AV18PideFamiliares", AV18PideFamiliares);
			AV21PideLegajo = StringUtil.Substring( Gx_msg, 7, 1);
			AssignAttri("", false, "AV21PideLegajo", AV21PideLegajo);
			AV15PideDatosMedicos = StringUtil.Substring( Gx_msg, 8, 1);
			AssignAttri("", false, "AV15PideDatosMedicos", AV15PideDatosMedicos);
			// A legajo flag of S shows the filter table (Visible 1). Any other value hides it, and
			// wb_table5_55_7T2 then writes display:none.
			if ( StringUtil.StrCmp(AV21PideLegajo, "S") == 0 )
			{
				tblTablefiltros_Visible = 1;
				AssignProp("", false, tblTablefiltros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltros_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltros_Visible = 0;
				AssignProp("", false, tblTablefiltros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltros_Visible), 5, 0), true);
			}
			AV13OK = "S";
		}

		/// <summary>
		/// Refresh event. It passes the current field values through S112.
		/// </summary>
		protected void E127T2( )
		{
			/* Refresh Routine */
			returnInSub = false;
			S112 ();
			if (returnInSub) return;
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E137T2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter event, run by the Imprimir button. It first runs S112 with the current choices. It
		/// then builds a unique file name ending in .pdf and a full path under the folder that
		/// gettemp returns, and calls rptficfun with FunId, the five by-ref parameters, the flag N,
		/// the empty date twice, two empty strings and that path. Finally it navigates to
		/// ScriptPath/PublicTempStorage/&lt;name&gt;. Example: an id abc gives abc.pdf, a path
		/// ending in \abc.pdf, and the URL &lt;script path&gt;/PublicTempStorage/abc.pdf.
		/// </summary>
		protected void E137T2( )
		{
			/* Enter Routine */
			returnInSub = false;
			S112 ();
			if (returnInSub) return;
			GXt_char11 = AV30nomArchPDF;
			new idunico(context ).execute( out  GXt_char11) ;
			AV30nomArchPDF = GXt_char11 + ".pdf";
			GXt_char11 = AV28archPDF;
			new gettemp(context ).execute( out  GXt_char11) ;
			AV28archPDF = GXt_char11 + "\\" + AV30nomArchPDF;
			// The five values after FunId are passed by ref, so they are echoed back to the client
			// after the call, and the ENTER oparms list them.
			new rptficfun(context ).execute(  AV12FunId, ref  AV10FunApeNom, ref  AV11FunDocumNro, ref  AV9FunActEgr, ref  AV5CarId, ref  AV22TraId,  "N",  AV26fecEmpty,  AV26fecEmpty,  "",  "",  AV28archPDF) ;
			AssignAttri("", false, "AV10FunApeNom", AV10FunApeNom);
			AssignAttri("", false, "AV11FunDocumNro", AV11FunDocumNro);
			AssignAttri("", false, "AV9FunActEgr", AV9FunActEgr);
			AssignAttri("", false, "AV5CarId", StringUtil.LTrimStr( (decimal)(AV5CarId), 4, 0));
			AssignAttri("", false, "AV22TraId", StringUtil.LTrimStr( (decimal)(AV22TraId), 3, 0));
			// Gx_msg now holds the target URL. Its role as the packed flag string ended in S112.
			Gx_msg = AV27HttpRequest.ScriptPath + "/PublicTempStorage/" + AV30nomArchPDF;
			AssignAttri("", false, "Gx_msg", Gx_msg);
			CallWebObject(formatLink(Gx_msg) );
			context.wjLocDisableFrm = 0;
		}

		/// <summary>
		/// Opens a 285 by 350 popup on selcodigoanotacion.aspx with FicCod1 as its parameter, names
		/// AV6FicCod1 as the value to return, and requests an Ajax refresh. If no session cookie
		/// exists, one is created first, because GXKey is derived from it to encrypt the popup URL.
		/// </summary>
		protected void E147T2( )
		{
			/* 'SelCodAnot1' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				// The new cookie value is the encryption key encrypted with the server key.
				// Decrypting it with the same server key on the next line gives GXKey.
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The popup link uses the same name, parameter and 6-character checksum scheme as this
			// page. Example: code AB12 gives selcodigoanotacion.aspxAB12 before the checksum is
			// added and the result encrypted.
			GXEncryptionTmp = "selcodigoanotacion.aspx" + UrlEncode(StringUtil.RTrim(AV6FicCod1));
			AV24Window.Url = formatLink("selcodigoanotacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp,6), GXKey) ;
			AV24Window.SetReturnParms(new Object[] {"AV6FicCod1"});
			AV24Window.Width = 285;
			AV24Window.Height = 350;
			context.NewWindow(AV24Window);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Same as E147T2, but for the second code, returned into AV7Ficcod2.
		/// </summary>
		protected void E157T2( )
		{
			/* 'SelCodAnot2' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			GXEncryptionTmp = "selcodigoanotacion.aspx" + UrlEncode(StringUtil.RTrim(AV7Ficcod2));
			AV24Window.Url = formatLink("selcodigoanotacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp,6), GXKey) ;
			AV24Window.SetReturnParms(new Object[] {"AV7Ficcod2"});
			AV24Window.Width = 285;
			AV24Window.Height = 350;
			context.NewWindow(AV24Window);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Same as E147T2, but for the third code, returned into AV8FicCod3.
		/// </summary>
		protected void E167T2( )
		{
			/* 'SelCodAnot3' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			GXEncryptionTmp = "selcodigoanotacion.aspx" + UrlEncode(StringUtil.RTrim(AV8FicCod3));
			AV24Window.Url = formatLink("selcodigoanotacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp,6), GXKey) ;
			AV24Window.SetReturnParms(new Object[] {"AV8FicCod3"});
			AV24Window.Width = 285;
			AV24Window.Height = 350;
			context.NewWindow(AV24Window);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Legajo checkbox click. It applies the Start event's visibility rule to the filter table,
		/// and the VPIDELEGAJO.CLICK oparms return tblTablefiltros_Visible to the client.
		/// </summary>
		protected void E187T2( )
		{
			/* Vpidelegajo_Click Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV21PideLegajo, "S") == 0 )
			{
				tblTablefiltros_Visible = 1;
				AssignProp("", false, tblTablefiltros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltros_Visible), 5, 0), true);
			}
			else
			{
				tblTablefiltros_Visible = 0;
				AssignProp("", false, tblTablefiltros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiltros_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Passes the current codes, count, packed flags and date to the ppargc, ppargn40 and
		/// ppargf calls, under the same ImpFicFun key names E117T2 uses. Refresh and Enter both
		/// call it before doing anything else.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			GXt_char11 = "ImpFicFun";
			GXt_char10 = "FicCod1";
			GXt_int12 = 0;
			new ppargc(context ).execute( ref  GXt_char11, ref  GXt_char10, ref  GXt_int12, ref  AV6FicCod1) ;
			AssignAttri("", false, "AV6FicCod1", AV6FicCod1);
			GXt_char8 = "ImpFicFun";
			GXt_char7 = "FicCod2";
			GXt_int9 = 0;
			new ppargc(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV7Ficcod2) ;
			AssignAttri("", false, "AV7Ficcod2", AV7Ficcod2);
			GXt_char5 = "ImpFicFun";
			GXt_char4 = "FicCod3";
			GXt_int6 = 0;
			new ppargc(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV8FicCod3) ;
			AssignAttri("", false, "AV8FicCod3", AV8FicCod3);
			GXt_char2 = "ImpFicFun";
			GXt_char1 = "Ultimas";
			GXt_int3 = 0;
			new ppargn40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV23UltimasAnotaciones) ;
			AssignAttri("", false, "AV23UltimasAnotaciones", StringUtil.LTrimStr( (decimal)(AV23UltimasAnotaciones), 3, 0));
			// Packs the eight flags into one string in the order E117T2 unpacks them; changing one
			// order without the other would swap flags. Example: Educacion S, Cargo N, Documentos
			// S and all others N give SNSNNNNN.
			Gx_msg = AV17PideEducacion + AV14PideCargo + AV16PideDocumentos + AV20PideIdiomas + AV19PideForm3100 + AV18PideFamiliares + AV21PideLegajo + AV15PideDatosMedicos;
			AssignAttri("", false, "Gx_msg", Gx_msg);
			GXt_char11 = "ImpFicFun";
			GXt_char10 = "SelImpresi";
			GXt_int12 = 0;
			// The packed string is passed under SelImpresi. The argument is by ref, so the
			// resulting value is echoed back to the client.
			new ppargc(context ).execute( ref  GXt_char11, ref  GXt_char10, ref  GXt_int12, ref  Gx_msg) ;
			AssignAttri("", false, "Gx_msg", Gx_msg);
			GXt_char8 = "ImpFicFun";
			GXt_char7 = "FechaDesde";
			GXt_int9 = 0;
			new ppargf(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV25FechaDesde) ;
			AssignAttri("", false, "AV25FechaDesde", context.localUtil.Format(AV25FechaDesde, "99/99/99"));
		}

		protected void nextLoad( )
		{
		}

		protected void E177T2( )
		{
			/* Load Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Outer table. Each wb_tableN writes its table start and first cell and calls the next
		/// inner table, and each matching wb_tableN...e writes the closing tags and calls the next
		/// step. The chain runs table1, 2, 3, 3e, 4, 4e, 5, 5e, 6, 6e, 2e, 1e. With wbgen false the
		/// same chain runs and writes nothing.
		/// </summary>
		protected void wb_table1_3_7T2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "TableContentSize", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td data-align=\"center\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:top")+"\""+" class='"+""+"'>") ;
				wb_table2_6_7T2( true) ;
			}
			else
			{
				wb_table2_6_7T2( false) ;
			}
		}

		protected void wb_table2_6_7T2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_7T2e( true) ;
			}
			else
			{
				wb_table1_3_7T2e( false) ;
			}
		}

		/// <summary>
		/// Bordered table that holds the title, the checkbox group, the filter table, the button
		/// row and the message list, in that order.
		/// </summary>
		protected void wb_table2_6_7T2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "TableBorder", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				wb_table3_9_7T2( true) ;
			}
			else
			{
				wb_table3_9_7T2( false) ;
			}
		}

		protected void wb_table3_9_7T2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				// Opens the 'Incluir' fieldset. wb_table4_16_7T2e closes it with </fieldset> once
				// the checkbox grid is written.
				GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Incluir", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_PrefImpFicFuncional.htm");
				wb_table4_16_7T2( true) ;
			}
			else
			{
				wb_table4_16_7T2( false) ;
			}
		}

		protected void wb_table4_16_7T2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</fieldset>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				wb_table5_55_7T2( true) ;
			}
			else
			{
				wb_table5_55_7T2( false) ;
			}
		}

		protected void wb_table5_55_7T2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				wb_table6_95_7T2( true) ;
			}
			else
			{
				wb_table6_95_7T2( false) ;
			}
		}

		protected void wb_table6_95_7T2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				// The message list renders GX_msglist, including any GXM_badnum or GXM_faildate
				// message that STRUP7T0 added.
				ClassString = "ErrorViewer";
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_6_7T2e( true) ;
			}
			else
			{
				wb_table2_6_7T2e( false) ;
			}
		}

		/// <summary>
		/// Button row. The Imprimir button posts EENTER., which EVT7T2 turns into ENTER and sends
		/// to E137T2.
		/// </summary>
		protected void wb_table6_95_7T2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+""+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'',0)\"";
				ClassString = "SpecialButtons";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Imprimir", bttButton1_Jsonclick, 5, "Imprimir", "", StyleString, ClassString, 1, 1, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table6_95_7T2e( true) ;
			}
			else
			{
				wb_table6_95_7T2e( false) ;
			}
		}

		/// <summary>
		/// Filter table. It is hidden with display:none when tblTablefiltros_Visible is 0 and is
		/// always 100% wide. Example: Visible 0 gives 'display:none; width: 100%;' and Visible 1
		/// gives ' width: 100%;'.
		/// </summary>
		protected void wb_table5_55_7T2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTablefiltros_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTablefiltros_Internalname, tblTablefiltros_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				// Opens the 'Filtro legajo' fieldset, which wb_table7_59_7T2e closes.
				GxWebStd.gx_group_start( context, grpGroupfiltros_Internalname, "Filtro legajo", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_PrefImpFicFuncional.htm");
				wb_table7_59_7T2( true) ;
			}
			else
			{
				wb_table7_59_7T2( false) ;
			}
		}

		protected void wb_table7_59_7T2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</fieldset>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table5_55_7T2e( true) ;
			}
			else
			{
				wb_table5_55_7T2e( false) ;
			}
		}

		/// <summary>
		/// Filter contents: three 6-character code fields, each with a selector image, the
		/// annotation count, the date picker and a clear-filter image.
		/// </summary>
		protected void wb_table7_59_7T2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Códigos", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 64,'',false,'',0)\"";
				// Code field. The value is shown with picture @!, limited to 6 characters, and
				// upper-cased on change and blur in the browser, matching the server-side Upper in
				// STRUP7T0.
				GxWebStd.gx_single_line_edit( context, edtavFiccod1_Internalname, StringUtil.RTrim( AV6FicCod1), StringUtil.RTrim( context.localUtil.Format( AV6FicCod1, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,64);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiccod1_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 6, "chr", 1, "row", 6, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_PrefImpFicFuncional.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = (String)context.GetImagePath( "f5b04895-0024-488b-8e3b-b687ca4598ee", "", context.GetTheme( ));
				// The selector image posts E'SELCODANOT1'., which EVT7T2 maps to E147T2. The other
				// two images post SELCODANOT2 and SELCODANOT3.
				GxWebStd.gx_bitmap( context, imgImgselcodanot_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Seleccionar código de anotación", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgselcodanot_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'SELCODANOT1\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavFiccod2_Internalname, StringUtil.RTrim( AV7Ficcod2), StringUtil.RTrim( context.localUtil.Format( AV7Ficcod2, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,67);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiccod2_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 6, "chr", 1, "row", 6, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_PrefImpFicFuncional.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = (String)context.GetImagePath( "f5b04895-0024-488b-8e3b-b687ca4598ee", "", context.GetTheme( ));
				GxWebStd.gx_bitmap( context, imgImgselcodanot2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Seleccionar código de anotación", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgselcodanot2_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'SELCODANOT2\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavFiccod3_Internalname, StringUtil.RTrim( AV8FicCod3), StringUtil.RTrim( context.localUtil.Format( AV8FicCod3, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,70);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiccod3_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 6, "chr", 1, "row", 6, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_PrefImpFicFuncional.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = (String)context.GetImagePath( "f5b04895-0024-488b-8e3b-b687ca4598ee", "", context.GetTheme( ));
				GxWebStd.gx_bitmap( context, imgImgselcodanot3_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Seleccionar código de anotación", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgselcodanot3_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'SELCODANOT3\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Últimas", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" colspan=\"3\""+" style=\""+CSSHelper.Prettify( "width:185px")+"\""+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 76,'',false,'',0)\"";
				// Count field. It is numeric, 3 characters wide, with picture ZZ9. The browser
				// checks for an integer, and STRUP7T0 enforces the 0 to 999 range on the server.
				GxWebStd.gx_single_line_edit( context, edtavUltimasanotaciones_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23UltimasAnotaciones), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV23UltimasAnotaciones), "ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,76);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavUltimasanotaciones_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 3, "chr", 1, "row", 3, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "&nbsp;") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "anotaciones", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:1px")+"\""+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Desde", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" colspan=\"3\""+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,'',false,'',0)\"";
				context.WriteHtmlText( "<div id=\""+edtavFechadesde_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
				// Date field with picture 99/99/99 and browser validation in DMY order. STRUP7T0
				// parses the posted text again with VCDate and CToD.
				GxWebStd.gx_single_line_edit( context, edtavFechadesde_Internalname, context.localUtil.Format(AV25FechaDesde, "99/99/99"), context.localUtil.Format( AV25FechaDesde, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,84);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFechadesde_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_PrefImpFicFuncional.htm");
				GxWebStd.gx_bitmap( context, edtavFechadesde_Internalname+"_dp_trigger", (String)(context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( ))), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlTextNl( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" colspan=\"2\""+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\""+" class='"+""+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = (String)context.GetImagePath( "a2559eef-3895-4841-9812-9ac8a538c30f", "", context.GetTheme( ));
				// The clear-filter image runs the client handler e197t1_client, listed as
				// 'BORRAFILTROS' in InitializeDynEvents, rather than a name that EVT7T2
				// dispatches.
				GxWebStd.gx_bitmap( context, imgImage3_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Borrar filtro", 0, 0, 0, "px", 0, "px", 0, 0, 7, imgImage3_Jsonclick, "'"+""+"'"+",false,"+"'"+"e197t1_client"+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table7_59_7T2e( true) ;
			}
			else
			{
				wb_table7_59_7T2e( false) ;
			}
		}

		protected void wb_table4_16_7T2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable9_Internalname, tblTable9_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" colspan=\"3\""+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
				ClassString = "AttributeCheckBox";
				StyleString = "";
				// Each box is checked when its flag equals S, and the onclick toggles between S
				// and N in the browser.
				GxWebStd.gx_checkbox_ctrl( context, chkavPidedocumentos_Internalname, AV16PideDocumentos, "", "", 1, 1, "S", "Documentos", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(23, this, 'S', 'N','');gx.evt.onchange(this, event);\" "+" onblur=\";gx.evt.onblur(this,23);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'',0)\"";
				ClassString = "AttributeCheckBox";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavPidefamiliares_Internalname, AV18PideFamiliares, "", "", 1, 1, "S", "Familiares", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(25, this, 'S', 'N','');gx.evt.onchange(this, event);\" "+" onblur=\";gx.evt.onblur(this,25);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
				ClassString = "AttributeCheckBox";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavPideeducacion_Internalname, AV17PideEducacion, "", "", 1, 1, "S", "Educación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(27, this, 'S', 'N','');gx.evt.onchange(this, event);\" "+" onblur=\";gx.evt.onblur(this,27);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
				ClassString = "AttributeCheckBox";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavPideidiomas_Internalname, AV20PideIdiomas, "", "", 1, 1, "S", "Idiomas", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(30, this, 'S', 'N','');gx.evt.onchange(this, event);\" "+" onblur=\";gx.evt.onblur(this,30);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
				ClassString = "AttributeCheckBox";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavPidelegajo_Internalname, AV21PideLegajo, "", "", 1, 1, "S", "Legajo", StyleString, ClassString, "", "", TempTags+" "+" onblur=\";gx.evt.onblur(this,32);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
				ClassString = "AttributeCheckBox";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavPidecargo_Internalname, AV14PideCargo, "", "", 1, 1, "S", "Cargo", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(34, this, 'S', 'N','');gx.evt.onchange(this, event);\" "+" onblur=\";gx.evt.onblur(this,34);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',false,'',0)\"";
				ClassString = "AttributeCheckBox";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavPideform3100_Internalname, AV19PideForm3100, "", "", 1, 1, "S", "Formulario 3100", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(37, this, 'S', 'N','');gx.evt.onchange(this, event);\" "+" onblur=\";gx.evt.onblur(this,37);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'',0)\"";
				ClassString = "AttributeCheckBox";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavPidedatosmedicos_Internalname, AV15PideDatosMedicos, "", "", 1, 1, "S", "Datos médicos", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(39, this, 'S', 'N','');gx.evt.onchange(this, event);\" "+" onblur=\";gx.evt.onblur(this,39);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\""+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\""+" class='"+""+"'>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = (String)context.GetImagePath( "01eee5ca-297e-4193-89e9-f1f61e1abdb5", "", context.GetTheme( ));
				GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Marcar todos", 0, 0, 0, "px", 0, "px", 0, 0, 7, imgImage1_Jsonclick, "'"+""+"'"+",false,"+"'"+"e207t1_client"+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "&nbsp;") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				sImgUrl = (String)context.GetImagePath( "a2559eef-3895-4841-9812-9ac8a538c30f", "", context.GetTheme( ));
				GxWebStd.gx_bitmap( context, imgImage2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Desmarcar todos", 0, 0, 0, "px", 0, "px", 0, 0, 7, imgImage2_Jsonclick, "'"+""+"'"+",false,"+"'"+"e217t1_client"+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr "+" class='Table'>") ;
				context.WriteHtmlText( "<td data-align=\"right\" colspan=\"3\""+" style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\""+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_16_7T2e( true) ;
			}
			else
			{
				wb_table4_16_7T2e( false) ;
			}
		}

		/// <summary>
		/// Title table holding the 'Imprimir ficha funcional' label.
		/// </summary>
		protected void wb_table3_9_7T2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr "+" class='titulo'>") ;
				context.WriteHtmlText( "<td "+" class='"+"Table"+"'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Imprimir ficha funcional", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "color:#000080;", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PrefImpFicFuncional.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_9_7T2e( true) ;
			}
			else
			{
				wb_table3_9_7T2e( false) ;
			}
		}

		/// <summary>
		/// Used when another object embeds this page. It creates the controls and initialises the
		/// fields itself, then reads the six parameters from obj positions 0 to 5 in the same order
		/// as execute. FunId is converted to int and CarId and TraId to short, and the FunId token
		/// is written at once.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV12FunId = Convert.ToInt32(getParm(obj,0));
			AssignAttri("", false, "AV12FunId", StringUtil.LTrimStr( (decimal)(AV12FunId), 9, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12FunId), "ZZZZZZZZ9"), context));
			AV10FunApeNom = (string)getParm(obj,1);
			AssignAttri("", false, "AV10FunApeNom", AV10FunApeNom);
			AV11FunDocumNro = (string)getParm(obj,2);
			AssignAttri("", false, "AV11FunDocumNro", AV11FunDocumNro);
			AV9FunActEgr = (string)getParm(obj,3);
			AssignAttri("", false, "AV9FunActEgr", AV9FunActEgr);
			AV5CarId = Convert.ToInt16(getParm(obj,4));
			AssignAttri("", false, "AV5CarId", StringUtil.LTrimStr( (decimal)(AV5CarId), 4, 0));
			AV22TraId = Convert.ToInt16(getParm(obj,5));
			AssignAttri("", false, "AV22TraId", StringUtil.LTrimStr( (decimal)(AV22TraId), 3, 0));
		}

		/// <summary>
		/// Renders the page as a wrapped component and returns an empty string; all output goes
		/// through the context. nGotPars 1 skips URL parameter reading. nGXWrapped 1 makes WB7T0
		/// and WE7T2 write the headers and form tags themselves.
		/// </summary>
		public override string getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			// Messages raised while rendering the component go to LclMsgLst. The caller's list is
			// restored after cleanup.
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA7T2( ) ;
			WS7T2( ) ;
			WE7T2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist= BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the calendar and theme style sheets, then the form's script sources. Jscriptsrc is
		/// indexed from 1 to Count. For SPA requests, output is forced on while the scripts are
		/// added and turned off again only if it was off before.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202551216101573", true, true);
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

		/// <summary>
		/// Adds the messages script and this page's own script after the form has closed.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource( "messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("prefimpficfuncional.js", "?202551216101573", false, true);
			/* End function include_jscripts */
		}

		/// <summary>
		/// Names and captions each checkbox and normalises its flag to S or N. Each Name matches
		/// the _Internalname from init_default_properties that STRUP7T0 uses to read the posted
		/// value.
		/// </summary>
		protected void init_web_controls( )
		{
			chkavPidedocumentos.Name = "vPIDEDOCUMENTOS";
			chkavPidedocumentos.WebTags = "";
			chkavPidedocumentos.Caption = "Documentos";
			AssignProp("", false, chkavPidedocumentos_Internalname, "TitleCaption", chkavPidedocumentos.Caption, true);
			chkavPidedocumentos.CheckedValue = "N";
			AV16PideDocumentos = StringUtil.StrCmp(StringUtil.RTrim( AV16PideDocumentos), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV16PideDocumentos", AV16PideDocumentos);
			chkavPidefamiliares.Name = "vPIDEFAMILIARES";
			chkavPidefamiliares.WebTags = "";
			chkavPidefamiliares.Caption = "Familiares";
			AssignProp("", false, chkavPidefamiliares_Internalname, "TitleCaption", chkavPidefamiliares.Caption, true);
			chkavPidefamiliares.CheckedValue = "N";
			AV18PideFamiliares = StringUtil.StrCmp(StringUtil.RTrim( AV18PideFamiliares), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV18PideFamiliares", AV18PideFamiliares);
			chkavPideeducacion.Name = "vPIDEEDUCACION";
			chkavPideeducacion.WebTags = "";
			chkavPideeducacion.Caption = "Educación";
			AssignProp("", false, chkavPideeducacion_Internalname, "TitleCaption", chkavPideeducacion.Caption, true);
			chkavPideeducacion.CheckedValue = "N";
			AV17PideEducacion = StringUtil.StrCmp(StringUtil.RTrim( AV17PideEducacion), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV17PideEducacion", AV17PideEducacion);
			chkavPideidiomas.Name = "vPIDEIDIOMAS";
			chkavPideidiomas.WebTags = "";
			chkavPideidiomas.Caption = "Idiomas";
			AssignProp("", false, chkavPideidiomas_Internalname, "TitleCaption", chkavPideidiomas.Caption, true);
			chkavPideidiomas.CheckedValue = "N";
			AV20PideIdiomas = StringUtil.StrCmp(StringUtil.RTrim( AV20PideIdiomas), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV20PideIdiomas", AV20PideIdiomas);
			chkavPidelegajo.Name = "vPIDELEGAJO";
			chkavPidelegajo.WebTags = "";
			chkavPidelegajo.Caption = "Legajo";
			AssignProp("", false, chkavPidelegajo_Internalname, "TitleCaption", chkavPidelegajo.Caption, true);
			chkavPidelegajo.CheckedValue = "N";
			AV21PideLegajo = StringUtil.StrCmp(StringUtil.RTrim( AV21PideLegajo), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV21PideLegajo", AV21PideLegajo);
			chkavPidecargo.Name = "vPIDECARGO";
			chkavPidecargo.WebTags = "";
			chkavPidecargo.Caption = "Cargo";
			AssignProp("", false, chkavPidecargo_Internalname, "TitleCaption", chkavPidecargo.Caption, true);
			chkavPidecargo.CheckedValue = "N";
			AV14PideCargo = StringUtil.StrCmp(StringUtil.RTrim( AV14PideCargo), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV14PideCargo", AV14PideCargo);
			chkavPideform3100.Name = "vPIDEFORM3100";
			chkavPideform3100.WebTags = "";
			chkavPideform3100.Caption = "Formulario 3100";
			AssignProp("", false, chkavPideform3100_Internalname, "TitleCaption", chkavPideform3100.Caption, true);
			chkavPideform3100.CheckedValue = "N";
			AV19PideForm3100 = StringUtil.StrCmp(StringUtil.RTrim( AV19PideForm3100), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV19PideForm3100", AV19PideForm3100);
			chkavPidedatosmedicos.Name = "vPIDEDATOSMEDICOS";
			chkavPidedatosmedicos.WebTags = "";
			chkavPidedatosmedicos.Caption = "Datos médicos";
			AssignProp("", false, chkavPidedatosmedicos_Internalname, "TitleCaption", chkavPidedatosmedicos.Caption, true);
			chkavPidedatosmedicos.CheckedValue = "N";
			AV15PideDatosMedicos = StringUtil.StrCmp(StringUtil.RTrim( AV15PideDatosMedicos), "S")==0 ? "S" : "N";
			AssignAttri("", false, "AV15PideDatosMedicos", AV15PideDatosMedicos);
		}

		/// <summary>
		/// Internal names are the HTML ids and the post keys. The v-prefixed ones must match the
		/// fld names in InitializeDynEvents and the keys cgiGet reads in STRUP7T0.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblock4_Internalname = "TEXTBLOCK4";
			tblTable7_Internalname = "TABLE7";
			chkavPidedocumentos_Internalname = "vPIDEDOCUMENTOS";
			chkavPidefamiliares_Internalname = "vPIDEFAMILIARES";
			chkavPideeducacion_Internalname = "vPIDEEDUCACION";
			chkavPideidiomas_Internalname = "vPIDEIDIOMAS";
			chkavPidelegajo_Internalname = "vPIDELEGAJO";
			chkavPidecargo_Internalname = "vPIDECARGO";
			chkavPideform3100_Internalname = "vPIDEFORM3100";
			chkavPidedatosmedicos_Internalname = "vPIDEDATOSMEDICOS";
			imgImage1_Internalname = "IMAGE1";
			imgImage2_Internalname = "IMAGE2";
			tblTable9_Internalname = "TABLE9";
			grpGroup1_Internalname = "GROUP1";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavFiccod1_Internalname = "vFICCOD1";
			imgImgselcodanot_Internalname = "IMGSELCODANOT";
			edtavFiccod2_Internalname = "vFICCOD2";
			imgImgselcodanot2_Internalname = "IMGSELCODANOT2";
			edtavFiccod3_Internalname = "vFICCOD3";
			imgImgselcodanot3_Internalname = "IMGSELCODANOT3";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavUltimasanotaciones_Internalname = "vULTIMASANOTACIONES";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavFechadesde_Internalname = "vFECHADESDE";
			imgImage3_Internalname = "IMAGE3";
			tblTable1_Internalname = "TABLE1";
			grpGroupfiltros_Internalname = "GROUPFILTROS";
			tblTablefiltros_Internalname = "TABLEFILTROS";
			bttButton1_Internalname = "BUTTON1";
			tblTable2_Internalname = "TABLE2";
			tblTable3_Internalname = "TABLE3";
			tblTable6_Internalname = "TABLE6";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Resets the checkbox captions, the click strings, the filter table visibility and the
		/// form's look: caption Imprimir ficha, background 0xFFFFFF and text colour 0. INITWEB and
		/// getresponse call it before any rendering.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Humano");
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			chkavPidedatosmedicos.Caption = "";
			chkavPideform3100.Caption = "";
			chkavPidecargo.Caption = "";
			chkavPidelegajo.Caption = "";
			chkavPideidiomas.Caption = "";
			chkavPideeducacion.Caption = "";
			chkavPidefamiliares.Caption = "";
			chkavPidedocumentos.Caption = "";
			edtavFechadesde_Jsonclick = "";
			edtavUltimasanotaciones_Jsonclick = "";
			edtavFiccod3_Jsonclick = "";
			edtavFiccod2_Jsonclick = "";
			edtavFiccod1_Jsonclick = "";
			// The filter table starts visible. The Start event then sets it from the legajo flag.
			tblTablefiltros_Visible = 1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Imprimir ficha";
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			return "Warn" ;
		}

		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV6FicCod1',fld:'vFICCOD1',pic:'@!'},{av:'AV7Ficcod2',fld:'vFICCOD2',pic:'@!'},{av:'AV8FicCod3',fld:'vFICCOD3',pic:'@!'},{av:'AV23UltimasAnotaciones',fld:'vULTIMASANOTACIONES',pic:'ZZ9'},{av:'AV25FechaDesde',fld:'vFECHADESDE',pic:''},{av:'AV12FunId',fld:'vFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV26fecEmpty',fld:'vFECEMPTY',pic:'',hsh:true},{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]");
			setEventMetadata("REFRESH",",oparms:[{av:'AV6FicCod1',fld:'vFICCOD1',pic:'@!'},{av:'AV7Ficcod2',fld:'vFICCOD2',pic:'@!'},{av:'AV8FicCod3',fld:'vFICCOD3',pic:'@!'},{av:'AV23UltimasAnotaciones',fld:'vULTIMASANOTACIONES',pic:'ZZ9'},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'AV25FechaDesde',fld:'vFECHADESDE',pic:''},{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]}");
			setEventMetadata("ENTER","{handler:'E137T2',iparms:[{av:'AV12FunId',fld:'vFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV10FunApeNom',fld:'vFUNAPENOM',pic:''},{av:'AV11FunDocumNro',fld:'vFUNDOCUMNRO',pic:''},{av:'AV9FunActEgr',fld:'vFUNACTEGR',pic:'@!'},{av:'AV5CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV22TraId',fld:'vTRAID',pic:'ZZ9'},{av:'AV26fecEmpty',fld:'vFECEMPTY',pic:'',hsh:true},{av:'AV6FicCod1',fld:'vFICCOD1',pic:'@!'},{av:'AV7Ficcod2',fld:'vFICCOD2',pic:'@!'},{av:'AV8FicCod3',fld:'vFICCOD3',pic:'@!'},{av:'AV23UltimasAnotaciones',fld:'vULTIMASANOTACIONES',pic:'ZZ9'},{av:'AV25FechaDesde',fld:'vFECHADESDE',pic:''},{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]");
			setEventMetadata("ENTER",",oparms:[{av:'AV22TraId',fld:'vTRAID',pic:'ZZ9'},{av:'AV5CarId',fld:'vCARID',pic:'ZZZ9'},{av:'AV9FunActEgr',fld:'vFUNACTEGR',pic:'@!'},{av:'AV11FunDocumNro',fld:'vFUNDOCUMNRO',pic:''},{av:'AV10FunApeNom',fld:'vFUNAPENOM',pic:''},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'AV6FicCod1',fld:'vFICCOD1',pic:'@!'},{av:'AV7Ficcod2',fld:'vFICCOD2',pic:'@!'},{av:'AV8FicCod3',fld:'vFICCOD3',pic:'@!'},{av:'AV23UltimasAnotaciones',fld:'vULTIMASANOTACIONES',pic:'ZZ9'},{av:'AV25FechaDesde',fld:'vFECHADESDE',pic:''},{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]}");
			setEventMetadata("'BORRAFILTROS'","{handler:'E197T1',iparms:[{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]");
			setEventMetadata("'BORRAFILTROS'",",oparms:[{av:'AV6FicCod1',fld:'vFICCOD1',pic:'@!'},{av:'AV7Ficcod2',fld:'vFICCOD2',pic:'@!'},{av:'AV8FicCod3',fld:'vFICCOD3',pic:'@!'},{av:'AV23UltimasAnotaciones',fld:'vULTIMASANOTACIONES',pic:'ZZ9'},{av:'AV25FechaDesde',fld:'vFECHADESDE',pic:''},{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]}");
			setEventMetadata("'SELCODANOT1'","{handler:'E147T2',iparms:[{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]");
			setEventMetadata("'SELCODANOT1'",",oparms:[{av:'AV6FicCod1',fld:'vFICCOD1',pic:'@!'},{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]}");
			setEventMetadata("'SELCODANOT2'","{handler:'E157T2',iparms:[{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]");
			setEventMetadata("'SELCODANOT2'",",oparms:[{av:'AV7Ficcod2',fld:'vFICCOD2',pic:'@!'},{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]}");
			setEventMetadata("'SELCODANOT3'","{handler:'E167T2',iparms:[{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]");
			setEventMetadata("'SELCODANOT3'",",oparms:[{av:'AV8FicCod3',fld:'vFICCOD3',pic:'@!'},{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]}");
			setEventMetadata("VPIDELEGAJO.CLICK","{handler:'E187T2',iparms:[{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]");
			setEventMetadata("VPIDELEGAJO.CLICK",",oparms:[{av:'tblTablefiltros_Visible',ctrl:'TABLEFILTROS',prop:'Visible'},{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]}");
			setEventMetadata("'TODOS'","{handler:'E207T1',iparms:[{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]");
			setEventMetadata("'TODOS'",",oparms:[{av:'tblTablefiltros_Visible',ctrl:'TABLEFILTROS',prop:'Visible'},{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]}");
			setEventMetadata("'NINGUNO'","{handler:'E217T1',iparms:[{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]");
			setEventMetadata("'NINGUNO'",",oparms:[{av:'tblTablefiltros_Visible',ctrl:'TABLEFILTROS',prop:'Visible'},{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]}");
			setEventMetadata("VALIDV_FECHADESDE","{handler:'Validv_Fechadesde',iparms:[{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]");
			setEventMetadata("VALIDV_FECHADESDE",",oparms:[{av:'AV16PideDocumentos',fld:'vPIDEDOCUMENTOS',pic:''},{av:'AV18PideFamiliares',fld:'vPIDEFAMILIARES',pic:''},{av:'AV17PideEducacion',fld:'vPIDEEDUCACION',pic:''},{av:'AV20PideIdiomas',fld:'vPIDEIDIOMAS',pic:''},{av:'AV21PideLegajo',fld:'vPIDELEGAJO',pic:''},{av:'AV14PideCargo',fld:'vPIDECARGO',pic:''},{av:'AV19PideForm3100',fld:'vPIDEFORM3100',pic:''},{av:'AV15PideDatosMedicos',fld:'vPIDEDATOSMEDICOS',pic:''}]}");
		}

		/// <summary>
		/// Flushes the output buffer, and closes connections only when this object owns its context
		/// (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every field its starting value. AV26fecEmpty is set to DateTime.MinValue here and
		/// no method of this class assigns it again, so Enter passes MinValue as both dates. It
		/// also creates the form, the HTTP request wrapper, the popup window and the two message
		/// lists that getresponse swaps.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV10FunApeNom = "";
			wcpOAV11FunDocumNro = "";
			wcpOAV9FunActEgr = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV26fecEmpty = DateTime.MinValue;
			GX_FocusControl = "";
			Form = new GeneXus.Http.GXWebForm();
			sPrefix = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			AV16PideDocumentos = "";
			AV18PideFamiliares = "";
			AV17PideEducacion = "";
			AV20PideIdiomas = "";
			AV21PideLegajo = "";
			AV14PideCargo = "";
			AV19PideForm3100 = "";
			AV15PideDatosMedicos = "";
			AV6FicCod1 = "";
			AV7Ficcod2 = "";
			AV8FicCod3 = "";
			AV25FechaDesde = DateTime.MinValue;
			Gx_msg = "";
			AV13OK = "";
			AV30nomArchPDF = "";
			AV28archPDF = "";
			AV27HttpRequest = new GeneXus.Http.GxHttpRequest( context);
			AV24Window = new GeneXus.Utils.GXWindow();
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char11 = "";
			GXt_char10 = "";
			GXt_char8 = "";
			GXt_char7 = "";
			sStyleString = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			bttButton1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			sImgUrl = "";
			imgImgselcodanot_Jsonclick = "";
			imgImgselcodanot2_Jsonclick = "";
			imgImgselcodanot3_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			imgImage3_Jsonclick = "";
			imgImage1_Jsonclick = "";
			imgImage2_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			context.Gx_err = 0;
		}

		private short AV5CarId ;
		private short AV22TraId ;
		private short wcpOAV5CarId ;
		private short wcpOAV22TraId ;
		/// <summary>
		/// 1 when getresponse drives the page. INITWEB and PA7T2 then skip reading URL parameters.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 for a rejected Ajax call, a missing cookie or a bad query string. A value of 1
		/// stops the Start phase and content rendering.
		/// </summary>
		private short GxWebError ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 1 after PA7T2 has run, so later calls in the same instance return at once.
		/// </summary>
		private short nDonePA ;
		/// <summary>
		/// Annotation count, kept within 0 to 999 by STRUP7T0. A 0 from the Start calls becomes 10.
		/// </summary>
		private short AV23UltimasAnotaciones ;
		private short gxcookieaux ;
		private short GXt_int6 ;
		private short GXt_int3 ;
		private short GXt_int12 ;
		private short GXt_int9 ;
		/// <summary>
		/// 1 when the page is rendered through getresponse. This class then writes its own headers
		/// and form open and close tags.
		/// </summary>
		private short nGXWrapped ;
		private int AV12FunId ;
		private int wcpOAV12FunId ;
		/// <summary>
		/// 1 shows and 0 hides the filter table. It follows the legajo flag in E117T2 and E187T2.
		/// </summary>
		private int tblTablefiltros_Visible ;
		private int idxLst ;
		private string AV10FunApeNom ;
		private string AV11FunDocumNro ;
		private string AV9FunActEgr ;
		private string wcpOAV10FunApeNom ;
		private string wcpOAV11FunDocumNro ;
		private string wcpOAV9FunActEgr ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// Key decrypted from the session cookie. It encrypts outgoing links and decrypts the
		/// incoming query string.
		/// </summary>
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXDecQS ;
		/// <summary>
		/// The eight flag fields each hold S or N after normalisation. E117T2 and S112 map them to
		/// positions 1 to 8 of Gx_msg.
		/// </summary>
		private string AV16PideDocumentos ;
		private string AV18PideFamiliares ;
		private string AV17PideEducacion ;
		private string AV20PideIdiomas ;
		private string AV21PideLegajo ;
		private string AV14PideCargo ;
		private string AV19PideForm3100 ;
		private string AV15PideDatosMedicos ;
		private string chkavPidedocumentos_Internalname ;
		private string chkavPidefamiliares_Internalname ;
		private string chkavPideeducacion_Internalname ;
		private string chkavPideidiomas_Internalname ;
		private string chkavPidelegajo_Internalname ;
		private string chkavPidecargo_Internalname ;
		private string chkavPideform3100_Internalname ;
		private string chkavPidedatosmedicos_Internalname ;
		private string AV6FicCod1 ;
		private string edtavFiccod1_Internalname ;
		private string AV7Ficcod2 ;
		private string edtavFiccod2_Internalname ;
		private string AV8FicCod3 ;
		private string edtavFiccod3_Internalname ;
		private string edtavUltimasanotaciones_Internalname ;
		private string edtavFechadesde_Internalname ;
		/// <summary>
		/// Holds the packed 8-character flag string in the Start event and S112, and the PDF URL at
		/// the end of Enter.
		/// </summary>
		private string Gx_msg ;
		private string tblTablefiltros_Internalname ;
		private string AV13OK ;
		private string AV30nomArchPDF ;
		private string AV28archPDF ;
		/// <summary>
		/// By-ref temporaries for the parameter calls. They are reused across E117T2, S112 and
		/// E137T2, so a value left in one between calls means nothing.
		/// </summary>
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string GXt_char11 ;
		private string GXt_char10 ;
		private string GXt_char8 ;
		private string GXt_char7 ;
		private string sStyleString ;
		private string tblTable6_Internalname ;
		private string tblTable3_Internalname ;
		private string grpGroup1_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string tblTable2_Internalname ;
		private string TempTags ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string grpGroupfiltros_Internalname ;
		private string tblTable1_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtavFiccod1_Jsonclick ;
		private string sImgUrl ;
		private string imgImgselcodanot_Internalname ;
		private string imgImgselcodanot_Jsonclick ;
		private string edtavFiccod2_Jsonclick ;
		private string imgImgselcodanot2_Internalname ;
		private string imgImgselcodanot2_Jsonclick ;
		private string edtavFiccod3_Jsonclick ;
		private string imgImgselcodanot3_Internalname ;
		private string imgImgselcodanot3_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtavUltimasanotaciones_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtavFechadesde_Jsonclick ;
		private string imgImage3_Internalname ;
		private string imgImage3_Jsonclick ;
		private string tblTable9_Internalname ;
		private string imgImage1_Internalname ;
		private string imgImage1_Jsonclick ;
		private string imgImage2_Internalname ;
		private string imgImage2_Jsonclick ;
		private string tblTable7_Internalname ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		/// <summary>
		/// Always DateTime.MinValue. It is sent with a signed token and passed as both dates of the
		/// report call.
		/// </summary>
		private DateTime AV26fecEmpty ;
		/// <summary>
		/// Start date. It is set by the Start calls, replaced by the posted value on POST, and
		/// MinValue after a failed parse.
		/// </summary>
		private DateTime AV25FechaDesde ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// False after START7T2 and true once the table chain has been written, so WB7T0 generates
		/// the body only once per request.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by a failed count or date read in STRUP7T0. While it is true, EVT7T2 dispatches
		/// nothing and ENTER does not run.
		/// </summary>
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Cleared at the start of each event routine. Callers check it after a subroutine to stop
		/// early.
		/// </summary>
		private bool returnInSub ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private GeneXus.WebControls.GXCheckbox chkavPidedocumentos ;
		private GeneXus.WebControls.GXCheckbox chkavPidefamiliares ;
		private GeneXus.WebControls.GXCheckbox chkavPideeducacion ;
		private GeneXus.WebControls.GXCheckbox chkavPideidiomas ;
		private GeneXus.WebControls.GXCheckbox chkavPidelegajo ;
		private GeneXus.WebControls.GXCheckbox chkavPidecargo ;
		private GeneXus.WebControls.GXCheckbox chkavPideform3100 ;
		private GeneXus.WebControls.GXCheckbox chkavPidedatosmedicos ;
		/// <summary>
		/// getresponse swaps the caller's message list out into BackMsgLst and uses LclMsgLst while
		/// rendering.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private GeneXus.Http.GxHttpRequest AV27HttpRequest ;
		private GeneXus.Http.GXWebForm Form ;
		/// <summary>
		/// Popup descriptor reused by the three code-selector events. Each event sets its URL,
		/// return variable and size before opening it.
		/// </summary>
		private GeneXus.Utils.GXWindow AV24Window ;
	}

}
