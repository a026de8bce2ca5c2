/*
 * Sets up the evresultwc web component for a request: it runs the pre-start formulas and the Start
 * event E23772, and then reads the posted state. On a POST back to a component that already
 * exists, it restores hidden paging and visibility values, reads every filter and edit control
 * from the request, range-checks numbers and dates, and echoes each result to the client through
 * AssignAttri. Invalid input gets a message, takes the focus, sets wbErr and is stored as 0.
 * Hidden copies of some filters are then compared with the new values, and any change moves the
 * grid back to its first record. GXStart runs the Start event alone.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Web.UI;
   using System.Data.SqlTypes;
   using GeneXus;
   using GeneXus.Html;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.WebControls;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Utils;
   using System.Drawing.Imaging;
   using System.Drawing.Drawing2D;
   using System.Xml.Serialization;
   using GeneXus.Programs;
   using System.Web.SessionState;
   public partial class evresultwc : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The order is fixed. The Start event runs before any posted value is read, so on a POST
      /// back, whatever it assigns to these variables is replaced by the values parsed below.
      /// </summary>
      protected void STRUP770( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while E23772 runs and becomes 1 right after, so the context
         // flag marks the start phase for anything the event calls.
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         E23772 ();
         context.wbGlbDoneStart = 1 ;
         // nDoneStart records on this instance that start processing has completed.
         nDoneStart = 1 ;
         /* After Start, stand alone formulas. */
         sXEvt = cgiGet( "_EventName");
         // Only a POST to a component that was not just created carries values to read; a new
         // component or a GET goes to dynload_actions instead.
         if ( ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Hidden values from the previous render are read under names prefixed with sPrefix
            // and cast with no range check. The explicit decimal cast drops any fraction and
            // throws OverflowException for a value outside the target type.
            nRC_GXsfl_116 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_116"), ",", "."));
            wcpOAV47modo = cgiGet( sPrefix+"wcpOAV47modo");
            wcpOAV35EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV35EvId"), ",", "."));
            wcpOAV11EvMetodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV11EvMetodo"), ",", "."));
            // The paging position restored here may be reset to 0 further down if a compared
            // filter has changed.
            GRIDEVRESULT_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDEVRESULT_nFirstRecordOnPage"), ",", "."));
            GRIDEVRESULT_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDEVRESULT_nEOF"), ",", "."));
            // The visibility of the EVCFunId column is carried through the round trip in a hidden
            // field, not recomputed.
            edtEVCFunId_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"EVCFUNID_Visible"), ",", "."));
            /* Read variables values. */
            cmbavEstado.Name = cmbavEstado_Internalname;
            cmbavEstado.CurrentValue = cgiGet( cmbavEstado_Internalname);
            AV32Estado = (short)(NumberUtil.Val( cgiGet( cmbavEstado_Internalname), "."));
            AssignAttri(sPrefix, false, "AV32Estado", StringUtil.Str( (decimal)(AV32Estado), 1, 0));
            cmbavEvocaridfiltro.Name = cmbavEvocaridfiltro_Internalname;
            cmbavEvocaridfiltro.CurrentValue = cgiGet( cmbavEvocaridfiltro_Internalname);
            AV39EvOCarIdFiltro = (short)(NumberUtil.Val( cgiGet( cmbavEvocaridfiltro_Internalname), "."));
            // LTrimStr with width 4 sends the value without leading padding, so 12 goes back as
            // "12".
            AssignAttri(sPrefix, false, "AV39EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV39EvOCarIdFiltro), 4, 0));
            cmbavOrden.Name = cmbavOrden_Internalname;
            cmbavOrden.CurrentValue = cgiGet( cmbavOrden_Internalname);
            AV48Orden = (short)(NumberUtil.Val( cgiGet( cmbavOrden_Internalname), "."));
            AssignAttri(sPrefix, false, "AV48Orden", StringUtil.Str( (decimal)(AV48Orden), 1, 0));
            cmbavObsevaluado.Name = cmbavObsevaluado_Internalname;
            cmbavObsevaluado.CurrentValue = cgiGet( cmbavObsevaluado_Internalname);
            // This combo's value is kept as text, with no numeric parsing.
            AV82ObsEvaluado = cgiGet( cmbavObsevaluado_Internalname);
            AssignAttri(sPrefix, false, "AV82ObsEvaluado", AV82ObsEvaluado);
            // Rule for each numeric edit: text that converts to a value outside 0..999999999 adds
            // the GXM_badnum message against vEVOFUNIDFILTRO, sets focus and wbErr, and stores 0.
            // For example, "-7" becomes 0 with an error, while "1500" is kept and echoed as
            // "1500". The nine-digit upper bound matches the width 9 used to echo the value.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVOFUNIDFILTRO");
               GX_FocusControl = edtavEvofunidfiltro_Internalname;
               // The focus name is pushed to the client each time. Because every failing field
               // overwrites GX_FocusControl, the last failing field in this sequence is the one
               // that ends up focused.
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV41EvOFunIdFiltro = 0;
               AssignAttri(sPrefix, false, "AV41EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV41EvOFunIdFiltro), 9, 0));
            }
            else
            {
               // The valid branch converts the same posted text again for the assignment, so the
               // value stored is the one that passed the check.
               AV41EvOFunIdFiltro = (int)(context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV41EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV41EvOFunIdFiltro), 9, 0));
            }
            AV40EvOFunApeNomFiltro = cgiGet( edtavEvofunapenomfiltro_Internalname);
            AssignAttri(sPrefix, false, "AV40EvOFunApeNomFiltro", AV40EvOFunApeNomFiltro);
            // Same rule as the first filter id, with range 0..999999999 and the error attached to
            // vEVRFUNIDFILTRO.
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
            // Same nine-digit range check, with the error attached to vEVCFUNIDFILTRO.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvcfunidfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvcfunidfiltro_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCFUNIDFILTRO");
               GX_FocusControl = edtavEvcfunidfiltro_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV96EVCFunIdFiltro = 0;
               AssignAttri(sPrefix, false, "AV96EVCFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV96EVCFunIdFiltro), 9, 0));
            }
            else
            {
               AV96EVCFunIdFiltro = (int)(context.localUtil.CToN( cgiGet( edtavEvcfunidfiltro_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV96EVCFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV96EVCFunIdFiltro), 9, 0));
            }
            // The name filters and the two FunCC fields below are taken as plain text, with no
            // length or format check.
            AV95EVCFunApeNomFiltro = cgiGet( edtavEvcfunapenomfiltro_Internalname);
            AssignAttri(sPrefix, false, "AV95EVCFunApeNomFiltro", AV95EVCFunApeNomFiltro);
            AV87FunCCId100 = cgiGet( edtavFunccid100_Internalname);
            AssignAttri(sPrefix, false, "AV87FunCCId100", AV87FunCCId100);
            AV86FunCCDesc100 = cgiGet( edtavFunccdesc100_Internalname);
            AssignAttri(sPrefix, false, "AV86FunCCDesc100", AV86FunCCDesc100);
            // This combo also keeps its posted value as text, which is later compared as text
            // against its hidden copy.
            cmbavPostulados.Name = cmbavPostulados_Internalname;
            cmbavPostulados.CurrentValue = cgiGet( cmbavPostulados_Internalname);
            AV77postulados = cgiGet( cmbavPostulados_Internalname);
            AssignAttri(sPrefix, false, "AV77postulados", AV77postulados);
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavMuestratotales_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavMuestratotales_Internalname), "1")==0 ? 1 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMUESTRATOTALES");
               GX_FocusControl = chkavMuestratotales_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV130MuestraTotales = 0;
               AssignAttri(sPrefix, false, "AV130MuestraTotales", StringUtil.Str( (decimal)(AV130MuestraTotales), 1, 0));
            }
            else
            {
               // The checkbox yields 1 only when it posts exactly "1". Any other text, including
               // an absent field, yields 0.
               AV130MuestraTotales = (short)(StringUtil.StrCmp(cgiGet( chkavMuestratotales_Internalname), "1")==0 ? 1 : 0);
               AssignAttri(sPrefix, false, "AV130MuestraTotales", StringUtil.Str( (decimal)(AV130MuestraTotales), 1, 0));
            }
            // The counters sinEvaluar, aMedioEvaluar, evaluados and total share the range
            // 0..999999 and an echo width of 6. For example, "1000000" is rejected and stored as
            // 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSINEVALUAR");
               GX_FocusControl = edtavSinevaluar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV51sinEvaluar = 0;
               AssignAttri(sPrefix, false, "AV51sinEvaluar", StringUtil.LTrimStr( (decimal)(AV51sinEvaluar), 6, 0));
            }
            else
            {
               AV51sinEvaluar = (int)(context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV51sinEvaluar", StringUtil.LTrimStr( (decimal)(AV51sinEvaluar), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAMEDIOEVALUAR");
               GX_FocusControl = edtavAmedioevaluar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV19aMedioEvaluar = 0;
               AssignAttri(sPrefix, false, "AV19aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV19aMedioEvaluar), 6, 0));
            }
            else
            {
               AV19aMedioEvaluar = (int)(context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV19aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV19aMedioEvaluar), 6, 0));
            }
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
            // EvOFunIdElim and EvRFunIdElim use the nine-digit range, and EvOCarIdElim uses
            // 0..9999.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvofunidelim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvofunidelim_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVOFUNIDELIM");
               GX_FocusControl = edtavEvofunidelim_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14EvOFunIdElim = 0;
               AssignAttri(sPrefix, false, "AV14EvOFunIdElim", StringUtil.LTrimStr( (decimal)(AV14EvOFunIdElim), 9, 0));
            }
            else
            {
               AV14EvOFunIdElim = (int)(context.localUtil.CToN( cgiGet( edtavEvofunidelim_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV14EvOFunIdElim", StringUtil.LTrimStr( (decimal)(AV14EvOFunIdElim), 9, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavEvocaridelim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvocaridelim_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVOCARIDELIM");
               GX_FocusControl = edtavEvocaridelim_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV13EvOCarIdElim = 0;
               AssignAttri(sPrefix, false, "AV13EvOCarIdElim", StringUtil.LTrimStr( (decimal)(AV13EvOCarIdElim), 4, 0));
            }
            else
            {
               // The check above caps the value at 9999, well under the short maximum of 32767, so
               // this cast cannot overflow.
               AV13EvOCarIdElim = (short)(context.localUtil.CToN( cgiGet( edtavEvocaridelim_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV13EvOCarIdElim", StringUtil.LTrimStr( (decimal)(AV13EvOCarIdElim), 4, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavEvrfunidelim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvrfunidelim_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVRFUNIDELIM");
               GX_FocusControl = edtavEvrfunidelim_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV15EvRFunIdElim = 0;
               AssignAttri(sPrefix, false, "AV15EvRFunIdElim", StringUtil.LTrimStr( (decimal)(AV15EvRFunIdElim), 9, 0));
            }
            else
            {
               AV15EvRFunIdElim = (int)(context.localUtil.CToN( cgiGet( edtavEvrfunidelim_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV15EvRFunIdElim", StringUtil.LTrimStr( (decimal)(AV15EvRFunIdElim), 9, 0));
            }
            // The response text is stored exactly as posted.
            AV50respuesta = cgiGet( edtavRespuesta_Internalname);
            AssignAttri(sPrefix, false, "AV50respuesta", AV50respuesta);
            // VCDate returns 0 when the posted text is not a valid date for the given format
            // argument. In that case the date becomes DateTime.MinValue and is echoed through the
            // "99/99/99" picture.
            if ( context.localUtil.VCDate( cgiGet( edtavEvfecini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Ini"}), 1, "vEVFECINI");
               GX_FocusControl = edtavEvfecini_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV8EvFecIni = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV8EvFecIni", context.localUtil.Format(AV8EvFecIni, "99/99/99"));
            }
            else
            {
               // CToD uses the same format argument as the validity check, so the two agree on
               // what counts as a date.
               AV8EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
               AssignAttri(sPrefix, false, "AV8EvFecIni", context.localUtil.Format(AV8EvFecIni, "99/99/99"));
            }
            // formulario accepts 0..99, is cast to short and is echoed with width 2.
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
            // EvIdCopiar accepts up to eight digits (0..99999999), matching its echo width of 8.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvidcopiar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvidcopiar_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVIDCOPIAR");
               GX_FocusControl = edtavEvidcopiar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV58EvIdCopiar = 0;
               AssignAttri(sPrefix, false, "AV58EvIdCopiar", StringUtil.LTrimStr( (decimal)(AV58EvIdCopiar), 8, 0));
            }
            else
            {
               AV58EvIdCopiar = (int)(context.localUtil.CToN( cgiGet( edtavEvidcopiar_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV58EvIdCopiar", StringUtil.LTrimStr( (decimal)(AV58EvIdCopiar), 8, 0));
            }
            // RequeridoVisible accepts a single digit, 0..9, and is echoed with Str at width 1.
            if ( ( context.localUtil.CToN( cgiGet( edtavRequeridovisible_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRequeridovisible_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vREQUERIDOVISIBLE");
               GX_FocusControl = edtavRequeridovisible_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV67RequeridoVisible = 0;
               AssignAttri(sPrefix, false, "AV67RequeridoVisible", StringUtil.Str( (decimal)(AV67RequeridoVisible), 1, 0));
            }
            else
            {
               AV67RequeridoVisible = (short)(context.localUtil.CToN( cgiGet( edtavRequeridovisible_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV67RequeridoVisible", StringUtil.Str( (decimal)(AV67RequeridoVisible), 1, 0));
            }
            // EvCantMaxPost accepts 0..999 and is echoed with width 3.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvcantmaxpost_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvcantmaxpost_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCANTMAXPOST");
               GX_FocusControl = edtavEvcantmaxpost_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV76EvCantMaxPost = 0;
               AssignAttri(sPrefix, false, "AV76EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV76EvCantMaxPost), 3, 0));
            }
            else
            {
               AV76EvCantMaxPost = (short)(context.localUtil.CToN( cgiGet( edtavEvcantmaxpost_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV76EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV76EvCantMaxPost), 3, 0));
            }
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The GXH_v hidden fields hold each filter as it was last rendered. A mismatch with
            // the newly parsed value sends the grid back to its first record. For example, if the
            // grid is at first record 20 and Orden changes from 1 to 2, then GXH_vORDEN (1)
            // differs from 2 and the position becomes 0.
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vEVOCARIDFILTRO"), ",", ".") != Convert.ToDecimal( AV39EvOCarIdFiltro ) )
            {
               // Several mismatches all write the same 0, so the order of these checks does not
               // matter. The comparison uses the value after validation, so a field zeroed by a
               // failed check counts as changed when its hidden copy was not 0.
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vORDEN"), ",", ".") != Convert.ToDecimal( AV48Orden ) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            // Text filters are compared with StrCmp on the exact posted text, so any difference in
            // the text triggers the reset.
            if ( ( StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vOBSEVALUADO"), AV82ObsEvaluado) != 0 ) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vEVOFUNIDFILTRO"), ",", ".") != Convert.ToDecimal( AV41EvOFunIdFiltro ) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vEVRFUNIDFILTRO"), ",", ".") != Convert.ToDecimal( AV43EvRFunIdFiltro ) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vEVCFUNIDFILTRO"), ",", ".") != Convert.ToDecimal( AV96EVCFunIdFiltro ) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            // Only these seven values are compared. Changing AV32Estado, the name filters or the
            // other edits leaves the posted paging position unchanged.
            if ( ( StringUtil.StrCmp(cgiGet( sPrefix+"GXH_vPOSTULADOS"), AV77postulados) != 0 ) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // With no posted values to restore, dynload_actions runs in place of all the reading
            // above.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event by itself, without the wbGlbDoneStart flags, the event-name read or
      /// the request parsing that STRUP770 performs around the same call.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E23772 ();
         if (returnInSub) return;
      }
   }
}
