/*
 * Hosts a web component that carries seven parameters across requests. On a request,
 * componentprocess builds the field-name prefix, reads the parameters back from posted fields and
 * runs the component's phases. On a redraw, componentdraw writes the parameters out again as
 * hidden fields. Every hidden field and control name starts with sPrefix, so several instances can
 * share one page. Each phase routes messages into this component's own list and restores the
 * page's list afterwards. The SubsflControlProps methods give each grid row's controls distinct
 * names by adding the row index.
 */
using System;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs.plancapacitacion
{
	public partial class wccapal_r : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each parameter has two sources. If the _CTRL field names another posted field, the value
		/// is read from that field and pushed to the client with AssignAttri. Otherwise it comes
		/// from the _PARM hidden field that WCParametersSet wrote. Numeric text is parsed to
		/// decimal and then cast; an out-of-range decimal makes the explicit cast throw
		/// OverflowException, and any fraction is truncated.
		/// </summary>
		protected void WCParametersGet( )
		{
			sCtrlA1512CapaCabId = cgiGet( sPrefix+"A1512CapaCabId_CTRL") ;
			if ( StringUtil.Len( sCtrlA1512CapaCabId) > 0 )
			{
				A1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sCtrlA1512CapaCabId), ",", ".")) ;
				AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
			}
			else
			{
				A1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"A1512CapaCabId_PARM"), ",", ".")) ;
			}
			sCtrlA1517CapaLinId = cgiGet( sPrefix+"A1517CapaLinId_CTRL") ;
			if ( StringUtil.Len( sCtrlA1517CapaLinId) > 0 )
			{
				A1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sCtrlA1517CapaLinId), ",", ".")) ;
				AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
			}
			else
			{
				A1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"A1517CapaLinId_PARM"), ",", ".")) ;
			}
			sCtrlAV12CapaLinTipo = cgiGet( sPrefix+"AV12CapaLinTipo_CTRL") ;
			if ( StringUtil.Len( sCtrlAV12CapaLinTipo) > 0 )
			{
				AV12CapaLinTipo = cgiGet( sCtrlAV12CapaLinTipo) ;
				// The combo's internal name depends on the row index most recently set by
				// SubsflControlProps_192 or its fel variant.
				AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV12CapaLinTipo);
			}
			else
			{
				AV12CapaLinTipo = cgiGet( sPrefix+"AV12CapaLinTipo_PARM") ;
			}
			sCtrlAV5CurInterno = cgiGet( sPrefix+"AV5CurInterno_CTRL") ;
			if ( StringUtil.Len( sCtrlAV5CurInterno) > 0 )
			{
				AV5CurInterno = StringUtil.StrToBool( cgiGet( sCtrlAV5CurInterno)) ;
				AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
			}
			else
			{
				AV5CurInterno = StringUtil.StrToBool( cgiGet( sPrefix+"AV5CurInterno_PARM")) ;
			}
			sCtrlAV15EstadoOrden = cgiGet( sPrefix+"AV15EstadoOrden_CTRL") ;
			if ( StringUtil.Len( sCtrlAV15EstadoOrden) > 0 )
			{
				AV15EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sCtrlAV15EstadoOrden), ",", ".")) ;
				AssignAttri(sPrefix, false, "AV15EstadoOrden", StringUtil.LTrimStr( (decimal)(AV15EstadoOrden), 4, 0));
			}
			else
			{
				AV15EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV15EstadoOrden_PARM"), ",", ".")) ;
			}
			sCtrlAV20Llamador = cgiGet( sPrefix+"AV20Llamador_CTRL") ;
			if ( StringUtil.Len( sCtrlAV20Llamador) > 0 )
			{
				AV20Llamador = cgiGet( sCtrlAV20Llamador) ;
				AssignAttri(sPrefix, false, "AV20Llamador", AV20Llamador);
			}
			else
			{
				AV20Llamador = cgiGet( sPrefix+"AV20Llamador_PARM") ;
			}
			sCtrlAV16Modo = cgiGet( sPrefix+"AV16Modo_CTRL") ;
			if ( StringUtil.Len( sCtrlAV16Modo) > 0 )
			{
				AV16Modo = cgiGet( sCtrlAV16Modo) ;
				AssignAttri(sPrefix, false, "AV16Modo", AV16Modo);
			}
			else
			{
				AV16Modo = cgiGet( sPrefix+"AV16Modo_PARM") ;
			}
		}

		/// <summary>
		/// The order matters. sPrefix must be built before WCParametersGet, because every field
		/// name it reads starts with it.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
		                                       string sPSFPrefix ,
		                                       string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			// The page's message list is saved and replaced, so messages raised here collect in
			// LclMsgLst. They are stored under sPrefix at the end, before the page's list is
			// restored.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			// This path sets nDraw to 0, while WCStart sets it to 1 before running the same WS9D2
			// phase.
			nDraw = 0;
			PA9D2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS9D2( ) ;
			// Only a full-Ajax request draws the component as part of processing.
			if ( isFullAjaxMode( ) )
			{
				componentdraw();
			}
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// componentdraw uses the same nDoneStart guard, so a draw that arrives without a prior
		/// start runs the start phase first.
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
			WS9D2( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Writes the values that WCParametersGet will read on the next request. A _CTRL name is
		/// emitted only when it is non-blank, so a value bound to another control keeps that
		/// binding across round-trips. The IDs are formatted with width 10 and the status with
		/// width 4, both with no decimals. LTrim removes any left padding from the fixed-width
		/// text.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"A1512CapaCabId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", ""))) ;
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1512CapaCabId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A1512CapaCabId_CTRL", StringUtil.RTrim( sCtrlA1512CapaCabId));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"A1517CapaLinId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1517CapaLinId), 10, 0, ",", ""))) ;
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1517CapaLinId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A1517CapaLinId_CTRL", StringUtil.RTrim( sCtrlA1517CapaLinId));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV12CapaLinTipo_PARM", StringUtil.RTrim( AV12CapaLinTipo));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV12CapaLinTipo)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV12CapaLinTipo_CTRL", StringUtil.RTrim( sCtrlAV12CapaLinTipo));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV5CurInterno_PARM", StringUtil.BoolToStr( AV5CurInterno));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV5CurInterno)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV5CurInterno_CTRL", StringUtil.RTrim( sCtrlAV5CurInterno));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV15EstadoOrden_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15EstadoOrden), 4, 0, ",", ""))) ;
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV15EstadoOrden)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV15EstadoOrden_CTRL", StringUtil.RTrim( sCtrlAV15EstadoOrden));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV20Llamador_PARM", StringUtil.RTrim( AV20Llamador));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV20Llamador)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV20Llamador_CTRL", StringUtil.RTrim( sCtrlAV20Llamador));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV16Modo_PARM", StringUtil.RTrim( AV16Modo));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV16Modo)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV16Modo_CTRL", StringUtil.RTrim( sCtrlAV16Modo));
			}
		}

		/// <summary>
		/// The parameters are written before WE9D2 runs, with this component's message list in
		/// place.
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
			WE9D2( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps a control name to its posted field. A leading "&amp;" is dropped, the rest is
		/// upper-cased, and the prefix plus "v" goes in front. For example, prefix "W0010" and
		/// "&amp;CapaLinTipo" give "W0010vCAPALINTIPO". Substring is 1-based, so (2, Len-1) takes
		/// everything after the first character.
		/// </summary>
		public override String getstring( String sGXControl )
		{
			String sCtrlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
		}

		public override void componentjscripts()
		{
			include_jscripts();
		}

		public override void componentthemes()
		{
			define_styles();
		}

		/// <summary>
		/// The theme stylesheet gets a cache-invalidation token so a changed theme is fetched
		/// again.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// For SPA requests, output is switched on while the script sources are added.
			// Afterwards it is switched off only if it was off beforehand, so the caller's output
			// state is kept.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			// Form.Jscriptsrc is read with a 1-based index, so the loop runs from 1 through Count.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Uses the same fixed query suffix as include_jscripts.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202552115472199", true, true);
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
			context.AddJavascriptSource("plancapacitacion/wccapal_r.js", "?202552115472199", false, true);
		}

		/// <summary>
		/// These fields are shared, so every later use of an internal name refers to whichever row
		/// index was set last. For example, prefix "W0010" and sGXsfl_19_idx "0003" give
		/// "W0010vCAPAIDRCD_0003".
		/// </summary>
		protected void SubsflControlProps_192( )
		{
			edtavCapaidrcd_Internalname = sPrefix+"vCAPAIDRCD_"+sGXsfl_19_idx;
			edtavCapalinid_Internalname = sPrefix+"vCAPALINID_"+sGXsfl_19_idx;
			edtavCapacabid_Internalname = sPrefix+"vCAPACABID_"+sGXsfl_19_idx;
			edtavCapalingen_Internalname = sPrefix+"vCAPALINGEN_"+sGXsfl_19_idx;
			edtavNomgen_Internalname = sPrefix+"vNOMGEN_"+sGXsfl_19_idx;
			edtavAreaidreldesc_Internalname = sPrefix+"vAREAIDRELDESC_"+sGXsfl_19_idx;
			edtavDeptoreldesc_Internalname = sPrefix+"vDEPTORELDESC_"+sGXsfl_19_idx;
			edtavCardesc1_Internalname = sPrefix+"vCARDESC1_"+sGXsfl_19_idx;
			cmbavCapalintipo_Internalname = sPrefix+"vCAPALINTIPO_"+sGXsfl_19_idx;
			edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_19_idx;
			edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_19_idx;
		}

		/// <summary>
		/// Builds the same names as SubsflControlProps_192 but uses sGXsfl_19_fel_idx. Calling it
		/// overwrites the names that the other method set.
		/// </summary>
		protected void SubsflControlProps_fel_192( )
		{
			edtavCapaidrcd_Internalname = sPrefix+"vCAPAIDRCD_"+sGXsfl_19_fel_idx;
			edtavCapalinid_Internalname = sPrefix+"vCAPALINID_"+sGXsfl_19_fel_idx;
			edtavCapacabid_Internalname = sPrefix+"vCAPACABID_"+sGXsfl_19_fel_idx;
			edtavCapalingen_Internalname = sPrefix+"vCAPALINGEN_"+sGXsfl_19_fel_idx;
			edtavNomgen_Internalname = sPrefix+"vNOMGEN_"+sGXsfl_19_fel_idx;
			edtavAreaidreldesc_Internalname = sPrefix+"vAREAIDRELDESC_"+sGXsfl_19_fel_idx;
			edtavDeptoreldesc_Internalname = sPrefix+"vDEPTORELDESC_"+sGXsfl_19_fel_idx;
			edtavCardesc1_Internalname = sPrefix+"vCARDESC1_"+sGXsfl_19_fel_idx;
			cmbavCapalintipo_Internalname = sPrefix+"vCAPALINTIPO_"+sGXsfl_19_fel_idx;
			edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_19_fel_idx;
			edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_19_fel_idx;
		}
	}
}
