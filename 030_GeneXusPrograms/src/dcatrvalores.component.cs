/*
 * Moves a web component's five input values between requests and runs it inside a host page. Each
 * value is read either from the form control named in a "_CTRL" hidden field or, if no control was
 * named, from the component's own "_PARM" field, and is written back the same way when drawn.
 * componentprocess sets the prefix, reads the values and runs WS732; componentstart and
 * componentdraw run WCStart first while nDoneStart is 0. Each entry point swaps in the local
 * message list and restores the caller's list afterwards. The rest registers styles and scripts
 * and builds the per-row control names of the grid.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class dcatrvalores : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each value follows the same rule: a non-empty "_CTRL" field names the control to read,
		/// and its value is echoed to the client under the variable's name; otherwise the "_PARM"
		/// field is read and nothing is echoed.
		/// </summary>
		protected void WCParametersGet( )
		{
			sCtrlAV5CarId = cgiGet( sPrefix+"AV5CarId_CTRL");
			if ( StringUtil.Len( sCtrlAV5CarId) > 0 )
			{
				// The explicit decimal-to-short cast drops any fraction and throws an
				// OverflowException when the number falls outside the short range.
				AV5CarId = (short)(context.localUtil.CToN( cgiGet( sCtrlAV5CarId), ",", "."));
				AssignAttri(sPrefix, false, "AV5CarId", StringUtil.LTrimStr( (decimal)(AV5CarId), 4, 0));
			}
			else
			{
				AV5CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV5CarId_PARM"), ",", "."));
			}
			sCtrlAV32CoCaFecVigAux = cgiGet( sPrefix+"AV32CoCaFecVigAux_CTRL");
			if ( StringUtil.Len( sCtrlAV32CoCaFecVigAux) > 0 )
			{
				// ResetTime keeps only the date part, so a value that carries a time still
				// compares as a plain date; the echo uses a two-digit-year picture.
				AV32CoCaFecVigAux = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( sCtrlAV32CoCaFecVigAux), 0));
				AssignAttri(sPrefix, false, "AV32CoCaFecVigAux", context.localUtil.Format(AV32CoCaFecVigAux, "99/99/99"));
			}
			else
			{
				// This path parses the "_PARM" field as a date directly, so no time part needs to
				// be stripped.
				AV32CoCaFecVigAux = context.localUtil.CToD( cgiGet( sPrefix+"AV32CoCaFecVigAux_PARM"), 0);
			}
			sCtrlAV37DCArId = cgiGet( sPrefix+"AV37DCArId_CTRL");
			if ( StringUtil.Len( sCtrlAV37DCArId) > 0 )
			{
				AV37DCArId = (short)(context.localUtil.CToN( cgiGet( sCtrlAV37DCArId), ",", "."));
				AssignAttri(sPrefix, false, "AV37DCArId", StringUtil.LTrimStr( (decimal)(AV37DCArId), 4, 0));
			}
			else
			{
				AV37DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV37DCArId_PARM"), ",", "."));
			}
			sCtrlAV38DCDepId = cgiGet( sPrefix+"AV38DCDepId_CTRL");
			if ( StringUtil.Len( sCtrlAV38DCDepId) > 0 )
			{
				AV38DCDepId = (short)(context.localUtil.CToN( cgiGet( sCtrlAV38DCDepId), ",", "."));
				AssignAttri(sPrefix, false, "AV38DCDepId", StringUtil.LTrimStr( (decimal)(AV38DCDepId), 4, 0));
			}
			else
			{
				AV38DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV38DCDepId_PARM"), ",", "."));
			}
			sCtrlAV26Modo = cgiGet( sPrefix+"AV26Modo_CTRL");
			if ( StringUtil.Len( sCtrlAV26Modo) > 0 )
			{
				AV26Modo = cgiGet( sCtrlAV26Modo);
				AssignAttri(sPrefix, false, "AV26Modo", AV26Modo);
			}
			else
			{
				AV26Modo = cgiGet( sPrefix+"AV26Modo_PARM");
			}
		}

		/// <summary>
		/// sPrefix must be set before WCParametersGet, because every hidden field name it reads is
		/// built from the prefix.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
												 string sPSFPrefix ,
												 string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			// Messages raised during processing go to LclMsgLst and are saved under this prefix,
			// so they stay apart from the host page's messages.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PA732( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS732( ) ;
			// In full AJAX mode the component draws itself here, because no separate draw call
			// follows.
			if ( isFullAjaxMode( ) )
			{
				componentdraw();
			}
			SaveComponentMsgList(sPrefix);
			// The caller's message list is restored last, so the host page's messages are not
			// lost.
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// nDoneStart guards against running WS732 a second time when the start was already done in
		/// this request.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart();
			}
		}

		protected void WCStart( )
		{
			// nDraw is 1 here but 0 in componentprocess, which marks whether WS732 runs as part of
			// drawing.
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS732( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Mirrors WCParametersGet: "_PARM" is always written, and "_CTRL" only when a control name
		/// was received, so the next post reads each value from the same source.
		/// </summary>
		protected void WCParametersSet( )
		{
			// NToC formats with length 4 and no decimals, and LTrim removes the padding; 37
			// becomes "37".
			GxWebStd.gx_hidden_field( context, sPrefix+"AV5CarId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5CarId), 4, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV5CarId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV5CarId_CTRL", StringUtil.RTrim( sCtrlAV5CarId));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV32CoCaFecVigAux_PARM", context.localUtil.DToC( AV32CoCaFecVigAux, 0, "/"));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV32CoCaFecVigAux)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV32CoCaFecVigAux_CTRL", StringUtil.RTrim( sCtrlAV32CoCaFecVigAux));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV37DCArId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37DCArId), 4, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV37DCArId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV37DCArId_CTRL", StringUtil.RTrim( sCtrlAV37DCArId));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV38DCDepId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38DCDepId), 4, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV38DCDepId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV38DCDepId_CTRL", StringUtil.RTrim( sCtrlAV38DCDepId));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV26Modo_PARM", StringUtil.RTrim( AV26Modo));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV26Modo)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV26Modo_CTRL", StringUtil.RTrim( sCtrlAV26Modo));
			}
		}

		/// <summary>
		/// WCStart runs here if componentstart was skipped, so WE732 always has a started component
		/// to close.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart();
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE732( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// A leading "&amp;" is dropped and the rest upper-cased before the prefixed "v" field is
		/// read; "&amp;Modo" with prefix "W1" reads the field "W1vMODO".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName="";
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&")==0 )
			{
				// Substring is 1-based here: start 2 with length Len-1 takes everything after the
				// first character.
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
		}

		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		#region "STYLES"

		protected void define_styles( )
		{
			AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
			AddStyleSheetFile("gxui/gxui-all.css", "", false);
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// In a SPA request, output is turned on while the form's script sources are
			// registered, then turned off again only if it was off before.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			idxLst = 1;
			// The index starts at 1 and runs to Count inclusive, as Jscriptsrc.Item is read
			// 1-based.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20251231134258", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		protected void include_jscripts( )
		{
			// The first two scripts get per-build query tokens while the others get a fixed token
			// or none, so only the tokened files are refetched when those tokens change.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("dcatrvalores.js", "?20251231134258", false, true);
			context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
		}

		/// <summary>
		/// Builds the internal names of one grid row's controls from the prefix, a base name and
		/// the current row index; prefix "W1" with index "0003" gives "W1CTLFUNAVALOR_0003". The
		/// index must be set before this is called.
		/// </summary>
		protected void SubsflControlProps_52( )
		{
			edtavCtlfunadescripcion_Internalname = sPrefix+"CTLFUNADESCRIPCION_"+sGXsfl_5_idx;
			edtavCtlfunavalor_Internalname = sPrefix+"CTLFUNAVALOR_"+sGXsfl_5_idx;
			edtavBtnhelp_Internalname = sPrefix+"vBTNHELP_"+sGXsfl_5_idx;
			edtavCtlfunavalorant_Internalname = sPrefix+"CTLFUNAVALORANT_"+sGXsfl_5_idx;
			edtavCtlfunavalidacion_Internalname = sPrefix+"CTLFUNAVALIDACION_"+sGXsfl_5_idx;
			edtavCtlfunaid_Internalname = sPrefix+"CTLFUNAID_"+sGXsfl_5_idx;
			cmbavCtlfunatipo_Internalname = sPrefix+"CTLFUNATIPO_"+sGXsfl_5_idx;
			edtavCtlfunalongitud_Internalname = sPrefix+"CTLFUNALONGITUD_"+sGXsfl_5_idx;
			edtavCtlfunadecimales_Internalname = sPrefix+"CTLFUNADECIMALES_"+sGXsfl_5_idx;
			edtavCtlfunaclasif_Internalname = sPrefix+"CTLFUNACLASIF_"+sGXsfl_5_idx;
			edtavCtlfunaayuda_Internalname = sPrefix+"CTLFUNAAYUDA_"+sGXsfl_5_idx;
			chkavCtlfunamayusculas_Internalname = sPrefix+"CTLFUNAMAYUSCULAS_"+sGXsfl_5_idx;
			chkavCtlfunaobligatorio_Internalname = sPrefix+"CTLFUNAOBLIGATORIO_"+sGXsfl_5_idx;
			edtavCtlfunavalinicializacion_Internalname = sPrefix+"CTLFUNAVALINICIALIZACION_"+sGXsfl_5_idx;
			edtavCtlvalores_Internalname = sPrefix+"CTLVALORES_"+sGXsfl_5_idx;
		}

		/// <summary>
		/// Same names as SubsflControlProps_52, but suffixed with sGXsfl_5_fel_idx instead of
		/// sGXsfl_5_idx; whichever runs last decides which row these fields point to.
		/// </summary>
		protected void SubsflControlProps_fel_52( )
		{
			edtavCtlfunadescripcion_Internalname = sPrefix+"CTLFUNADESCRIPCION_"+sGXsfl_5_fel_idx;
			edtavCtlfunavalor_Internalname = sPrefix+"CTLFUNAVALOR_"+sGXsfl_5_fel_idx;
			edtavBtnhelp_Internalname = sPrefix+"vBTNHELP_"+sGXsfl_5_fel_idx;
			edtavCtlfunavalorant_Internalname = sPrefix+"CTLFUNAVALORANT_"+sGXsfl_5_fel_idx;
			edtavCtlfunavalidacion_Internalname = sPrefix+"CTLFUNAVALIDACION_"+sGXsfl_5_fel_idx;
			edtavCtlfunaid_Internalname = sPrefix+"CTLFUNAID_"+sGXsfl_5_fel_idx;
			cmbavCtlfunatipo_Internalname = sPrefix+"CTLFUNATIPO_"+sGXsfl_5_fel_idx;
			edtavCtlfunalongitud_Internalname = sPrefix+"CTLFUNALONGITUD_"+sGXsfl_5_fel_idx;
			edtavCtlfunadecimales_Internalname = sPrefix+"CTLFUNADECIMALES_"+sGXsfl_5_fel_idx;
			edtavCtlfunaclasif_Internalname = sPrefix+"CTLFUNACLASIF_"+sGXsfl_5_fel_idx;
			edtavCtlfunaayuda_Internalname = sPrefix+"CTLFUNAAYUDA_"+sGXsfl_5_fel_idx;
			chkavCtlfunamayusculas_Internalname = sPrefix+"CTLFUNAMAYUSCULAS_"+sGXsfl_5_fel_idx;
			chkavCtlfunaobligatorio_Internalname = sPrefix+"CTLFUNAOBLIGATORIO_"+sGXsfl_5_fel_idx;
			edtavCtlfunavalinicializacion_Internalname = sPrefix+"CTLFUNAVALINICIALIZACION_"+sGXsfl_5_fel_idx;
			edtavCtlvalores_Internalname = sPrefix+"CTLVALORES_"+sGXsfl_5_fel_idx;
		}

		#endregion
	}
}
