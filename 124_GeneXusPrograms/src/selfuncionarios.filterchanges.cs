/*
 * Handles changes to the filter fields of the selfuncionarios page, with one handler per field,
 * and every handler runs the same steps. A handler first points AV49SDTFuncionarios.CurrentItem at
 * the collection entry for the grid row being processed. It then compares the field with the
 * earlier value stored in its matching ...Ant field. If the value changed, it calls S112 and stops
 * if that call set returnInSub; otherwise it sets AV53Carga to "S" and requests an Ajax refresh.
 * Finally it stores the current value, sends the collection to the client, and reruns
 * gxgrGrdfuncionarios_refresh with the grid row index saved beforehand and restored afterwards.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class selfuncionarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Tracks AV19FunActEgr against AV61FunActEgrAnt with StringUtil.StrCmp, where a nonzero
      /// result counts as a change.
      /// </summary>
      protected void E27532( )
      {
         // The collection position is the row index within the page plus the first record on the
         // page. For example, row 3 on a page whose first record is 10 gives 13.
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         // The guard admits positions 1 through Count only. A zero position, or a position past
         // the end of an empty or shorter collection, leaves CurrentItem as it was.
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = (((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)));
         }
         // The flag is cleared before S112 so that a true value left over from an earlier call
         // cannot end this handler.
         returnInSub = false;
         if ( StringUtil.StrCmp(AV19FunActEgr, AV61FunActEgrAnt) != 0 )
         {
            // S112 runs only when the value has changed. If S112 sets returnInSub, the handler
            // returns at once, so AV61FunActEgrAnt keeps its old value and the grid refresh is
            // skipped, and the next event still sees the change.
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // AV53Carga is set and pushed with AssignAttri before DoAjaxRefresh, so the client
            // already holds "S" when the refresh is requested.
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         // The current value is stored after the comparison, so the next event compares against
         // it. A repeated event with the same value therefore skips S112 and leaves AV53Carga
         // alone.
         AV61FunActEgrAnt = AV19FunActEgr;
         AssignAttri("", false, "AV61FunActEgrAnt", AV61FunActEgrAnt);
         // The whole collection is sent in the Ajax response, including the CurrentItem chosen
         // above.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         // The refresh call can move nGXsfl_143_idx, so the index is saved here and restored right
         // after.
         nGXsfl_143_bak_idx = nGXsfl_143_idx ;
         // The refresh gets every filter range, the current record fields and the collections as
         // they stand after this handler's updates, including AV53Carga if it was just set.
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx ;
         // The string form of the row index is rebuilt from the restored number as four digits
         // with leading zeros. For example, 7 becomes "0007".
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         // Called last, once both the numeric and the string row index match again.
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Runs the same steps for AV20FunAdmObr against AV62FunAdmObrAnt, again with a string
      /// comparison.
      /// </summary>
      protected void E28532( )
      {
         // If both the row index and the first record on the page are 0, the position is 0, and
         // the guard below rejects it.
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = (((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)));
         }
         returnInSub = false;
         // StrCmp decides the change. An unchanged value goes straight to storing it and
         // refreshing the grid.
         if ( StringUtil.StrCmp(AV20FunAdmObr, AV62FunAdmObrAnt) != 0 )
         {
            // A true returnInSub after S112 ends the handler before AV62FunAdmObrAnt is updated.
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // AV53Carga is changed only on this path, after S112 has returned without asking to
            // stop.
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         // Stored whether or not a change was found, so the field and its ...Ant copy are equal
         // when the handler ends normally.
         AV62FunAdmObrAnt = AV20FunAdmObr;
         AssignAttri("", false, "AV62FunAdmObrAnt", AV62FunAdmObrAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         // Saves the row index so the refresh cannot leave this handler pointing at a different
         // row.
         nGXsfl_143_bak_idx = nGXsfl_143_idx ;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx ;
         // Rebuilds the padded index text from the restored row, for example 12 becomes "0012".
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Runs the same steps for AV21FunMenJor against AV63FunMenJorAnt, using a string comparison.
      /// </summary>
      protected void E29532( )
      {
         // The position is relative to the whole collection, not the page, which is why the first
         // record on the page is added to the row index.
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = (((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)));
         }
         returnInSub = false;
         // Only a difference from AV63FunMenJorAnt leads to S112, AV53Carga and the Ajax refresh.
         if ( StringUtil.StrCmp(AV21FunMenJor, AV63FunMenJorAnt) != 0 )
         {
            // If S112 asks to stop, the grid refresh and the storing of AV63FunMenJorAnt below do
            // not happen.
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         // Updating the ...Ant copy here keeps the next comparison relative to the latest value.
         AV63FunMenJorAnt = AV21FunMenJor;
         AssignAttri("", false, "AV63FunMenJorAnt", AV63FunMenJorAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx ;
         // Run on both paths, so the grid is refreshed even when the field did not change.
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx ;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Runs the same steps for AV22CCIdDesde against AV64CCIdDesdeAnt. The comparison is done on
      /// strings.
      /// </summary>
      protected void E30532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = (((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)));
         }
         returnInSub = false;
         // A nonzero StrCmp result between AV22CCIdDesde and AV64CCIdDesdeAnt marks a change.
         if ( StringUtil.StrCmp(AV22CCIdDesde, AV64CCIdDesdeAnt) != 0 )
         {
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // The client copy of AV53Carga is updated before the refresh request.
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         // The ...Ant value is sent to the client as a string without conversion, unlike the
         // numeric fields further down.
         AV64CCIdDesdeAnt = AV22CCIdDesde;
         AssignAttri("", false, "AV64CCIdDesdeAnt", AV64CCIdDesdeAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx ;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx ;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Runs the same steps for AV24CCIdHasta against AV65CCIdHastaAnt.
      /// </summary>
      protected void E31532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = (((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)));
         }
         returnInSub = false;
         // Compares the upper CC field with its stored copy. An equal result skips S112.
         if ( StringUtil.StrCmp(AV24CCIdHasta, AV65CCIdHastaAnt) != 0 )
         {
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         // When the handler ends normally, AV65CCIdHastaAnt equals AV24CCIdHasta.
         AV65CCIdHastaAnt = AV24CCIdHasta;
         AssignAttri("", false, "AV65CCIdHastaAnt", AV65CCIdHastaAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx ;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx ;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Runs the same steps for AV26CarIdDesde against AV66CarIdDesdeAnt. This and every later
      /// handler compare numbers with != instead of StrCmp.
      /// </summary>
      protected void E32532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = (((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)));
         }
         returnInSub = false;
         // Exact numeric inequality decides the change, so only a different number triggers S112.
         if ( ( AV26CarIdDesde != AV66CarIdDesdeAnt ) )
         {
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         AV66CarIdDesdeAnt = AV26CarIdDesde;
         // The number is sent to the client as left-trimmed text four characters wide with no
         // decimals. For example, 25 is sent as "25".
         AssignAttri("", false, "AV66CarIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV66CarIdDesdeAnt), 4, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx ;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx ;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Runs the same steps for AV27CarIdHasta against AV67CarIdHastaAnt.
      /// </summary>
      protected void E33532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = (((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)));
         }
         returnInSub = false;
         // A numeric difference between AV27CarIdHasta and AV67CarIdHastaAnt leads to S112.
         if ( ( AV27CarIdHasta != AV67CarIdHastaAnt ) )
         {
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         AV67CarIdHastaAnt = AV27CarIdHasta;
         // Formatted like the lower CarId value, four characters wide with no decimals.
         AssignAttri("", false, "AV67CarIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV67CarIdHastaAnt), 4, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx ;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx ;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Runs the same steps for AV8TraIdDesde against AV68TraIdDesdeAnt.
      /// </summary>
      protected void E34532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = (((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)));
         }
         returnInSub = false;
         // Compared as numbers. Equal values skip S112 and go straight to the refresh.
         if ( ( AV8TraIdDesde != AV68TraIdDesdeAnt ) )
         {
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         AV68TraIdDesdeAnt = AV8TraIdDesde;
         // TraId values are formatted three characters wide with no decimals, one less than the
         // CarId fields. For example, 7 is sent as "7".
         AssignAttri("", false, "AV68TraIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV68TraIdDesdeAnt), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx ;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx ;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Runs the same steps for AV30TraIdHasta against AV69TraIdHastaAnt.
      /// </summary>
      protected void E35532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = (((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)));
         }
         returnInSub = false;
         if ( ( AV30TraIdHasta != AV69TraIdHastaAnt ) )
         {
            // Stopping here leaves AV69TraIdHastaAnt as it was, so a later event still detects the
            // change.
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         AV69TraIdHastaAnt = AV30TraIdHasta;
         // Uses the same three-character, no-decimal format as AV68TraIdDesdeAnt.
         AssignAttri("", false, "AV69TraIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV69TraIdHastaAnt), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx ;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx ;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Runs the same steps for AV16CobIdDesde against AV70CobIdDesdeAnt.
      /// </summary>
      protected void E36532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = (((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)));
         }
         returnInSub = false;
         // Compared numerically with its stored copy.
         if ( ( AV16CobIdDesde != AV70CobIdDesdeAnt ) )
         {
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         AV70CobIdDesdeAnt = AV16CobIdDesde;
         // CobId values are sent three characters wide with no decimals, like the TraId fields.
         AssignAttri("", false, "AV70CobIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV70CobIdDesdeAnt), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx ;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx ;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Runs the same steps for AV32CobIdHasta against AV71CobIdHastaAnt.
      /// </summary>
      protected void E37532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = (((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)));
         }
         returnInSub = false;
         // Compared numerically with AV71CobIdHastaAnt. Any difference calls S112 and may end the
         // handler early.
         if ( ( AV32CobIdHasta != AV71CobIdHastaAnt ) )
         {
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         AV71CobIdHastaAnt = AV32CobIdHasta;
         // Formatted three characters wide with no decimals before being sent to the client.
         AssignAttri("", false, "AV71CobIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV71CobIdHastaAnt), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx ;
         // Like the other handlers, this one passes every filter field to the refresh, so a change
         // to this one field is applied together with all the current ranges.
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx ;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

   }
}
