/*
 * Event handlers for a web panel where the user picks recipients from a grid backed by the
 * in-memory collection AV51SDTCapacitados. Every grid event first points the collection's current
 * item at the row that raised it. It then changes row marks or filters, sends the collection back
 * to the browser over Ajax, and reruns the grid refresh, keeping the row index. A filter change
 * saves and empties the collection through S112 and sets AV13Carga to "S" so the refresh reloads
 * it. E129Y2 confirms the choice: it needs at least one marked row, stores the marked documents in
 * session, calls grabacapali2 and ends the panel.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs.plancapacitacion {
   public partial class seldestinatarios : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Confirm handler: it checks that at least one row is marked, copies the marked rows'
      /// documents into AV54SDTCapacitadosExistentes, stores them in session, calls grabacapali2
      /// with the plan header, line, bulk-load flag, area and department, and ends the panel.
      /// </summary>
      protected void E129Y2( )
      {
         // The row index plus the first record shown on the page gives the item's 1-based position
         // in the collection; for example row 3 with an offset of 10 selects item 13.
         AV58GXV1 = (int)(nGXsfl_61_idx+GRDCAPACITADOS_nFirstRecordOnPage);
         // Positions of 0 or past Count leave CurrentItem unchanged, so an emptied collection or a
         // row outside it is never indexed.
         if ( ( AV58GXV1 > 0 ) && ( AV51SDTCapacitados.Count >= AV58GXV1 ) )
         {
            AV51SDTCapacitados.CurrentItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1));
         }
         // Subroutines set returnInSub to true to make their caller stop, so it is cleared before
         // any of them run.
         returnInSub = false;
         // AV32Mal starts as "S" (nothing marked) and turns "N" at the first item with Marcado 1,
         // which ends the scan; an empty collection keeps "S".
         AV32Mal = "S";
         AV64GXV7 = 1;
         while ( AV64GXV7 <= AV51SDTCapacitados.Count )
         {
            AV52SDTCapacitadosItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV64GXV7));
            if ( AV52SDTCapacitadosItem.gxTpr_Marcado == 1 )
            {
               AV32Mal = "N";
               if (true) break;
            }
            AV64GXV7 = (int)(AV64GXV7+1);
         }
         // Only a message is queued here; the method goes on into the else branch below, so the
         // panel stays open.
         if ( StringUtil.StrCmp(AV32Mal, "S") == 0 )
         {
            GX_msglist.addItem("Debe seleccionar al menos un destinatario");
         }
         if ( StringUtil.StrCmp(AV32Mal, "N") == 0 )
         {
            // This second pass adds a new item for each marked row and sets only its Documento, so
            // other fields keep their defaults. AV54SDTCapacitadosExistentes is not cleared first,
            // so these items are added to whatever it already holds.
            AV65GXV8 = 1;
            while ( AV65GXV8 <= AV51SDTCapacitados.Count )
            {
               AV52SDTCapacitadosItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV65GXV8));
               if ( AV52SDTCapacitadosItem.gxTpr_Marcado == 1 )
               {
                  AV55SDTCapacitadosExistentesItem = new SdtSDTCapacitados_SDTCapacitadosItem(context);
                  AV55SDTCapacitadosExistentesItem.gxTpr_Documento = AV52SDTCapacitadosItem.gxTpr_Documento;
                  AV54SDTCapacitadosExistentes.Add(AV55SDTCapacitadosExistentesItem, 0);
               }
               AV65GXV8 = (int)(AV65GXV8+1);
            }
            // The list goes into session as XML under "SDTCapacitadosAnotacionesPlanLi" before
            // grabacapali2 runs, and the order of these two steps is kept.
            AV47Session.Set("SDTCapacitadosAnotacionesPlanLi", AV54SDTCapacitadosExistentes.ToXml(false, true, "SDTCapacitados", ""));
            new grabacapali2(context ).execute(  AV5CapaCabId,  AV6CapaLinId,  AV14CargaMasiva,  AV11CapaLinArId,  AV12CapaLinDepId) ;
            // With no return parameters, the form disabled and nUserReturn set to 1, the panel
            // finishes and returns to its caller. returnInSub is set so nothing else in this
            // routine runs.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // Reached only when no row was marked; the still-unchanged
            // AV54SDTCapacitadosExistentes is sent back to the client.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTCapacitadosExistentes", AV54SDTCapacitadosExistentes);
         }
      }

      /// <summary>
      /// A select-all toggle: it flips AV46Seleccion between 0 and 1 and then writes that value
      /// into every item's Marcado, whatever each item held before. For example, with 2 of 5 rows
      /// marked and AV46Seleccion at 0, all 5 become marked.
      /// </summary>
      protected void E139Y2( )
      {
         /* Capacitados_Check Routine */
         AV58GXV1 = (int)(nGXsfl_61_idx+GRDCAPACITADOS_nFirstRecordOnPage);
         // Same row-to-item alignment as in the other handlers; an out-of-range position leaves
         // CurrentItem as it was.
         if ( ( AV58GXV1 > 0 ) && ( AV51SDTCapacitados.Count >= AV58GXV1 ) )
         {
            AV51SDTCapacitados.CurrentItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1));
         }
         returnInSub = false;
         // Any nonzero value of AV46Seleccion counts as selected and turns into 0.
         if ( AV46Seleccion == 0 )
         {
            AV46Seleccion = 1;
            AssignAttri("", false, "AV46Seleccion", StringUtil.Str( (decimal)(AV46Seleccion), 1, 0));
         }
         else
         {
            AV46Seleccion = 0;
            AssignAttri("", false, "AV46Seleccion", StringUtil.Str( (decimal)(AV46Seleccion), 1, 0));
         }
         // The 1-based loop covers positions 1 through Count, so an empty collection skips it.
         AV66GXV9 = 1;
         while ( AV66GXV9 <= AV51SDTCapacitados.Count )
         {
            AV52SDTCapacitadosItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV66GXV9));
            AV52SDTCapacitadosItem.gxTpr_Marcado = AV46Seleccion;
            AV66GXV9 = (int)(AV66GXV9+1);
         }
         // The whole collection goes back to the client because every row's mark may have changed.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTCapacitados", AV51SDTCapacitados);
         // The grid index is saved before the refresh and restored after it. The 4-digit padded
         // form is then rebuilt (7 becomes "0007") and the row control names are reset, so later
         // code still points at the row that raised the event.
         nGXsfl_61_bak_idx = nGXsfl_61_idx;
         gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         nGXsfl_61_idx = nGXsfl_61_bak_idx;
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_612( ) ;
      }

      /// <summary>
      /// Toggles the mark of the clicked row only, between 1 and any other value, which becomes 1.
      /// </summary>
      protected void E209Y2( )
      {
         /* Grdcapacitados_Linecheck_Click Routine */
         AV58GXV1 = (int)(nGXsfl_61_idx+GRDCAPACITADOS_nFirstRecordOnPage);
         if ( ( AV58GXV1 > 0 ) && ( AV51SDTCapacitados.Count >= AV58GXV1 ) )
         {
            AV51SDTCapacitados.CurrentItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1));
         }
         returnInSub = false;
         // The Count guard keeps an empty collection from being touched. If the computed position
         // was out of range, the item that was current before is the one toggled.
         if ( AV51SDTCapacitados.Count > 0 )
         {
            // Marcado 1 becomes 0; every other value, 0 included, becomes 1.
            if ( ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.CurrentItem).gxTpr_Marcado == 1 )
            {
               ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.CurrentItem).gxTpr_Marcado = 0;
            }
            else
            {
               ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.CurrentItem).gxTpr_Marcado = 1;
            }
         }
         // Sent before the refresh so the grid is drawn with the new mark.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTCapacitados", AV51SDTCapacitados);
         nGXsfl_61_bak_idx = nGXsfl_61_idx;
         gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         nGXsfl_61_idx = nGXsfl_61_bak_idx;
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_612( ) ;
      }

      /// <summary>
      /// Reacts to the first filter combo. It reloads only when the value differs from the copy
      /// kept in AV21FunActEgrAnt, so picking the same value again keeps the current marks.
      /// </summary>
      protected void E149Y2( )
      {
         /* Funactegr_Click Routine */
         AV58GXV1 = (int)(nGXsfl_61_idx+GRDCAPACITADOS_nFirstRecordOnPage);
         if ( ( AV58GXV1 > 0 ) && ( AV51SDTCapacitados.Count >= AV58GXV1 ) )
         {
            AV51SDTCapacitados.CurrentItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1));
         }
         returnInSub = false;
         // A change saves and empties the collection through S112 and sets AV13Carga to "S", which
         // is passed to the grid refresh below.
         if ( StringUtil.StrCmp(AV20FunActEgr, AV21FunActEgrAnt) != 0 )
         {
            S112();
            if (returnInSub) return;
            AV13Carga = "S";
            AssignAttri("", false, "AV13Carga", AV13Carga);
            context.DoAjaxRefresh();
         }
         // The previous-value copy is updated whether or not it changed, so the next comparison is
         // made against the value now selected.
         AV21FunActEgrAnt = AV20FunActEgr;
         AssignAttri("", false, "AV21FunActEgrAnt", AV21FunActEgrAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTCapacitados", AV51SDTCapacitados);
         nGXsfl_61_bak_idx = nGXsfl_61_idx;
         gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         nGXsfl_61_idx = nGXsfl_61_bak_idx;
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_612( ) ;
      }

      /// <summary>
      /// Same pattern as E149Y2 for the second filter combo, compared against AV23FunAdmObrAnt.
      /// </summary>
      protected void E159Y2( )
      {
         /* Funadmobr_Click Routine */
         AV58GXV1 = (int)(nGXsfl_61_idx+GRDCAPACITADOS_nFirstRecordOnPage);
         if ( ( AV58GXV1 > 0 ) && ( AV51SDTCapacitados.Count >= AV58GXV1 ) )
         {
            AV51SDTCapacitados.CurrentItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1));
         }
         returnInSub = false;
         // Only a real change empties the collection, so marks survive when the value is
         // reselected.
         if ( StringUtil.StrCmp(AV22FunAdmObr, AV23FunAdmObrAnt) != 0 )
         {
            S112();
            if (returnInSub) return;
            AV13Carga = "S";
            AssignAttri("", false, "AV13Carga", AV13Carga);
            context.DoAjaxRefresh();
         }
         AV23FunAdmObrAnt = AV22FunAdmObr;
         AssignAttri("", false, "AV23FunAdmObrAnt", AV23FunAdmObrAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTCapacitados", AV51SDTCapacitados);
         nGXsfl_61_bak_idx = nGXsfl_61_idx;
         gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         nGXsfl_61_idx = nGXsfl_61_bak_idx;
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_612( ) ;
      }

      /// <summary>
      /// Same pattern as E149Y2 for the third filter combo, compared against AV29FunMenJorAnt.
      /// </summary>
      protected void E169Y2( )
      {
         /* Funmenjor_Click Routine */
         AV58GXV1 = (int)(nGXsfl_61_idx+GRDCAPACITADOS_nFirstRecordOnPage);
         if ( ( AV58GXV1 > 0 ) && ( AV51SDTCapacitados.Count >= AV58GXV1 ) )
         {
            AV51SDTCapacitados.CurrentItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1));
         }
         returnInSub = false;
         // Only a real change empties the collection, so marks survive when the value is
         // reselected.
         if ( StringUtil.StrCmp(AV28FunMenJor, AV29FunMenJorAnt) != 0 )
         {
            S112();
            if (returnInSub) return;
            AV13Carga = "S";
            AssignAttri("", false, "AV13Carga", AV13Carga);
            context.DoAjaxRefresh();
         }
         AV29FunMenJorAnt = AV28FunMenJor;
         AssignAttri("", false, "AV29FunMenJorAnt", AV29FunMenJorAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTCapacitados", AV51SDTCapacitados);
         nGXsfl_61_bak_idx = nGXsfl_61_idx;
         gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         nGXsfl_61_idx = nGXsfl_61_bak_idx;
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_612( ) ;
      }

      /// <summary>
      /// Clear-filters handler: it empties the three combo filters, the name text and the person
      /// number, and then forces a reload.
      /// </summary>
      protected void E179Y2( )
      {
         /* 'LIMPIAR' Routine */
         AV58GXV1 = (int)(nGXsfl_61_idx+GRDCAPACITADOS_nFirstRecordOnPage);
         if ( ( AV58GXV1 > 0 ) && ( AV51SDTCapacitados.Count >= AV58GXV1 ) )
         {
            AV51SDTCapacitados.CurrentItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1));
         }
         returnInSub = false;
         AV20FunActEgr = "";
         AssignAttri("", false, "AV20FunActEgr", AV20FunActEgr);
         AV22FunAdmObr = "";
         AssignAttri("", false, "AV22FunAdmObr", AV22FunAdmObr);
         AV28FunMenJor = "";
         AssignAttri("", false, "AV28FunMenJor", AV28FunMenJor);
         // The previous-value copies are set to the cleared values as well, so the next combo
         // change is compared against an empty value.
         AV21FunActEgrAnt = AV20FunActEgr;
         AssignAttri("", false, "AV21FunActEgrAnt", AV21FunActEgrAnt);
         AV23FunAdmObrAnt = AV22FunAdmObr;
         AssignAttri("", false, "AV23FunAdmObrAnt", AV23FunAdmObrAnt);
         AV29FunMenJorAnt = AV28FunMenJor;
         AssignAttri("", false, "AV29FunMenJorAnt", AV29FunMenJorAnt);
         AV48comenzando = "";
         AssignAttri("", false, "AV48comenzando", AV48comenzando);
         AV50persona = 0;
         AssignAttri("", false, "AV50persona", StringUtil.LTrimStr( (decimal)(AV50persona), 10, 0));
         // S112 saves the current collection in session before emptying it, so the marks from
         // before the clear are kept there.
         S112();
         if (returnInSub) return;
         AV13Carga = "S";
         AssignAttri("", false, "AV13Carga", AV13Carga);
         context.DoAjaxRefresh();
         // The combos get their values again, right-trimmed, and their value lists are sent back
         // so the browser shows the cleared state.
         cmbavFunactegr.CurrentValue = StringUtil.RTrim( AV20FunActEgr);
         AssignProp("", false, cmbavFunactegr_Internalname, "Values", cmbavFunactegr.ToJavascriptSource(), true);
         cmbavFunadmobr.CurrentValue = StringUtil.RTrim( AV22FunAdmObr);
         AssignProp("", false, cmbavFunadmobr_Internalname, "Values", cmbavFunadmobr.ToJavascriptSource(), true);
         cmbavFunmenjor.CurrentValue = StringUtil.RTrim( AV28FunMenJor);
         AssignProp("", false, cmbavFunmenjor_Internalname, "Values", cmbavFunmenjor.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTCapacitados", AV51SDTCapacitados);
         nGXsfl_61_bak_idx = nGXsfl_61_idx;
         gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         nGXsfl_61_idx = nGXsfl_61_bak_idx;
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_612( ) ;
      }

      /// <summary>
      /// Rebuilds the collection: it empties it, marks the grid for reload through gx_BV61, works
      /// out AV49terminando from the name text, and then runs S132 and S142, stopping if either
      /// sets returnInSub.
      /// </summary>
      protected void S122( )
      {
         /* 'CARGO' Routine */
         returnInSub = false;
         AV51SDTCapacitados.Clear();
         gx_BV61 = true;
         // A blank or all-space AV48comenzando skips pbusquizar and leaves AV49terminando empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48comenzando)) )
         {
            new pbusquizar(context ).execute(  AV48comenzando, out  AV49terminando) ;
            AssignAttri("", false, "AV49terminando", AV49terminando);
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV49terminando, "")), context));
            // A "%" is put in front of the pbusquizar result, so a result of "ABC" becomes "%ABC".
            AV49terminando = "%" + AV49terminando;
            AssignAttri("", false, "AV49terminando", AV49terminando);
            // The signed hidden token is written again after the change, so it matches the value
            // that is now current.
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV49terminando, "")), context));
         }
         else
         {
            AV49terminando = "";
            AssignAttri("", false, "AV49terminando", AV49terminando);
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV49terminando, "")), context));
         }
         S132();
         if (returnInSub) return;
         S142();
         if (returnInSub) return;
         // After both subroutines, the rebuilt collection is logged as XML through the debug
         // procedure.
         new debug(context ).execute( "SDT Capacitados: "+AV51SDTCapacitados.ToXml(false, true, "SDTCapacitados", "")) ;
      }

      /// <summary>
      /// Empties the collection and marks the grid for reload.
      /// </summary>
      protected void S112( )
      {
         /* 'VACIARSDT' Routine */
         returnInSub = false;
         // A non-empty collection is first saved as XML under "SDTCapacitadosAntPlanLi"; when it
         // is empty, whatever that key already holds stays as it is.
         if ( AV51SDTCapacitados.Count != 0 )
         {
            AV47Session.Set("SDTCapacitadosAntPlanLi", AV51SDTCapacitados.ToXml(false, true, "SDTCapacitados", ""));
         }
         AV51SDTCapacitados.Clear();
         gx_BV61 = true;
      }

      /// <summary>
      /// Sets AV25FuncionarioVa to "S" and turns it to "N" if cursor 3 returns any row for the plan
      /// header, line, AV27FunId and line type. The final value therefore tells whether such a line
      /// already exists for that person.
      /// </summary>
      protected void S152( )
      {
         /* 'ESVARIOS' Routine */
         returnInSub = false;
         AV25FuncionarioVa = "S";
         AssignAttri("", false, "AV25FuncionarioVa", AV25FuncionarioVa);
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOVA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25FuncionarioVa, "")), context));
         /* Using cursor H009Y5 */
         pr_default.execute(3, new Object[] {AV5CapaCabId, AV6CapaLinId, AV27FunId, AV7CapaLinTipo});
         // The loop reads until the cursor reports status 101, and every row read sets "N" again.
         // Row fields are copied into the A-variables, so they hold the last row read.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1533CapaLinTip = H009Y5_A1533CapaLinTip[0];
            n1533CapaLinTip = H009Y5_n1533CapaLinTip[0];
            A1517CapaLinId = H009Y5_A1517CapaLinId[0];
            A1512CapaCabId = H009Y5_A1512CapaCabId[0];
            A1531CapaLinGen = H009Y5_A1531CapaLinGen[0];
            AV25FuncionarioVa = "N";
            AssignAttri("", false, "AV25FuncionarioVa", AV25FuncionarioVa);
            GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOVA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25FuncionarioVa, "")), context));
            pr_default.readNext(3);
         }
         // The cursor is closed on every path through this routine, whether or not it found rows.
         pr_default.close(3);
      }

      /// <summary>
      /// Same as S152, but cursor 4 matches on the external document AV53CapacExtDo instead of
      /// AV27FunId.
      /// </summary>
      protected void S162( )
      {
         /* 'ESEXTERNO' Routine */
         returnInSub = false;
         AV25FuncionarioVa = "S";
         AssignAttri("", false, "AV25FuncionarioVa", AV25FuncionarioVa);
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOVA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25FuncionarioVa, "")), context));
         /* Using cursor H009Y6 */
         pr_default.execute(4, new Object[] {AV5CapaCabId, AV6CapaLinId, AV53CapacExtDo, AV7CapaLinTipo});
         // Any row read turns AV25FuncionarioVa to "N"; with no rows it stays "S".
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1533CapaLinTip = H009Y6_A1533CapaLinTip[0];
            n1533CapaLinTip = H009Y6_n1533CapaLinTip[0];
            A1517CapaLinId = H009Y6_A1517CapaLinId[0];
            A1512CapaCabId = H009Y6_A1512CapaCabId[0];
            A1531CapaLinGen = H009Y6_A1531CapaLinGen[0];
            AV25FuncionarioVa = "N";
            AssignAttri("", false, "AV25FuncionarioVa", AV25FuncionarioVa);
            GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOVA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25FuncionarioVa, "")), context));
            pr_default.readNext(4);
         }
         // The cursor is closed after the loop, found rows or not.
         pr_default.close(4);
      }

   }

}
