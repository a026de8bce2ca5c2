/*
 * Handles filter changes and loading for the GRDFUNCIONARIOS grid, whose rows come from the
 * AV49SDTFuncionarios collection. Each filter handler compares a filter with its saved previous
 * value. On a change it empties the collection through S112, which first writes it to the session,
 * sets AV53Carga to "S" and asks for an Ajax refresh. S122 refills the collection from the main
 * cursor, adding a row only when S143, S153 and S163 all report a match. A Marcado value found in
 * the session copy is carried over to the rebuilt item. The routines share state through class
 * fields and stop early whenever returnInSub is set.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
 using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// selfuncionarios
   /// </summary>
   public partial class selfuncionarios : GXDataArea
      , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reacts to AV14GHIdDesde. It points CurrentItem at the grid row's item, clears the grid
      /// only when the value differs from the stored one, records the new value and then refreshes
      /// the grid.
      /// </summary>
      protected void E38532( )
      {
         // Turns the page-relative row index into a 1-based collection position: with
         // nGXsfl_143_idx 3 and GRDFUNCIONARIOS_nFirstRecordOnPage 10 the position is 13.
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         // Item 13 becomes current only when the collection holds at least 13 items. Otherwise
         // CurrentItem keeps its earlier value.
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1));
         }
         returnInSub = false;
         // The reload happens only on a real change. Retyping the same text leaves the collection
         // and its marks untouched.
         if ( StringUtil.StrCmp(AV14GHIdDesde, AV72GHIdDesdeAnt) != 0 )
         {
            // S112 stores the current list in the session before clearing it, so S122 can later
            // restore each row's Marcado value.
            S112 ();
            if (returnInSub) return;
            // Sending "S" to the client together with DoAjaxRefresh is what starts the new load.
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         // The previous value is updated only after the comparison, so the next event compares
         // against what the user entered this time.
         AV72GHIdDesdeAnt = AV14GHIdDesde;
         AssignAttri("", false, "AV72GHIdDesdeAnt", AV72GHIdDesdeAnt);
         // Sends the possibly emptied collection back to the client so the browser copy matches
         // the server.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         // The grid refresh is given the full filter set. The row index is saved before it and
         // restored after it, so the lines that follow rebuild from the handler's own row.
         nGXsfl_143_bak_idx = nGXsfl_143_idx;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx;
         // Rebuilds the four-digit row suffix used in control names, e.g. index 7 becomes "0007".
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         // Reapplies the control names for the restored row suffix.
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Same flow as the AV14GHIdDesde handler, applied to AV34GHIdHasta and its stored value
      /// AV73GHIdHastaAnt.
      /// </summary>
      protected void E39532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1));
         }
         returnInSub = false;
         // String comparison, so any change in the text, including an empty value, triggers a
         // reload.
         if ( StringUtil.StrCmp(AV34GHIdHasta, AV73GHIdHastaAnt) != 0 )
         {
            S112 ();
            if (returnInSub) return;
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         // Stored after the comparison so the next event compares against this entry.
         AV73GHIdHastaAnt = AV34GHIdHasta;
         AssignAttri("", false, "AV73GHIdHastaAnt", AV73GHIdHastaAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         // The row index is kept across the refresh call and rebuilt into its padded form
         // afterwards.
         nGXsfl_143_bak_idx = nGXsfl_143_idx;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Same flow as the other filter handlers, for the numeric filter AV12LocIdDesde against
      /// AV74LocIdDesdeAnt.
      /// </summary>
      protected void E40532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1));
         }
         returnInSub = false;
         // Numeric equality, so going from 0 to any other value, or back to 0, counts as a change.
         if ( ! ( AV12LocIdDesde == AV74LocIdDesdeAnt ) )
         {
            S112 ();
            if (returnInSub) return;
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         AV74LocIdDesdeAnt = AV12LocIdDesde;
         // The number is sent to the client as left-trimmed text, three digits wide with no
         // decimals.
         AssignAttri("", false, "AV74LocIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV74LocIdDesdeAnt), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Same flow for the numeric filter AV36LocIdHasta against AV75LocIdHastaAnt.
      /// </summary>
      protected void E41532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1));
         }
         returnInSub = false;
         // Any numeric difference from the stored value clears the grid and requests a reload.
         if ( ! ( AV36LocIdHasta == AV75LocIdHastaAnt ) )
         {
            S112 ();
            if (returnInSub) return;
            AV53Carga = "S";
            AssignAttri("", false, "AV53Carga", AV53Carga);
            context.DoAjaxRefresh();
         }
         AV75LocIdHastaAnt = AV36LocIdHasta;
         // Sent to the client in the same three-digit, no-decimal text form as the other location
         // filter.
         AssignAttri("", false, "AV75LocIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV75LocIdHastaAnt), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Resets every filter to empty or zero and the order to 1. It then clears the grid and
      /// requests a reload unconditionally, with no comparison against stored values.
      /// </summary>
      protected void E42532( )
      {
         AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
         {
            AV49SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1));
         }
         returnInSub = false;
         // Each reset is followed by AssignAttri so the client sees the emptied value. Numeric
         // filters are sent as trimmed text of their field width.
         AV19FunActEgr = "";
         AssignAttri("", false, "AV19FunActEgr", AV19FunActEgr);
         AV20FunAdmObr = "";
         AssignAttri("", false, "AV20FunAdmObr", AV20FunAdmObr);
         AV21FunMenJor = "";
         AssignAttri("", false, "AV21FunMenJor", AV21FunMenJor);
         AV22CCIdDesde = "";
         AssignAttri("", false, "AV22CCIdDesde", AV22CCIdDesde);
         AV24CCIdHasta = "";
         AssignAttri("", false, "AV24CCIdHasta", AV24CCIdHasta);
         AV26CarIdDesde = 0;
         AssignAttri("", false, "AV26CarIdDesde", StringUtil.LTrimStr( (decimal)(AV26CarIdDesde), 4, 0));
         AV27CarIdHasta = 0;
         AssignAttri("", false, "AV27CarIdHasta", StringUtil.LTrimStr( (decimal)(AV27CarIdHasta), 4, 0));
         AV8TraIdDesde = 0;
         AssignAttri("", false, "AV8TraIdDesde", StringUtil.LTrimStr( (decimal)(AV8TraIdDesde), 3, 0));
         AV30TraIdHasta = 0;
         AssignAttri("", false, "AV30TraIdHasta", StringUtil.LTrimStr( (decimal)(AV30TraIdHasta), 3, 0));
         AV16CobIdDesde = 0;
         AssignAttri("", false, "AV16CobIdDesde", StringUtil.LTrimStr( (decimal)(AV16CobIdDesde), 3, 0));
         AV32CobIdHasta = 0;
         AssignAttri("", false, "AV32CobIdHasta", StringUtil.LTrimStr( (decimal)(AV32CobIdHasta), 3, 0));
         // The stored previous values (such as AV72GHIdDesdeAnt) are not reset here. A later
         // change handler therefore compares the emptied filter against the last value typed
         // before the reset.
         AV14GHIdDesde = "";
         AssignAttri("", false, "AV14GHIdDesde", AV14GHIdDesde);
         AV34GHIdHasta = "";
         AssignAttri("", false, "AV34GHIdHasta", AV34GHIdHasta);
         AV12LocIdDesde = 0;
         AssignAttri("", false, "AV12LocIdDesde", StringUtil.LTrimStr( (decimal)(AV12LocIdDesde), 3, 0));
         AV36LocIdHasta = 0;
         AssignAttri("", false, "AV36LocIdHasta", StringUtil.LTrimStr( (decimal)(AV36LocIdHasta), 3, 0));
         // Order goes back to 1 rather than 0.
         AV100Orden = 1;
         AssignAttri("", false, "AV100Orden", StringUtil.Str( (decimal)(AV100Orden), 1, 0));
         // The grid is cleared after the filters are emptied. S112 still saves the current list
         // first, so existing marks can be restored on reload.
         S112 ();
         if (returnInSub) return;
         AV53Carga = "S";
         AssignAttri("", false, "AV53Carga", AV53Carga);
         context.DoAjaxRefresh();
         // The combo boxes get their current value set and their Values property re-sent, so the
         // browser shows the reset choices.
         cmbavFunactegr.CurrentValue = StringUtil.RTrim( AV19FunActEgr);
         AssignProp("", false, cmbavFunactegr_Internalname, "Values", cmbavFunactegr.ToJavascriptSource(), true);
         cmbavFunadmobr.CurrentValue = StringUtil.RTrim( AV20FunAdmObr);
         AssignProp("", false, cmbavFunadmobr_Internalname, "Values", cmbavFunadmobr.ToJavascriptSource(), true);
         cmbavFunmenjor.CurrentValue = StringUtil.RTrim( AV21FunMenJor);
         AssignProp("", false, cmbavFunmenjor_Internalname, "Values", cmbavFunmenjor.ToJavascriptSource(), true);
         // The order is shown as one-digit text with no decimals, trimmed, which gives "1".
         cmbavOrden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV100Orden), 1, 0));
         AssignProp("", false, cmbavOrden_Internalname, "Values", cmbavOrden.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
         nGXsfl_143_bak_idx = nGXsfl_143_idx;
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
         nGXsfl_143_idx = nGXsfl_143_bak_idx;
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         SubsflControlProps_1432( ) ;
      }

      /// <summary>
      /// Runs the main cursor with the filters and order, and appends each qualifying row to
      /// AV49SDTFuncionarios. Previous selection marks are restored from the session copy.
      /// </summary>
      protected void S122( )
      {
         /* 'CARGAGRID' Routine */
         returnInSub = false;
         // Loads the list that S112 last saved to the session. It is the source of each row's
         // earlier Marcado value.
         AV88SDTFuncionariosAnt.FromXml(AV55Session.Get("SDTFuncionariosAnt"), null, "SDTFuncionarios", "");
         // Passes the filter values, row attributes and AV100Orden to cursor 0 before execution.
         // The cursor's conditions depend on which filters are set.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV19FunActEgr ,
                                              AV20FunAdmObr ,
                                              AV21FunMenJor ,
                                              AV16CobIdDesde ,
                                              AV32CobIdHasta ,
                                              AV14GHIdDesde ,
                                              AV34GHIdHasta ,
                                              AV12LocIdDesde ,
                                              AV36LocIdHasta ,
                                              A118FunActEgr ,
                                              A121FunAdmObr ,
                                              A122FunMenJor ,
                                              A524CobId ,
                                              A395GHId ,
                                              A522LocId ,
                                              AV100Orden } ,
                                              new int[]{
                                              2, 2, 2, 2, 10, 10, 10, 2, 10, 10, 2, 10, 2
                                              }
         });
         /* Using cursor H00532 */
         pr_default.execute(0, new Object[] {AV19FunActEgr, AV20FunAdmObr, AV21FunMenJor, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta});
         // Status 101 ends the loop; each pass handles one row and advances with readNext.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row's columns and their flag fields into the class fields that
            // the check routines and the new item read.
            A522LocId = H00532_A522LocId[0];
            n522LocId = H00532_n522LocId[0];
            A395GHId = H00532_A395GHId[0];
            n395GHId = H00532_n395GHId[0];
            A524CobId = H00532_A524CobId[0];
            n524CobId = H00532_n524CobId[0];
            A122FunMenJor = H00532_A122FunMenJor[0];
            n122FunMenJor = H00532_n122FunMenJor[0];
            A121FunAdmObr = H00532_A121FunAdmObr[0];
            n121FunAdmObr = H00532_n121FunAdmObr[0];
            A118FunActEgr = H00532_A118FunActEgr[0];
            n118FunActEgr = H00532_n118FunActEgr[0];
            A125FunCarId = H00532_A125FunCarId[0];
            n125FunCarId = H00532_n125FunCarId[0];
            A126FunCarDesc = H00532_A126FunCarDesc[0];
            n126FunCarDesc = H00532_n126FunCarDesc[0];
            A84FunApeNom = H00532_A84FunApeNom[0];
            A81FunId = H00532_A81FunId[0];
            A126FunCarDesc = H00532_A126FunCarDesc[0];
            n126FunCarDesc = H00532_n126FunCarDesc[0];
            A522LocId = H00532_A522LocId[0];
            n522LocId = H00532_n522LocId[0];
            A395GHId = H00532_A395GHId[0];
            n395GHId = H00532_n395GHId[0];
            A524CobId = H00532_A524CobId[0];
            n524CobId = H00532_n524CobId[0];
            A118FunActEgr = H00532_A118FunActEgr[0];
            n118FunActEgr = H00532_n118FunActEgr[0];
            A84FunApeNom = H00532_A84FunApeNom[0];
            // AV56FunId is the key that S143, S153 and S163 pass to their own cursors, so it must
            // be set before they run.
            AV56FunId = A81FunId;
            AssignAttri("", false, "AV56FunId", StringUtil.LTrimStr( (decimal)(AV56FunId), 9, 0));
            // Writes a signed token of the formatted id into a hidden field for the page.
            GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV56FunId), "ZZZZZZZZ9"), context));
            // In mode 1, a row whose id is already in the collection is skipped, so repeated loads
            // do not duplicate it. In any other mode every row is checked.
            AV111repite = "N";
            if ( AV108modo == 1 )
            {
               AV132GXV13 = 1;
               // Linear search over the 1-based collection that stops at the first matching id.
               while ( AV132GXV13 <= AV49SDTFuncionarios.Count )
               {
                  AV50SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV132GXV13));
                  if ( AV50SDTFuncionariosItem.gxTpr_Funid == AV56FunId )
                  {
                     AV111repite = "S";
                     if (true) break;
                  }
                  AV132GXV13 = (int)(AV132GXV13+1);
               }
            }
            if ( StringUtil.StrCmp(AV111repite, "N") == 0 )
            {
               // AV106FunCarId receives this row's AV106FunCarId source value, A125FunCarId. S153
               // compares cursor rows against it when the mode is not 1.
               AV106FunCarId = A125FunCarId;
               AssignAttri("", false, "AV106FunCarId", StringUtil.LTrimStr( (decimal)(AV106FunCarId), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV106FunCarId), "ZZZ9"), context));
               // After S133, a set returnInSub closes cursor 0 before leaving, so the cursor is
               // not left open. The same pattern follows each later routine call.
               S133 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
               // The remaining checks run only when AV107FuncionarioVa is "S" at this point.
               if ( StringUtil.StrCmp(AV107FuncionarioVa, "S") == 0 )
               {
                  // The three flags are reset for every row because the check routines only ever
                  // set them to the positive value, never back.
                  AV57LugarOK = 0;
                  AV58HayCargo = "N";
                  AV59HayCentroCosto = "N";
                  S143 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     returnInSub = true;
                     if (true) return;
                  }
                  S153 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     returnInSub = true;
                     if (true) return;
                  }
                  S163 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     returnInSub = true;
                     if (true) return;
                  }
                  // A row is added only if S163 set AV57LugarOK to 1, S153 set AV58HayCargo to "S"
                  // and S143 or S174 set AV59HayCentroCosto to "S".
                  if ( ( AV57LugarOK == 1 ) && ( StringUtil.StrCmp(AV58HayCargo, "S") == 0 ) && ( StringUtil.StrCmp(AV59HayCentroCosto, "S") == 0 ) )
                  {
                     // Defaults to 0, unmarked, when the id is absent from the session copy.
                     AV87selecc = 0;
                     AV133GXV14 = 1;
                     // Searches the session copy for the same id and takes its Marcado value,
                     // stopping at the first match.
                     while ( AV133GXV14 <= AV88SDTFuncionariosAnt.Count )
                     {
                        AV89SDTFuncionariosItemAnt = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV88SDTFuncionariosAnt.Item(AV133GXV14));
                        if ( AV89SDTFuncionariosItemAnt.gxTpr_Funid == A81FunId )
                        {
                           AV87selecc = AV89SDTFuncionariosItemAnt.gxTpr_Marcado;
                           if (true) break;
                        }
                        AV133GXV14 = (int)(AV133GXV14+1);
                     }
                     // Builds a fresh item from the current cursor row and appends it. Setting
                     // gx_BV143 marks the grid as needing to be rebound.
                     AV50SDTFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
                     AV50SDTFuncionariosItem.gxTpr_Funid = A81FunId;
                     AV50SDTFuncionariosItem.gxTpr_Funapenom = A84FunApeNom;
                     AV50SDTFuncionariosItem.gxTpr_Funcarid = A125FunCarId;
                     AV50SDTFuncionariosItem.gxTpr_Funcardesc1 = A126FunCarDesc;
                     AV50SDTFuncionariosItem.gxTpr_Marcado = AV87selecc;
                     AV49SDTFuncionarios.Add(AV50SDTFuncionariosItem, 0);
                     gx_BV143 = true;
                  }
               }
            }
            // Advances cursor 0; the cursor is closed once status 101 is reached.
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Saves the current list to the session and empties it.
      /// </summary>
      protected void S112( )
      {
         /* 'LIMPIARGRID' Routine */
         returnInSub = false;
         // An empty list is not saved, so the session keeps the last non-empty snapshot. Marks
         // survive several clears in a row.
         if ( AV49SDTFuncionarios.Count != 0 )
         {
            // Stored as XML under "SDTFuncionariosAnt", the key S122 reads back.
            AV55Session.Set("SDTFuncionariosAnt", AV49SDTFuncionarios.ToXml(false, true, "SDTFuncionarios", ""));
         }
         AV49SDTFuncionarios.Clear();
         // Flags the grid for rebinding so it no longer shows the removed rows.
         gx_BV143 = true;
      }

      /// <summary>
      /// Reads cursor 1 for AV56FunId and decides AV59HayCentroCosto. When AV22CCIdDesde is blank
      /// the flag becomes "S" without a range check; otherwise S174 decides.
      /// </summary>
      protected void S143( )
      {
         /* 'CARGARFECRECO' Routine */
         returnInSub = false;
         /* Using cursor H00533 */
         pr_default.execute(1, new Object[] {AV56FunId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A81FunId = H00533_A81FunId[0];
            A82FunAL = H00533_A82FunAL[0];
            A147FunFecReco = H00533_A147FunFecReco[0];
            n147FunFecReco = H00533_n147FunFecReco[0];
            A151FunFecBaja = H00533_A151FunFecBaja[0];
            n151FunFecBaja = H00533_n151FunFecBaja[0];
            // A blank lower bound means no cost-centre filter, so every row passes this check.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22CCIdDesde)) )
            {
               // S174 runs once per cursor row with the same parameters. A set returnInSub closes
               // cursor 1 before returning.
               S174 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV59HayCentroCosto = "S";
            }
            // The loop ends at the first row whose n151FunFecBaja flag is set, after that row has
            // been handled.
            if ( H00533_n151FunFecBaja[0] ) break;
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Sets AV59HayCentroCosto to "S" if cursor 2 returns any row for AV56FunId within
      /// AV22CCIdDesde to AV24CCIdHasta. With no rows the flag keeps its earlier value.
      /// </summary>
      protected void S174( )
      {
         /* 'CARGARCENTROCOSTOS' Routine */
         returnInSub = false;
         // The range bounds and key are passed as dynamic parameters, so the cursor's conditions
         // follow the filter values.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV22CCIdDesde ,
                                              AV24CCIdHasta ,
                                              A213FunCCId ,
                                              AV56FunId ,
                                              A81FunId } ,
                                              new int[]{
                                              3, 3
                                              }
         });
         /* Using cursor H00534 */
         pr_default.execute(2, new Object[] {AV56FunId, AV22CCIdDesde, AV24CCIdHasta});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A213FunCCId = H00534_A213FunCCId[0];
            A81FunId = H00534_A81FunId[0];
            // Any single row is enough; later rows only repeat the assignment.
            AV59HayCentroCosto = "S";
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Sets AV58HayCargo to "S" from cursor 3 rows for AV56FunId within AV26CarIdDesde to
      /// AV27CarIdHasta.
      /// </summary>
      protected void S153( )
      {
         /* 'CARGARCARGO' Routine */
         returnInSub = false;
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              AV26CarIdDesde ,
                                              AV27CarIdHasta ,
                                              A125FunCarId ,
                                              AV56FunId ,
                                              A81FunId } ,
                                              new int[]{
                                              2, 2, 2, 10, 3, 3
                                              }
         });
         /* Using cursor H00535 */
         pr_default.execute(3, new Object[] {AV56FunId, AV26CarIdDesde, AV27CarIdHasta});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A81FunId = H00535_A81FunId[0];
            A125FunCarId = H00535_A125FunCarId[0];
            n125FunCarId = H00535_n125FunCarId[0];
            A82FunAL = H00535_A82FunAL[0];
            A147FunFecReco = H00535_A147FunFecReco[0];
            n147FunFecReco = H00535_n147FunFecReco[0];
            A151FunFecBaja = H00535_A151FunFecBaja[0];
            n151FunFecBaja = H00535_n151FunFecBaja[0];
            // In mode 1 any returned row counts. In other modes the row's A125FunCarId must equal
            // AV106FunCarId, which S122 set from the main cursor row.
            if ( AV108modo == 1 )
            {
               AV58HayCargo = "S";
            }
            else
            {
               if ( AV106FunCarId == A125FunCarId )
               {
                  AV58HayCargo = "S";
               }
            }
            // The loop ends at the first row whose n151FunFecBaja flag is set, so rows after it
            // are not considered.
            if ( H00535_n151FunFecBaja[0] ) break;
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Sets AV57LugarOK to 1 when cursor 4 returns a row for AV56FunId within AV8TraIdDesde to
      /// AV30TraIdHasta.
      /// </summary>
      protected void S163( )
      {
         /* 'CARGARTRAMO' Routine */
         returnInSub = false;
         // The range bounds and key are passed as dynamic parameters before cursor 4 is executed.
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              AV8TraIdDesde ,
                                              AV30TraIdHasta ,
                                              A129TraId ,
                                              AV56FunId ,
                                              A81FunId } ,
                                              new int[]{
                                              2, 2, 2, 10, 3, 3
                                              }
         });
         /* Using cursor H00536 */
         pr_default.execute(4, new Object[] {AV56FunId, AV8TraIdDesde, AV30TraIdHasta});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A81FunId = H00536_A81FunId[0];
            A129TraId = H00536_A129TraId[0];
            n129TraId = H00536_n129TraId[0];
            A82FunAL = H00536_A82FunAL[0];
            A147FunFecReco = H00536_A147FunFecReco[0];
            n147FunFecReco = H00536_n147FunFecReco[0];
            A151FunFecBaja = H00536_A151FunFecBaja[0];
            n151FunFecBaja = H00536_n151FunFecBaja[0];
            // Any returned row sets the flag. With no rows it stays at the 0 that S122 assigned,
            // and S122 then skips the row.
            AV57LugarOK = 1;
            // The loop ends at the first row whose n151FunFecBaja flag is set.
            if ( H00536_n151FunFecBaja[0] ) break;
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }
   }
}
