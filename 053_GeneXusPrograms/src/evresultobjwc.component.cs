/*
 * Runs the lifecycle of a GeneXus web component that takes three parameters and shows a grid.
 * componentprepare reads the parameters from the caller's object array, or from posted hidden
 * fields on a postback. It flags the component as just created when any parameter differs from its
 * posted wcpO copy. componentprocess, WCStart and componentdraw each swap context.GX_msglist for
 * the component's own LclMsgLst around their work, save it, and restore the page list.
 * componentdraw writes the parameters back as hidden fields so the next request can read them.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.SessionState;

namespace GeneXus.Programs
{
   public partial class evresultobjwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Positions 0 and 1 of obj are the two prefixes and positions 2 to 4 are the parameters. For
      /// example, "W0010" plus "" gives sPrefix "W0010", which is the start of every field name the
      /// component reads or writes.
      /// </summary>
      public override void componentprepare( Object [] obj )
      {
         wbLoad = false;
         this.sCompPrefix = (string)((string)getParm(obj,0));
         this.sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = this.sCompPrefix + this.sSFPrefix;
         AddComponentObject(sPrefix, "evresultobjwc", GetJustCreated()) ;
         // A full INITWEB runs only when the start phase hasn't run and the component isn't
         // dynamic; otherwise only properties and control settings are reset.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA8O2( ) ;
         // On a POST for an already existing component, before the global start phase, the
         // parameters come from the posted form and obj positions 2 to 4 are ignored.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && (0==context.wbGlbDoneStart) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV46modo = (string)((string)getParm(obj,2));
            AssignAttri(sPrefix, false, "AV46modo", AV46modo);
            // Convert.ToInt32 and Convert.ToInt16 throw if the object can't be converted or
            // doesn't fit the type. The values pushed to the client are trimmed text of width 8
            // and 2.
            AV36EvId = Convert.ToInt32(getParm(obj,3));
            AssignAttri(sPrefix, false, "AV36EvId", StringUtil.LTrimStr( (decimal)(AV36EvId), 8, 0));
            AV14EvMetodo = Convert.ToInt16(getParm(obj,4));
            AssignAttri(sPrefix, false, "AV14EvMetodo", StringUtil.LTrimStr( (decimal)(AV14EvMetodo), 2, 0));
         }
         // These posted copies are what the current values are compared against below.
         wcpOAV46modo = cgiGet( sPrefix+"wcpOAV46modo");
         wcpOAV36EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV36EvId"), ",", "."));
         wcpOAV14EvMetodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV14EvMetodo"), ",", "."));
         // A change in any one of the three parameters on an existing component makes it count as
         // newly created.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV46modo, wcpOAV46modo) != 0 ) || ( AV36EvId != wcpOAV36EvId ) || ( AV14EvMetodo != wcpOAV14EvMetodo ) ) )
         {
            setjustcreated();
         }
         // The current values replace the posted copies after the comparison, so a later check in
         // this request compares against them.
         wcpOAV46modo = AV46modo;
         wcpOAV36EvId = AV36EvId;
         wcpOAV14EvMetodo = AV14EvMetodo;
      }

      /// <summary>
      /// For each parameter, a non-empty _CTRL field holds the name of another posted control whose
      /// value is used, and that value is pushed to the client. An empty _CTRL falls back to the
      /// value stored in the _PARM field. The field names come from the hidden fields written by
      /// WCParametersSet.
      /// </summary>
      protected void WCParametersGet( )
      {
         sCtrlAV46modo = cgiGet( sPrefix+"AV46modo_CTRL");
         if ( StringUtil.Len( sCtrlAV46modo) > 0 )
         {
            AV46modo = cgiGet( sCtrlAV46modo);
            AssignAttri(sPrefix, false, "AV46modo", AV46modo);
         }
         else
         {
            AV46modo = cgiGet( sPrefix+"AV46modo_PARM");
         }
         sCtrlAV36EvId = cgiGet( sPrefix+"AV36EvId_CTRL");
         if ( StringUtil.Len( sCtrlAV36EvId) > 0 )
         {
            AV36EvId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV36EvId), ",", "."));
            AssignAttri(sPrefix, false, "AV36EvId", StringUtil.LTrimStr( (decimal)(AV36EvId), 8, 0));
         }
         else
         {
            AV36EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV36EvId_PARM"), ",", "."));
         }
         sCtrlAV14EvMetodo = cgiGet( sPrefix+"AV14EvMetodo_CTRL");
         if ( StringUtil.Len( sCtrlAV14EvMetodo) > 0 )
         {
            AV14EvMetodo = (short)(context.localUtil.CToN( cgiGet( sCtrlAV14EvMetodo), ",", "."));
            AssignAttri(sPrefix, false, "AV14EvMetodo", StringUtil.LTrimStr( (decimal)(AV14EvMetodo), 2, 0));
         }
         else
         {
            AV14EvMetodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV14EvMetodo_PARM"), ",", "."));
         }
      }

      /// <summary>
      /// Handles an event request: it initializes, reads the parameters from the form, runs WS8O2
      /// with sEvt set to the incoming event, and draws only in full-AJAX mode. The page's message
      /// list is kept in a local variable and put back at the end.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         this.sCompPrefix = sPPrefix;
         this.sSFPrefix = sPSFPrefix;
         sPrefix = this.sCompPrefix + this.sSFPrefix;
         BackMsgLst = context.GX_msglist;
         var pageMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA8O2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS8O2( ) ;
         if ( this.isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList( sPrefix);
         BackMsgLst = pageMsgLst;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// WCStart runs at most until nDoneStart is nonzero; later calls do nothing.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Sets nDraw to 1, where componentprocess sets it to 0, before running WS8O2 with the local
      /// message list active.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS8O2( ) ;
         SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Mirrors WCParametersGet: each _PARM field is always written, and each _CTRL field only
      /// when its control name is non-blank after trimming. Numbers are formatted with NToC at
      /// width 8 or 2 with no decimals, then left-trimmed.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV46modo_PARM", StringUtil.RTrim( AV46modo));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV46modo)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV46modo_CTRL", StringUtil.RTrim( sCtrlAV46modo));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV36EvId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36EvId), 8, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV36EvId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV36EvId_CTRL", StringUtil.RTrim( sCtrlAV36EvId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV14EvMetodo_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EvMetodo), 2, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV14EvMetodo)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV14EvMetodo_CTRL", StringUtil.RTrim( sCtrlAV14EvMetodo));
         }
      }

      /// <summary>
      /// Makes sure the start phase has run, then writes the parameter fields before WE8O2 so they
      /// are part of the rendered output.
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
         WE8O2( ) ;
         SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// A leading "&amp;" is dropped (StringUtil.Substring is 1-based), and the rest is
      /// upper-cased into a posted field name. For example, "&amp;Puntaje" reads sPrefix +
      /// "vPUNTAJE".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName ;
         if (StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&")==0) {
         sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);

         } else {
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
      /// Output is turned on for SPA requests so the script sources can be registered, and it is
      /// turned off again only if it was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         idxLst = 1;
         // Form.Jscriptsrc is walked 1-based, from 1 up to Count inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025112515414019", true, true);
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
         context.AddJavascriptSource("evresultobjwc.js", "?2025112515414019", false, true);
      }

      /// <summary>
      /// Builds each grid-90 control's internal name from sPrefix, the field name and the current
      /// row index sGXsfl_90_idx. For example, "W0010" and "0001" give "W0010EVOFUNAPEN_0001".
      /// </summary>
      protected void SubsflControlProps_902( )
      {
         edtEvOFunApeN_Internalname = sPrefix+"EVOFUNAPEN_"+sGXsfl_90_idx;
         edtEvOFunId_Internalname = sPrefix+"EVOFUNID_"+sGXsfl_90_idx;
         edtEvOCarDesc_Internalname = sPrefix+"EVOCARDESC_"+sGXsfl_90_idx;
         edtEvRFunApeN_Internalname = sPrefix+"EVRFUNAPEN_"+sGXsfl_90_idx;
         edtEvRFunId_Internalname = sPrefix+"EVRFUNID_"+sGXsfl_90_idx;
         edtEVCFunApeN_Internalname = sPrefix+"EVCFUNAPEN_"+sGXsfl_90_idx;
         edtEVCFunId_Internalname = sPrefix+"EVCFUNID_"+sGXsfl_90_idx;
         edtavEvrcardesc_Internalname = sPrefix+"vEVRCARDESC_"+sGXsfl_90_idx;
         edtavPuntaje_Internalname = sPrefix+"vPUNTAJE_"+sGXsfl_90_idx;
         edtavPublicado_Internalname = sPrefix+"vPUBLICADO_"+sGXsfl_90_idx;
         edtavBtncargaobjetivos_Internalname = sPrefix+"vBTNCARGAOBJETIVOS_"+sGXsfl_90_idx;
         edtavBtnpublicar_Internalname = sPrefix+"vBTNPUBLICAR_"+sGXsfl_90_idx;
         edtavBtnver_Internalname = sPrefix+"vBTNVER_"+sGXsfl_90_idx;
         edtavBtnimprimir_Internalname = sPrefix+"vBTNIMPRIMIR_"+sGXsfl_90_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_90_idx;
         edtEvOCarId_Internalname = sPrefix+"EVOCARID_"+sGXsfl_90_idx;
         cmbEvOFunActE_Internalname = sPrefix+"EVOFUNACTE_"+sGXsfl_90_idx;
      }

      /// <summary>
      /// Writes the same fields as SubsflControlProps_902 but uses sGXsfl_90_fel_idx, so whichever
      /// of the two ran last decides which row the names point to.
      /// </summary>
      protected void SubsflControlProps_fel_902( )
      {
         edtEvOFunApeN_Internalname = sPrefix+"EVOFUNAPEN_"+sGXsfl_90_fel_idx;
         edtEvOFunId_Internalname = sPrefix+"EVOFUNID_"+sGXsfl_90_fel_idx;
         edtEvOCarDesc_Internalname = sPrefix+"EVOCARDESC_"+sGXsfl_90_fel_idx;
         edtEvRFunApeN_Internalname = sPrefix+"EVRFUNAPEN_"+sGXsfl_90_fel_idx;
         edtEvRFunId_Internalname = sPrefix+"EVRFUNID_"+sGXsfl_90_fel_idx;
         edtEVCFunApeN_Internalname = sPrefix+"EVCFUNAPEN_"+sGXsfl_90_fel_idx;
         edtEVCFunId_Internalname = sPrefix+"EVCFUNID_"+sGXsfl_90_fel_idx;
         edtavEvrcardesc_Internalname = sPrefix+"vEVRCARDESC_"+sGXsfl_90_fel_idx;
         edtavPuntaje_Internalname = sPrefix+"vPUNTAJE_"+sGXsfl_90_fel_idx;
         edtavPublicado_Internalname = sPrefix+"vPUBLICADO_"+sGXsfl_90_fel_idx;
         edtavBtncargaobjetivos_Internalname = sPrefix+"vBTNCARGAOBJETIVOS_"+sGXsfl_90_fel_idx;
         edtavBtnpublicar_Internalname = sPrefix+"vBTNPUBLICAR_"+sGXsfl_90_fel_idx;
         edtavBtnver_Internalname = sPrefix+"vBTNVER_"+sGXsfl_90_fel_idx;
         edtavBtnimprimir_Internalname = sPrefix+"vBTNIMPRIMIR_"+sGXsfl_90_fel_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_90_fel_idx;
         edtEvOCarId_Internalname = sPrefix+"EVOCARID_"+sGXsfl_90_fel_idx;
         cmbEvOFunActE_Internalname = sPrefix+"EVOFUNACTE_"+sGXsfl_90_fel_idx;
      }
   }

}
