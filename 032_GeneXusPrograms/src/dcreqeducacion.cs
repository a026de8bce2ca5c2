/*
 * Serves a web form page for one record, identified by a car id, a validity date, two short ids
 * and an education id, with a type text and a mode. Each request enters through webExecute, which
 * builds the controls once and runs INITENV and INITTRN. It then either hands rendering to the
 * master page or writes a JSON response for Ajax requests. INITTRN dispatches on the first request
 * parameter: named Ajax actions (suggest, hide-code, aggregate select, gxLoad) read their own
 * parameters, run one handler and return early. Other requests pass a session-cookie check and a
 * query-string checksum, then load the parameters into fields guarded by signed hidden tokens.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Models;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebReports;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class dcreqeducacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds its own context and loads the data stores, marks itself as the main entry point
		/// and sets the theme, so it can serve a request directly.
		/// </summary>
		public dcreqeducacion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context and data stores and sets IsMain false, so the page runs
		/// embedded; unlike the parameterless constructor it sets no theme.
		/// </summary>
		public dcreqeducacion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into the fields that INITTRN and the handlers read, then runs the
		/// page; the assignments must precede executePrivate, because webExecute reads these
		/// fields.
		/// </summary>
		public void execute( short aP0_CarId ,
							 DateTime aP1_CoCaFecVig ,
							 short aP2_DCArId ,
							 short aP3_DCDepId ,
							 short aP4_DCEduId ,
							 string aP5_TipoEdu ,
							 string aP6_Gx_mode )
		{
			this.A95CarId = aP0_CarId;
			this.A1261CoCaFecVig = aP1_CoCaFecVig;
			this.A1315DCArId = aP2_DCArId;
			this.A1317DCDepId = aP3_DCDepId;
			this.AV9DCEduId = aP4_DCEduId;
			this.AV7TipoEdu = aP5_TipoEdu;
			this.Gx_mode = aP6_Gx_mode;
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Called by webExecute only while initialized is 0, before INITTRN; Draw and
		/// fix_multi_value_controls need these four comboboxes to exist.
		/// </summary>
		protected override void createObjects( )
		{
			cmbDCEdRD = new GXCombobox();
			cmbDCEdCompl = new GXCombobox();
			cmbDCEdNiForm = new GXCombobox();
			dynDCArId = new GXCombobox();
		}

		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// A backup of the raw first parameter is kept because the decrypted value is used only
			// to pick a branch; ordinary requests restore the backup further down.
			gxfirstwebparm = GetFirstPar( "CarId");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// For SPA requests, JS output stays off while parameters are parsed and is switched
			// back on only if it was enabled before.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				// Every Ajax branch follows this pattern: if IsValidAjaxCall fails, GxWebError
				// becomes 1 and the method returns, so webExecute skips both the master page and
				// the JSON response.
				if ( IsValidAjaxCall( true) )
				{
					dyncall( GetNextPar( ));
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_DCEDNIID") == 0 )
			{
				AV7TipoEdu = GetPar( "TipoEdu");
				AssignAttri("", false, "AV7TipoEdu", AV7TipoEdu);
				// The hidden field holds a signed token of the right-trimmed value, so a value
				// changed later on the client no longer matches its token.
				GxWebStd.gx_hidden_field( context, "gxhash_vTIPOEDU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7TipoEdu, "")), context));
				A1181NiDesc = GetPar( "NiDesc");
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GXSGADCEDNIID450( AV7TipoEdu, A1181NiDesc) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_DCEDARID") == 0 )
			{
				A1368DCEdArDesc = GetPar( "DCEdArDesc");
				AssignAttri("", false, "A1368DCEdArDesc", A1368DCEdArDesc);
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GXSGADCEDARID450( A1368DCEdArDesc) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_DCCARRID") == 0 )
			{
				A1362DCCarrDesc = GetPar( "DCCarrDesc");
				AssignAttri("", false, "A1362DCCarrDesc", A1362DCCarrDesc);
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GXSGADCCARRID450( A1362DCCarrDesc) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_DCEDNIID") == 0 )
			{
				AV7TipoEdu = GetPar( "TipoEdu");
				AssignAttri("", false, "AV7TipoEdu", AV7TipoEdu);
				GxWebStd.gx_hidden_field( context, "gxhash_vTIPOEDU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7TipoEdu, "")), context));
				A1181NiDesc = GetPar( "NiDesc");
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GXSGADCEDNIID450( AV7TipoEdu, A1181NiDesc) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_DCEDNIID") == 0 )
			{
				AV7TipoEdu = GetPar( "TipoEdu");
				h1356DCEdNiId = GetPar( "h1356DCEdNiId");
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GXHCADCEDNIID45169( AV7TipoEdu, h1356DCEdNiId) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_DCEDARID") == 0 )
			{
				A1368DCEdArDesc = GetPar( "DCEdArDesc");
				AssignAttri("", false, "A1368DCEdArDesc", A1368DCEdArDesc);
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GXSGADCEDARID450( A1368DCEdArDesc) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_DCEDARID") == 0 )
			{
				h1367DCEdArId = GetPar( "h1367DCEdArId");
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GXHCADCEDARID45169( h1367DCEdArId) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_DCCARRID") == 0 )
			{
				A1362DCCarrDesc = GetPar( "DCCarrDesc");
				AssignAttri("", false, "A1362DCCarrDesc", A1362DCCarrDesc);
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GXSGADCCARRID450( A1362DCCarrDesc) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_DCCARRID") == 0 )
			{
				h1361DCCarrId = GetPar( "h1361DCCarrId");
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GXHCADCCARRID45169( h1361DCCarrId) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_DCEDUID") == 0 )
			{
				// Each of the six values is parsed, echoed to the client and, except for the mode,
				// given a signed token before the aggregate-select handler gets them all.
				AV9DCEduId = (short)(NumberUtil.Val( GetPar( "DCEduId"), "."));
				AssignAttri("", false, "AV9DCEduId", StringUtil.LTrimStr( (decimal)(AV9DCEduId), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vDCEDUID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9DCEduId), "ZZZ9"), context));
				Gx_mode = GetPar( "Mode");
				AssignAttri("", false, "Gx_mode", Gx_mode);
				A95CarId = (short)(NumberUtil.Val( GetPar( "CarId"), "."));
				AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
				A1261CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
				AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
				GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
				A1315DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
				AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
				A1317DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
				AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GX1ASADCEDUID45169( AV9DCEduId, Gx_mode, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_26") == 0 )
			{
				// This id is held as an int and echoed with up to 6 digits, unlike the 4-digit
				// short ids.
				A1356DCEdNiId = (int)(NumberUtil.Val( GetPar( "DCEdNiId"), "."));
				AssignAttri("", false, "A1356DCEdNiId", StringUtil.LTrimStr( (decimal)(A1356DCEdNiId), 6, 0));
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					gxLoad_26 (A1356DCEdNiId) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_27") == 0 )
			{
				A1361DCCarrId = GetPar( "DCCarrId");
				// Clearing the n flag marks the attribute as not null before the load uses it.
				n1361DCCarrId = false;
				AssignAttri("", false, "A1361DCCarrId", A1361DCCarrId);
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					gxLoad_27 (A1361DCCarrId) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_28") == 0 )
			{
				A1367DCEdArId = (int)(NumberUtil.Val( GetPar( "DCEdArId"), "."));
				n1367DCEdArId = false;
				AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrimStr( (decimal)(A1367DCEdArId), 6, 0));
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					gxLoad_28 (A1367DCEdArId) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// An event call only switches to event mode and re-reads CarId; it does not
				// return, so processing continues with the cookie check and control setup below.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "CarId");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				// Full Ajax events take the same path but do not call setAjaxEventMode.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "CarId");
			}
			else
			{
				// Any other first parameter is treated as a normal page request, validated with
				// IsValidAjaxCall(false), and the undecrypted parameter is restored.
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
			// GXKey is taken from the session cookie, decrypted with the server key, and used
			// below to decrypt the query string.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// A missing or blank session cookie produces a 403 page and sets GxWebError, which
			// also stops the query-string step.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) ) )
			{
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
			// Runs only for a non-empty query string on a non-Ajax request that has no error yet.
			if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0) && GxWebError == 0 && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
				// The last 6 characters must equal the checksum of the rest, and the rest must
				// begin with the page name; for a 40-character decrypted string, the first 34 are
				// checked, and after removing the 19-character page name, 15 remain as the query
				// string.
				if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), GeneXus.Encryption.Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "dcreqeducacion.aspx")), "dcreqeducacion.aspx") == 0 ) )
				{
					SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "dcreqeducacion.aspx"))));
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
			// Only ordinary requests read the key values from the parameters; the Ajax branches
			// above read their own and have already returned.
			if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "CarId");
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				if ( ! ( entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					// CarId comes from the first parameter; the remaining values are read only
					// when that parameter is not "viewer".
					A95CarId = (short)(NumberUtil.Val( gxfirstwebparm, "."));
					AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
					if ( ! ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) ) )
					{
						A1261CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
						AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
						GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
						A1315DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
						AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
						A1317DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
						AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
						AV9DCEduId = (short)(NumberUtil.Val( GetPar( "DCEduId"), "."));
						AssignAttri("", false, "AV9DCEduId", StringUtil.LTrimStr( (decimal)(AV9DCEduId), 4, 0));
						// Each value that gets a token is formatted the same way as in the
						// aggregate-select branch ("ZZZ9" for shorts), so the tokens computed on
						// both paths can match.
						GxWebStd.gx_hidden_field( context, "gxhash_vDCEDUID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9DCEduId), "ZZZ9"), context));
						AV7TipoEdu = GetPar( "TipoEdu");
						AssignAttri("", false, "AV7TipoEdu", AV7TipoEdu);
						GxWebStd.gx_hidden_field( context, "gxhash_vTIPOEDU", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7TipoEdu, "")), context));
						Gx_mode = GetPar( "Mode");
						AssignAttri("", false, "Gx_mode", Gx_mode);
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
			// init_web_controls runs with JS output suppressed for SPA requests, in the same way
			// as the parameter parsing above.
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
			if ( ! context.isSpaRequest( ) )
			{
				// Metadata items are added only for full page requests, not for SPA requests.
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
				}
				Form.Meta.addItem("description", "Requisito - Educación", 0) ;
			}
			// Clears the redirect location, user-return flag and handled flag before this request
			// is processed.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			if ( context.isAjaxRequest( ) )
			{
			}
			else
			{
				// On a non-Ajax load, focus starts on the cmbDCEdRD combobox.
				GX_FocusControl = cmbDCEdRD_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Humano");
			// Without local storage support, the current URL is pushed on the context.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		protected void fix_multi_value_controls( )
		{
			// When the combobox has items, the field is passed through getValidValue so it matches
			// the list; an empty list leaves the field as it is.
			if ( cmbDCEdRD.ItemCount > 0 )
			{
				A1359DCEdRD = cmbDCEdRD.getValidValue(A1359DCEdRD);
				AssignAttri("", false, "A1359DCEdRD", A1359DCEdRD);
			}
			if ( context.isAjaxRequest( ) )
			{
				// On Ajax requests the current value and the item list are sent back to the
				// client, even when the list is empty.
				cmbDCEdRD.CurrentValue = StringUtil.RTrim( A1359DCEdRD);
				AssignProp("", false, cmbDCEdRD_Internalname, "Values", cmbDCEdRD.ToJavascriptSource(), true);
			}
			if ( cmbDCEdCompl.ItemCount > 0 )
			{
				A1360DCEdCompl = cmbDCEdCompl.getValidValue(A1360DCEdCompl);
				AssignAttri("", false, "A1360DCEdCompl", A1360DCEdCompl);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbDCEdCompl.CurrentValue = StringUtil.RTrim( A1360DCEdCompl);
				AssignProp("", false, cmbDCEdCompl_Internalname, "Values", cmbDCEdCompl.ToJavascriptSource(), true);
			}
			if ( cmbDCEdNiForm.ItemCount > 0 )
			{
				A1358DCEdNiForm = cmbDCEdNiForm.getValidValue(A1358DCEdNiForm);
				AssignAttri("", false, "A1358DCEdNiForm", A1358DCEdNiForm);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbDCEdNiForm.CurrentValue = StringUtil.RTrim( A1358DCEdNiForm);
				AssignProp("", false, cmbDCEdNiForm_Internalname, "Values", cmbDCEdNiForm.ToJavascriptSource(), true);
			}
			if ( dynDCArId.ItemCount > 0 )
			{
				// The short id is turned into a trimmed string (7 becomes "7") so it can be
				// compared with the combo values, then parsed back; the token is refreshed because
				// the value may have changed.
				A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
				AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
				AssignProp("", false, dynDCArId_Internalname, "Values", dynDCArId.ToJavascriptSource(), true);
			}
		}

		protected void Draw( )
		{
			// Ajax requests suppress output, and nothing is drawn when a redirect is pending;
			// fix_multi_value_controls runs after DrawControls, so the combo values it sets are
			// the ones sent.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		public override void webExecute( )
		{
			// Objects are created and initialized only on the first run for this instance.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// Page requests without an error are rendered through the master page, which gets a
			// new context sharing this handle, data stores and HttpContext, and is linked to this
			// page through setDataArea.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[]{ new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
			}
			if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
			{
				enableOutput();
				if ( ! context.isAjaxRequest( ) )
				{
					context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
				}
				// Unless a redirect is pending, the JSON response is appended; otherwise headers
				// are rendered, the redirect goes to wjLoc and queued Ajax commands are sent.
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
			// cleanup runs on every path, including requests that ended with GxWebError set.
			cleanup();
		}
	}
}
