/*
 * Serves a web component that shows a grid (Gridcomp) driven by A95CarId, the date AV11CoCaFecVig
 * and the two short ids AV51DCArId and AV52DCDepId. The component can be started through execute,
 * which stores those four values and runs webExecute, or through an HTTP request, which INITWEB
 * reads. INITWEB looks at the first request parameter to choose a branch: dynamic call, dynamic
 * component load, Ajax event, new grid row, grid refresh, or an ordinary request. Each branch
 * validates the call and sets GxWebError to 1 when validation fails. webExecute then disables the
 * display-only controls, reads A116CarDesc1 through cursor 0 and calls WS462, and for Ajax
 * requests writes a JSON response or a redirect. All of this shares state through the instance
 * fields declared below.
 */
using System;
using System.Net;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class cocargos : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Parameterless constructor for a top-level run. It builds its own context, loads the data
		/// stores into it, and takes three stores by name. It sets IsMain to true. The default
		/// theme is applied only when sPrefix has zero length.
		/// </summary>
		public cocargos( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			if (StringUtil.Len(sPrefix) == 0)
			{
				context.SetDefaultTheme("Humano");
			}
		}

		/// <summary>
		/// Constructor for a component hosted inside another object's context. It reuses the
		/// caller's context without calling LoadDataStores, so the three named stores must already
		/// be present on that context. IsMain is false here.
		/// </summary>
		public cocargos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the four arguments into the fields that the cursor and componentprepare read
		/// later, then starts the web pipeline. A95CarId is the value that webExecute passes to
		/// cursor 0.
		/// </summary>
		public void execute( short aP0_CarId ,
                           DateTime aP1_CoCaFecVig ,
                           short aP2_DCArId ,
                           short aP3_DCDepId )
		{
			this.A95CarId = aP0_CarId;
			this.AV11CoCaFecVig = aP1_CoCaFecVig;
			this.AV51DCArId = aP2_DCArId;
			this.AV52DCDepId = aP3_DCDepId;
			executePrivate();
		}

		/// <summary>
		/// Clears isStatic before entering webExecute, so this run goes through the full request
		/// pipeline.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// A non-empty prefix marks the component as embedded. With a prefix set, INITWEB skips all
		/// request-parameter parsing and PushCurrentUrl, and webExecute skips ValidateSpaRequest.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Creates the radio, checkbox and combobox controls. webExecute calls this once, while
		/// initialized is still 0, and before initialize.
		/// </summary>
		protected override void createObjects( )
		{
			radCoCCompTip = new GXRadio();
			chkavHaycomp = new GXCheckbox();
			dynavDcarid = new GXCombobox();
		}

		/// <summary>
		/// Reads request parameters and routes the request. Every branch that handles an Ajax call
		/// returns early. On a validation failure it sets GxWebError to 1, which makes webExecute
		/// skip page processing.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				// nGotPars equal to 0 means the request parameters have not been read yet for this
				// run.
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetFirstPar( "CarId");
					// The raw value is kept before DecryptAjaxCall replaces it. For an ordinary
					// request the raw value is restored further down, so later code sees the
					// parameter as it was sent.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// Remembers whether JS output was on before an SPA request turns it off. The
					// saved value lets the same output be switched back on after routing.
					toggleJsOutput = isJsOutputEnabled( );
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
					// "dyncall" runs in Ajax call mode and hands the next positional parameter to
					// dyncall. Nothing after this branch in INITWEB runs.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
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
					// "dyncomponent" loads the component on demand. It reads both prefixes and the
					// four key values by name, and echoes each value back to the client through
					// AssignAttri. It then runs prepare, start and draw, with the draw wrapped
					// between ajax_rspStartCmp and ajax_rspEndCmp.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( IsValidAjaxCall( true) )
						{
							// Setting nDynComponent to 1 here is what lets webExecute continue
							// past its final check instead of throwing.
							nDynComponent = 1;
							sCompPrefix = GetPar( "sCompPrefix");
							sSFPrefix = GetPar( "sSFPrefix");
							// Parses the text with "." as the decimal separator, rounds to 18
							// decimal places with banker's rounding, and casts to short. A whole
							// number such as "12" passes through as 12, and the cast drops any
							// fraction, so "3.7" becomes 3.
							A95CarId = (short)(Math.Round(NumberUtil.Val( GetPar( "CarId"), "."), 18, MidpointRounding.ToEven));
							AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
							AV11CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
							// The date is sent back to the client in the "99/99/99" picture, not
							// in its parsed DateTime form.
							AssignAttri(sPrefix, false, "AV11CoCaFecVig", context.localUtil.Format(AV11CoCaFecVig, "99/99/99"));
							AV51DCArId = (short)(Math.Round(NumberUtil.Val( GetPar( "DCArId"), "."), 18, MidpointRounding.ToEven));
							AssignAttri(sPrefix, false, "AV51DCArId", StringUtil.LTrimStr( (decimal)(AV51DCArId), 4, 0));
							AV52DCDepId = (short)(Math.Round(NumberUtil.Val( GetPar( "DCDepId"), "."), 18, MidpointRounding.ToEven));
							AssignAttri(sPrefix, false, "AV52DCDepId", StringUtil.LTrimStr( (decimal)(AV52DCDepId), 4, 0));
							setjustcreated();
							// componentprepare receives the values in this fixed order: the two
							// prefixes, then CarId, the date, DCArId and DCDepId.
							componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,(short)A95CarId,(DateTime)AV11CoCaFecVig,(short)AV51DCArId,(short)AV52DCDepId});
							componentstart();
							context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
							componentdraw();
							context.httpAjaxContext.ajax_rspEndCmp();
						}
						else
						{
							GxWebError = 1;
						}
						return  ;
					}
					// An Ajax event sets event mode and validates the call. It then reads the
					// CarId parameter again and continues through the normal page flow.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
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
						// A full Ajax event is validated without first switching to event mode.
						// After validation it follows the same re-read as the branch above.
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetFirstPar( "CarId");
					}
					else
					{
						// Adds one grid row. The row count, index and prefix are read by name, but
						// the two button visibilities are read by position through GetNextPar. The
						// client must therefore send them in this order: delete button first, then
						// modify button.
						if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcomp") == 0 )
						{
							nRC_GXsfl_12 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_12"), "."), 18, MidpointRounding.ToEven));
							nGXsfl_12_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_12_idx"), "."), 18, MidpointRounding.ToEven));
							sGXsfl_12_idx = GetPar( "sGXsfl_12_idx");
							sPrefix = GetPar( "sPrefix");
							edtavBtneliminar_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
							// The last argument is true unless the grid is refreshing. When
							// bGXsfl_12_Refreshing is true, the visibility change is not marked
							// for the client.
							AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_12_Refreshing);
							edtavBtnmodificar_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
							AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_12_Refreshing);
							// Validation happens only after all parameters are read. A failed
							// check still leaves the visibility fields changed, but GxWebError
							// stops any further work.
							setAjaxCallMode();
							if ( ! IsValidAjaxCall( true) )
							{
								GxWebError = 1;
								return  ;
							}
							gxnrGridcomp_newrow( ) ;
							return  ;
						}
						// Refreshes the grid. Named parameters are interleaved with three
						// positional GetNextPar reads: the combobox JSON, then the delete
						// visibility, then the modify visibility. Those positional values must
						// arrive in that order.
						if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridcomp") == 0 )
						{
							AV11CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
							dynavDcarid.FromJSonString( GetNextPar( ));
							// The same "DCArId" and "DCDepId" request values fill both the AV and
							// the A fields further down, so both copies start out equal.
							AV51DCArId = (short)(Math.Round(NumberUtil.Val( GetPar( "DCArId"), "."), 18, MidpointRounding.ToEven));
							AV52DCDepId = (short)(Math.Round(NumberUtil.Val( GetPar( "DCDepId"), "."), 18, MidpointRounding.ToEven));
							A95CarId = (short)(Math.Round(NumberUtil.Val( GetPar( "CarId"), "."), 18, MidpointRounding.ToEven));
							AV37respuesta = GetPar( "respuesta");
							AV14CoCaFecVigP = context.localUtil.ParseDateParm( GetPar( "CoCaFecVigP"));
							AV17CoCIdP = (int)(Math.Round(NumberUtil.Val( GetPar( "CoCIdP"), "."), 18, MidpointRounding.ToEven));
							AV18CoCNom = GetPar( "CoCNom");
							edtavBtneliminar_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
							AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_12_Refreshing);
							edtavBtnmodificar_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
							AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_12_Refreshing);
							AV15CoCaPonderaT = (int)(Math.Round(NumberUtil.Val( GetPar( "CoCaPonderaT"), "."), 18, MidpointRounding.ToEven));
							AV42flagGradoRequerido = (short)(Math.Round(NumberUtil.Val( GetPar( "flagGradoRequerido"), "."), 18, MidpointRounding.ToEven));
							A1408CoEId1 = (short)(Math.Round(NumberUtil.Val( GetPar( "CoEId1"), "."), 18, MidpointRounding.ToEven));
							A1246CoENA = GetPar( "CoENA");
							A1411CoEGrado = GetPar( "CoEGrado");
							AV38HayComp = StringUtil.StrToBool( GetPar( "HayComp"));
							A1315DCArId = (short)(Math.Round(NumberUtil.Val( GetPar( "DCArId"), "."), 18, MidpointRounding.ToEven));
							A1317DCDepId = (short)(Math.Round(NumberUtil.Val( GetPar( "DCDepId"), "."), 18, MidpointRounding.ToEven));
							sPrefix = GetPar( "sPrefix");
							// Default properties are reset after the prefix is read, so they apply
							// to the prefix this request carries.
							init_default_properties( ) ;
							setAjaxCallMode();
							if ( ! IsValidAjaxCall( true) )
							{
								GxWebError = 1;
								return  ;
							}
							// Passes seventeen values in a fixed order that must match the
							// parameter list of gxgrGridcomp_refresh. The JSON built up on the
							// context is then appended as the response.
							gxgrGridcomp_refresh( AV11CoCaFecVig, AV51DCArId, AV52DCDepId, A95CarId, AV37respuesta, AV14CoCaFecVigP, AV17CoCIdP, AV18CoCNom, AV15CoCaPonderaT, AV42flagGradoRequerido, A1408CoEId1, A1246CoENA, A1411CoEGrado, AV38HayComp, A1315DCArId, A1317DCDepId, sPrefix) ;
							AddString( context.getJSONResponse( )) ;
							return  ;
						}
						// Any other first parameter is treated as an ordinary request and
						// validated with the false flag. The raw value saved earlier is then put
						// back.
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
					// Turns JS output back on only for an SPA request, and only if it was enabled
					// before routing began.
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
			}
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				// A top-level component records the current URL on the server side only when the
				// client has no local storage.
				if ( ! ( context.IsLocalStorageSupported( ) ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Entry point for both execute and HTTP requests. Object creation and initialize run only
		/// while initialized is 0. INITWEB always runs. The rest of the pipeline runs only outside
		/// Ajax call mode, which the dyncall, new-row and refresh branches set before returning.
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
				if ( StringUtil.Len(sPrefix) == 0 )
				{
					ValidateSpaRequest();
				}
				// PA462 runs before the GxWebError check, and the main work below proceeds only if
				// the error flag is still 0 and call mode was not entered.
				PA462( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					context.Gx_err = 0;
					// Fifteen controls are made read-only. The ten grid columns pass
					// !bGXsfl_12_Refreshing as the last argument. The five standalone fields
					// always pass true.
					edtavCol1_Enabled = 0;
					AssignProp(sPrefix, false, edtavCol1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol1_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					edtavCol2_Enabled = 0;
					AssignProp(sPrefix, false, edtavCol2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol2_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					edtavCol3_Enabled = 0;
					AssignProp(sPrefix, false, edtavCol3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol3_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					edtavCol4_Enabled = 0;
					AssignProp(sPrefix, false, edtavCol4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol4_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					edtavCol5_Enabled = 0;
					AssignProp(sPrefix, false, edtavCol5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol5_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					edtavCol6_Enabled = 0;
					AssignProp(sPrefix, false, edtavCol6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol6_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					edtavCol7_Enabled = 0;
					AssignProp(sPrefix, false, edtavCol7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol7_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					edtavCol8_Enabled = 0;
					AssignProp(sPrefix, false, edtavCol8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol8_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					edtavCol9_Enabled = 0;
					AssignProp(sPrefix, false, edtavCol9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol9_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					edtavCol10_Enabled = 0;
					AssignProp(sPrefix, false, edtavCol10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol10_Enabled), 5, 0), !bGXsfl_12_Refreshing);
					edtavCocaponderat_Enabled = 0;
					AssignProp(sPrefix, false, edtavCocaponderat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCocaponderat_Enabled), 5, 0), true);
					edtavCalifmax_Enabled = 0;
					AssignProp(sPrefix, false, edtavCalifmax_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifmax_Enabled), 5, 0), true);
					edtavCalifmin_Enabled = 0;
					AssignProp(sPrefix, false, edtavCalifmin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifmin_Enabled), 5, 0), true);
					edtavCalifreq_Enabled = 0;
					AssignProp(sPrefix, false, edtavCalifreq_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifreq_Enabled), 5, 0), true);
					edtavCalifreqreled_Enabled = 0;
					AssignProp(sPrefix, false, edtavCalifreqreled_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifreqreled_Enabled), 5, 0), true);
					/* Using cursor H00462 */
					pr_default.execute(0, new Object[] {A95CarId});
					// Only the first buffer entry is read, so the description comes from the first
					// row the cursor returns for A95CarId. The companion n flag holds its null
					// indicator.
					A116CarDesc1 = H00462_A116CarDesc1[0];
					n116CarDesc1 = H00462_n116CarDesc1[0];
					// Cursor 0 is closed right after the single read, so it is free for later use
					// of pr_default in this run.
					pr_default.close(0);
					WS462( ) ;
					// Outside Ajax call mode the page may only run after the "dyncomponent" branch
					// has set nDynComponent to 1. Otherwise a WebException is thrown after WS462
					// has already run.
					if ( ! isAjaxCallMode( ) )
					{
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				// For an Ajax request, output is switched back on and the JSON response is
				// written, unless a redirect is pending.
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
						// On a redirect, output is turned off for Ajax requests before the headers
						// are rendered. The client is then sent to wjLoc, and any queued Ajax
						// commands are dispatched.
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
			// Runs at the end of every path that returns normally. The WebException thrown above
			// skips it, because there is no try/finally here.
			cleanup();
		}

		/// <summary>
		/// Writes the HTML head using the meta entries gathered on Form.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Key value sent to cursor 0 and to componentprepare. It is set by execute, by the
		/// dyncomponent branch, or by the grid refresh branch.
		/// </summary>
		private short A95CarId ;
		private short AV51DCArId ;
		private short AV52DCDepId ;
		private short wcpOA95CarId ;
		private short wcpOAV51DCArId ;
		private short wcpOAV52DCDepId ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		/// <summary>
		/// 0 means the request may proceed. INITWEB sets it to 1 whenever IsValidAjaxCall fails.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Stays 0 unless the request came through the "dyncomponent" branch. webExecute throws
		/// when it is 0 outside Ajax call mode.
		/// </summary>
		private short nDynComponent ;
		private short AV42flagGradoRequerido ;
		private short A1408CoEId1 ;
		private short A1315DCArId ;
		private short A1317DCDepId ;
		/// <summary>
		/// While this is 0, webExecute calls createObjects and initialize before routing.
		/// </summary>
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		private short nDraw ;
		private short nDoneStart ;
		private short A1262CoCaPonder ;
		private short A1263CoCaEId1 ;
		private short A1264CoCaOrden ;
		private short A1416CoCCompTip ;
		private short nDonePA ;
		private short subGridcomp_Backcolorstyle ;
		private short subGridcomp_Sortable ;
		private short A1407CoEId ;
		private short AV36MaxEscala ;
		private short GXt_int1 ;
		private short AV43califReqRel ;
		private short GXt_int2 ;
		private short GRIDCOMP_nEOF ;
		private short gxcookieaux ;
		private short AV19col ;
		private short subGridcomp_Titlebackstyle ;
		private short subGridcomp_Allowselection ;
		private short subGridcomp_Allowhovering ;
		private short subGridcomp_Allowcollapsing ;
		private short subGridcomp_Collapsed ;
		private short nGXWrapped ;
		private short subGridcomp_Backstyle ;
		/// <summary>
		/// Visibility values for the delete and modify buttons. They are taken by position from
		/// new-row and refresh requests and then pushed to the client with AssignProp.
		/// </summary>
		private int edtavBtneliminar_Visible ;
		private int edtavBtnmodificar_Visible ;
		/// <summary>
		/// Row count read from the new-row request by the name "nRC_GXsfl_12".
		/// </summary>
		private int nRC_GXsfl_12 ;
		private int AV17CoCIdP ;
		private int AV15CoCaPonderaT ;
		private int edtavCol1_Enabled ;
		private int edtavCol2_Enabled ;
		private int edtavCol3_Enabled ;
		private int edtavCol4_Enabled ;
		private int edtavCol5_Enabled ;
		private int edtavCol6_Enabled ;
		private int edtavCol7_Enabled ;
		private int edtavCol8_Enabled ;
		private int edtavCol9_Enabled ;
		private int edtavCol10_Enabled ;
		private int edtavCocaponderat_Enabled ;
		private int edtavCalifmax_Enabled ;
		private int edtavCalifmin_Enabled ;
		private int edtavCalifreq_Enabled ;
		private int edtavCalifreqreled_Enabled ;
		private int A1253CoCId ;
		private int gxdynajaxindex ;
		private int subGridcomp_Islastpage ;
		private int AV16CoCId ;
		private int tblOcultas_Visible ;
		private int tblTblpuntaje_Visible ;
		private int lblTextblock1_Visible ;
		private int lblTxtrequerido_Visible ;
		private int edtavCalifreq_Visible ;
		private int edtavCalifreqreled_Visible ;
		private int edtavCol1_Backcolor ;
		private int edtavCol2_Backcolor ;
		private int edtavCol3_Backcolor ;
		private int edtavCol4_Backcolor ;
		private int edtavCol5_Backcolor ;
		private int edtavCol6_Backcolor ;
		private int edtavCol7_Backcolor ;
		private int edtavCol8_Backcolor ;
		private int edtavCol9_Backcolor ;
		private int edtavCol10_Backcolor ;
		private int edtavCol10_Visible ;
		private int edtavCol9_Visible ;
		private int edtavCol8_Visible ;
		private int edtavCol7_Visible ;
		private int edtavCol6_Visible ;
		private int edtavCol5_Visible ;
		private int edtavCol4_Visible ;
		private int edtavCol3_Visible ;
		private int edtavCol2_Visible ;
		private int subGridcomp_Titlebackcolor ;
		private int subGridcomp_Allbackcolor ;
		private int subGridcomp_Selectedindex ;
		private int subGridcomp_Selectioncolor ;
		private int subGridcomp_Hoveringcolor ;
		private int idxLst ;
		private int subGridcomp_Backcolor ;
		private int edtavBtnup_Enabled ;
		private int edtavBtnup_Visible ;
		private int edtavBtndown_Enabled ;
		private int edtavBtndown_Visible ;
		private int edtavCol1_Visible ;
		private int edtavBtnmodificar_Enabled ;
		private int edtavBtneliminar_Enabled ;
		private long GRIDCOMP_nCurrentRecord ;
		private long GRIDCOMP_nFirstRecordOnPage ;
		private decimal AV39califMax ;
		private decimal AV40califMin ;
		private decimal AV41califReq ;
		/// <summary>
		/// First request parameter after decryption. The _bkp copy keeps the raw form so it can be
		/// restored for ordinary requests.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Empty for a top-level component. It is set by SetPrefix, and the new-row and refresh
		/// branches can also overwrite it from the request.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string edtavBtneliminar_Internalname ;
		private string edtavBtnmodificar_Internalname ;
		private string AV37respuesta ;
		private string AV18CoCNom ;
		private string A1246CoENA ;
		private string A1411CoEGrado ;
		private string edtavCol1_Internalname ;
		private string edtavCol2_Internalname ;
		private string edtavCol3_Internalname ;
		private string edtavCol4_Internalname ;
		private string edtavCol5_Internalname ;
		private string edtavCol6_Internalname ;
		private string edtavCol7_Internalname ;
		private string edtavCol8_Internalname ;
		private string edtavCol9_Internalname ;
		private string edtavCol10_Internalname ;
		private string edtavCocaponderat_Internalname ;
		private string edtavCalifmax_Internalname ;
		private string edtavCalifmin_Internalname ;
		private string edtavCalifreq_Internalname ;
		private string edtavCalifreqreled_Internalname ;
		private string scmdbuf ;
		/// <summary>
		/// Filled from the first row of cursor 0. n116CarDesc1 holds the matching null indicator.
		/// </summary>
		private string A116CarDesc1 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string GX_FocusControl ;
		private string sStyleString ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavBtnup_Internalname ;
		private string edtavBtndown_Internalname ;
		private string A1254CoCNom ;
		private string edtCoCNom_Internalname ;
		private string edtCoCaPonder_Internalname ;
		private string AV20col1 ;
		private string AV22col2 ;
		private string AV23col3 ;
		private string AV24col4 ;
		private string AV25col5 ;
		private string AV26col6 ;
		private string AV27col7 ;
		private string AV28col8 ;
		private string AV29col9 ;
		private string AV21col10 ;
		private string edtCoCId_Internalname ;
		private string edtCoCaFecVig_Internalname ;
		private string edtCoCaEId1_Internalname ;
		private string edtCoCaOrden_Internalname ;
		private string radCoCCompTip_Internalname ;
		private string GXDecQS ;
		private string gxwrpcisep ;
		private string dynavDcarid_Internalname ;
		private string AV44califReqRelEd ;
		private string edtavRespuesta_Internalname ;
		private string edtavCocidp_Internalname ;
		private string edtavCocafecvigp_Internalname ;
		private string edtavCocid_Internalname ;
		private string edtavMaxescala_Internalname ;
		private string edtavCocafecvign_Internalname ;
		private string chkavHaycomp_Internalname ;
		private string edtavCocnom_Internalname ;
		private string hsh ;
		private string tblOcultas_Internalname ;
		private string AV50AudDescripcion ;
		private string tblTblpuntaje_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTxtrequerido_Internalname ;
		private string edtCoCNom_Linktarget ;
		private string edtCoCNom_Link ;
		private string Gx_msg ;
		private string TempTags ;
		private string edtavRespuesta_Jsonclick ;
		private string edtavCocidp_Jsonclick ;
		private string edtavCocafecvigp_Jsonclick ;
		private string edtavCocid_Jsonclick ;
		private string edtavMaxescala_Jsonclick ;
		private string edtavCocafecvign_Jsonclick ;
		private string ClassString ;
		private string StyleString ;
		private string edtavCocnom_Jsonclick ;
		private string edtavDcdepid_Internalname ;
		private string edtavDcdepid_Jsonclick ;
		private string dynavDcarid_Jsonclick ;
		private string tblTable5_Internalname ;
		private string tblTable9_Internalname ;
		private string lblTextblock_Internalname ;
		private string lblTextblock_Jsonclick ;
		private string edtavCalifmax_Jsonclick ;
		private string lblTextblockcarid4_Internalname ;
		private string lblTextblockcarid4_Jsonclick ;
		private string edtavCalifmin_Jsonclick ;
		private string lblTextblock1_Jsonclick ;
		private string lblTxtrequerido_Jsonclick ;
		private string edtavCalifreq_Jsonclick ;
		private string edtavCalifreqreled_Jsonclick ;
		private string tblTable3_Internalname ;
		private string lblTextblockcarid2_Internalname ;
		private string lblTextblockcarid2_Jsonclick ;
		private string edtavCocaponderat_Jsonclick ;
		private string tblTable2_Internalname ;
		private string subGridcomp_Internalname ;
		private string subGridcomp_Class ;
		private string subGridcomp_Linesclass ;
		private string subGridcomp_Header ;
		private string sCtrlA95CarId ;
		private string sCtrlAV11CoCaFecVig ;
		private string sCtrlAV51DCArId ;
		private string sCtrlAV52DCDepId ;
		private string sImgUrl ;
		private string edtavBtnup_Jsonclick ;
		private string edtavBtndown_Jsonclick ;
		private string ROClassString ;
		private string edtCoCNom_Jsonclick ;
		private string edtCoCaPonder_Jsonclick ;
		private string edtavCol1_Jsonclick ;
		private string edtavCol2_Jsonclick ;
		private string edtavCol3_Jsonclick ;
		private string edtavCol4_Jsonclick ;
		private string edtavCol5_Jsonclick ;
		private string edtavCol6_Jsonclick ;
		private string edtavCol7_Jsonclick ;
		private string edtavCol8_Jsonclick ;
		private string edtavCol9_Jsonclick ;
		private string edtavCol10_Jsonclick ;
		private string edtavBtnmodificar_Jsonclick ;
		private string edtavBtneliminar_Jsonclick ;
		private string edtCoCId_Jsonclick ;
		private string edtCoCaFecVig_Jsonclick ;
		private string edtCoCaEId1_Jsonclick ;
		private string edtCoCaOrden_Jsonclick ;
		private string GXCCtl ;
		private string radCoCCompTip_Jsonclick ;
		private DateTime AV11CoCaFecVig ;
		private DateTime wcpOAV11CoCaFecVig ;
		private DateTime AV14CoCaFecVigP ;
		private DateTime A1261CoCaFecVig ;
		private DateTime AV13CoCaFecVigN ;
		private bool entryPointCalled ;
		/// <summary>
		/// Records whether JS output was enabled before an SPA request turned it off, so INITWEB
		/// can restore it.
		/// </summary>
		private bool toggleJsOutput ;
		private bool AV38HayComp ;
		private bool n116CarDesc1 ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool n1407CoEId ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		private bool AV10BtnUp_IsBlob ;
		private bool AV7BtnDown_IsBlob ;
		private bool AV9BtnModificar_IsBlob ;
		private bool AV8BtnEliminar_IsBlob ;
		private string AV57Btnup_GXI ;
		private string AV58Btndown_GXI ;
		private string AV55Btnmodificar_GXI ;
		private string AV56Btneliminar_GXI ;
		private string AV10BtnUp ;
		private string AV7BtnDown ;
		private string AV9BtnModificar ;
		private string AV8BtnEliminar ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private GXProperties forbiddenHiddens ;
		private GXWebGrid GridcompContainer ;
		private GXWebRow GridcompRow ;
		private GXWebColumn GridcompColumn ;
		private GXWebForm Form ;
		/// <summary>
		/// Each of these three stores is fetched by name from the context in both constructors.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private GXRadio radCoCCompTip ;
		private GXCheckbox chkavHaycomp ;
		private GXCombobox dynavDcarid ;
		/// <summary>
		/// Provider on which webExecute executes and then closes cursor 0.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers for cursor 0. Only index 0 is read, into A116CarDesc1 and its null flag.
		/// </summary>
		private string[] H00462_A116CarDesc1 ;
		private bool[] H00462_n116CarDesc1 ;
		private short[] H00463_A1315DCArId ;
		private string[] H00463_A1316DCArDesc ;
		private short[] H00464_A1315DCArId ;
		private string[] H00464_A1316DCArDesc ;
		private short[] H00465_A95CarId ;
		private DateTime[] H00465_A1261CoCaFecVig ;
		private short[] H00465_A1315DCArId ;
		private short[] H00465_A1317DCDepId ;
		private short[] H00465_A1407CoEId ;
		private bool[] H00465_n1407CoEId ;
		private short[] H00465_A1416CoCCompTip ;
		private short[] H00465_A1263CoCaEId1 ;
		private string[] H00465_A116CarDesc1 ;
		private bool[] H00465_n116CarDesc1 ;
		private short[] H00465_A1264CoCaOrden ;
		private int[] H00465_A1253CoCId ;
		private short[] H00465_A1262CoCaPonder ;
		private string[] H00465_A1254CoCNom ;
		private string[] H00466_A116CarDesc1 ;
		private bool[] H00466_n116CarDesc1 ;
		private short[] H00467_A1407CoEId ;
		private bool[] H00467_n1407CoEId ;
		private string[] H00467_A1246CoENA ;
		private string[] H00467_A1411CoEGrado ;
		private short[] H00467_A1408CoEId1 ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private short[] H00468_A1315DCArId ;
		private string[] H00468_A1316DCArDesc ;
		private SdtsdtGlobal AV48sdtGlobal ;
		/// <summary>
		/// The grid row index starts at 1. Its four-digit text form "0001" is kept in step in the
		/// two string fields below.
		/// </summary>
		private int nGXsfl_12_idx=1 ;
		private string sGXsfl_12_idx="0001" ;
		private string sGXsfl_12_fel_idx="0001" ;
		/// <summary>
		/// False by default, so the Enabled and Visible changes made to grid controls outside a
		/// refresh are sent to the client.
		/// </summary>
		private bool bGXsfl_12_Refreshing=false ;
	}
}
