/*
 * Runs one grid-based web component that receives four parameters: A95CarId, AV11CoCaFecVig,
 * AV51DCArId and AV52DCDepId. It takes them either from the caller's argument array or from values
 * posted back in hidden form fields, and writes them out again as hidden fields so the next
 * request can restore them. componentprepare compares the incoming values with the copies saved on
 * the last request and marks the component as just created when any of them differs, which forces
 * a reload. Each lifecycle entry point swaps in the component's own message list around its work
 * and puts the caller's list back afterwards. The last two methods build per-row control names for
 * grid 12.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Application;

namespace GeneXus.Programs {
	public partial class cocargos : GXWebComponent, System.Web.SessionState.IRequiresSessionState {

      /// <summary>
      /// Arguments are read by position 0 to 3 in the order car id, date, area id, department id.
      /// Each value is also pushed to the client through AssignAttri under the component prefix.
      /// The date is formatted with the "99/99/99" picture.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A95CarId = System.Convert.ToInt16(getParm(obj,0));
         AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
         AV11CoCaFecVig = (DateTime)getParm(obj,1);
         AssignAttri(sPrefix, false, "AV11CoCaFecVig", context.localUtil.Format(AV11CoCaFecVig, "99/99/99"));
         AV51DCArId = System.Convert.ToInt16(getParm(obj,2));
         AssignAttri(sPrefix, false, "AV51DCArId", StringUtil.LTrimStr( (decimal)(AV51DCArId), 4, 0));
         AV52DCDepId = System.Convert.ToInt16(getParm(obj,3));
         AssignAttri(sPrefix, false, "AV52DCDepId", StringUtil.LTrimStr( (decimal)(AV52DCDepId), 4, 0));
      }

      /// <summary>
      /// Always returns an empty string. While it runs, the context is in wrapped mode with the
      /// component's local message list active. PA462, WS462 and WE462 run in that order, then
      /// cleanup, and only after that are the wrapped flag and the caller's message list restored.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA462( ) ;
         WS462( ) ;
         WE462( ) ;
         cleanup();
         context.SetWrapped(false);
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Stores the names of the caller's controls that hold each parameter, in the same 0 to 3
      /// order as setparameters. WCParametersSet later writes these names out as _CTRL fields.
      /// Nothing is stored once the URL has already been created.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA95CarId = (string)getParm(obj,0);
         sCtrlAV11CoCaFecVig = (string)getParm(obj,1);
         sCtrlAV51DCArId = (string)getParm(obj,2);
         sCtrlAV52DCDepId = (string)getParm(obj,3);
      }

      /// <summary>
      /// The full prefix is the component prefix followed by the subfile prefix, so a component
      /// inside grid row "0003" of "W0010" gets "W00100003". PA462 runs before the parameters are
      /// read back from the posted form.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix ;
         PA462( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Positions 0 and 1 of obj hold the prefixes, so the four component parameters sit at
      /// positions 2 to 5 here, not at 0 to 3 as in setparameters.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "cocargos", GetJustCreated( ));
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA462( ) ;
         // Parameters come from the posted form only on a POST to an existing component before the
         // global start has run. A new component, or any non-POST request, takes them from the
         // argument array instead.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            A95CarId = System.Convert.ToInt16(getParm(obj,2));
            AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
            AV11CoCaFecVig = (DateTime)getParm(obj,3);
            AssignAttri(sPrefix, false, "AV11CoCaFecVig", context.localUtil.Format(AV11CoCaFecVig, "99/99/99"));
            AV51DCArId = System.Convert.ToInt16(getParm(obj,4));
            AssignAttri(sPrefix, false, "AV51DCArId", StringUtil.LTrimStr( (decimal)(AV51DCArId), 4, 0));
            AV52DCDepId = System.Convert.ToInt16(getParm(obj,5));
            AssignAttri(sPrefix, false, "AV52DCDepId", StringUtil.LTrimStr( (decimal)(AV52DCDepId), 4, 0));
         }
         /* Read variables values. */
         wcpOA95CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA95CarId"), ",", "."));
         // The date's saved copy is parsed with CToD, and the numbers are parsed with "," as
         // thousands separator and "." as decimal separator, the same convention WCParametersGet
         // uses.
         wcpOAV11CoCaFecVig = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV11CoCaFecVig"), 0);
         wcpOAV51DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV51DCArId"), ",", "."));
         wcpOAV52DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV52DCDepId"), ",", "."));
         /* Check if componet must be reloaded */
         if ( ! GetJustCreated( ) && ( ( A95CarId != wcpOA95CarId ) || ( DateTimeUtil.ResetTime ( AV11CoCaFecVig ) != DateTimeUtil.ResetTime ( wcpOAV11CoCaFecVig ) ) || ( AV51DCArId != wcpOAV51DCArId ) || ( AV52DCDepId != wcpOAV52DCDepId ) ) )
         {
            setjustcreated();
         }
         /* Save parameters for next event. */
         wcpOA95CarId = A95CarId;
         // These copies become the reference values for the reload check on the next request, once
         // they are written back to the hidden wcpO fields.
         wcpOAV11CoCaFecVig = AV11CoCaFecVig;
         wcpOAV51DCArId = AV51DCArId;
         wcpOAV52DCDepId = AV52DCDepId;
      }

      /// <summary>
      /// For each parameter, a non-empty _CTRL field names another posted control whose value is
      /// read instead. When it is empty, the value comes from the component's own _PARM hidden
      /// field. AssignAttri is called only in the _CTRL branch.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read variables values. */
         sCtrlA95CarId = cgiGet( sPrefix+"A95CarId_CTRL");
         if ( StringUtil.Len( sCtrlA95CarId) > 0 )
         {
            A95CarId = (short)(context.localUtil.CToN( cgiGet( sCtrlA95CarId), ",", "."));
            AssignAttri(sPrefix, false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
         }
         else
         {
            A95CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"A95CarId_PARM"), ",", "."));
         }
         sCtrlAV11CoCaFecVig = cgiGet( sPrefix+"AV11CoCaFecVig_CTRL");
         if ( StringUtil.Len( sCtrlAV11CoCaFecVig) > 0 )
         {
            // The bound control is parsed as a date-time and its time part is cleared. This keeps
            // the value comparable with the date-only values used elsewhere.
            AV11CoCaFecVig = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( sCtrlAV11CoCaFecVig), 0));
            AssignAttri(sPrefix, false, "AV11CoCaFecVig", context.localUtil.Format(AV11CoCaFecVig, "99/99/99"));
         }
         else
         {
            AV11CoCaFecVig = context.localUtil.CToD( cgiGet( sPrefix+"AV11CoCaFecVig_PARM"), 0);
         }
         sCtrlAV51DCArId = cgiGet( sPrefix+"AV51DCArId_CTRL");
         if ( StringUtil.Len( sCtrlAV51DCArId) > 0 )
         {
            AV51DCArId = (short)(context.localUtil.CToN( cgiGet( sCtrlAV51DCArId), ",", "."));
            AssignAttri(sPrefix, false, "AV51DCArId", StringUtil.LTrimStr( (decimal)(AV51DCArId), 4, 0));
         }
         else
         {
            AV51DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV51DCArId_PARM"), ",", "."));
         }
         sCtrlAV52DCDepId = cgiGet( sPrefix+"AV52DCDepId_CTRL");
         if ( StringUtil.Len( sCtrlAV52DCDepId) > 0 )
         {
            AV52DCDepId = (short)(context.localUtil.CToN( cgiGet( sCtrlAV52DCDepId), ",", "."));
            AssignAttri(sPrefix, false, "AV52DCDepId", StringUtil.LTrimStr( (decimal)(AV52DCDepId), 4, 0));
         }
         else
         {
            AV52DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV52DCDepId_PARM"), ",", "."));
         }
      }

      /// <summary>
      /// The order matters: INITWEB and PA462 prepare the component, sEvt must hold the event
      /// before WS462 handles it, and the parameters must be restored from the form before WS462
      /// runs. The component draws itself here only in full Ajax mode.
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
         INITWEB( ) ;
         nDraw = 0;
         PA462( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS462( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// WCStart runs only while nDoneStart is 0. componentdraw checks the same flag, so whichever
      /// of the two runs first performs the start.
      /// </summary>
      public override void componentstart( )
      {
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         // Setting nDraw to 1 marks this pass as a drawing one. componentprocess sets it to 0 for
         // event processing.
         nDraw = (short)(1);
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS462( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Mirrors WCParametersGet. Each _PARM field is always written, while its _CTRL field is
      /// written only when a control name was bound and is non-blank after trimming. Numbers are
      /// written without thousands separators and the date with "/" as separator.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"A95CarId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A95CarId), 4, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA95CarId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A95CarId_CTRL", StringUtil.RTrim( sCtrlA95CarId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV11CoCaFecVig_PARM", context.localUtil.DToC( AV11CoCaFecVig, 0, "/"));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV11CoCaFecVig)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV11CoCaFecVig_CTRL", StringUtil.RTrim( sCtrlAV11CoCaFecVig));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV51DCArId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51DCArId), 4, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV51DCArId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV51DCArId_CTRL", StringUtil.RTrim( sCtrlAV51DCArId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV52DCDepId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52DCDepId), 4, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV52DCDepId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV52DCDepId_CTRL", StringUtil.RTrim( sCtrlAV52DCDepId));
         }
      }

      /// <summary>
      /// The hidden parameter fields are written before WE462 runs, inside the component's message
      /// list swap.
      /// </summary>
      public override void componentdraw( )
      {
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE462( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// A leading "&amp;" is dropped and the rest is upper-cased and prefixed with "v". For
      /// example, "&amp;Col1" under prefix "W0010" reads the posted field "W0010vCOL1", and "Col1"
      /// without "&amp;" gives the same field.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            // Substring is 1-based here: it starts at the second character and takes Len-1
            // characters, which is everything after the "&".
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

      public override void componentthemes()
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // On SPA requests output is switched on temporarily so the script sources can be
         // registered. It is switched off again afterwards only if it had been off before.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Jscriptsrc is walked with a 1-based index from 1 to Count inclusive. Each entry gets
         // the same query suffix that include_jscripts uses.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202512311342576", true, true);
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
         context.AddJavascriptSource("cocargos.js", "?202512311342576", false, true);
      }

      /// <summary>
      /// Builds the internal name of each of the 21 row controls as prefix, column code and row
      /// index. For example, prefix "W0010" and sGXsfl_12_idx "0003" give "W0010COCNOM_0003". These
      /// names overwrite shared fields, so they must be rebuilt for each row before that row's
      /// controls are used.
      /// </summary>
      protected void SubsflControlProps_122( )
      {
         edtavBtnup_Internalname = sPrefix+"vBTNUP_"+sGXsfl_12_idx;
         edtavBtndown_Internalname = sPrefix+"vBTNDOWN_"+sGXsfl_12_idx;
         edtCoCNom_Internalname = sPrefix+"COCNOM_"+sGXsfl_12_idx;
         edtCoCaPonder_Internalname = sPrefix+"COCAPONDER_"+sGXsfl_12_idx;
         edtavCol1_Internalname = sPrefix+"vCOL1_"+sGXsfl_12_idx;
         edtavCol2_Internalname = sPrefix+"vCOL2_"+sGXsfl_12_idx;
         edtavCol3_Internalname = sPrefix+"vCOL3_"+sGXsfl_12_idx;
         edtavCol4_Internalname = sPrefix+"vCOL4_"+sGXsfl_12_idx;
         edtavCol5_Internalname = sPrefix+"vCOL5_"+sGXsfl_12_idx;
         edtavCol6_Internalname = sPrefix+"vCOL6_"+sGXsfl_12_idx;
         edtavCol7_Internalname = sPrefix+"vCOL7_"+sGXsfl_12_idx;
         edtavCol8_Internalname = sPrefix+"vCOL8_"+sGXsfl_12_idx;
         edtavCol9_Internalname = sPrefix+"vCOL9_"+sGXsfl_12_idx;
         edtavCol10_Internalname = sPrefix+"vCOL10_"+sGXsfl_12_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_12_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_12_idx;
         edtCoCId_Internalname = sPrefix+"COCID_"+sGXsfl_12_idx;
         edtCoCaFecVig_Internalname = sPrefix+"COCAFECVIG_"+sGXsfl_12_idx;
         edtCoCaEId1_Internalname = sPrefix+"COCAEID1_"+sGXsfl_12_idx;
         edtCoCaOrden_Internalname = sPrefix+"COCAORDEN_"+sGXsfl_12_idx;
         radCoCCompTip_Internalname = sPrefix+"COCCOMPTIP_"+sGXsfl_12_idx;
      }

      /// <summary>
      /// Produces the same 21 names as SubsflControlProps_122 but uses sGXsfl_12_fel_idx as the row
      /// index. A column added to one method needs the same entry in the other.
      /// </summary>
      protected void SubsflControlProps_fel_122( )
      {
         edtavBtnup_Internalname = sPrefix+"vBTNUP_"+sGXsfl_12_fel_idx;
         edtavBtndown_Internalname = sPrefix+"vBTNDOWN_"+sGXsfl_12_fel_idx;
         edtCoCNom_Internalname = sPrefix+"COCNOM_"+sGXsfl_12_fel_idx;
         edtCoCaPonder_Internalname = sPrefix+"COCAPONDER_"+sGXsfl_12_fel_idx;
         edtavCol1_Internalname = sPrefix+"vCOL1_"+sGXsfl_12_fel_idx;
         edtavCol2_Internalname = sPrefix+"vCOL2_"+sGXsfl_12_fel_idx;
         edtavCol3_Internalname = sPrefix+"vCOL3_"+sGXsfl_12_fel_idx;
         edtavCol4_Internalname = sPrefix+"vCOL4_"+sGXsfl_12_fel_idx;
         edtavCol5_Internalname = sPrefix+"vCOL5_"+sGXsfl_12_fel_idx;
         edtavCol6_Internalname = sPrefix+"vCOL6_"+sGXsfl_12_fel_idx;
         edtavCol7_Internalname = sPrefix+"vCOL7_"+sGXsfl_12_fel_idx;
         edtavCol8_Internalname = sPrefix+"vCOL8_"+sGXsfl_12_fel_idx;
         edtavCol9_Internalname = sPrefix+"vCOL9_"+sGXsfl_12_fel_idx;
         edtavCol10_Internalname = sPrefix+"vCOL10_"+sGXsfl_12_fel_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_12_fel_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_12_fel_idx;
         edtCoCId_Internalname = sPrefix+"COCID_"+sGXsfl_12_fel_idx;
         edtCoCaFecVig_Internalname = sPrefix+"COCAFECVIG_"+sGXsfl_12_fel_idx;
         edtCoCaEId1_Internalname = sPrefix+"COCAEID1_"+sGXsfl_12_fel_idx;
         edtCoCaOrden_Internalname = sPrefix+"COCAORDEN_"+sGXsfl_12_fel_idx;
         radCoCCompTip_Internalname = sPrefix+"COCCOMPTIP_"+sGXsfl_12_fel_idx;
      }
   }
}
