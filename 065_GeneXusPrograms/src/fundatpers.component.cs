/*
 * Part of a web component class that edits one record's personal, contact, birth and domicile
 * fields inside a host page. Every control name, hidden field and client assignment is keyed by
 * sPrefix, which is built from the host's component and subfile prefixes. The lifecycle methods
 * take the mode and FunId parameters from the host or from hidden fields and compare them with the
 * previous request's values to decide whether to start fresh. Each lifecycle step swaps in a
 * component-local message list and restores the shared one afterwards. The file also resets the
 * editable attributes, registers styles and scripts, and answers an Ajax suggestion request from a
 * database cursor.
 */
using System;
using System.Security;
using System.Security.Permissions;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class fundatpers : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets every non-key screen variable and table attribute to an empty string, zero or
		/// DateTime.MinValue, clearing each n-prefixed null flag. Each new value is pushed to the
		/// client with AssignAttri under sPrefix. Numbers are sent as left-trimmed text of a fixed
		/// width, so AV40AFunCP = 0 with width 8 goes out as "0".
		/// </summary>
		protected void InitializeNonKey2V42( )
		{
			AV46AFunNom1 = "";
			AssignAttri(sPrefix, false, "AV46AFunNom1", AV46AFunNom1);
			AV47AFunNom2 = "";
			AssignAttri(sPrefix, false, "AV47AFunNom2", AV47AFunNom2);
			AV37AFunApe1 = "";
			AssignAttri(sPrefix, false, "AV37AFunApe1", AV37AFunApe1);
			AV38AFunApe2 = "";
			AssignAttri(sPrefix, false, "AV38AFunApe2", AV38AFunApe2);
			AV40AFunCP = 0;
			AssignAttri(sPrefix, false, "AV40AFunCP", StringUtil.LTrimStr( (decimal)(AV40AFunCP), 8, 0));
			AV49AFunTelef = "";
			AssignAttri(sPrefix, false, "AV49AFunTelef", AV49AFunTelef);
			AV42AFunEmail = "";
			AssignAttri(sPrefix, false, "AV42AFunEmail", AV42AFunEmail);
			AV76AFunEmailInst = "";
			AssignAttri(sPrefix, false, "AV76AFunEmailInst", AV76AFunEmailInst);
			AV48AFunSexo = "";
			AssignAttri(sPrefix, false, "AV48AFunSexo", AV48AFunSexo);
			// DateTime.MinValue stands for an empty date and is sent through the "99/99/9999"
			// picture.
			AV44AFunNacim = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV44AFunNacim", context.localUtil.Format(AV44AFunNacim, "99/99/9999"));
			AV45AFunNacionalidad = "";
			AssignAttri(sPrefix, false, "AV45AFunNacionalidad", AV45AFunNacionalidad);
			AV51ALclNacId = 0;
			AssignAttri(sPrefix, false, "AV51ALclNacId", StringUtil.LTrimStr( (decimal)(AV51ALclNacId), 6, 0));
			AV36AFunActEgr = "";
			AssignAttri(sPrefix, false, "AV36AFunActEgr", AV36AFunActEgr);
			AV41AFunDomici3 = "";
			AssignAttri(sPrefix, false, "AV41AFunDomici3", AV41AFunDomici3);
			AV50ALclDomId = 0;
			AssignAttri(sPrefix, false, "AV50ALclDomId", StringUtil.LTrimStr( (decimal)(AV50ALclDomId), 6, 0));
			AV43AFunEstCivil = "";
			AssignAttri(sPrefix, false, "AV43AFunEstCivil", AV43AFunEstCivil);
			AV39AFunCelular = "";
			AssignAttri(sPrefix, false, "AV39AFunCelular", AV39AFunCelular);
			A1170FunEdad = 0;
			AssignAttri(sPrefix, false, "A1170FunEdad", StringUtil.LTrimStr( (decimal)(A1170FunEdad), 3, 0));
			A84FunApeNom = "";
			AssignAttri(sPrefix, false, "A84FunApeNom", A84FunApeNom);
			A119FunNomApe = "";
			AssignAttri(sPrefix, false, "A119FunNomApe", A119FunNomApe);
			A87FunApe1 = "";
			n87FunApe1 = false;
			AssignAttri(sPrefix, false, "A87FunApe1", A87FunApe1);
			A88FunApe2 = "";
			n88FunApe2 = false;
			AssignAttri(sPrefix, false, "A88FunApe2", A88FunApe2);
			A85FunNom1 = "";
			n85FunNom1 = false;
			AssignAttri(sPrefix, false, "A85FunNom1", A85FunNom1);
			A86FunNom2 = "";
			n86FunNom2 = false;
			AssignAttri(sPrefix, false, "A86FunNom2", A86FunNom2);
			A500FunTelef = "";
			n500FunTelef = false;
			AssignAttri(sPrefix, false, "A500FunTelef", A500FunTelef);
			A1379FunCelular = "";
			AssignAttri(sPrefix, false, "A1379FunCelular", A1379FunCelular);
			A534FunCp = 0;
			n534FunCp = false;
			AssignAttri(sPrefix, false, "A534FunCp", StringUtil.LTrimStr( (decimal)(A534FunCp), 8, 0));
			A535FunEmail = "";
			n535FunEmail = false;
			AssignAttri(sPrefix, false, "A535FunEmail", A535FunEmail);
			A1568FunEmailIn = "";
			n1568FunEmailIn = false;
			AssignAttri(sPrefix, false, "A1568FunEmailIn", A1568FunEmailIn);
			A503FunNacim = DateTime.MinValue;
			n503FunNacim = false;
			AssignAttri(sPrefix, false, "A503FunNacim", context.localUtil.Format(A503FunNacim, "99/99/9999"));
			A1122PaiNacId = "";
			AssignAttri(sPrefix, false, "A1122PaiNacId", A1122PaiNacId);
			A1123PaiNacNom = "";
			AssignAttri(sPrefix, false, "A1123PaiNacNom", A1123PaiNacNom);
			A1124DptNacId = 0;
			AssignAttri(sPrefix, false, "A1124DptNacId", StringUtil.LTrimStr( (decimal)(A1124DptNacId), 3, 0));
			A1125DptNacNom = "";
			AssignAttri(sPrefix, false, "A1125DptNacNom", A1125DptNacNom);
			// The h-prefixed values are cleared but not sent to the client.
			h1119LclNacId = "";
			A1121FunDomici3 = "";
			n1121FunDomici3 = false;
			AssignAttri(sPrefix, false, "A1121FunDomici3", A1121FunDomici3);
			A1126PaiDomId = "";
			AssignAttri(sPrefix, false, "A1126PaiDomId", A1126PaiDomId);
			A1127PaiDomNom = "";
			AssignAttri(sPrefix, false, "A1127PaiDomNom", A1127PaiDomNom);
			A1128DptDomId = 0;
			AssignAttri(sPrefix, false, "A1128DptDomId", StringUtil.LTrimStr( (decimal)(A1128DptDomId), 3, 0));
			A1129DptDomNom = "";
			AssignAttri(sPrefix, false, "A1129DptDomNom", A1129DptDomNom);
			h1130LclDomId = "";
			// These three attributes take values held in AV variables rather than blanks, and
			// A118FunActEgr is set to "A".
			A504FunSexo = AV28FunSexo;
			n504FunSexo = false;
			AssignAttri(sPrefix, false, "A504FunSexo", A504FunSexo);
			A505FunNaciona = AV27FunNacionalidad;
			n505FunNaciona = false;
			AssignAttri(sPrefix, false, "A505FunNaciona", A505FunNaciona);
			A509FunEstCivi = AV26FunEstCivil;
			n509FunEstCivi = false;
			AssignAttri(sPrefix, false, "A509FunEstCivi", A509FunEstCivi);
			A118FunActEgr = "A";
			n118FunActEgr = false;
			AssignAttri(sPrefix, false, "A118FunActEgr", A118FunActEgr);
			// The O-prefixed copies must come after the assignments above, so they capture the
			// reset values. A1130LclDomId and A1119LclNacId are not reset in this method, so their
			// O copies keep whatever those attributes already held.
			O1379FunCelular = A1379FunCelular;
			AssignAttri(sPrefix, false, "A1379FunCelular", A1379FunCelular);
			O509FunEstCivi = A509FunEstCivi;
			n509FunEstCivi = false;
			AssignAttri(sPrefix, false, "A509FunEstCivi", A509FunEstCivi);
			O1130LclDomId = A1130LclDomId;
			n1130LclDomId = false;
			AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
			O1121FunDomici3 = A1121FunDomici3;
			n1121FunDomici3 = false;
			AssignAttri(sPrefix, false, "A1121FunDomici3", A1121FunDomici3);
			O118FunActEgr = A118FunActEgr;
			n118FunActEgr = false;
			AssignAttri(sPrefix, false, "A118FunActEgr", A118FunActEgr);
			O1119LclNacId = A1119LclNacId;
			n1119LclNacId = false;
			AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
			O505FunNaciona = A505FunNaciona;
			n505FunNaciona = false;
			AssignAttri(sPrefix, false, "A505FunNaciona", A505FunNaciona);
			O503FunNacim = A503FunNacim;
			n503FunNacim = false;
			AssignAttri(sPrefix, false, "A503FunNacim", context.localUtil.Format(A503FunNacim, "99/99/9999"));
			O504FunSexo = A504FunSexo;
			n504FunSexo = false;
			AssignAttri(sPrefix, false, "A504FunSexo", A504FunSexo);
			O1568FunEmailIn = A1568FunEmailIn;
			n1568FunEmailIn = false;
			AssignAttri(sPrefix, false, "A1568FunEmailIn", A1568FunEmailIn);
			O535FunEmail = A535FunEmail;
			n535FunEmail = false;
			AssignAttri(sPrefix, false, "A535FunEmail", A535FunEmail);
			O500FunTelef = A500FunTelef;
			n500FunTelef = false;
			AssignAttri(sPrefix, false, "A500FunTelef", A500FunTelef);
			O534FunCp = A534FunCp;
			n534FunCp = false;
			AssignAttri(sPrefix, false, "A534FunCp", StringUtil.LTrimStr( (decimal)(A534FunCp), 8, 0));
			O88FunApe2 = A88FunApe2;
			n88FunApe2 = false;
			AssignAttri(sPrefix, false, "A88FunApe2", A88FunApe2);
			O87FunApe1 = A87FunApe1;
			n87FunApe1 = false;
			AssignAttri(sPrefix, false, "A87FunApe1", A87FunApe1);
			O86FunNom2 = A86FunNom2;
			n86FunNom2 = false;
			AssignAttri(sPrefix, false, "A86FunNom2", A86FunNom2);
			O85FunNom1 = A85FunNom1;
			n85FunNom1 = false;
			AssignAttri(sPrefix, false, "A85FunNom1", A85FunNom1);
			// The Z-prefixed values are cleared without being sent to the client.
			Z84FunApeNom = "";
			Z119FunNomApe = "";
			Z87FunApe1 = "";
			Z88FunApe2 = "";
			Z85FunNom1 = "";
			Z86FunNom2 = "";
			Z500FunTelef = "";
			Z1379FunCelular = "";
			Z534FunCp = 0;
			Z535FunEmail = "";
			Z1568FunEmailIn = "";
			Z504FunSexo = "";
			Z503FunNacim = DateTime.MinValue;
			Z505FunNaciona = "";
			Z509FunEstCivi = "";
			Z1121FunDomici3 = "";
			Z118FunActEgr = "";
			Z1119LclNacId = 0;
			Z1130LclDomId = 0;
		}

		/// <summary>
		/// Sets the key A81FunId from AV34nro before resetting all non-key fields, so the key
		/// survives the reset. The key is sent as text with width 9.
		/// </summary>
		protected void InitAll2V42( )
		{
			A81FunId = AV34nro;
			n81FunId = false;
			AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
			InitializeNonKey2V42( ) ;
		}

		/// <summary>
		/// Copies the four i-prefixed values into their attributes, clears their null flags and
		/// pushes each one to the client.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A118FunActEgr = i118FunActEgr;
			n118FunActEgr = false;
			AssignAttri(sPrefix, false, "A118FunActEgr", A118FunActEgr);
			A504FunSexo = i504FunSexo;
			n504FunSexo = false;
			AssignAttri(sPrefix, false, "A504FunSexo", A504FunSexo);
			A509FunEstCivi = i509FunEstCivi;
			n509FunEstCivi = false;
			AssignAttri(sPrefix, false, "A509FunEstCivi", A509FunEstCivi);
			A505FunNaciona = i505FunNaciona;
			n505FunNaciona = false;
			AssignAttri(sPrefix, false, "A505FunNaciona", A505FunNaciona);
		}

		/// <summary>
		/// Only when no URL has been created, reads the names of the controls that carry the mode
		/// and FunId from positions 0 and 1 of obj. WCParametersGet and WCParametersSet later use
		/// these names.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
			}
			else
			{
				sCtrlGx_mode = (string)getParm(obj,0);
				sCtrlAV8FunId = (string)getParm(obj,1);
			}
		}

		/// <summary>
		/// Properties are re-initialized only for a non-empty combined prefix. The parameters are
		/// then read back from the request.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				initialize_properties( ) ;
			}
			WCParametersGet( ) ;
		}

		/// <summary>
		/// obj carries the component prefix at position 0, the subfile prefix at 1, the mode at 2
		/// and FunId at 3.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			if ( nDoneStart == 0 )
			{
				createObjects();
				initialize();
			}
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "fundatpers", GetJustCreated( ));
			// Full environment and transaction setup runs only on a first, non-dynamic start.
			// Otherwise only the control names and web controls are rebuilt.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITENV( ) ;
				INITTRN( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			// On a POST to an existing instance before the global start, the parameters come from
			// hidden fields. In every other case they come from obj positions 2 and 3.
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				Gx_mode = (string)getParm(obj,2);
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
				AV8FunId = Convert.ToInt32(getParm(obj,3));
				AssignAttri(sPrefix, false, "AV8FunId", StringUtil.LTrimStr( (decimal)(AV8FunId), 9, 0));
			}
			// These hidden fields hold the mode and FunId from the previous request.
			wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
			wcpOAV8FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8FunId"), ",", "."));
			// A change in either parameter forces a fresh start. For example, a previous FunId of
			// 10 and a current one of 12 calls setjustcreated.
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( AV8FunId != wcpOAV8FunId ) ) )
			{
				setjustcreated();
			}
			// The current values become the baseline for the next comparison.
			wcpOGx_mode = Gx_mode;
			wcpOAV8FunId = AV8FunId;
		}

		/// <summary>
		/// For each parameter, if a _CTRL hidden field names a control, the value is read from that
		/// control and pushed to the client. Otherwise it is read from the _PARM hidden field, and
		/// only that value is kept locally.
		/// </summary>
		protected void WCParametersGet( )
		{
			sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
			if ( StringUtil.Len( sCtrlGx_mode) > 0 )
			{
				Gx_mode = cgiGet( sCtrlGx_mode);
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
			}
			sCtrlAV8FunId = cgiGet( sPrefix+"AV8FunId_CTRL");
			if ( StringUtil.Len( sCtrlAV8FunId) > 0 )
			{
				AV8FunId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV8FunId), ",", "."));
				AssignAttri(sPrefix, false, "AV8FunId", StringUtil.LTrimStr( (decimal)(AV8FunId), 9, 0));
			}
			else
			{
				AV8FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV8FunId_PARM"), ",", "."));
			}
		}

		/// <summary>
		/// Sets nDraw to 0 and routes messages into the local list. In full Ajax mode it runs
		/// UserMain, processes and then draws. Otherwise it reloads the parameters before
		/// processing.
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
			INITENV( ) ;
			INITTRN( ) ;
			nDraw = 0;
			sEvt = sCompEvt;
			if ( isFullAjaxMode( ) )
			{
				UserMain( ) ;
			}
			else
			{
				WCParametersGet( ) ;
			}
			Process( ) ;
			if ( isFullAjaxMode( ) )
			{
				componentdraw();
			}
			SaveComponentMsgList( sPrefix) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// nDoneStart guards against running the start logic twice.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Runs UserMain with drawing enabled (nDraw = 1), collecting messages in the local list
		/// and restoring the shared one afterwards.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			UserMain( ) ;
			SaveComponentMsgList( sPrefix) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Mirrors WCParametersGet. It always writes the _PARM hidden fields, and writes the _CTRL
		/// fields only when a control name is set, so the next request can read the parameters
		/// back.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
			}
			// FunId is written as left-trimmed text of up to 9 digits with no decimals.
			GxWebStd.gx_hidden_field( context, sPrefix+"AV8FunId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FunId), 9, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8FunId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV8FunId_CTRL", StringUtil.RTrim( sCtrlAV8FunId));
			}
		}

		/// <summary>
		/// Makes sure the start logic has run, then writes the parameter hidden fields before Draw
		/// so they are part of the output.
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
			Draw( ) ;
			SaveComponentMsgList( sPrefix) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Strips a leading "&amp;" and upper-cases the name to build the request field name, using
		/// 1-based substrings. For example, "&amp;FunNom1" reads sPrefix + "vFUNNOM1".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName));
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
		/// Adds the style sheets and then each script in Form.Jscriptsrc, whose items are read from
		/// index 1 up to Count.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
			AddStyleSheetFile("gxui/gxui-all.css", "", false);
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// For SPA requests, output is enabled while the sources are added. It is disabled
			// again only if it was disabled before.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202552815271651", true, true);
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
		/// Registers the component's scripts. Some carry a cache-busting query string and some have
		/// none.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("fundatpers.js", "?202552815271651", false, true);
			context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
		}

		/// <summary>
		/// Every control's internal name starts with sPrefix, so two instances with different
		/// prefixes get distinct names.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockfunid_Internalname = sPrefix+"TEXTBLOCKFUNID";
			edtFunId_Internalname = sPrefix+"FUNID";
			imgFoto_Internalname = sPrefix+"FOTO";
			lblTextblockfunape1_Internalname = sPrefix+"TEXTBLOCKFUNAPE1";
			edtFunNom1_Internalname = sPrefix+"FUNNOM1";
			lblTextblockfunape3_Internalname = sPrefix+"TEXTBLOCKFUNAPE3";
			edtFunNom2_Internalname = sPrefix+"FUNNOM2";
			lblTextblockfunnom2_Internalname = sPrefix+"TEXTBLOCKFUNNOM2";
			edtFunApe1_Internalname = sPrefix+"FUNAPE1";
			lblTextblockfunnom7_Internalname = sPrefix+"TEXTBLOCKFUNNOM7";
			edtFunApe2_Internalname = sPrefix+"FUNAPE2";
			tblTable1_Internalname = sPrefix+"TABLE1";
			lblTextblockfunsexo_Internalname = sPrefix+"TEXTBLOCKFUNSEXO";
			cmbFunSexo_Internalname = sPrefix+"FUNSEXO";
			lblTextblockfunnacionalidad_Internalname = sPrefix+"TEXTBLOCKFUNNACIONALIDAD";
			cmbFunNaciona_Internalname = sPrefix+"FUNNACIONA";
			lblTextblockfunestcivil_Internalname = sPrefix+"TEXTBLOCKFUNESTCIVIL";
			cmbFunEstCivi_Internalname = sPrefix+"FUNESTCIVI";
			lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4";
			cmbFunActEgr_Internalname = sPrefix+"FUNACTEGR";
			tblTable3_Internalname = sPrefix+"TABLE3";
			lblTextblockfunnom3_Internalname = sPrefix+"TEXTBLOCKFUNNOM3";
			edtFunDomici3_Internalname = sPrefix+"FUNDOMICI3";
			lblTextblockfunnom4_Internalname = sPrefix+"TEXTBLOCKFUNNOM4";
			edtLclDomId_Internalname = sPrefix+"LCLDOMID";
			imgHelpdomlocalidad_Internalname = sPrefix+"HELPDOMLOCALIDAD";
			lblTextblockfunnom6_Internalname = sPrefix+"TEXTBLOCKFUNNOM6";
			edtDptDomNom_Internalname = sPrefix+"DPTDOMNOM";
			lblTextblockfunnom5_Internalname = sPrefix+"TEXTBLOCKFUNNOM5";
			edtPaiDomNom_Internalname = sPrefix+"PAIDOMNOM";
			lblTextblockfuntelef2_Internalname = sPrefix+"TEXTBLOCKFUNTELEF2";
			edtFunCp_Internalname = sPrefix+"FUNCP";
			tblTable4_Internalname = sPrefix+"TABLE4";
			lblTextblockfuntelef_Internalname = sPrefix+"TEXTBLOCKFUNTELEF";
			edtFunTelef_Internalname = sPrefix+"FUNTELEF";
			lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
			edtFunCelular_Internalname = sPrefix+"FUNCELULAR";
			lblTextblockfuntelef3_Internalname = sPrefix+"TEXTBLOCKFUNTELEF3";
			edtFunEmail_Internalname = sPrefix+"FUNEMAIL";
			lblTextblockfuntelef4_Internalname = sPrefix+"TEXTBLOCKFUNTELEF4";
			edtFunEmailIn_Internalname = sPrefix+"FUNEMAILIN";
			tblTable6_Internalname = sPrefix+"TABLE6";
			lblTextblockfunnacim_Internalname = sPrefix+"TEXTBLOCKFUNNACIM";
			edtFunNacim_Internalname = sPrefix+"FUNNACIM";
			lblLbledad_Internalname = sPrefix+"LBLEDAD";
			edtFunEdad_Internalname = sPrefix+"FUNEDAD";
			lblTextblockfunnom8_Internalname = sPrefix+"TEXTBLOCKFUNNOM8";
			edtLclNacId_Internalname = sPrefix+"LCLNACID";
			imgHelpnaclocalidad_Internalname = sPrefix+"HELPNACLOCALIDAD";
			lblTextblockfunnom10_Internalname = sPrefix+"TEXTBLOCKFUNNOM10";
			edtDptNacNom_Internalname = sPrefix+"DPTNACNOM";
			lblTextblockfunnom9_Internalname = sPrefix+"TEXTBLOCKFUNNOM9";
			edtPaiNacNom_Internalname = sPrefix+"PAINACNOM";
			tblTable7_Internalname = sPrefix+"TABLE7";
			bttButton1_Internalname = sPrefix+"BUTTON1";
			bttButton2_Internalname = sPrefix+"BUTTON2";
			bttButton3_Internalname = sPrefix+"BUTTON3";
			tblTblbuttons_Internalname = sPrefix+"TBLBUTTONS";
			tblTable2_Internalname = sPrefix+"TABLE2";
			Gxui_message1_Internalname = sPrefix+"GXUI_MESSAGE1";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// The default theme is set, and JS output is paused for SPA requests, only for a top-level
		/// instance with an empty prefix. JS output is re-enabled at the end under the same
		/// condition.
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
			Gxui_message1_Duration = 10;
			Gxui_message1_Position = "tr";
			Gxui_message1_Type = "notification";
			Gxui_message1_Title = "Title";
			bttButton3_Visible = 1;
			bttButton2_Visible = 1;
			bttButton1_Enabled = 1;
			bttButton1_Visible = 1;
			tblTblbuttons_Visible = 1;
			edtPaiNacNom_Jsonclick = "";
			// The PaiNacNom, DptNacNom, FunEdad, PaiDomNom and DptDomNom fields start with Enabled
			// = 0. The other edit fields and combos start with Enabled = 1.
			edtPaiNacNom_Enabled = 0;
			edtDptNacNom_Jsonclick = "";
			edtDptNacNom_Enabled = 0;
			imgHelpnaclocalidad_Visible = 1;
			edtLclNacId_Jsonclick = "";
			edtLclNacId_Enabled = 1;
			edtFunEdad_Jsonclick = "";
			edtFunEdad_Enabled = 0;
			edtFunEdad_Visible = 1;
			lblLbledad_Visible = 1;
			edtFunNacim_Jsonclick = "";
			edtFunNacim_Enabled = 1;
			edtFunEmailIn_Jsonclick = "";
			edtFunEmailIn_Enabled = 1;
			edtFunEmail_Jsonclick = "";
			edtFunEmail_Enabled = 1;
			edtFunCelular_Jsonclick = "";
			edtFunCelular_Enabled = 1;
			edtFunTelef_Jsonclick = "";
			edtFunTelef_Enabled = 1;
			edtFunCp_Jsonclick = "";
			edtFunCp_Enabled = 1;
			edtPaiDomNom_Jsonclick = "";
			edtPaiDomNom_Enabled = 0;
			edtDptDomNom_Jsonclick = "";
			edtDptDomNom_Enabled = 0;
			imgHelpdomlocalidad_Visible = 1;
			edtLclDomId_Jsonclick = "";
			edtLclDomId_Enabled = 1;
			edtFunDomici3_Enabled = 1;
			cmbFunActEgr_Jsonclick = "";
			cmbFunActEgr.Enabled = 1;
			cmbFunEstCivi_Jsonclick = "";
			cmbFunEstCivi.Enabled = 1;
			cmbFunNaciona_Jsonclick = "";
			cmbFunNaciona.Enabled = 1;
			cmbFunSexo_Jsonclick = "";
			cmbFunSexo.Enabled = 1;
			edtFunApe2_Jsonclick = "";
			edtFunApe2_Enabled = 1;
			edtFunApe1_Jsonclick = "";
			edtFunApe1_Enabled = 1;
			edtFunNom2_Jsonclick = "";
			edtFunNom2_Enabled = 1;
			edtFunNom1_Jsonclick = "";
			edtFunNom1_Enabled = 1;
			imgFoto_Visible = 1;
			// The photo image starts with the bitmap "(none)".
			imgFoto_Bitmap = "(none)";
			edtFunId_Jsonclick = "";
			edtFunId_Enabled = 1;
			context.GX_msglist.DisplayMode = 1;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes the suggestion reply as a nested array of {"c","d"} objects. Responses to
		/// non-Ajax requests are marked no-store.
		/// </summary>
		protected void GXSGALCLDOMID2V0(string A1131LclDomNom )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				GXResponseHeaderSet(context, "Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXSGALCLDOMID_data2V0( A1131LclDomNom) ;
			gxdynajaxindex = 1;
			// Walks the code and description lists in parallel from index 1. The first entry is
			// preceded by whatever gxwrpcisep holds on entry, and each later entry by a comma.
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep+"{"+"\"c\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\""+",\"d\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\""+"}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			// An empty result adds ",101" after the inner array. With zero rows and an empty
			// separator the reply reads [[],101].
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		/// <summary>
		/// Pads the trimmed input to 50 characters with "%", the SQL wildcard, and passes it as the
		/// parameter of cursor 60. For example, "Sal" becomes "Sal" followed by 47 "%" characters.
		/// </summary>
		protected void GXSGALCLDOMID_data2V0( string A1131LclDomNom )
		{
			l1131LclDomNom = StringUtil.PadR( StringUtil.RTrim( A1131LclDomNom), 50, "%");
			/* Using cursor T002V62 */
			pr_default.execute(60, new Object[] {l1131LclDomNom});
			// Both lists are cleared, so results from an earlier call never carry over.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// Status 101 ends the loop. Each row adds the same trimmed value as both code and
			// description, keeping the two lists the same length.
			while ( (pr_default.getStatus(60) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T002V62_A1131LclDomNom[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T002V62_A1131LclDomNom[0]));
				pr_default.readNext(60);
			}
			// Closes cursor 60 after the last row so it can be executed again.
			pr_default.close(60);
		}
	}
}
