/*
 * Implements the request lifecycle of a web component that takes nine parameters (A1512CapaCabId,
 * A1517CapaLinId, A1521CapaLinArI, A1523CapaLinDep, AV15CapaLinTipo, AV5CurInterno,
 * AV18EstadoOrden, AV24Llamador, AV20Modo) and names the controls of a grid's rows.
 * componentprepare takes the parameters from the caller's object array, or from the posted form
 * through WCParametersGet. It compares them with the previous values held in the wcpO fields to
 * decide whether the component counts as just created. componentprocess, WCStart and componentdraw
 * each swap the context message list for LclMsgLst around their work, and they share sPrefix,
 * which every hidden field and control name is built from. componentdraw writes the parameters out
 * through WCParametersSet in the _PARM/_CTRL hidden-field form that WCParametersGet reads back on
 * the next POST.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Server;
using GeneXus.Data;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Http.Client;
using GeneXus.Validation;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapal_d : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
   /// <summary>
   /// The obj array is positional: index 0 is the component prefix, 1 the subfile prefix, and 2
   /// through 10 are the nine parameters in the order read below. Their concatenation becomes
   /// sPrefix, so both prefixes must be present even when empty.
   /// </summary>
   public override void componentprepare( Object [] obj)
   {
      wbLoad = false;
      sCompPrefix = (string)((string)getParm(obj,0));
      sSFPrefix = (string)((string)getParm(obj,1));
      sPrefix = sCompPrefix + sSFPrefix;
      AddComponentObject(sPrefix, "plancapacitacion\\wccapal_d", GetJustCreated( ));
      // Full INITWEB runs only when the component has neither started nor been created
      // dynamically. Otherwise only default properties and web controls are reset.
      if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
      {
         INITWEB( ) ;
      }
      else
      {
         init_default_properties( ) ;
         init_web_controls( ) ;
      }
      PA9F2( ) ;
      // An existing component that receives a POST before the global start has run takes its
      // parameters from the posted form. A new component, or any other request, takes them from
      // obj.
      if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
      {
         WCParametersGet( ) ;
      }
      else
      {
         // Convert.ToInt64 and Convert.ToInt16 throw on a value that is not numeric or that
         // overflows, for example an AV18EstadoOrden-style short above 32767. The n1521 and n1523
         // flags are cleared so the two short values count as set rather than null.
         A1512CapaCabId = (long)(Convert.ToInt64(getParm(obj,2)));
         AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         A1517CapaLinId = (long)(Convert.ToInt64(getParm(obj,3)));
         AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
         A1521CapaLinArI = (short)(Convert.ToInt16(getParm(obj,4)));
         n1521CapaLinArI = false;
         AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
         A1523CapaLinDep = (short)(Convert.ToInt16(getParm(obj,5)));
         n1523CapaLinDep = false;
         AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
         AV15CapaLinTipo = (string)getParm(obj,6);
         AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV15CapaLinTipo);
         // This is an unboxing cast, so obj[7] must hold a boxed bool. A string such as "true" or
         // a null raises an exception here instead of being converted.
         AV5CurInterno = (bool)getParm(obj,7);
         AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
         AV18EstadoOrden = (short)(Convert.ToInt16(getParm(obj,8)));
         AssignAttri(sPrefix, false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV18EstadoOrden), 4, 0));
         AV24Llamador = (string)getParm(obj,9);
         AssignAttri(sPrefix, false, "AV24Llamador", AV24Llamador);
         AV20Modo = (string)getParm(obj,10);
         AssignAttri(sPrefix, false, "AV20Modo", AV20Modo);
      }
      // These lines read the values this instance last saw from prefixed wcpO hidden fields,
      // passing "," and "." as the separator arguments. A missing field parses to 0 or an empty
      // string.
      wcpOA1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1512CapaCabId"), ",", "."));
      wcpOA1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1517CapaLinId"), ",", "."));
      wcpOA1521CapaLinArI = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1521CapaLinArI"), ",", "."));
      wcpOA1523CapaLinDep = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1523CapaLinDep"), ",", "."));
      wcpOAV15CapaLinTipo = cgiGet( sPrefix+"wcpOAV15CapaLinTipo");
      wcpOAV5CurInterno = StringUtil.StrToBool( cgiGet( sPrefix+"wcpOAV5CurInterno"));
      wcpOAV18EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV18EstadoOrden"), ",", "."));
      wcpOAV24Llamador = cgiGet( sPrefix+"wcpOAV24Llamador");
      wcpOAV20Modo = cgiGet( sPrefix+"wcpOAV20Modo");
      // A created component whose parameters changed since the last request is marked as just
      // created so that it reinitialises. For example, a posted A1517CapaLinId of 5 against a
      // wcpOA1517CapaLinId of 4 triggers setjustcreated. A brand-new component skips the
      // comparison entirely.
      if ( ( ! GetJustCreated( ) && ( ( A1512CapaCabId != wcpOA1512CapaCabId ) || ( A1517CapaLinId != wcpOA1517CapaLinId ) || ( A1521CapaLinArI != wcpOA1521CapaLinArI ) || ( A1523CapaLinDep != wcpOA1523CapaLinDep ) || ( StringUtil.StrCmp(AV15CapaLinTipo, wcpOAV15CapaLinTipo) != 0 ) || ( AV5CurInterno != wcpOAV5CurInterno ) || ( AV18EstadoOrden != wcpOAV18EstadoOrden ) || ( StringUtil.StrCmp(AV24Llamador, wcpOAV24Llamador) != 0 ) || ( StringUtil.StrCmp(AV20Modo, wcpOAV20Modo) != 0 ) ) ) )
      {
         setjustcreated();
      }
      // The current values become the baseline for the comparison above, whichever source supplied
      // them.
      wcpOA1512CapaCabId = A1512CapaCabId;
      wcpOA1517CapaLinId = A1517CapaLinId;
      wcpOA1521CapaLinArI = A1521CapaLinArI;
      wcpOA1523CapaLinDep = A1523CapaLinDep;
      wcpOAV15CapaLinTipo = AV15CapaLinTipo;
      wcpOAV5CurInterno = AV5CurInterno;
      wcpOAV18EstadoOrden = AV18EstadoOrden;
      wcpOAV24Llamador = AV24Llamador;
      wcpOAV20Modo = AV20Modo;
   }

   /// <summary>
   /// For each parameter, a _CTRL field may hold the name of another form field. If it is
   /// non-empty, the value is read from that field and echoed to the client with AssignAttri. For
   /// example, if A1512CapaCabId_CTRL holds "X", the value is cgiGet("X"). If _CTRL is empty, the
   /// value comes from the component's own _PARM field and is not echoed.
   /// </summary>
   protected void WCParametersGet( )
   {
      /* Read variables values. */
      sCtrlA1512CapaCabId = cgiGet( sPrefix+"A1512CapaCabId_CTRL");
      if ( StringUtil.Len( sCtrlA1512CapaCabId) > 0 )
      {
         A1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sCtrlA1512CapaCabId), ",", "."));
         AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
      }
      else
      {
         A1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"A1512CapaCabId_PARM"), ",", "."));
      }
      sCtrlA1517CapaLinId = cgiGet( sPrefix+"A1517CapaLinId_CTRL");
      if ( StringUtil.Len( sCtrlA1517CapaLinId) > 0 )
      {
         A1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sCtrlA1517CapaLinId), ",", "."));
         AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
      }
      else
      {
         A1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"A1517CapaLinId_PARM"), ",", "."));
      }
      sCtrlA1521CapaLinArI = cgiGet( sPrefix+"A1521CapaLinArI_CTRL");
      if ( StringUtil.Len( sCtrlA1521CapaLinArI) > 0 )
      {
         A1521CapaLinArI = (short)(context.localUtil.CToN( cgiGet( sCtrlA1521CapaLinArI), ",", "."));
         // The null flag is cleared on both branches, so after this method A1521CapaLinArI is
         // never treated as null, even when the field was absent and parsed to 0.
         n1521CapaLinArI = false;
         AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
      }
      else
      {
         A1521CapaLinArI = (short)(context.localUtil.CToN( cgiGet( sPrefix+"A1521CapaLinArI_PARM"), ",", "."));
         n1521CapaLinArI = false;
      }
      sCtrlA1523CapaLinDep = cgiGet( sPrefix+"A1523CapaLinDep_CTRL");
      if ( StringUtil.Len( sCtrlA1523CapaLinDep) > 0 )
      {
         A1523CapaLinDep = (short)(context.localUtil.CToN( cgiGet( sCtrlA1523CapaLinDep), ",", "."));
         n1523CapaLinDep = false;
         AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
      }
      else
      {
         A1523CapaLinDep = (short)(context.localUtil.CToN( cgiGet( sPrefix+"A1523CapaLinDep_PARM"), ",", "."));
         n1523CapaLinDep = false;
      }
      sCtrlAV15CapaLinTipo = cgiGet( sPrefix+"AV15CapaLinTipo_CTRL");
      if ( StringUtil.Len( sCtrlAV15CapaLinTipo) > 0 )
      {
         // String parameters are taken exactly as posted. The bool parameter below goes through
         // StrToBool, matching the BoolToStr written by WCParametersSet.
         AV15CapaLinTipo = cgiGet( sCtrlAV15CapaLinTipo);
         AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV15CapaLinTipo);
      }
      else
      {
         AV15CapaLinTipo = cgiGet( sPrefix+"AV15CapaLinTipo_PARM");
      }
      sCtrlAV5CurInterno = cgiGet( sPrefix+"AV5CurInterno_CTRL");
      if ( StringUtil.Len( sCtrlAV5CurInterno) > 0 )
      {
         AV5CurInterno = StringUtil.StrToBool( cgiGet( sCtrlAV5CurInterno));
         AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
      }
      else
      {
         AV5CurInterno = StringUtil.StrToBool( cgiGet( sPrefix+"AV5CurInterno_PARM"));
      }
      sCtrlAV18EstadoOrden = cgiGet( sPrefix+"AV18EstadoOrden_CTRL");
      if ( StringUtil.Len( sCtrlAV18EstadoOrden) > 0 )
      {
         AV18EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sCtrlAV18EstadoOrden), ",", "."));
         AssignAttri(sPrefix, false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV18EstadoOrden), 4, 0));
      }
      else
      {
         AV18EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV18EstadoOrden_PARM"), ",", "."));
      }
      sCtrlAV24Llamador = cgiGet( sPrefix+"AV24Llamador_CTRL");
      if ( StringUtil.Len( sCtrlAV24Llamador) > 0 )
      {
         AV24Llamador = cgiGet( sCtrlAV24Llamador);
         AssignAttri(sPrefix, false, "AV24Llamador", AV24Llamador);
      }
      else
      {
         AV24Llamador = cgiGet( sPrefix+"AV24Llamador_PARM");
      }
      sCtrlAV20Modo = cgiGet( sPrefix+"AV20Modo_CTRL");
      if ( StringUtil.Len( sCtrlAV20Modo) > 0 )
      {
         AV20Modo = cgiGet( sCtrlAV20Modo);
         AssignAttri(sPrefix, false, "AV20Modo", AV20Modo);
      }
      else
      {
         AV20Modo = cgiGet( sPrefix+"AV20Modo_PARM");
      }
   }

   public override void componentprocess( string sPPrefix ,
                                          string sPSFPrefix ,
                                          string sCompEvt )
   {
      // Messages raised while processing are collected in LclMsgLst instead of the shared list.
      // SaveComponentMsgList stores them under sPrefix before the previous list is put back.
      sCompPrefix = sPPrefix;
      sSFPrefix = sPSFPrefix;
      sPrefix = sCompPrefix + sSFPrefix;
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      INITWEB( ) ;
      // nDraw is 0 on this processing path, while WCStart sets it to 1.
      nDraw = 0 ;
      PA9F2( ) ;
      // The incoming event name is kept in sEvt so that WS9F2 can dispatch on it after the
      // parameters have been re-read from the form.
      sEvt = sCompEvt;
      WCParametersGet( ) ;
      WS9F2( ) ;
      // In full Ajax mode the component is rendered at once as part of processing, instead of
      // waiting for a separate componentdraw call.
      if ( isFullAjaxMode( ) )
      {
         componentdraw();
      }
      SaveComponentMsgList( sPrefix);
      context.GX_msglist = BackMsgLst;
   }

   public override void componentstart( )
   {
      // The start logic runs at most once per instance, guarded by nDoneStart. componentdraw
      // performs the same check.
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
      WS9F2( ) ;
      SaveComponentMsgList( sPrefix);
      context.GX_msglist = BackMsgLst;
   }

   /// <summary>
   /// WCParametersSet mirrors WCParametersGet. The _PARM field is always written with the current
   /// value, but _CTRL is written only when the stored control name is non-blank after
   /// right-trimming. Numbers are formatted with NToC using 0 decimals and a width of 10 for the
   /// long values or 4 for the short ones, then left-trimmed, so an A1512CapaCabId of 42 is written
   /// as "42".
   /// </summary>
   protected void WCParametersSet( )
   {
      GxWebStd.gx_hidden_field( context, sPrefix+"A1512CapaCabId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1512CapaCabId)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"A1512CapaCabId_CTRL", StringUtil.RTrim( sCtrlA1512CapaCabId));
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"A1517CapaLinId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1517CapaLinId), 10, 0, ",", "")));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1517CapaLinId)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"A1517CapaLinId_CTRL", StringUtil.RTrim( sCtrlA1517CapaLinId));
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"A1521CapaLinArI_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1521CapaLinArI), 4, 0, ",", "")));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1521CapaLinArI)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"A1521CapaLinArI_CTRL", StringUtil.RTrim( sCtrlA1521CapaLinArI));
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"A1523CapaLinDep_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1523CapaLinDep), 4, 0, ",", "")));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1523CapaLinDep)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"A1523CapaLinDep_CTRL", StringUtil.RTrim( sCtrlA1523CapaLinDep));
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"AV15CapaLinTipo_PARM", StringUtil.RTrim( AV15CapaLinTipo));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV15CapaLinTipo)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV15CapaLinTipo_CTRL", StringUtil.RTrim( sCtrlAV15CapaLinTipo));
      }
      // The bool is written with BoolToStr so that StrToBool in WCParametersGet can parse it back.
      GxWebStd.gx_hidden_field( context, sPrefix+"AV5CurInterno_PARM", StringUtil.BoolToStr( AV5CurInterno));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV5CurInterno)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV5CurInterno_CTRL", StringUtil.RTrim( sCtrlAV5CurInterno));
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"AV18EstadoOrden_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18EstadoOrden), 4, 0, ",", "")));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV18EstadoOrden)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV18EstadoOrden_CTRL", StringUtil.RTrim( sCtrlAV18EstadoOrden));
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"AV24Llamador_PARM", StringUtil.RTrim( AV24Llamador));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV24Llamador)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV24Llamador_CTRL", StringUtil.RTrim( sCtrlAV24Llamador));
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"AV20Modo_PARM", StringUtil.RTrim( AV20Modo));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV20Modo)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV20Modo_CTRL", StringUtil.RTrim( sCtrlAV20Modo));
      }
   }

   public override void componentdraw( )
   {
      // Drawing requires the start pass, so WCStart runs first if it has not yet run.
      if ( nDoneStart == 0 )
      {
         WCStart( ) ;
      }
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      // The parameter hidden fields are emitted before WE9F2 so that the next POST can rebuild the
      // parameters through WCParametersGet.
      WCParametersSet( ) ;
      WE9F2( ) ;
      SaveComponentMsgList( sPrefix);
      context.GX_msglist = BackMsgLst;
   }

   public override string getstring( string sGXControl )
   {
      string sCtrlName;
      // StringUtil.Substring is 1-based. A leading "&" is stripped and the rest is upper-cased, so
      // "&Modo" reads the posted field sPrefix + "vMODO", while "Modo" without the ampersand reads
      // the same field.
      if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
      {
         sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
      }
      else
      {
         sCtrlName = sGXControl;
      }
      return (string)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName))) ;
   }

   public override void componentjscripts( )
   {
      include_jscripts( ) ;
   }

   public override void componentthemes( )
   {
      define_styles( ) ;
   }

   protected void define_styles( )
   {
      // The theme stylesheet for the current theme is added with a cache-invalidation query token.
      AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      // For SPA requests output is switched on while the script sources are registered, and it is
      // switched off again only if it was off beforehand.
      bool outputEnabled = isOutputEnabled( );
      if ( context.isSpaRequest( ) )
      {
         enableOutput();
      }
      idxLst = 1;
      // Form.Jscriptsrc is indexed from 1 to Count inclusive, and each entry is right-trimmed
      // before it is registered.
      while ( idxLst <= Form.Jscriptsrc.Count )
      {
         context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2026351713289", true, true);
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
      // The component's own script is registered with the same query token as the form scripts
      // above.
      context.AddJavascriptSource("plancapacitacion/wccapal_d.js", "?2026351713289", false, true);
   }

   /// <summary>
   /// Builds each grid control's internal name from sPrefix, the control's name and the current row
   /// suffix sGXsfl_20_idx. For example, a prefix of "W0010" and a row suffix of "0003" give
   /// "W0010vCAPALINID_0003". cmbavCapalintipo_Internalname and edtavEstadoorden_Internalname are
   /// also the names that AssignAttri uses in componentprepare and WCParametersGet, so those calls
   /// use whichever row suffix was set last.
   /// </summary>
   protected void SubsflControlProps_202( )
   {
      edtavCapaidrcd_Internalname = sPrefix+"vCAPAIDRCD_"+sGXsfl_20_idx;
      edtavCapalinid_Internalname = sPrefix+"vCAPALINID_"+sGXsfl_20_idx;
      edtavCapacabid_Internalname = sPrefix+"vCAPACABID_"+sGXsfl_20_idx;
      edtavCapalingen_Internalname = sPrefix+"vCAPALINGEN_"+sGXsfl_20_idx;
      edtavNomgen_Internalname = sPrefix+"vNOMGEN_"+sGXsfl_20_idx;
      edtavAreaidreldesc_Internalname = sPrefix+"vAREAIDRELDESC_"+sGXsfl_20_idx;
      edtavDeptoreldesc_Internalname = sPrefix+"vDEPTORELDESC_"+sGXsfl_20_idx;
      edtavCardesc1_Internalname = sPrefix+"vCARDESC1_"+sGXsfl_20_idx;
      cmbavCapalintipo_Internalname = sPrefix+"vCAPALINTIPO_"+sGXsfl_20_idx;
      chkavCapalinasist_Internalname = sPrefix+"vCAPALINASIST_"+sGXsfl_20_idx;
      edtavEstadoorden_Internalname = sPrefix+"vESTADOORDEN_"+sGXsfl_20_idx;
      edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_20_idx;
      edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_20_idx;
   }

   /// <summary>
   /// Same as SubsflControlProps_202, but keyed by sGXsfl_20_fel_idx. Calling either method
   /// overwrites the names set by the other, so the last call determines which row every later
   /// reference to these names addresses.
   /// </summary>
   protected void SubsflControlProps_fel_202( )
   {
      edtavCapaidrcd_Internalname = sPrefix+"vCAPAIDRCD_"+sGXsfl_20_fel_idx;
      edtavCapalinid_Internalname = sPrefix+"vCAPALINID_"+sGXsfl_20_fel_idx;
      edtavCapacabid_Internalname = sPrefix+"vCAPACABID_"+sGXsfl_20_fel_idx;
      edtavCapalingen_Internalname = sPrefix+"vCAPALINGEN_"+sGXsfl_20_fel_idx;
      edtavNomgen_Internalname = sPrefix+"vNOMGEN_"+sGXsfl_20_fel_idx;
      edtavAreaidreldesc_Internalname = sPrefix+"vAREAIDRELDESC_"+sGXsfl_20_fel_idx;
      edtavDeptoreldesc_Internalname = sPrefix+"vDEPTORELDESC_"+sGXsfl_20_fel_idx;
      edtavCardesc1_Internalname = sPrefix+"vCARDESC1_"+sGXsfl_20_fel_idx;
      cmbavCapalintipo_Internalname = sPrefix+"vCAPALINTIPO_"+sGXsfl_20_fel_idx;
      chkavCapalinasist_Internalname = sPrefix+"vCAPALINASIST_"+sGXsfl_20_fel_idx;
      edtavEstadoorden_Internalname = sPrefix+"vESTADOORDEN_"+sGXsfl_20_fel_idx;
      edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_20_fel_idx;
      edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_20_fel_idx;
   }

}
}
