/*
 * Rebuilds a web component's state from the posted form at startup. It first runs the stand-alone
 * formulas and the Start event. On a POST where the component was not just created, it reads the
 * hidden grid state and every visible field. Numeric and date inputs are checked against fixed
 * ranges, and each value is echoed back through AssignAttri under sPrefix, so several instances
 * can share one page. A bad entry adds a message, moves focus to its control, sets wbErr and
 * resets the variable to 0 or DateTime.MinValue. If any of five filter or order values differs
 * from its hidden GXH_ copy, the GRIDEVRESULT first-record offset returns to 0; otherwise
 * dynload_actions runs, and GXStart runs only the Start event.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class evresultobjwc : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Startup runs in a fixed order: stand-alone formulas first, then the Start event, then form
      /// parsing. Start therefore sees formula results, but not the posted values read afterwards.
      /// </summary>
      protected void STRUP8O0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas ();
         // wbGlbDoneStart is 0 while the Start event runs and 1 afterwards, so code reached during
         // Start can tell the start phase is still in progress.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E218O2 ();
         context.wbGlbDoneStart = 1;
         // nDoneStart marks that this instance has completed its own startup, separately from the
         // global flag set just before.
         nDoneStart = 1;
         // The event name is read before the POST test, so sXEvt is filled on every request, not
         // only on postbacks.
         sXEvt = cgiGet( "_EventName");
         // Posted values are parsed only on a POST to a component that already existed. A
         // component created in this request has no fields of its own in the form yet.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Hidden fields carry sPrefix so each instance reads only its own copy. CToN turns the
            // text into a decimal, which is then cast down, e.g. a posted "25" becomes int 25.
            nRC_GXsfl_90 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_90"), ",", "."));
            // The wcpOA values are taken as posted. Unlike the visible fields below, they go
            // through no range check.
            wcpOAV46modo = cgiGet( sPrefix+"wcpOAV46modo");
            wcpOAV36EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV36EvId"), ",", "."));
            wcpOAV14EvMetodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV14EvMetodo"), ",", "."));
            // Restores the GRIDEVRESULT paging position from the previous response. The filter
            // comparisons at the end may set it back to 0.
            GRIDEVRESULT_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDEVRESULT_nFirstRecordOnPage"), ",", "."));
            GRIDEVRESULT_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDEVRESULT_nEOF"), ",", "."));
            /* Read variables values. */
            cmbavEstado.Name = cmbavEstado_Internalname;
            cmbavEstado.CurrentValue = cgiGet( cmbavEstado_Internalname);
            // The combo text is parsed a second time with NumberUtil.Val, using "." as decimal
            // point, and cast to short. Str(...,1,0) echoes it as one digit, e.g. "2" goes back as
            // "2".
            AV33Estado = (short)(NumberUtil.Val( cgiGet( cmbavEstado_Internalname), "."));
            AssignAttri(sPrefix, false, "AV33Estado", StringUtil.Str( (decimal)(AV33Estado), 1, 0));
            cmbavEvocaridfiltro.Name = cmbavEvocaridfiltro_Internalname;
            cmbavEvocaridfiltro.CurrentValue = cgiGet( cmbavEvocaridfiltro_Internalname);
            AV38EvOCarIdFiltro = (short)(NumberUtil.Val( cgiGet( cmbavEvocaridfiltro_Internalname), "."));
            // LTrimStr(...,4,0) echoes up to four digits with no leading blanks, e.g. 12 goes back
            // as "12", not "  12".
            AssignAttri(sPrefix, false, "AV38EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV38EvOCarIdFiltro), 4, 0));
            cmbavOrden.Name = cmbavOrden_Internalname;
            cmbavOrden.CurrentValue = cgiGet( cmbavOrden_Internalname);
            AV47Orden = (short)(NumberUtil.Val( cgiGet( cmbavOrden_Internalname), "."));
            AssignAttri(sPrefix, false, "AV47Orden", StringUtil.Str( (decimal)(AV47Orden), 1, 0));
            cmbavObsevaluado.Name = cmbavObsevaluado_Internalname;
            cmbavObsevaluado.CurrentValue = cgiGet( cmbavObsevaluado_Internalname);
            // This combo is kept as text, so its value goes back exactly as posted with no
            // conversion.
            AV80ObsEvaluado = cgiGet( cmbavObsevaluado_Internalname);
            AssignAttri(sPrefix, false, "AV80ObsEvaluado", AV80ObsEvaluado);
            // Each numeric field follows one pattern: parse it, accept it only inside
            // 0..999999999, otherwise report. For example, "-3" fails the lower bound: GXM_badnum
            // is queued for vEVOFUNIDFILTRO, focus moves to the field, wbErr is set and the
            // variable becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVOFUNIDFILTRO");
               GX_FocusControl = edtavEvofunidfiltro_Internalname;
               // The focused control name is pushed to the client as well, so the browser
               // highlights the offending field.
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The rejected value is replaced with 0 and echoed, so later code and the page see
               // a defined number rather than the bad text.
               AV40EvOFunIdFiltro = 0;
               AssignAttri(sPrefix, false, "AV40EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV40EvOFunIdFiltro), 9, 0));
            }
            else
            {
               // In range, the value is cast to int. The upper bound 999999999 fits in an int, so
               // the cast cannot overflow here.
               AV40EvOFunIdFiltro = (int)(context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV40EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV40EvOFunIdFiltro), 9, 0));
            }
            // The name filter is free text and is stored exactly as posted, with no length or
            // content check.
            AV39EvOFunApeNomFiltro = cgiGet( edtavEvofunapenomfiltro_Internalname);
            AssignAttri(sPrefix, false, "AV39EvOFunApeNomFiltro", AV39EvOFunApeNomFiltro);
            // Same 0..999999999 check and reset-to-0 handling as the previous id filter, applied
            // to the EvR id filter.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvrfunidfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvrfunidfiltro_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVRFUNIDFILTRO");
               GX_FocusControl = edtavEvrfunidfiltro_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV43EvRFunIdFiltro = 0;
               AssignAttri(sPrefix, false, "AV43EvRFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV43EvRFunIdFiltro), 9, 0));
            }
            else
            {
               AV43EvRFunIdFiltro = (int)(context.localUtil.CToN( cgiGet( edtavEvrfunidfiltro_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV43EvRFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV43EvRFunIdFiltro), 9, 0));
            }
            AV42EvRFunApeNomFiltro = cgiGet( edtavEvrfunapenomfiltro_Internalname);
            AssignAttri(sPrefix, false, "AV42EvRFunApeNomFiltro", AV42EvRFunApeNomFiltro);
            // Same 0..999999999 check and handling, applied to the Evc id filter.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvcfunidfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvcfunidfiltro_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCFUNIDFILTRO");
               GX_FocusControl = edtavEvcfunidfiltro_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV90EvcFunIdFiltro = 0;
               AssignAttri(sPrefix, false, "AV90EvcFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV90EvcFunIdFiltro), 9, 0));
            }
            else
            {
               AV90EvcFunIdFiltro = (int)(context.localUtil.CToN( cgiGet( edtavEvcfunidfiltro_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV90EvcFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV90EvcFunIdFiltro), 9, 0));
            }
            AV91EVCFunApeNomFiltro = cgiGet( edtavEvcfunapenomfiltro_Internalname);
            AssignAttri(sPrefix, false, "AV91EVCFunApeNomFiltro", AV91EVCFunApeNomFiltro);
            // A checkbox posts "1" when ticked. This test maps "1" to 1 and anything else to 0
            // before the range check.
            if ( ! ( ( ( StringUtil.StrCmp(cgiGet( chkavMuestratotales_Internalname), "1") == 0 ) ? 1 : 0 ) >= 0 ) || ! ( ( ( StringUtil.StrCmp(cgiGet( chkavMuestratotales_Internalname), "1") == 0 ) ? 1 : 0 ) <= 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMUESTRATOTALES");
               GX_FocusControl = chkavMuestratotales_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV125MuestraTotales = 0;
               AssignAttri(sPrefix, false, "AV125MuestraTotales", StringUtil.Str( (decimal)(AV125MuestraTotales), 1, 0));
            }
            else
            {
               // "1" becomes 1, and any other posted text, including an absent field, becomes 0.
               AV125MuestraTotales = (short)(((StringUtil.StrCmp(cgiGet( chkavMuestratotales_Internalname), "1")==0) ? 1 : 0));
               AssignAttri(sPrefix, false, "AV125MuestraTotales", StringUtil.Str( (decimal)(AV125MuestraTotales), 1, 0));
            }
            // The four counter fields below share the range 0..999999 and are echoed with up to
            // six digits. For example, 1000000 is rejected and reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSINEVALUAR");
               GX_FocusControl = edtavSinevaluar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV50sinEvaluar = 0;
               AssignAttri(sPrefix, false, "AV50sinEvaluar", StringUtil.LTrimStr( (decimal)(AV50sinEvaluar), 6, 0));
            }
            else
            {
               AV50sinEvaluar = (int)(context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV50sinEvaluar", StringUtil.LTrimStr( (decimal)(AV50sinEvaluar), 6, 0));
            }
            // Same 0..999999 check and handling as the previous counter.
            if ( ( context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAMEDIOEVALUAR");
               GX_FocusControl = edtavAmedioevaluar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25aMedioEvaluar = 0;
               AssignAttri(sPrefix, false, "AV25aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV25aMedioEvaluar), 6, 0));
            }
            else
            {
               AV25aMedioEvaluar = (int)(context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV25aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV25aMedioEvaluar), 6, 0));
            }
            // Same 0..999999 check and handling as the previous counters.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvaluados_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvaluados_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVALUADOS");
               GX_FocusControl = edtavEvaluados_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34evaluados = 0;
               AssignAttri(sPrefix, false, "AV34evaluados", StringUtil.LTrimStr( (decimal)(AV34evaluados), 6, 0));
            }
            else
            {
               AV34evaluados = (int)(context.localUtil.CToN( cgiGet( edtavEvaluados_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV34evaluados", StringUtil.LTrimStr( (decimal)(AV34evaluados), 6, 0));
            }
            // Same 0..999999 check and handling, applied to the total field.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotal_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTAL");
               GX_FocusControl = edtavTotal_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV52total = 0;
               AssignAttri(sPrefix, false, "AV52total", StringUtil.LTrimStr( (decimal)(AV52total), 6, 0));
            }
            else
            {
               AV52total = (int)(context.localUtil.CToN( cgiGet( edtavTotal_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV52total", StringUtil.LTrimStr( (decimal)(AV52total), 6, 0));
            }
            // The Elim id fields are checked like the filters. This one allows up to 999999999 and
            // is kept as an int.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvofunidelim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvofunidelim_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVOFUNIDELIM");
               GX_FocusControl = edtavEvofunidelim_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17EvOFunIdElim = 0;
               AssignAttri(sPrefix, false, "AV17EvOFunIdElim", StringUtil.LTrimStr( (decimal)(AV17EvOFunIdElim), 9, 0));
            }
            else
            {
               AV17EvOFunIdElim = (int)(context.localUtil.CToN( cgiGet( edtavEvofunidelim_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV17EvOFunIdElim", StringUtil.LTrimStr( (decimal)(AV17EvOFunIdElim), 9, 0));
            }
            // This id is limited to 0..9999 and cast to short. 9999 fits in a short, so the cast
            // is exact.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvocaridelim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvocaridelim_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVOCARIDELIM");
               GX_FocusControl = edtavEvocaridelim_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV16EvOCarIdElim = 0;
               AssignAttri(sPrefix, false, "AV16EvOCarIdElim", StringUtil.LTrimStr( (decimal)(AV16EvOCarIdElim), 4, 0));
            }
            else
            {
               AV16EvOCarIdElim = (short)(context.localUtil.CToN( cgiGet( edtavEvocaridelim_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV16EvOCarIdElim", StringUtil.LTrimStr( (decimal)(AV16EvOCarIdElim), 4, 0));
            }
            // Same 0..999999999 int check and handling, applied to the EvR Elim id.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvrfunidelim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvrfunidelim_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVRFUNIDELIM");
               GX_FocusControl = edtavEvrfunidelim_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV18EvRFunIdElim = 0;
               AssignAttri(sPrefix, false, "AV18EvRFunIdElim", StringUtil.LTrimStr( (decimal)(AV18EvRFunIdElim), 9, 0));
            }
            else
            {
               AV18EvRFunIdElim = (int)(context.localUtil.CToN( cgiGet( edtavEvrfunidelim_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV18EvRFunIdElim", StringUtil.LTrimStr( (decimal)(AV18EvRFunIdElim), 9, 0));
            }
            // The response text is taken as posted, with no validation.
            AV49respuesta = cgiGet( edtavRespuesta_Internalname);
            AssignAttri(sPrefix, false, "AV49respuesta", AV49respuesta);
            // VCDate returns 0 when the text is not a valid date in the format chosen by the code
            // 2, which is the same code CToD uses below.
            if ( context.localUtil.VCDate( cgiGet( edtavEvfecini_Internalname), 2) == 0 )
            {
               // The date message is filled in with the field label "Ev Fec Ini", and the error is
               // tied to vEVFECINI.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[] {"Ev Fec Ini"}), 1, "vEVFECINI");
               GX_FocusControl = edtavEvfecini_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // An invalid date becomes DateTime.MinValue. It is still echoed through the
               // "99/99/99" picture, so the field is redrawn in the same shape.
               AV8EvFecIni = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV8EvFecIni", context.localUtil.Format(AV8EvFecIni, "99/99/99"));
            }
            else
            {
               // Valid text is converted with the same format code 2, so accepted input is
               // interpreted exactly as VCDate validated it.
               AV8EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
               AssignAttri(sPrefix, false, "AV8EvFecIni", context.localUtil.Format(AV8EvFecIni, "99/99/99"));
            }
            // This field allows 0..99 and is echoed with two digits. For example, 120 is rejected
            // and reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavFormulario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFormulario_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFORMULARIO");
               GX_FocusControl = edtavFormulario_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV45formulario = 0;
               AssignAttri(sPrefix, false, "AV45formulario", StringUtil.LTrimStr( (decimal)(AV45formulario), 2, 0));
            }
            else
            {
               AV45formulario = (short)(context.localUtil.CToN( cgiGet( edtavFormulario_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV45formulario", StringUtil.LTrimStr( (decimal)(AV45formulario), 2, 0));
            }
            // This id allows up to 99999999, eight digits, so the echo uses width 8.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvidcopiar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvidcopiar_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVIDCOPIAR");
               GX_FocusControl = edtavEvidcopiar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV37EvIdCopiar = 0;
               AssignAttri(sPrefix, false, "AV37EvIdCopiar", StringUtil.LTrimStr( (decimal)(AV37EvIdCopiar), 8, 0));
            }
            else
            {
               AV37EvIdCopiar = (int)(context.localUtil.CToN( cgiGet( edtavEvidcopiar_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV37EvIdCopiar", StringUtil.LTrimStr( (decimal)(AV37EvIdCopiar), 8, 0));
            }
            // This value is a single digit, 0..9, cast to short and echoed with width 1.
            if ( ( context.localUtil.CToN( cgiGet( edtavRequeridovisible_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRequeridovisible_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREQUERIDOVISIBLE");
               GX_FocusControl = edtavRequeridovisible_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV48RequeridoVisible = 0;
               AssignAttri(sPrefix, false, "AV48RequeridoVisible", StringUtil.Str( (decimal)(AV48RequeridoVisible), 1, 0));
            }
            else
            {
               AV48RequeridoVisible = (short)(context.localUtil.CToN( cgiGet( edtavRequeridovisible_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV48RequeridoVisible", StringUtil.Str( (decimal)(AV48RequeridoVisible), 1, 0));
            }
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            /* Check if conditions changed and reset current page numbers */
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vEVOCARIDFILTRO"), ",", ".") != Convert.ToDecimal( AV38EvOCarIdFiltro ) )
            {
               // An offset of 0 shows the grid from its first record.
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vORDEN"), ",", ".") != Convert.ToDecimal( AV47Orden ) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            // The text filter is compared as a string with StrCmp, not numerically like the other
            // four.
            if ( StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vOBSEVALUADO"), AV80ObsEvaluado) != 0 )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vEVOFUNIDFILTRO"), ",", ".") != Convert.ToDecimal( AV40EvOFunIdFiltro ) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vEVRFUNIDFILTRO"), ",", ".") != Convert.ToDecimal( AV43EvRFunIdFiltro ) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // On a GET, or for a component created in this request, nothing is read from the form
            // and dynload_actions runs instead.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Unlike STRUP8O0, this runs only the Start event: no formulas, no start flags and no form
      /// reading.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E218O2 ();
         if (returnInSub) return;
      }
   }
}
