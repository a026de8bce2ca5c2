/*
 * Manages a grid page where users pick employees to evaluate. Filter-change events compare each
 * filter with its previous value, save the current list to the web session and refresh the grid.
 * S112 rebuilds the result collection AV39SDTEvResult from a database cursor. It runs each
 * employee through the checks S134, S144, S154 and a workplace permission, which all clear the
 * shared flag AV48va to exclude the row. Selection marks survive a filter change because S122
 * stores the list under the session key "SDTEvResultAnt" and S112 reads it back before refilling.
 * AV8FunId and AV27FunCarId1 must be set before the checks run, because their cursors take them as
 * parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class selevaluados : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs when the AV30FunCCId filter may have changed. It clears the grid's current item,
      /// compares the filter with its remembered value and rebuilds the grid. The next four
      /// handlers follow the same pattern for other filters.
      /// </summary>
      protected void E264G2( )
      {
         // Turns the grid row index on the page into a 1-based position in the collection. For
         // example, row 3 with the page starting at record 20 gives position 23.
         AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
         // Selects the current item only when the position is within 1..Count. If it is outside
         // that range, CurrentItem keeps its previous value.
         if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
         {
            AV39SDTEvResult.CurrentItem = (SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1);
         }
         returnInSub = false;
         // Only a real change of the filter discards the list. Repeated events with the same value
         // keep the rows already marked.
         if ( StringUtil.StrCmp(AV30FunCCId, AV31FunCCIdAnt) != 0 )
         {
            /* Execute user subroutine: 'BORRARANTERIORES' */
            S122 ();
            if (returnInSub) return;
            // AV15carga set to "S" is passed to the grid refresh so that the list is reloaded for
            // the new filter value.
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         // The previous value is updated on every call, whether or not the filter changed, so the
         // next event compares against the value just applied.
         AV31FunCCIdAnt = AV30FunCCId;
         AssignAttri("", false, "AV31FunCCIdAnt", AV31FunCCIdAnt);
         // Sends the whole collection back to the client so that selection marks edited during
         // this request are not lost.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
         // Saves the row index because the grid refresh reuses nGXsfl_128_idx while it renders
         // rows. The saved index is restored afterwards.
         nGXsfl_128_bak_idx = nGXsfl_128_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
         nGXsfl_128_idx = nGXsfl_128_bak_idx;
         // Rebuilds the row suffix as a 4-digit zero-padded string, for example 7 becomes "0007".
         // SubsflControlProps_1282 then points the row's control names back at the restored row.
         sGXsfl_128_idx = (String)(StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0"));
         SubsflControlProps_1282( ) ;
      }

      /// <summary>
      /// Same flow as E264G2, but the trigger is a change of the numeric filter AV5CobId compared
      /// with AV17CobIdAnt.
      /// </summary>
      protected void E274G2( )
      {
         AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
         if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
         {
            AV39SDTEvResult.CurrentItem = (SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1);
         }
         returnInSub = false;
         if ( AV5CobId != AV17CobIdAnt )
         {
            /* Execute user subroutine: 'BORRARANTERIORES' */
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV17CobIdAnt = AV5CobId;
         // Numeric filters are sent to the client as trimmed text with at most 3 integer digits
         // and no decimals.
         AssignAttri("", false, "AV17CobIdAnt", StringUtil.LTrimStr( (decimal)(AV17CobIdAnt), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
         nGXsfl_128_bak_idx = nGXsfl_128_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
         nGXsfl_128_idx = nGXsfl_128_bak_idx;
         sGXsfl_128_idx = (String)(StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0"));
         SubsflControlProps_1282( ) ;
      }

      /// <summary>
      /// Same flow as E264G2, keyed on the text filter AV33GHId against AV34GHIdAnt. The comparison
      /// uses StrCmp, like the other text filters.
      /// </summary>
      protected void E284G2( )
      {
         AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
         if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
         {
            AV39SDTEvResult.CurrentItem = (SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1);
         }
         returnInSub = false;
         if ( StringUtil.StrCmp(AV33GHId, AV34GHIdAnt) != 0 )
         {
            /* Execute user subroutine: 'BORRARANTERIORES' */
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV34GHIdAnt = AV33GHId;
         AssignAttri("", false, "AV34GHIdAnt", AV34GHIdAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
         nGXsfl_128_bak_idx = nGXsfl_128_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
         nGXsfl_128_idx = nGXsfl_128_bak_idx;
         sGXsfl_128_idx = (String)(StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0"));
         SubsflControlProps_1282( ) ;
      }

      /// <summary>
      /// Same flow as E264G2, keyed on the numeric filter AV36LocId against AV37LocIdAnt.
      /// </summary>
      protected void E294G2( )
      {
         AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
         if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
         {
            AV39SDTEvResult.CurrentItem = (SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1);
         }
         returnInSub = false;
         if ( AV36LocId != AV37LocIdAnt )
         {
            /* Execute user subroutine: 'BORRARANTERIORES' */
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV37LocIdAnt = AV36LocId;
         AssignAttri("", false, "AV37LocIdAnt", StringUtil.LTrimStr( (decimal)(AV37LocIdAnt), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
         nGXsfl_128_bak_idx = nGXsfl_128_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
         nGXsfl_128_idx = nGXsfl_128_bak_idx;
         sGXsfl_128_idx = (String)(StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0"));
         SubsflControlProps_1282( ) ;
      }

      /// <summary>
      /// Same flow as E264G2, keyed on the boolean AV51MostrarIncluidos. That flag also decides
      /// which branch S134 takes when the list is rebuilt.
      /// </summary>
      protected void E304G2( )
      {
         AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
         if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
         {
            AV39SDTEvResult.CurrentItem = (SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1);
         }
         returnInSub = false;
         if ( AV51MostrarIncluidos != AV52MostrarIncluidosAnt )
         {
            /* Execute user subroutine: 'BORRARANTERIORES' */
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV52MostrarIncluidosAnt = AV51MostrarIncluidos;
         AssignAttri("", false, "AV52MostrarIncluidosAnt", AV52MostrarIncluidosAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
         nGXsfl_128_bak_idx = nGXsfl_128_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
         nGXsfl_128_idx = nGXsfl_128_bak_idx;
         sGXsfl_128_idx = (String)(StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0"));
         SubsflControlProps_1282( ) ;
      }

      /// <summary>
      /// Select-all / deselect-all toggle. It flips AV56Seleccion and writes the new mark into
      /// every item of the collection, without saving to the session.
      /// </summary>
      protected void E314G2( )
      {
         AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
         if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
         {
            AV39SDTEvResult.CurrentItem = (SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1);
         }
         returnInSub = false;
         // Only the exact value "N" flips to "S". Any other value, including an empty string,
         // becomes "N", so the first toggle from an unset state deselects all rows.
         if ( StringUtil.StrCmp(AV56Seleccion, "N") == 0 )
         {
            AV56Seleccion = "S";
            AssignAttri("", false, "AV56Seleccion", AV56Seleccion);
         }
         else
         {
            AV56Seleccion = "N";
            AssignAttri("", false, "AV56Seleccion", AV56Seleccion);
         }
         // Collection items are 1-based, so the loop runs from 1 to Count inclusive. It changes
         // nothing on an empty collection.
         AV86GXV11 = 1;
         while ( AV86GXV11 <= AV39SDTEvResult.Count )
         {
            AV41SDTEvResultItem = ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV86GXV11));
            AV41SDTEvResultItem.gxTpr_Selecc = AV56Seleccion;
            AV86GXV11 = (int)(AV86GXV11+1);
         }
         // An Ajax refresh is requested so that the grid's checkboxes show the new mark on every
         // row, not only the clicked one.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
         nGXsfl_128_bak_idx = nGXsfl_128_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
         nGXsfl_128_idx = nGXsfl_128_bak_idx;
         sGXsfl_128_idx = (String)(StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0"));
         SubsflControlProps_1282( ) ;
      }

      /// <summary>
      /// Rebuilds AV39SDTEvResult from scratch. For each employee returned by the filtered cursor
      /// it runs the exclusion checks, then copies the selection mark saved for the same employee,
      /// position, area and department.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGARSELECCION' Routine */
         returnInSub = false;
         // Clears the list first so that rows from earlier filters never mix with the new result.
         // The selection count is also reset to 0.
         AV39SDTEvResult.Clear();
         // gx_BV128 flags the grid bound to the collection as changed, so it is redrawn from the
         // new contents.
         gx_BV128 = true;
         AV14Cantseleccionados = 0;
         AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
         // Loads the list that S122 saved before the filter changed. If nothing was saved, the
         // later matching loop finds no entry and every row defaults to "N".
         AV40SDTEvResultAnt.FromXml(AV11webSession.Get("SDTEvResultAnt"), null, "SDTEvResult", "");
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV44terminando ,
                                              AV26FunCarId ,
                                              AV46TraId ,
                                              AV5CobId ,
                                              AV33GHId ,
                                              AV36LocId ,
                                              A84FunApeNom ,
                                              A125FunCarId ,
                                              A129TraId ,
                                              A524CobId ,
                                              A395GHId ,
                                              A522LocId ,
                                              A151FunFecBaja ,
                                              AV49EvFecIni ,
                                              A118FunActEgr } ,
                                              new int[]{
                                              2, 2, 2, 2, 2, 10, 2, 10, 2, 10, 10, 2, 10, 8, 10, 8, 10
                                              }
         });
         // Builds a LIKE prefix pattern for the name search. The trimmed text is right-padded with
         // "%" up to 40 characters, so "PER" becomes "PER" followed by 37 "%".
         lV44terminando = StringUtil.PadR( StringUtil.RTrim( AV44terminando), 40, "%");
         /* Using cursor H004G3 */
         pr_default.execute(1, new Object[] {AV49EvFecIni, lV44terminando, AV26FunCarId, AV46TraId, AV5CobId, AV33GHId, AV36LocId});
         // Status 101 marks the end of the cursor, so the loop ends after the last row. With no
         // rows the list stays empty.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A118FunActEgr = H004G3_A118FunActEgr[0];
            n118FunActEgr = H004G3_n118FunActEgr[0];
            A151FunFecBaja = H004G3_A151FunFecBaja[0];
            n151FunFecBaja = H004G3_n151FunFecBaja[0];
            A522LocId = H004G3_A522LocId[0];
            n522LocId = H004G3_n522LocId[0];
            A395GHId = H004G3_A395GHId[0];
            n395GHId = H004G3_n395GHId[0];
            A524CobId = H004G3_A524CobId[0];
            n524CobId = H004G3_n524CobId[0];
            A129TraId = H004G3_A129TraId[0];
            n129TraId = H004G3_n129TraId[0];
            A125FunCarId = H004G3_A125FunCarId[0];
            n125FunCarId = H004G3_n125FunCarId[0];
            A84FunApeNom = H004G3_A84FunApeNom[0];
            A81FunId = H004G3_A81FunId[0];
            A82FunAL = H004G3_A82FunAL[0];
            A1484DeptoIdRel = H004G3_A1484DeptoIdRel[0];
            n1484DeptoIdRel = H004G3_n1484DeptoIdRel[0];
            A1485AreaIdRel = H004G3_A1485AreaIdRel[0];
            n1485AreaIdRel = H004G3_n1485AreaIdRel[0];
            A126FunCarDesc = H004G3_A126FunCarDesc[0];
            n126FunCarDesc = H004G3_n126FunCarDesc[0];
            A86FunNom2 = H004G3_A86FunNom2[0];
            n86FunNom2 = H004G3_n86FunNom2[0];
            A85FunNom1 = H004G3_A85FunNom1[0];
            n85FunNom1 = H004G3_n85FunNom1[0];
            A88FunApe2 = H004G3_A88FunApe2[0];
            n88FunApe2 = H004G3_n88FunApe2[0];
            A87FunApe1 = H004G3_A87FunApe1[0];
            n87FunApe1 = H004G3_n87FunApe1[0];
            A126FunCarDesc = H004G3_A126FunCarDesc[0];
            n126FunCarDesc = H004G3_n126FunCarDesc[0];
            A118FunActEgr = H004G3_A118FunActEgr[0];
            n118FunActEgr = H004G3_n118FunActEgr[0];
            A522LocId = H004G3_A522LocId[0];
            n522LocId = H004G3_n522LocId[0];
            A395GHId = H004G3_A395GHId[0];
            n395GHId = H004G3_n395GHId[0];
            A524CobId = H004G3_A524CobId[0];
            n524CobId = H004G3_n524CobId[0];
            A84FunApeNom = H004G3_A84FunApeNom[0];
            A86FunNom2 = H004G3_A86FunNom2[0];
            n86FunNom2 = H004G3_n86FunNom2[0];
            A85FunNom1 = H004G3_A85FunNom1[0];
            n85FunNom1 = H004G3_n85FunNom1[0];
            A88FunApe2 = H004G3_A88FunApe2[0];
            n88FunApe2 = H004G3_n88FunApe2[0];
            A87FunApe1 = H004G3_A87FunApe1[0];
            n87FunApe1 = H004G3_n87FunApe1[0];
            // AV48va starts true for each employee. Every later check can only clear it, so a row
            // is added only if it passes them all.
            AV48va = true;
            // The checks S134 and S144 read AV8FunId and AV27FunCarId1 as cursor parameters, so
            // both must hold the current row before those calls.
            AV8FunId = A81FunId;
            AssignAttri("", false, "AV8FunId", StringUtil.LTrimStr( (decimal)(AV8FunId), 9, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8FunId), "ZZZZZZZZ9"), context));
            AV27FunCarId1 = A125FunCarId;
            AssignAttri("", false, "AV27FunCarId1", StringUtil.LTrimStr( (decimal)(AV27FunCarId1), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vFUNCARID1", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27FunCarId1), "ZZZ9"), context));
            /* Execute user subroutine: 'COMPROBAREVALUADOS' */
            S134 ();
            // If a subroutine asks to leave, the open cursor is closed before returning so it is
            // not left open.
            if (returnInSub)
            {
               pr_default.close(1);
               returnInSub = true;
               if (true) return;
            }
            // The evaluator check runs only when an evaluator is given (AV22EvRFunId not 0) and
            // the row is still a candidate.
            if ( ( AV48va ) && ( ! (0==AV22EvRFunId) ) )
            {
               /* Execute user subroutine: 'COMPROBAREVALUADOR' */
               S144 ();
               if (returnInSub)
               {
                  pr_default.close(1);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // When a cost-centre filter is set, S154 counts matches for this employee's FunId and
            // AL. A count of 0 excludes the row.
            if ( ( AV48va ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30FunCCId)) ) )
            {
               AV8FunId = A81FunId;
               AssignAttri("", false, "AV8FunId", StringUtil.LTrimStr( (decimal)(AV8FunId), 9, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8FunId), "ZZZZZZZZ9"), context));
               AV7FunAl = A82FunAL;
               AssignAttri("", false, "AV7FunAl", StringUtil.LTrimStr( (decimal)(AV7FunAl), 3, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAl), "ZZ9"), context));
               /* Execute user subroutine: 'COMPROBARFUNCION' */
               S154 ();
               if (returnInSub)
               {
                  pr_default.close(1);
                  returnInSub = true;
                  if (true) return;
               }
               // AV20cont holds the count that S154 has just computed. Any nonzero value keeps the
               // row.
               if ( AV20cont == 0 )
               {
                  AV48va = false;
               }
            }
            // The workplace check first resets the flag, then sets it back only if permission is
            // granted, so this step can exclude a row that passed every earlier check.
            if ( AV48va )
            {
               AV48va = false;
               new perlugtrabajo(context ).execute(  A129TraId,  AV60PrfCorrelativo, out  AV61LugarTraPermiso) ;
               // && binds tighter than ||. The row stays if perlugtrabajo returned "S", or if it
               // has no workplace (TraId 0 or null) and AV59GHSinLugarTra is "S".
               if ( ( StringUtil.StrCmp(AV61LugarTraPermiso, "S") == 0 ) || ( ( A129TraId == 0 ) || H004G3_n129TraId[0] ) && ( StringUtil.StrCmp(AV59GHSinLugarTra, "S") == 0 ) )
               {
                  AV48va = true;
               }
            }
            if ( AV48va )
            {
               // Defaults to "N". It is replaced only by the mark of a saved item that matches on
               // all four keys: FunId, position, area and department.
               AV43selecc = "N";
               AV88GXV12 = 1;
               while ( AV88GXV12 <= AV40SDTEvResultAnt.Count )
               {
                  AV42SDTEvResultItemAnt = ((SdtSDTEvResult_SDTEvResultItem)AV40SDTEvResultAnt.Item(AV88GXV12));
                  // All four keys must match, so the same employee listed under another position
                  // or department does not inherit the mark. The first match wins.
                  if ( ( AV42SDTEvResultItemAnt.gxTpr_Evofunid == A81FunId ) && ( AV42SDTEvResultItemAnt.gxTpr_Evocarid == A125FunCarId ) && ( AV42SDTEvResultItemAnt.gxTpr_Evodcarid == A1485AreaIdRel ) && ( AV42SDTEvResultItemAnt.gxTpr_Evodcdepid == A1484DeptoIdRel ) )
                  {
                     AV43selecc = AV42SDTEvResultItemAnt.gxTpr_Selecc;
                     if (true) break;
                  }
                  AV88GXV12 = (int)(AV88GXV12+1);
               }
               // A new item is created for every row added, so no instance is shared between list
               // entries.
               AV41SDTEvResultItem = new SdtSDTEvResult_SDTEvResultItem(context);
               AV41SDTEvResultItem.gxTpr_Selecc = AV43selecc;
               AV41SDTEvResultItem.gxTpr_Evofunid = A81FunId;
               AV41SDTEvResultItem.gxTpr_Evofunapenom = A84FunApeNom;
               AV41SDTEvResultItem.gxTpr_Evocarid = A125FunCarId;
               AV41SDTEvResultItem.gxTpr_Evocardesc1 = A126FunCarDesc;
               AV41SDTEvResultItem.gxTpr_Evodcarid = A1485AreaIdRel;
               AV41SDTEvResultItem.gxTpr_Evodcdepid = A1484DeptoIdRel;
               // Appends the item to the end, so the list keeps the cursor's row order.
               AV39SDTEvResult.Add(AV41SDTEvResultItem, 0);
               gx_BV128 = true;
            }
            // Advances the cursor whether or not the row was added.
            pr_default.readNext(1);
         }
         // Closes the cursor after the last row is read.
         pr_default.close(1);
      }

      /// <summary>
      /// Sets AV20cont to the single value returned by cursor H004G4 for AV8FunId, AV7FunAl and
      /// AV30FunCCId. S112 treats 0 as no match.
      /// </summary>
      protected void S154( )
      {
         /* 'COMPROBARFUNCION' Routine */
         returnInSub = false;
         // Resets the counter to 0 and writes its signed hash at once, so the hidden-field check
         // is never left holding the previous employee's count.
         AV20cont = 0;
         AssignAttri("", false, "AV20cont", StringUtil.LTrimStr( (decimal)(AV20cont), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vCONT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20cont), "ZZZ9"), context));
         /* Using cursor H004G4 */
         pr_default.execute(2, new Object[] {AV8FunId, AV7FunAl, AV30FunCCId});
         // Reads only the first buffer entry: this cursor returns one aggregate value, not a row
         // set to loop over.
         cV20cont = H004G4_AV20cont[0];
         pr_default.close(2);
         // Adds the value to the zero just set, so the result equals the cursor value, narrowed to
         // short.
         AV20cont = (short)(AV20cont+cV20cont);
         AssignAttri("", false, "AV20cont", StringUtil.LTrimStr( (decimal)(AV20cont), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vCONT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20cont), "ZZZ9"), context));
      }

      /// <summary>
      /// Excludes employees based on existing rows for the evaluation AV6EvId, employee AV8FunId
      /// and position AV27FunCarId1. The two branches apply opposite rules.
      /// </summary>
      protected void S134( )
      {
         /* 'COMPROBAREVALUADOS' Routine */
         returnInSub = false;
         // With "show included" on, only employees that already have rows are kept. With it off,
         // only those with no rows are kept.
         if ( AV51MostrarIncluidos )
         {
            AV90GXLvl452 = 0;
            /* Using cursor H004G5 */
            pr_default.execute(3, new Object[] {AV6EvId, AV8FunId, AV27FunCarId1});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1277EvOCarId = H004G5_A1277EvOCarId[0];
               A1273EvOFunId = H004G5_A1273EvOFunId[0];
               A1265EvId = H004G5_A1265EvId[0];
               A1274EvRFunId = H004G5_A1274EvRFunId[0];
               // AV90GXLvl452 records that at least one row was found. If it stays 0 the employee
               // is excluded.
               AV90GXLvl452 = 1;
               // When self-evaluation is flagged, a row where the evaluated employee is also the
               // evaluator excludes the employee.
               if ( ( A1273EvOFunId == A1274EvRFunId ) && ( AV62autoevaluacion ) )
               {
                  AV48va = false;
               }
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // No matching rows means the employee is not yet included, so the row is dropped in
            // this mode.
            if ( AV90GXLvl452 == 0 )
            {
               AV48va = false;
            }
         }
         else
         {
            /* Using cursor H004G6 */
            pr_default.execute(4, new Object[] {AV6EvId, AV8FunId, AV27FunCarId1});
            // A single existing row is enough to exclude the employee here, so only the first row
            // is checked.
            if ( (pr_default.getStatus(4) != 101) )
            {
               A1277EvOCarId = H004G6_A1277EvOCarId[0];
               A1273EvOFunId = H004G6_A1273EvOFunId[0];
               A1265EvId = H004G6_A1265EvId[0];
               AV48va = false;
            }
            pr_default.close(4);
         }
      }

      /// <summary>
      /// Excludes the employee if any row links them, in this evaluation and position, to the
      /// evaluator AV22EvRFunId.
      /// </summary>
      protected void S144( )
      {
         /* 'COMPROBAREVALUADOR' Routine */
         returnInSub = false;
         /* Using cursor H004G7 */
         pr_default.execute(5, new Object[] {AV6EvId, AV8FunId, AV27FunCarId1, AV22EvRFunId});
         // The loop stops after the first row, since one match is enough to exclude.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1274EvRFunId = H004G7_A1274EvRFunId[0];
            A1277EvOCarId = H004G7_A1277EvOCarId[0];
            A1273EvOFunId = H004G7_A1273EvOFunId[0];
            A1265EvId = H004G7_A1265EvId[0];
            AV48va = false;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Saves the current list, with its selection marks, to the session as XML under
      /// "SDTEvResultAnt". S112 later restores the marks from it.
      /// </summary>
      protected void S122( )
      {
         /* 'BORRARANTERIORES' Routine */
         returnInSub = false;
         // An empty list is not saved, so an earlier saved list stays in the session and is not
         // overwritten with nothing.
         if ( AV39SDTEvResult.Count != 0 )
         {
            AV11webSession.Set("SDTEvResultAnt", AV39SDTEvResult.ToXml(false, true, "SDTEvResult", ""));
         }
      }

   }

}
