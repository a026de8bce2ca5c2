/*
 * Runs the component side of a paged web form. It reads seven input parameters from the posted
 * request, processes and draws the component with its own message list swapped in, writes those
 * parameters back as hidden fields, and registers stylesheet and script sources. componentprocess
 * reads parameters through WCParametersGet before WS9E2 runs, and componentdraw calls
 * WCParametersSet before WE9E2, so the next post carries the same values. Every hidden-field name
 * starts with sPrefix, which lets several instances share one page. The two SubsflControlProps
 * methods rebuild the grid's per-row control names from a row index.
 */
using GeneXus.Http.GXValueMaps;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Db.Rules;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Json;
using GeneXus.Mail;
using GeneXus.Mail.MailConstants;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http.Server;
using GeneXus.XML;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapal_c : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each parameter is read in one of two ways. If its "_CTRL" field is non-empty, that field
      /// names another request field holding the value, which is read from there and echoed to the
      /// client with AssignAttri. Otherwise the value comes from the component's own "_PARM" field
      /// and is not echoed. Numbers go through CToN with the separators "," and "." and are then
      /// cast to long or short.
      /// </summary>
      protected void WCParametersGet( )
      {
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
         sCtrlAV11CapaLinTipo = cgiGet( sPrefix+"AV11CapaLinTipo_CTRL");
         if ( StringUtil.Len( sCtrlAV11CapaLinTipo) > 0 )
         {
            AV11CapaLinTipo = cgiGet( sCtrlAV11CapaLinTipo);
            // The combo value is assigned under cmbavCapalintipo_Internalname. That name carries a
            // row suffix set by whichever SubsflControlProps method ran last, not a fixed name
            // like the other parameters.
            AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV11CapaLinTipo);
         }
         else
         {
            AV11CapaLinTipo = cgiGet( sPrefix+"AV11CapaLinTipo_PARM");
         }
         sCtrlAV5CurInterno = cgiGet( sPrefix+"AV5CurInterno_CTRL");
         if ( StringUtil.Len( sCtrlAV5CurInterno) > 0 )
         {
            // The text is turned into a boolean by StrToBool, both here and in the "_PARM" branch.
            AV5CurInterno = StringUtil.StrToBool( cgiGet( sCtrlAV5CurInterno));
            AssignAttri(sPrefix, false, "AV5CurInterno", AV5CurInterno);
         }
         else
         {
            AV5CurInterno = StringUtil.StrToBool( cgiGet( sPrefix+"AV5CurInterno_PARM"));
         }
         sCtrlAV13EstadoOrden = cgiGet( sPrefix+"AV13EstadoOrden_CTRL");
         if ( StringUtil.Len( sCtrlAV13EstadoOrden) > 0 )
         {
            AV13EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sCtrlAV13EstadoOrden), ",", "."));
            AssignAttri(sPrefix, false, "AV13EstadoOrden", StringUtil.LTrimStr( (decimal)(AV13EstadoOrden), 4, 0));
         }
         else
         {
            AV13EstadoOrden = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV13EstadoOrden_PARM"), ",", "."));
         }
         sCtrlAV19Llamador = cgiGet( sPrefix+"AV19Llamador_CTRL");
         if ( StringUtil.Len( sCtrlAV19Llamador) > 0 )
         {
            AV19Llamador = cgiGet( sCtrlAV19Llamador);
            AssignAttri(sPrefix, false, "AV19Llamador", AV19Llamador);
         }
         else
         {
            AV19Llamador = cgiGet( sPrefix+"AV19Llamador_PARM");
         }
         sCtrlAV15Modo = cgiGet( sPrefix+"AV15Modo_CTRL");
         if ( StringUtil.Len( sCtrlAV15Modo) > 0 )
         {
            AV15Modo = cgiGet( sCtrlAV15Modo);
            AssignAttri(sPrefix, false, "AV15Modo", AV15Modo);
         }
         else
         {
            AV15Modo = cgiGet( sPrefix+"AV15Modo_PARM");
         }
      }

      /// <summary>
      /// The prefixes must be set first, because WCParametersGet and every hidden-field name are
      /// built from sPrefix. For example, a component prefix "W0010" with an empty grid prefix
      /// gives "W0010". nDraw is 0 for this processing pass, whereas WCStart sets it to 1.
      /// </summary>
      public override void componentprocess(string sPPrefix, string sPSFPrefix, string sCompEvt )
      {
         this.sCompPrefix = sPPrefix;
         this.sSFPrefix = sPSFPrefix;
         this.sPrefix = sCompPrefix+sSFPrefix;
         // The page-wide message list is parked in BackMsgLst and LclMsgLst is installed, so
         // messages raised by this component stay with it.
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         INITWEB( ) ;
         nDraw = 0;
         PA9E2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS9E2( ) ;
         // In full-Ajax mode the component is drawn in the same pass, because no separate draw
         // call follows.
         if ( this.isFullAjaxMode( ) )
         {
            componentdraw();
         }
         // The local messages are saved under sPrefix before the page's list is restored.
         // Reversing these two lines would save the wrong list.
         SaveComponentMsgList( sPrefix) ;
         context.GX_msglist = BackMsgLst ;
      }

      /// <summary>
      /// WCStart runs only while nDoneStart is 0. componentdraw applies the same check, so
      /// whichever entry point comes first does the start.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// This start pass runs WS9E2 with nDraw set to 1 and does not read parameters, unlike
      /// componentprocess. It uses the same message-list swap.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         WS9E2( ) ;
         SaveComponentMsgList( sPrefix) ;
         context.GX_msglist = BackMsgLst ;
      }

      /// <summary>
      /// The "_PARM" field is always written. The "_CTRL" field is written only when its control
      /// name is non-blank after a right trim, so WCParametersGet falls back to "_PARM" on the next
      /// post. Ids are formatted by NToC with width 10 and EstadoOrden with width 4, and LTrim
      /// removes the leading padding; for example, an id of 42 is written as "42".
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
         GxWebStd.gx_hidden_field( context, sPrefix+"AV11CapaLinTipo_PARM", StringUtil.RTrim( AV11CapaLinTipo));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV11CapaLinTipo)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV11CapaLinTipo_CTRL", StringUtil.RTrim( sCtrlAV11CapaLinTipo));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV5CurInterno_PARM", StringUtil.BoolToStr( AV5CurInterno));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV5CurInterno)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV5CurInterno_CTRL", StringUtil.RTrim( sCtrlAV5CurInterno));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV13EstadoOrden_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13EstadoOrden), 4, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV13EstadoOrden)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV13EstadoOrden_CTRL", StringUtil.RTrim( sCtrlAV13EstadoOrden));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV19Llamador_PARM", StringUtil.RTrim( AV19Llamador));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV19Llamador)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV19Llamador_CTRL", StringUtil.RTrim( sCtrlAV19Llamador));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV15Modo_PARM", StringUtil.RTrim( AV15Modo));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV15Modo)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV15Modo_CTRL", StringUtil.RTrim( sCtrlAV15Modo));
         }
      }

      /// <summary>
      /// WCStart is guaranteed to have run before drawing. Parameters are written as hidden fields
      /// before WE9E2 renders, all inside the local message list.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         WCParametersSet( ) ;
         WE9E2( ) ;
         SaveComponentMsgList( sPrefix) ;
         context.GX_msglist = BackMsgLst ;
      }

      /// <summary>
      /// A leading "&amp;" is dropped, using 1-based Substring from the second character for Len-1
      /// characters. The rest is upper-cased and prefixed with sPrefix plus "v". For example,
      /// "&amp;Modo" with sPrefix "W0010" reads the field "W0010vMODO".
      /// </summary>
      public override String getstring( string sGXControl )
      {
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sGXControl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl) - 1);
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sGXControl)) ;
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
         // The theme stylesheet is added with the cache-invalidation token as a query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // For SPA requests, output is switched on so the script sources can be emitted.
         // Afterwards it is switched off again only if it was off before.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is walked with a 1-based index up to Count. An empty collection adds
         // nothing.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202552115472047", true, true);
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
         // The component's own script is registered with a fixed query suffix and the flags false
         // and true. define_styles uses true and true for the form's script list.
         context.AddJavascriptSource("plancapacitacion/wccapal_c.js", "?202552115472047", false, true);
      }

      /// <summary>
      /// Each grid control name is sPrefix, "v", the control name, "_" and the row index
      /// sGXsfl_19_idx. For example, with an empty prefix and index "0001", the CapaLinId editor
      /// becomes "vCAPALINID_0001". These fields are shared by every row, so they must be
      /// recomputed whenever the index changes before a row's controls are used.
      /// </summary>
      protected void SubsflControlProps_192( )
      {
         edtavCapaidrcd_Internalname = sPrefix+"vCAPAIDRCD_"+sGXsfl_19_idx;
         edtavCapalinid_Internalname = sPrefix+"vCAPALINID_"+sGXsfl_19_idx;
         edtavCapacabid_Internalname = sPrefix+"vCAPACABID_"+sGXsfl_19_idx;
         edtavCapalingen_Internalname = sPrefix+"vCAPALINGEN_"+sGXsfl_19_idx;
         edtavNomgen_Internalname = sPrefix+"vNOMGEN_"+sGXsfl_19_idx;
         edtavInternoexterno_Internalname = sPrefix+"vINTERNOEXTERNO_"+sGXsfl_19_idx;
         edtavCardesc1_Internalname = sPrefix+"vCARDESC1_"+sGXsfl_19_idx;
         cmbavCapalintipo_Internalname = sPrefix+"vCAPALINTIPO_"+sGXsfl_19_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_19_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_19_idx;
      }

      /// <summary>
      /// These are the same ten assignments built from sGXsfl_19_fel_idx instead. Because both
      /// methods write the same fields, the names in effect are those from whichever method ran
      /// last.
      /// </summary>
      protected void SubsflControlProps_fel_192( )
      {
         edtavCapaidrcd_Internalname = sPrefix+"vCAPAIDRCD_"+sGXsfl_19_fel_idx;
         edtavCapalinid_Internalname = sPrefix+"vCAPALINID_"+sGXsfl_19_fel_idx;
         edtavCapacabid_Internalname = sPrefix+"vCAPACABID_"+sGXsfl_19_fel_idx;
         edtavCapalingen_Internalname = sPrefix+"vCAPALINGEN_"+sGXsfl_19_fel_idx;
         edtavNomgen_Internalname = sPrefix+"vNOMGEN_"+sGXsfl_19_fel_idx;
         edtavInternoexterno_Internalname = sPrefix+"vINTERNOEXTERNO_"+sGXsfl_19_fel_idx;
         edtavCardesc1_Internalname = sPrefix+"vCARDESC1_"+sGXsfl_19_fel_idx;
         cmbavCapalintipo_Internalname = sPrefix+"vCAPALINTIPO_"+sGXsfl_19_fel_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_19_fel_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_19_fel_idx;
      }
   }

}
