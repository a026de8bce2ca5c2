/*
 * Builds and checks the state of a web page that shows a grid of result items together with a set
 * of filter and lookup fields. STRUP4G0 always runs the start event E324G2 first. On a POST it
 * then rebuilds the grid's row position from hidden fields, reads and range-checks every posted
 * field into its AV variable, and checks a keyed hash over two of those values. A failed hash
 * check ends the request with a 403 page. E324G2 loads global data, emits signed tokens for two
 * values, reads the first stored row for AV6EvId and shows or hides evaluator-related controls
 * based on that row's method value. Because the start event runs before the posted values are
 * read, any value it sets that is also posted is overwritten by the posted one on a POST.
 */
using GeneXus.Application;
using GeneXus.Definitions;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
namespace GeneXus.Programs {
   public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start-up entry point. The order matters: the start event runs first and sets defaults, and
      /// on a POST the posted values then replace them. For example, AV15carga is set to "S" in
      /// E324G2, but on a POST it ends up holding whatever edtavCarga carried.
      /// </summary>
      protected void STRUP4G0( )
      {
         before_start_formulas( ) ;
         // The global start flag stays 0 while the start event runs and is set to 1 once it has
         // finished, so code that reads the flag can tell whether start-up is still in progress.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E324G2 */
         E324G2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries field values and the hidden hash. Any other method goes to
         // dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Both hidden names are read into the same collection, so the grid's items are rebuilt
            // before the row loop below indexes into them.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtevresult"), AV39SDTEvResult);
            ajax_req_read_hidden_sdt(cgiGet( "vSDTEVRESULT"), AV39SDTEvResult);
            // Number of grid rows the client reports it rendered. It bounds the row loop that
            // follows.
            nRC_GXsfl_128 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_128"), ",", "."));
            GRIDEVALUADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDEVALUADOS_nFirstRecordOnPage"), ",", "."));
            GRIDEVALUADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDEVALUADOS_nEOF"), ",", "."));
            nRC_GXsfl_128 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_128"), ",", "."));
            // Walks the posted rows with a 1-based row index. For each row it sets the
            // row-suffixed control names and points the collection's current item at the matching
            // record.
            nGXsfl_128_fel_idx = 0;
            while ( nGXsfl_128_fel_idx < nRC_GXsfl_128 )
            {
               // The index normally advances by one. It is reset to 1 only when the grid is on its
               // last page and the next index would exceed the records-per-page count.
               nGXsfl_128_fel_idx = (int)(((subGridevaluados_Islastpage==1)&&(nGXsfl_128_fel_idx+1>subGridevaluados_fnc_Recordsperpage( )) ? 1 : nGXsfl_128_fel_idx+1));
               // The row suffix is the index padded to four digits. For example, 7 becomes "0007",
               // which is appended to control names.
               sGXsfl_128_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1282( ) ;
               // Absolute record position is the row index plus the first record on the page. For
               // example, row 3 with a first record of 20 gives 23.
               AV74GXV1 = (int)(nGXsfl_128_fel_idx+GRIDEVALUADOS_nFirstRecordOnPage);
               // The item is only selected when the position is from 1 to Count. Positions past
               // the end of the collection are skipped without error.
               if ( ( AV39SDTEvResult.Count >= AV74GXV1 ) && ( AV74GXV1 > 0 ) )
               {
                  AV39SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1));
               }
            }
            // With zero posted rows the loop never runs and the index stays 0. Row 1's control
            // names are then set up so that later code still has a valid row context.
            if ( nGXsfl_128_fel_idx == 0 )
            {
               nGXsfl_128_idx = 1;
               sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
               SubsflControlProps_1282( ) ;
            }
            // After the posted rows have been processed, the index is reset to 1 for the field
            // reads that follow.
            nGXsfl_128_fel_idx = 1;
            /* Read variables values. */
            AV62autoevaluacion = StringUtil.StrToBool( cgiGet( chkavAutoevaluacion_Internalname));
            AssignAttri("", false, "AV62autoevaluacion", AV62autoevaluacion);
            // Each numeric field is range-checked before conversion. A value outside 0..999999999
            // adds a bad-number message, moves focus to the field, sets wbErr and stores 0. For
            // example, "-5" yields error plus 0, while "42" is stored as 42.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvrfunid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvrfunid_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVRFUNID");
               GX_FocusControl = edtavEvrfunid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV22EvRFunId = 0;
               AssignAttri("", false, "AV22EvRFunId", StringUtil.LTrimStr( (decimal)(AV22EvRFunId), 9, 0));
            }
            else
            {
               AV22EvRFunId = (int)(context.localUtil.CToN( cgiGet( edtavEvrfunid_Internalname), ",", "."));
               AssignAttri("", false, "AV22EvRFunId", StringUtil.LTrimStr( (decimal)(AV22EvRFunId), 9, 0));
            }
            // Text fields are stored as posted, without validation. AssignAttri pushes each new
            // value back to the client.
            AV21EvRFunApeNom = cgiGet( edtavEvrfunapenom_Internalname);
            AssignAttri("", false, "AV21EvRFunApeNom", AV21EvRFunApeNom);
            if ( ( context.localUtil.CToN( cgiGet( edtavEvcfunid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvcfunid_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCFUNID");
               GX_FocusControl = edtavEvcfunid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV65EVCFunId = 0;
               AssignAttri("", false, "AV65EVCFunId", StringUtil.LTrimStr( (decimal)(AV65EVCFunId), 9, 0));
            }
            else
            {
               AV65EVCFunId = (int)(context.localUtil.CToN( cgiGet( edtavEvcfunid_Internalname), ",", "."));
               AssignAttri("", false, "AV65EVCFunId", StringUtil.LTrimStr( (decimal)(AV65EVCFunId), 9, 0));
            }
            AV66EVCFunApeNom = cgiGet( edtavEvcfunapenom_Internalname);
            AssignAttri("", false, "AV66EVCFunApeNom", AV66EVCFunApeNom);
            // The combo control's current value and its backing variable both take the posted
            // text, so the rendered selection and the variable agree.
            cmbavEvpermedicion.Name = cmbavEvpermedicion_Internalname;
            cmbavEvpermedicion.CurrentValue = cgiGet( cmbavEvpermedicion_Internalname);
            AV69EvPermEdicion = cgiGet( cmbavEvpermedicion_Internalname);
            AssignAttri("", false, "AV69EvPermEdicion", AV69EvPermEdicion);
            AV18comenzando = cgiGet( edtavComenzando_Internalname);
            AssignAttri("", false, "AV18comenzando", AV18comenzando);
            // Same range-check pattern as above, but with an upper bound of 9999 to match the
            // short field. A value such as 12000 is rejected and becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavFuncarid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFuncarid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNCARID");
               GX_FocusControl = edtavFuncarid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26FunCarId = 0;
               AssignAttri("", false, "AV26FunCarId", StringUtil.LTrimStr( (decimal)(AV26FunCarId), 4, 0));
            }
            else
            {
               AV26FunCarId = (short)(context.localUtil.CToN( cgiGet( edtavFuncarid_Internalname), ",", "."));
               AssignAttri("", false, "AV26FunCarId", StringUtil.LTrimStr( (decimal)(AV26FunCarId), 4, 0));
            }
            AV25FunCarDesc1 = cgiGet( edtavFuncardesc1_Internalname);
            AssignAttri("", false, "AV25FunCarDesc1", AV25FunCarDesc1);
            if ( ( context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTRAID");
               GX_FocusControl = edtavTraid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV46TraId = 0;
               AssignAttri("", false, "AV46TraId", StringUtil.LTrimStr( (decimal)(AV46TraId), 3, 0));
            }
            else
            {
               AV46TraId = (short)(context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", "."));
               AssignAttri("", false, "AV46TraId", StringUtil.LTrimStr( (decimal)(AV46TraId), 3, 0));
            }
            AV45TraDesc = cgiGet( edtavTradesc_Internalname);
            AssignAttri("", false, "AV45TraDesc", AV45TraDesc);
            // Code fields are stored upper-cased. For example, "ab1" is stored as "AB1".
            AV30FunCCId = StringUtil.Upper( cgiGet( edtavFunccid_Internalname));
            AssignAttri("", false, "AV30FunCCId", AV30FunCCId);
            AV29FunCCDesc = cgiGet( edtavFunccdesc_Internalname);
            AssignAttri("", false, "AV29FunCCDesc", AV29FunCCDesc);
            if ( ( context.localUtil.CToN( cgiGet( edtavLocid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavLocid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLOCID");
               GX_FocusControl = edtavLocid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36LocId = 0;
               AssignAttri("", false, "AV36LocId", StringUtil.LTrimStr( (decimal)(AV36LocId), 3, 0));
            }
            else
            {
               AV36LocId = (short)(context.localUtil.CToN( cgiGet( edtavLocid_Internalname), ",", "."));
               AssignAttri("", false, "AV36LocId", StringUtil.LTrimStr( (decimal)(AV36LocId), 3, 0));
            }
            AV35LocDesc = cgiGet( edtavLocdesc_Internalname);
            AssignAttri("", false, "AV35LocDesc", AV35LocDesc);
            AV33GHId = StringUtil.Upper( cgiGet( edtavGhid_Internalname));
            AssignAttri("", false, "AV33GHId", AV33GHId);
            AV32GHDesc = cgiGet( edtavGhdesc_Internalname);
            AssignAttri("", false, "AV32GHDesc", AV32GHDesc);
            if ( ( context.localUtil.CToN( cgiGet( edtavCobid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCobid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOBID");
               GX_FocusControl = edtavCobid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV5CobId = 0;
               AssignAttri("", false, "AV5CobId", StringUtil.LTrimStr( (decimal)(AV5CobId), 3, 0));
            }
            else
            {
               AV5CobId = (short)(context.localUtil.CToN( cgiGet( edtavCobid_Internalname), ",", "."));
               AssignAttri("", false, "AV5CobId", StringUtil.LTrimStr( (decimal)(AV5CobId), 3, 0));
            }
            AV16CobDesc = cgiGet( edtavCobdesc_Internalname);
            AssignAttri("", false, "AV16CobDesc", AV16CobDesc);
            AV51MostrarIncluidos = StringUtil.StrToBool( cgiGet( chkavMostrarincluidos_Internalname));
            AssignAttri("", false, "AV51MostrarIncluidos", AV51MostrarIncluidos);
            // The image field is read without a range check or an AssignAttri call.
            AV57imgSeleccionar = cgiGet( imgavImgseleccionar_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTSELECCIONADOS");
               GX_FocusControl = edtavCantseleccionados_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14Cantseleccionados = 0;
               AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
            }
            else
            {
               AV14Cantseleccionados = (int)(context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", "."));
               AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
            }
            // The fields that follow use the same read-and-check pattern. Each one uses the same
            // upper bound as the matching field read earlier.
            AV19comenzandoAnt = cgiGet( edtavComenzandoant_Internalname);
            AssignAttri("", false, "AV19comenzandoAnt", AV19comenzandoAnt);
            if ( ( context.localUtil.CToN( cgiGet( edtavLocidant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavLocidant_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLOCIDANT");
               GX_FocusControl = edtavLocidant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV37LocIdAnt = 0;
               AssignAttri("", false, "AV37LocIdAnt", StringUtil.LTrimStr( (decimal)(AV37LocIdAnt), 3, 0));
            }
            else
            {
               AV37LocIdAnt = (short)(context.localUtil.CToN( cgiGet( edtavLocidant_Internalname), ",", "."));
               AssignAttri("", false, "AV37LocIdAnt", StringUtil.LTrimStr( (decimal)(AV37LocIdAnt), 3, 0));
            }
            AV34GHIdAnt = StringUtil.Upper( cgiGet( edtavGhidant_Internalname));
            AssignAttri("", false, "AV34GHIdAnt", AV34GHIdAnt);
            if ( ( context.localUtil.CToN( cgiGet( edtavCobidant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCobidant_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOBIDANT");
               GX_FocusControl = edtavCobidant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17CobIdAnt = 0;
               AssignAttri("", false, "AV17CobIdAnt", StringUtil.LTrimStr( (decimal)(AV17CobIdAnt), 3, 0));
            }
            else
            {
               AV17CobIdAnt = (short)(context.localUtil.CToN( cgiGet( edtavCobidant_Internalname), ",", "."));
               AssignAttri("", false, "AV17CobIdAnt", StringUtil.LTrimStr( (decimal)(AV17CobIdAnt), 3, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavTraidant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTraidant_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTRAIDANT");
               GX_FocusControl = edtavTraidant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV47TraIdAnt = 0;
               AssignAttri("", false, "AV47TraIdAnt", StringUtil.LTrimStr( (decimal)(AV47TraIdAnt), 3, 0));
            }
            else
            {
               AV47TraIdAnt = (short)(context.localUtil.CToN( cgiGet( edtavTraidant_Internalname), ",", "."));
               AssignAttri("", false, "AV47TraIdAnt", StringUtil.LTrimStr( (decimal)(AV47TraIdAnt), 3, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavFuncaridant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFuncaridant_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNCARIDANT");
               GX_FocusControl = edtavFuncaridant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28FunCarIdAnt = 0;
               AssignAttri("", false, "AV28FunCarIdAnt", StringUtil.LTrimStr( (decimal)(AV28FunCarIdAnt), 4, 0));
            }
            else
            {
               AV28FunCarIdAnt = (short)(context.localUtil.CToN( cgiGet( edtavFuncaridant_Internalname), ",", "."));
               AssignAttri("", false, "AV28FunCarIdAnt", StringUtil.LTrimStr( (decimal)(AV28FunCarIdAnt), 4, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavEvrfunidant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvrfunidant_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVRFUNIDANT");
               GX_FocusControl = edtavEvrfunidant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23EvRFunIdAnt = 0;
               AssignAttri("", false, "AV23EvRFunIdAnt", StringUtil.LTrimStr( (decimal)(AV23EvRFunIdAnt), 9, 0));
            }
            else
            {
               AV23EvRFunIdAnt = (int)(context.localUtil.CToN( cgiGet( edtavEvrfunidant_Internalname), ",", "."));
               AssignAttri("", false, "AV23EvRFunIdAnt", StringUtil.LTrimStr( (decimal)(AV23EvRFunIdAnt), 9, 0));
            }
            AV31FunCCIdAnt = StringUtil.Upper( cgiGet( edtavFunccidant_Internalname));
            AssignAttri("", false, "AV31FunCCIdAnt", AV31FunCCIdAnt);
            AV15carga = cgiGet( edtavCarga_Internalname);
            AssignAttri("", false, "AV15carga", AV15carga);
            // The date field is checked with format code 2. If the check fails, an invalid-date
            // message naming "Ev Fec Ini" is added, wbErr is set and the date becomes
            // DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavEvfecini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Ini"}), 1, "vEVFECINI");
               GX_FocusControl = edtavEvfecini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV49EvFecIni = DateTime.MinValue;
               AssignAttri("", false, "AV49EvFecIni", context.localUtil.Format(AV49EvFecIni, "99/99/99"));
            }
            else
            {
               AV49EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
               AssignAttri("", false, "AV49EvFecIni", context.localUtil.Format(AV49EvFecIni, "99/99/99"));
            }
            AV52MostrarIncluidosAnt = StringUtil.StrToBool( cgiGet( chkavMostrarincluidosant_Internalname));
            AssignAttri("", false, "AV52MostrarIncluidosAnt", AV52MostrarIncluidosAnt);
            AV56Seleccion = cgiGet( edtavSeleccion_Internalname);
            AssignAttri("", false, "AV56Seleccion", AV56Seleccion);
            cmbavEvmetodo.Name = cmbavEvmetodo_Internalname;
            cmbavEvmetodo.CurrentValue = cgiGet( cmbavEvmetodo_Internalname);
            // The method combo is parsed with "." as the decimal separator and truncated to a
            // short. Its value is read here, but E324G2 has already run with the value loaded from
            // the database.
            AV63EvMetodo = (short)(NumberUtil.Val( cgiGet( cmbavEvmetodo_Internalname), "."));
            AssignAttri("", false, "AV63EvMetodo", StringUtil.LTrimStr( (decimal)(AV63EvMetodo), 2, 0));
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            /* Read hidden variables. */
            forbiddenHiddens = new GXProperties();
            // The salt plus the formatted values of TraDesc and Cantseleccionados form the string
            // that must match the posted "hsh". The key comes from decrypting the GX_SESSION_ID
            // cookie with the server key.
            forbiddenHiddens.Add("hshsalt", "hshSelEvaluados");
            // These two values are read again so that the exact formatted text that goes into the
            // hash can be taken from them. The formats must match those used when the hash was
            // produced, "ZZZZZ9" in the numeric case, or the check fails.
            AV45TraDesc = cgiGet( edtavTradesc_Internalname);
            AssignAttri("", false, "AV45TraDesc", AV45TraDesc);
            forbiddenHiddens.Add("TraDesc", StringUtil.RTrim( context.localUtil.Format( AV45TraDesc, "")));
            AV14Cantseleccionados = (int)(context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", "."));
            AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
            forbiddenHiddens.Add("Cantseleccionados", context.localUtil.Format( (decimal)(AV14Cantseleccionados), "ZZZZZ9"));
            hsh = cgiGet( "hsh");
            // On a mismatch, the hashed values are logged as JSON, GxWebError is set, a minimal
            // 403 page is written and the method returns. Nothing that follows in this request
            // runs.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("selevaluados:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = (403) .ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               return  ;
            }
         }
         else
         {
            // On non-POST requests none of the posted fields or the hash are read. dynload_actions
            // runs instead.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event alone. The returnInSub check lets the start event end early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E324G2 */
         E324G2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It resets returnInSub, loads global data, sets signed tokens and defaults,
      /// and chooses which evaluator-related controls are visible.
      /// </summary>
      protected void E324G2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Fills AV58sdtGlobal. Its Permisos string and Prfcorrelativo are read just below.
         new get_sdtglobal(context ).execute( out  AV58sdtGlobal) ;
         // The table tblOcultas is always hidden on start-up.
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         // Takes the single character at position 110 of the Permisos string.
         AV59GHSinLugarTra = StringUtil.Substring( AV58sdtGlobal.gxTpr_Permisos, 110, 1);
         AssignAttri("", false, "AV59GHSinLugarTra", AV59GHSinLugarTra);
         // A signed token of this value is written to a hidden field so that a later request can
         // detect a changed value. The same is done for the number just below, formatted as "ZZ9".
         GxWebStd.gx_hidden_field( context, "gxhash_vGHSINLUGARTRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV59GHSinLugarTra, "")), context));
         AV60PrfCorrelativo = AV58sdtGlobal.gxTpr_Prfcorrelativo;
         AssignAttri("", false, "AV60PrfCorrelativo", StringUtil.LTrimStr( (decimal)(AV60PrfCorrelativo), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vPRFCORRELATIVO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV60PrfCorrelativo), "ZZ9"), context));
         // Drops the SDTEvResultAnt entry from the web session each time the start event runs.
         AV11webSession.Remove("SDTEvResultAnt");
         /* Using cursor H004G2 */
         pr_default.execute(0, new Object[] {AV6EvId});
         // Status 101 means no row. If no row matches, AV49EvFecIni and AV63EvMetodo keep whatever
         // values they already had.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1265EvId = H004G2_A1265EvId[0];
            A1267EvFecIni = H004G2_A1267EvFecIni[0];
            A1272EvMetodo = H004G2_A1272EvMetodo[0];
            AV49EvFecIni = A1267EvFecIni;
            AssignAttri("", false, "AV49EvFecIni", context.localUtil.Format(AV49EvFecIni, "99/99/99"));
            AV63EvMetodo = A1272EvMetodo;
            AssignAttri("", false, "AV63EvMetodo", StringUtil.LTrimStr( (decimal)(AV63EvMetodo), 2, 0));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed whether or not a row was read.
         pr_default.close(0);
         // A method value of 1 hides the same six controls that every other value shows. The two
         // branches must list the same controls, or a control would stay in the wrong state.
         if ( AV63EvMetodo == 1 )
         {
            lblTextblock3_Visible = 0;
            AssignProp("", false, lblTextblock3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock3_Visible), 5, 0), true);
            edtavEvcfunid_Visible = 0;
            AssignProp("", false, edtavEvcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunid_Visible), 5, 0), true);
            edtavEvcfunapenom_Visible = 0;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
            imgImgbuscoevaluador_Visible = 0;
            AssignProp("", false, imgImgbuscoevaluador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbuscoevaluador_Visible), 5, 0), true);
            cmbavEvpermedicion.Visible = 0;
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
            lblTextblock4_Visible = 0;
            AssignProp("", false, lblTextblock4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock4_Visible), 5, 0), true);
         }
         else
         {
            lblTextblock3_Visible = 1;
            AssignProp("", false, lblTextblock3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock3_Visible), 5, 0), true);
            edtavEvcfunid_Visible = 1;
            AssignProp("", false, edtavEvcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunid_Visible), 5, 0), true);
            edtavEvcfunapenom_Visible = 1;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
            imgImgbuscoevaluador_Visible = 1;
            AssignProp("", false, imgImgbuscoevaluador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbuscoevaluador_Visible), 5, 0), true);
            cmbavEvpermedicion.Visible = 1;
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
            lblTextblock4_Visible = 1;
            AssignProp("", false, lblTextblock4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock4_Visible), 5, 0), true);
         }
         // Default values for the two fields. On a POST, STRUP4G0 then overwrites both with the
         // posted values.
         AV15carga = "S";
         AssignAttri("", false, "AV15carga", AV15carga);
         AV69EvPermEdicion = "E";
         AssignAttri("", false, "AV69EvPermEdicion", AV69EvPermEdicion);
      }

   }

}
