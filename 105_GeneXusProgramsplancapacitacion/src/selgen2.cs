/*
 * Paginates and loads the employee selection grid of a GeneXus web panel, and rebuilds its filter
 * and selection state from each postback. The page offset GRDFUNCIONARIOS_nFirstRecordOnPage is
 * shared by the paging methods, which set it and echo it to a hidden field, and by STRUP9Q0, which
 * reads it back on POST to map visible rows onto the 1-based AV28SDTFuncionarios collection. The
 * Start event E189Q2 sets the default filters and, on GET, sets AV11Carga to "S". The Load event
 * E199Q2 then fills the collection once, clears that flag and counts the marked employees.
 */
using System;
using System.Collections.Generic;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs.plancapacitacion {
public partial class selgen2 : GXDataArea, IRequiresSessionState
{
   /// <summary>
   /// Moves the grid to its first page by setting the offset to zero; the result is always 0.
   /// </summary>
   protected short subgrdfuncionarios_firstpage( )
   {
      GRDFUNCIONARIOS_nFirstRecordOnPage = 0;
      // Writes the offset to a hidden field, formatted with up to 15 digits and no decimals, so
      // that STRUP9Q0 reads the same value back on the next POST.
      GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
      if ( isFullAjaxMode( ) )
      {
         // In full Ajax mode the grid is rebuilt at once with every filter and state variable, so
         // the new page is drawn in the same response.
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
      }
      send_integrity_footer_hashes( ) ;
      return 0 ;
   }

   /// <summary>
   /// Advances the offset by one page. It returns 2 when there is no further page, otherwise 0 or 2
   /// depending on GRDFUNCIONARIOS_nEOF after any refresh.
   /// </summary>
   protected short subgrdfuncionarios_nextpage( )
   {
      GRDFUNCIONARIOS_nRecordCount = subGrdfuncionarios_fnc_Recordcount( );
      // Paging forward needs at least a full page of records and no end-of-data mark. With 7
      // records and 10 rows per page, the method returns 2 and the offset stays where it was.
      if ( ( GRDFUNCIONARIOS_nRecordCount >= subGrdfuncionarios_fnc_Recordsperpage( ) ) && ( GRDFUNCIONARIOS_nEOF == 0 ) )
      {
         // Offset 20 with 10 rows per page becomes 30.
         GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nFirstRecordOnPage+subGrdfuncionarios_fnc_Recordsperpage( ));
      }
      else
      {
         return 2 ;
      }
      GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
      // Unlike the other paging methods, this one also puts the new offset on the grid container
      // itself.
      GrdfuncionariosContainer.AddObjectProperty("GRDFUNCIONARIOS_nFirstRecordOnPage", GRDFUNCIONARIOS_nFirstRecordOnPage);
      if ( isFullAjaxMode( ) )
      {
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
      }
      send_integrity_footer_hashes( ) ;
      // The result is worked out after the optional refresh, so it shows the end-of-data state at
      // that moment.
      return (short)(((GRDFUNCIONARIOS_nEOF==0) ? 0 : 2)) ;
   }

   /// <summary>
   /// Moves back one page, but only when the offset is at least one full page. An offset of 20 with
   /// 10 rows per page becomes 10; an offset of 5 returns 2 and is left unchanged.
   /// </summary>
   protected short subgrdfuncionarios_previouspage( )
   {
      if ( GRDFUNCIONARIOS_nFirstRecordOnPage >= subGrdfuncionarios_fnc_Recordsperpage( ) )
      {
         GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nFirstRecordOnPage-subGrdfuncionarios_fnc_Recordsperpage( ));
      }
      else
      {
         return 2 ;
      }
      GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
      if ( isFullAjaxMode( ) )
      {
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
      }
      send_integrity_footer_hashes( ) ;
      return 0 ;
   }

   /// <summary>
   /// Places the offset at the start of the last page, based on the current record count; the
   /// result is always 0.
   /// </summary>
   protected short subgrdfuncionarios_lastpage( )
   {
      GRDFUNCIONARIOS_nRecordCount = subGrdfuncionarios_fnc_Recordcount( );
      if ( GRDFUNCIONARIOS_nRecordCount > subGrdfuncionarios_fnc_Recordsperpage( ) )
      {
         // When the count divides evenly, the last page is a full one. With 30 records and 10 per
         // page the offset becomes 20.
         if ( (int)(GRDFUNCIONARIOS_nRecordCount%(subGrdfuncionarios_fnc_Recordsperpage( ))) == 0 )
         {
            GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nRecordCount-subGrdfuncionarios_fnc_Recordsperpage( ));
         }
         else
         {
            // When there is a remainder, the last page holds only that remainder. With 25 records
            // and 10 per page, 25 % 10 = 5 and the offset becomes 20.
            GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nRecordCount-(int)(GRDFUNCIONARIOS_nRecordCount%(subGrdfuncionarios_fnc_Recordsperpage( ))));
         }
      }
      else
      {
         // A count no greater than one page, including zero, puts everything on the first page.
         GRDFUNCIONARIOS_nFirstRecordOnPage = 0;
      }
      GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
      if ( isFullAjaxMode( ) )
      {
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
      }
      send_integrity_footer_hashes( ) ;
      return 0 ;
   }

   /// <summary>
   /// Jumps to a 1-based page number. Zero or a negative number goes to the first page.
   /// </summary>
   protected int subgrdfuncionarios_gotopage( int nPageNo )
   {
      if ( nPageNo > 0 )
      {
         // Page 3 with 10 rows per page gives offset 10 * (3 - 1) = 20.
         GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(subGrdfuncionarios_fnc_Recordsperpage( )*(nPageNo-1));
      }
      else
      {
         GRDFUNCIONARIOS_nFirstRecordOnPage = 0;
      }
      GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
      if ( isFullAjaxMode( ) )
      {
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
      }
      send_integrity_footer_hashes( ) ;
      return 0 ;
   }

   /// <summary>
   /// Resets the error state and makes the grid's read-only columns, and the selected-count field,
   /// non-editable before any event runs.
   /// </summary>
   protected void before_start_formulas( )
   {
      context.Gx_err = 0;
      chkavCtlmarcado2.Enabled = 0;
      AssignProp("", false, chkavCtlmarcado2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlmarcado2.Enabled), 5, 0), !bGXsfl_61_Refreshing);
      edtavCtlfunapenom2_Enabled = 0;
      AssignProp("", false, edtavCtlfunapenom2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunapenom2_Enabled), 5, 0), !bGXsfl_61_Refreshing);
      edtavCtlfunid2_Enabled = 0;
      AssignProp("", false, edtavCtlfunid2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunid2_Enabled), 5, 0), !bGXsfl_61_Refreshing);
      edtavCtlfunidstr_Enabled = 0;
      AssignProp("", false, edtavCtlfunidstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunidstr_Enabled), 5, 0), !bGXsfl_61_Refreshing);
      edtavCantseleccionados_Enabled = 0;
      AssignProp("", false, edtavCantseleccionados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantseleccionados_Enabled), 5, 0), true);
      // Applied after all Enabled properties are set, so that multi-value controls reflect the
      // final state.
      fix_multi_value_controls( ) ;
   }

   /// <summary>
   /// Builds the request's starting state. It runs the Start event, then on POST it reads the
   /// hidden collection, the grid paging state, the filters, the numeric inputs and the selected
   /// row; on any other method it only loads the dynamic lists.
   /// </summary>
   protected void STRUP9Q0( )
   {
      /* Before Start, stand alone formulas. */
      before_start_formulas( ) ;
      // wbGlbDoneStart stays 0 while E189Q2 runs and becomes 1 once the Start event is done.
      context.wbGlbDoneStart = 0;
      /* Execute Start event if defined. */
      E189Q2 ();
      context.wbGlbDoneStart = 1;
      // The department list is built from the area value, which E189Q2 has just set from
      // AV41DCArId.
      GXVvDEPTOIDREL_html9Q2( AV9AreaIdRel) ;
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         // The collection is read from two hidden fields in turn. What ends up in
         // AV28SDTFuncionarios comes from the second read.
         ajax_req_read_hidden_sdt(cgiGet( "Sdtfuncionarios"), AV28SDTFuncionarios);
         /* Read saved SDTs. */
         ajax_req_read_hidden_sdt(cgiGet( "vSDTFUNCIONARIOS"), AV28SDTFuncionarios);
         /* Read variables values. */
         nRC_GXsfl_61 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_61"), ",", "."));
         // Reads the page offset and end-of-data mark written by the paging methods in the
         // previous response, so posted rows can be mapped onto the collection.
         GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDFUNCIONARIOS_nFirstRecordOnPage"), ",", "."));
         GRDFUNCIONARIOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDFUNCIONARIOS_nEOF"), ",", "."));
         nRC_GXsfl_61 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_61"), ",", "."));
         nGXsfl_61_fel_idx = 0;
         // Walks once over every posted grid row, nRC_GXsfl_61 in all, setting control names and
         // the current collection item for each one.
         while ( nGXsfl_61_fel_idx < nRC_GXsfl_61 )
         {
            // On the last page, an index that would go past one page of rows wraps back to 1
            // instead of growing.
            nGXsfl_61_fel_idx = (int)(((subGrdfuncionarios_Islastpage==1)&&(nGXsfl_61_fel_idx+1>subGrdfuncionarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_61_fel_idx+1));
            sGXsfl_61_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_612( ) ;
            // A row number is turned into a 1-based collection position by adding the page offset:
            // row 3 with offset 20 gives item 23. Positions outside 1..Count leave CurrentItem
            // unchanged.
            AV53GXV1 = (int)(nGXsfl_61_fel_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
            if ( ( AV28SDTFuncionarios.Count >= AV53GXV1 ) && ( AV53GXV1 > 0 ) )
            {
               AV28SDTFuncionarios.CurrentItem = (SdtSDTFuncionarios_SDTFuncionariosItem)(AV28SDTFuncionarios.Item(AV53GXV1));
            }
         }
         // When no rows were posted, the loop never runs, so row 1 is used so that control names
         // still resolve.
         if ( nGXsfl_61_fel_idx == 0 )
         {
            nGXsfl_61_idx = 1;
            sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
            SubsflControlProps_612( ) ;
         }
         nGXsfl_61_fel_idx = 1;
         /* Read variables values. */
         cmbavFunactegr.Name = cmbavFunactegr_Internalname;
         cmbavFunactegr.CurrentValue = cgiGet( cmbavFunactegr_Internalname);
         AV13FunActEgr = cgiGet( cmbavFunactegr_Internalname);
         AssignAttri("", false, "AV13FunActEgr", AV13FunActEgr);
         cmbavFunadmobr.Name = cmbavFunadmobr_Internalname;
         cmbavFunadmobr.CurrentValue = cgiGet( cmbavFunadmobr_Internalname);
         AV15FunAdmObr = cgiGet( cmbavFunadmobr_Internalname);
         AssignAttri("", false, "AV15FunAdmObr", AV15FunAdmObr);
         cmbavFunmenjor.Name = cmbavFunmenjor_Internalname;
         cmbavFunmenjor.CurrentValue = cgiGet( cmbavFunmenjor_Internalname);
         AV21FunMenJor = cgiGet( cmbavFunmenjor_Internalname);
         AssignAttri("", false, "AV21FunMenJor", AV21FunMenJor);
         dynavAreaidrel.Name = dynavAreaidrel_Internalname;
         dynavAreaidrel.CurrentValue = cgiGet( dynavAreaidrel_Internalname);
         // The area and department values are parsed with '.' as the decimal separator and kept as
         // short ids.
         AV9AreaIdRel = (short)(NumberUtil.Val( cgiGet( dynavAreaidrel_Internalname), "."));
         AssignAttri("", false, "AV9AreaIdRel", StringUtil.LTrimStr( (decimal)(AV9AreaIdRel), 4, 0));
         dynavDeptoidrel.Name = dynavDeptoidrel_Internalname;
         dynavDeptoidrel.CurrentValue = cgiGet( dynavDeptoidrel_Internalname);
         AV12DeptoIdRel = (short)(NumberUtil.Val( cgiGet( dynavDeptoidrel_Internalname), "."));
         AssignAttri("", false, "AV12DeptoIdRel", StringUtil.LTrimStr( (decimal)(AV12DeptoIdRel), 4, 0));
         AV48comenzando = cgiGet( edtavComenzando_Internalname);
         AssignAttri("", false, "AV48comenzando", AV48comenzando);
         // The person number must lie within 0..9999999999. Otherwise the bad-number message is
         // raised against vPERSONA, focus moves there, wbErr is set and the value becomes 0.
         if ( ( context.localUtil.CToN( cgiGet( edtavPersona_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPersona_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPERSONA");
            GX_FocusControl = edtavPersona_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV50persona = 0;
            AssignAttri("", false, "AV50persona", StringUtil.LTrimStr( (decimal)(AV50persona), 10, 0));
         }
         else
         {
            AV50persona = (long)(context.localUtil.CToN( cgiGet( edtavPersona_Internalname), ",", "."));
            AssignAttri("", false, "AV50persona", StringUtil.LTrimStr( (decimal)(AV50persona), 10, 0));
         }
         AV24imgSeleccionar = cgiGet( imgavImgseleccionar_Internalname);
         // The selected-count field is checked the same way, within 0..999999.
         if ( ( context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTSELECCIONADOS");
            GX_FocusControl = edtavCantseleccionados_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV10CantSeleccionados = 0;
            AssignAttri("", false, "AV10CantSeleccionados", StringUtil.LTrimStr( (decimal)(AV10CantSeleccionados), 6, 0));
         }
         else
         {
            AV10CantSeleccionados = (int)(context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", "."));
            AssignAttri("", false, "AV10CantSeleccionados", StringUtil.LTrimStr( (decimal)(AV10CantSeleccionados), 6, 0));
         }
         AV14FunActEgrAnt = cgiGet( edtavFunactegrant_Internalname);
         AssignAttri("", false, "AV14FunActEgrAnt", AV14FunActEgrAnt);
         AV16FunAdmObrAnt = cgiGet( edtavFunadmobrant_Internalname);
         AssignAttri("", false, "AV16FunAdmObrAnt", AV16FunAdmObrAnt);
         AV22FunMenJorAnt = cgiGet( edtavFunmenjorant_Internalname);
         AssignAttri("", false, "AV22FunMenJorAnt", AV22FunMenJorAnt);
         AV11Carga = cgiGet( edtavCarga_Internalname);
         AssignAttri("", false, "AV11Carga", AV11Carga);
         // The selection value is checked within 0..9, matching its one-digit display.
         if ( ( context.localUtil.CToN( cgiGet( edtavSeleccion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSeleccion_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSELECCION");
            GX_FocusControl = edtavSeleccion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV39Seleccion = 0;
            AssignAttri("", false, "AV39Seleccion", StringUtil.Str( (decimal)(AV39Seleccion), 1, 0));
         }
         else
         {
            AV39Seleccion = (short)(context.localUtil.CToN( cgiGet( edtavSeleccion_Internalname), ",", "."));
            AssignAttri("", false, "AV39Seleccion", StringUtil.Str( (decimal)(AV39Seleccion), 1, 0));
         }
         /* Read subfile selected row values. */
         nGXsfl_61_idx = (int)(context.localUtil.CToN( cgiGet( subGrdfuncionarios_Internalname+"_ROW"), ",", "."));
         // The selected grid row comes from the grid's hidden _ROW value and is zero-padded to
         // four digits for control naming.
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_612( ) ;
         /* Get dirty columns from hidden state. */
         AV53GXV1 = (int)(nGXsfl_61_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         // An index of 0 means no row was selected, so the current item is not moved.
         if ( nGXsfl_61_idx > 0 )
         {
            AV53GXV1 = (int)(nGXsfl_61_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
            if ( ( AV28SDTFuncionarios.Count >= AV53GXV1 ) && ( AV53GXV1 > 0 ) )
            {
               AV28SDTFuncionarios.CurrentItem = (SdtSDTFuncionarios_SDTFuncionariosItem)(AV28SDTFuncionarios.Item(AV53GXV1));
            }
            if ( ( AV53GXV1 > 0 ) && ( AV28SDTFuncionarios.Count >= AV53GXV1 ) )
            {
               AV28SDTFuncionarios.CurrentItem = (SdtSDTFuncionarios_SDTFuncionariosItem)(AV28SDTFuncionarios.Item(AV53GXV1));
            }
         }
         // The session key is recovered by decrypting the GX_SESSION_ID cookie with the server
         // key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }
      else
      {
         // Requests that are not POST get no form values to read, so only the dynamic list
         // contents are prepared.
         dynload_actions( ) ;
      }
   }

   /// <summary>
   /// Entry that runs only the Start event, without the form reading done in STRUP9Q0.
   /// </summary>
   protected void GXStart( )
   {
      /* Execute Start event if defined. */
      E189Q2 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Start event: sets the default filter values and hides the helper table. On a GET it also arms
   /// a grid load.
   /// </summary>
   protected void E189Q2( )
   {
      /* Start Routine */
      returnInSub = false;
      tblOcultas_Visible = 0;
      AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
      // The list of existing employees is emptied on every start.
      AV30SDTFuncionariosExistentes.Clear();
      // Area and department filters start from AV41DCArId and AV42DCDepId.
      AV9AreaIdRel = AV41DCArId;
      AssignAttri("", false, "AV9AreaIdRel", StringUtil.LTrimStr( (decimal)(AV9AreaIdRel), 4, 0));
      AV12DeptoIdRel = AV42DCDepId;
      AssignAttri("", false, "AV12DeptoIdRel", StringUtil.LTrimStr( (decimal)(AV12DeptoIdRel), 4, 0));
      AV13FunActEgr = "";
      AssignAttri("", false, "AV13FunActEgr", AV13FunActEgr);
      AV15FunAdmObr = "";
      AssignAttri("", false, "AV15FunAdmObr", AV15FunAdmObr);
      AV21FunMenJor = "";
      AssignAttri("", false, "AV21FunMenJor", AV21FunMenJor);
      // After the three status filters are cleared, the active/retired filter ends up as "A".
      AV13FunActEgr = "A";
      AssignAttri("", false, "AV13FunActEgr", AV13FunActEgr);
      // Only a fresh GET discards the SDTFuncionariosAntPlanLi session entry and sets AV11Carga to
      // "S", so E199Q2 loads the grid from scratch. Postbacks keep the posted collection.
      if ( StringUtil.StrCmp(AV23httpRequest.Method, "GET") == 0 )
      {
         AV40Session.Remove("SDTFuncionariosAntPlanLi");
         AV11Carga = "S";
         AssignAttri("", false, "AV11Carga", AV11Carga);
      }
   }

   /// <summary>
   /// 'CargarAntecedentes' event: points the collection at the clicked row, runs
   /// 'INICIALIZAR_TIPOS', then forces a grid reload and refresh.
   /// </summary>
   protected void E119Q2( )
   {
      /* 'CargarAntecedentes' Routine */
      returnInSub = false;
      // Same mapping of row index plus page offset to a 1-based collection position as in
      // STRUP9Q0.
      AV53GXV1 = (int)(nGXsfl_61_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
      if ( ( AV53GXV1 > 0 ) && ( AV28SDTFuncionarios.Count >= AV53GXV1 ) )
      {
         AV28SDTFuncionarios.CurrentItem = (SdtSDTFuncionarios_SDTFuncionariosItem)(AV28SDTFuncionarios.Item(AV53GXV1));
      }
      /* Execute user subroutine: 'INICIALIZAR_TIPOS' */
      S112 ();
      // A subroutine that sets returnInSub stops the event before the reload is armed.
      if (returnInSub) return;
      // Setting AV11Carga to "S" makes the Load event call 'CARGARGRILLA' again during the refresh
      // below.
      AV11Carga = "S";
      AssignAttri("", false, "AV11Carga", AV11Carga);
      context.DoAjaxRefresh();
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTFuncionarios", AV28SDTFuncionarios);
      // The row index is saved before the refresh and restored after it, so the rest of the event
      // sees the row it started on.
      nGXsfl_61_bak_idx = nGXsfl_61_idx;
      gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV11Carga, AV39Seleccion, AV28SDTFuncionarios, AV48comenzando, A118FunActEgr, AV13FunActEgr, A121FunAdmObr, AV15FunAdmObr, A122FunMenJor, AV21FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV12DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV18FuncionarioVa, AV38selecc, A1531CapaLinGen, AV20FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV43CargaMasiva, AV44CapaLinArId, AV45CapaLinDepId, AV41DCArId, AV42DCDepId) ;
      nGXsfl_61_idx = nGXsfl_61_bak_idx;
      sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
      SubsflControlProps_612( ) ;
   }

   /// <summary>
   /// Load event: fills the collection when a load is armed, sets the select-image icon and
   /// recounts the marked employees.
   /// </summary>
   protected void E199Q2( )
   {
      /* Load Routine */
      if ( gx_refresh_fired )
      {
         return  ;
      }
      // Once gx_refresh_fired is set, later calls return at once, so this body runs only once
      // until the flag is cleared.
      gx_refresh_fired = true;
      returnInSub = false;
      // Loading happens only while AV11Carga is "S". Setting it to "N" afterwards keeps later
      // loads working on the collection already held.
      if ( StringUtil.StrCmp(AV11Carga, "S") == 0 )
      {
         /* Execute user subroutine: 'CARGARGRILLA' */
         S122 ();
         if (returnInSub) return;
         AV11Carga = "N";
         AssignAttri("", false, "AV11Carga", AV11Carga);
      }
      // The select image depends on whether AV39Seleccion is 0. Each branch sets both the local
      // image path and its URL form, AV58Imgseleccionar_GXI.
      if ( AV39Seleccion == 0 )
      {
         AV24imgSeleccionar = context.GetImagePath( "9f50f564-ccb9-4e21-a80b-25923d6ca47b", "", context.GetTheme( ));
         AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV24imgSeleccionar)) ? AV58Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV24imgSeleccionar))), true);
         AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV24imgSeleccionar), true);
         AV58Imgseleccionar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9f50f564-ccb9-4e21-a80b-25923d6ca47b", "", context.GetTheme( )));
         AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV24imgSeleccionar)) ? AV58Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV24imgSeleccionar))), true);
         AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV24imgSeleccionar), true);
      }
      else
      {
         AV24imgSeleccionar = context.GetImagePath( "cb1da08c-f39f-4956-85f2-cc7fcbc95a08", "", context.GetTheme( ));
         AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV24imgSeleccionar)) ? AV58Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV24imgSeleccionar))), true);
         AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV24imgSeleccionar), true);
         AV58Imgseleccionar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "cb1da08c-f39f-4956-85f2-cc7fcbc95a08", "", context.GetTheme( )));
         AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV24imgSeleccionar)) ? AV58Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV24imgSeleccionar))), true);
         AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV24imgSeleccionar), true);
      }
      // The count is rebuilt from zero over the whole collection, not only the visible page. If 3
      // of 40 items have Marcado equal to 1, the result is 3.
      AV10CantSeleccionados = 0;
      AssignAttri("", false, "AV10CantSeleccionados", StringUtil.LTrimStr( (decimal)(AV10CantSeleccionados), 6, 0));
      AV59GXV6 = 1;
      while ( AV59GXV6 <= AV28SDTFuncionarios.Count )
      {
         AV32SDTFuncionariosItem = (SdtSDTFuncionarios_SDTFuncionariosItem)(AV28SDTFuncionarios.Item(AV59GXV6));
         if ( AV32SDTFuncionariosItem.gxTpr_Marcado == 1 )
         {
            AV10CantSeleccionados = (int)(AV10CantSeleccionados+1);
            AssignAttri("", false, "AV10CantSeleccionados", StringUtil.LTrimStr( (decimal)(AV10CantSeleccionados), 6, 0));
         }
         AV59GXV6 = (int)(AV59GXV6+1);
      }
      // The updated collection is sent back to the client, so its hidden copy matches the server.
      context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28SDTFuncionarios", AV28SDTFuncionarios);
   }

   /// <summary>
   /// Enter action: runs the E129Q2 event and stops if a subroutine set returnInSub.
   /// </summary>
   public void GXEnter( )
   {
      /* Execute user event: E129Q2 */
      E129Q2 ();
      if (returnInSub) return;
   }

}
}
