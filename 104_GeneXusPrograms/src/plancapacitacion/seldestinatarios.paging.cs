/*
 * Pages and drives a selection grid whose rows come from the in-memory collection
 * AV51SDTCapacitados, and handles the page's start, post-back reading, row selection and refresh
 * events. The paging methods only move the offset GRDCAPACITADOS_nFirstRecordOnPage. Each then
 * writes it to a hidden field so the next post sends it back, and in full-AJAX mode re-runs
 * gxgrGrdcapacitados_refresh with the full set of filter and state values. STRUP9Y0 runs the
 * stand-alone formulas and the Start event, then on POST reads back that offset, the EOF flag, the
 * rendered row count, the filters and the numeric inputs. E199Y2 reloads the list only while
 * AV13Carga is "S", and it recounts the marked items on every refresh.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
   public partial class seldestinatarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Turns the zero-based offset of the first shown record into a one-based page number.
      /// </summary>
      protected int subGrdcapacitados_fnc_Currentpage( )
      {
         // The division is done in decimal and NumberUtil.Int drops the fraction before adding 1.
         // With an offset of 20 and 10 rows per page this gives 2 + 1 = 3, and an offset of 25
         // also gives page 3.
         return (int)(NumberUtil.Int( (long)(GRDCAPACITADOS_nFirstRecordOnPage/ (decimal)(subGrdcapacitados_fnc_Recordsperpage( )))) + 1) ;
      }

      /// <summary>
      /// Always succeeds and returns 0, because moving to offset 0 needs no check.
      /// </summary>
      protected short subgrdcapacitados_firstpage( )
      {
         // The offset is also written to a hidden field. STRUP9Y0 reads that field back on the
         // next POST, and without it the grid would lose its page between requests.
         GRDCAPACITADOS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRDCAPACITADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCAPACITADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            // Only in full-AJAX mode is the grid rebuilt here, with every filter and key value the
            // refresh needs to reload and filter the rows.
            gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Advances one page, but only when the current load filled a whole page and the end of the
      /// data has not been reached.
      /// </summary>
      protected short subgrdcapacitados_nextpage( )
      {
         GRDCAPACITADOS_nRecordCount = subGrdcapacitados_fnc_Recordcount( );
         // The count must be at least one page and nEOF must be 0. For example, with 10 rows per
         // page, 10 records loaded and nEOF 0, the offset moves from 0 to 10. A short page or a
         // set EOF flag leaves the offset unchanged.
         if ( ( GRDCAPACITADOS_nRecordCount >= subGrdcapacitados_fnc_Recordsperpage( ) ) && ( GRDCAPACITADOS_nEOF == 0 ) )
         {
            GRDCAPACITADOS_nFirstRecordOnPage = (long)(GRDCAPACITADOS_nFirstRecordOnPage+subGrdcapacitados_fnc_Recordsperpage( ));
         }
         else
         {
            // Returns 2 without touching the hidden field or the grid when no further page exists.
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRDCAPACITADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCAPACITADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         // Unlike the other moves, this one also puts the new offset on the grid container as a
         // property, so the client-side grid sees it directly.
         GrdcapacitadosContainer.AddObjectProperty("GRDCAPACITADOS_nFirstRecordOnPage", GRDCAPACITADOS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         }
         send_integrity_footer_hashes( ) ;
         // The result depends on nEOF after the refresh: 0 while more data remains, 2 once the end
         // has been reached.
         return (short)(((GRDCAPACITADOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page, and only when the offset is at least one full page from the start.
      /// </summary>
      protected short subgrdcapacitados_previouspage( )
      {
         // With 10 rows per page, an offset of 20 becomes 10. An offset of 0 or 5 is already on
         // the first page, so the method returns 2 and changes nothing.
         if ( GRDCAPACITADOS_nFirstRecordOnPage >= subGrdcapacitados_fnc_Recordsperpage( ) )
         {
            GRDCAPACITADOS_nFirstRecordOnPage = (long)(GRDCAPACITADOS_nFirstRecordOnPage-subGrdcapacitados_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRDCAPACITADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCAPACITADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Places the offset at the start of the last page, worked out from the current record count.
      /// </summary>
      protected short subgrdcapacitados_lastpage( )
      {
         GRDCAPACITADOS_nRecordCount = subGrdcapacitados_fnc_Recordcount( );
         if ( GRDCAPACITADOS_nRecordCount > subGrdcapacitados_fnc_Recordsperpage( ) )
         {
            // If the count divides evenly, the last page is a full page. With 30 records and 10
            // per page the offset becomes 30 − 10 = 20.
            if ( ((int)((GRDCAPACITADOS_nRecordCount) % (subGrdcapacitados_fnc_Recordsperpage( )))) == 0 )
            {
               GRDCAPACITADOS_nFirstRecordOnPage = (long)(GRDCAPACITADOS_nRecordCount-subGrdcapacitados_fnc_Recordsperpage( ));
            }
            else
            {
               // Otherwise the remainder is the size of the partial last page. With 25 records and
               // 10 per page, 25 % 10 = 5, so the offset becomes 20 and records 21 to 25 are
               // shown.
               GRDCAPACITADOS_nFirstRecordOnPage = (long)(GRDCAPACITADOS_nRecordCount-((int)((GRDCAPACITADOS_nRecordCount) % (subGrdcapacitados_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            // A count of one page or less, including zero, means there is only one page, so the
            // offset resets to 0.
            GRDCAPACITADOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDCAPACITADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCAPACITADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Jumps to a one-based page number. For example, page 3 with 10 rows per page gives offset
      /// 10 × 2 = 20.
      /// </summary>
      protected int subgrdcapacitados_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDCAPACITADOS_nFirstRecordOnPage = (long)(subGrdcapacitados_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            // A page number of zero or below falls back to the first page rather than producing a
            // negative offset.
            GRDCAPACITADOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDCAPACITADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCAPACITADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Makes the row checkbox, the document and name columns, and the selected-count field
      /// read-only before any event runs. The count field is filled only by code in E199Y2.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         chkavCtlmarcado2.Enabled = 0;
         AssignProp("", false, chkavCtlmarcado2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlmarcado2.Enabled), 5, 0), !bGXsfl_61_Refreshing);
         edtavCtldocumento_Enabled = 0;
         AssignProp("", false, edtavCtldocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtldocumento_Enabled), 5, 0), !bGXsfl_61_Refreshing);
         edtavCtlnombre_Enabled = 0;
         AssignProp("", false, edtavCtlnombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlnombre_Enabled), 5, 0), !bGXsfl_61_Refreshing);
         edtavCantseleccionados_Enabled = 0;
         AssignProp("", false, edtavCantseleccionados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantseleccionados_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs on every request: the formulas first, then the Start event, then either reading the
      /// posted values or, on other methods, the dynamic-load actions.
      /// </summary>
      protected void STRUP9Y0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The wbGlbDoneStart flag is 0 while the Start event runs and is set to 1 once it has
         // finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E189Y2 ();
         context.wbGlbDoneStart = 1;
         // This call comes after E189Y2, so it receives the area value the Start event just copied
         // from AV16DCArId.
         GXVvDEPTOIDREL_html9Y2(AV9AreaIdRel) ;
         /* Read variables values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The collection is read from two posted hidden fields in turn, so if both are present
            // the second overwrites the first.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtcapacitados"), AV51SDTCapacitados);
            ajax_req_read_hidden_sdt(cgiGet( "vSDTCAPACITADOS"), AV51SDTCapacitados);
            nRC_GXsfl_61 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_61"), ",", "."));
            GRDCAPACITADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDCAPACITADOS_nFirstRecordOnPage"), ",", "."));
            GRDCAPACITADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDCAPACITADOS_nEOF"), ",", "."));
            nRC_GXsfl_61 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_61"), ",", "."));
            // Walks every grid row the client rendered, nRC_GXsfl_61 of them, to set up each row's
            // control names.
            nGXsfl_61_fel_idx = 0;
            while ( nGXsfl_61_fel_idx < nRC_GXsfl_61 )
            {
               // The index normally counts up from 1. On the last page, once it would go past one
               // page of rows, it wraps back to 1.
               nGXsfl_61_fel_idx = ((subGrdcapacitados_Islastpage==1)&&(nGXsfl_61_fel_idx+1>subGrdcapacitados_fnc_Recordsperpage( )) ? 1 : nGXsfl_61_fel_idx+1);
               sGXsfl_61_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_612( ) ;
               // Row numbers are one-based and relative to the page, so the matching collection
               // item is offset plus row. With offset 10 and row 3 that is item 13. The bounds
               // check skips rows with no item behind them.
               AV58GXV1 = (int)(nGXsfl_61_fel_idx+GRDCAPACITADOS_nFirstRecordOnPage);
               if ( ( AV51SDTCapacitados.Count >= AV58GXV1 ) && ( AV58GXV1 > 0 ) )
               {
                  AV51SDTCapacitados.CurrentItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1));
               }
            }
            // When no rows were rendered the loop never runs, so row 1's control names are set up
            // to keep later code pointing at a valid row.
            if ( nGXsfl_61_fel_idx == 0 )
            {
               nGXsfl_61_idx = 1;
               sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
               SubsflControlProps_612( ) ;
            }
            // Each row index is turned into a four-digit, zero-padded suffix, so row 3 becomes
            // "0003".
            nGXsfl_61_fel_idx = 1;
            /* Read saved values. */
            cmbavFunactegr.Name = cmbavFunactegr_Internalname;
            cmbavFunactegr.CurrentValue = cgiGet( cmbavFunactegr_Internalname);
            AV20FunActEgr = cgiGet( cmbavFunactegr_Internalname);
            AssignAttri("", false, "AV20FunActEgr", AV20FunActEgr);
            cmbavFunadmobr.Name = cmbavFunadmobr_Internalname;
            cmbavFunadmobr.CurrentValue = cgiGet( cmbavFunadmobr_Internalname);
            AV22FunAdmObr = cgiGet( cmbavFunadmobr_Internalname);
            AssignAttri("", false, "AV22FunAdmObr", AV22FunAdmObr);
            cmbavFunmenjor.Name = cmbavFunmenjor_Internalname;
            cmbavFunmenjor.CurrentValue = cgiGet( cmbavFunmenjor_Internalname);
            AV28FunMenJor = cgiGet( cmbavFunmenjor_Internalname);
            AssignAttri("", false, "AV28FunMenJor", AV28FunMenJor);
            dynavAreaidrel.Name = dynavAreaidrel_Internalname;
            dynavAreaidrel.CurrentValue = cgiGet( dynavAreaidrel_Internalname);
            AV9AreaIdRel = (short)(NumberUtil.Val( cgiGet( dynavAreaidrel_Internalname), "."));
            AssignAttri("", false, "AV9AreaIdRel", StringUtil.LTrimStr( (decimal)(AV9AreaIdRel), 4, 0));
            dynavDeptoidrel.Name = dynavDeptoidrel_Internalname;
            dynavDeptoidrel.CurrentValue = cgiGet( dynavDeptoidrel_Internalname);
            AV19DeptoIdRel = (short)(NumberUtil.Val( cgiGet( dynavDeptoidrel_Internalname), "."));
            AssignAttri("", false, "AV19DeptoIdRel", StringUtil.LTrimStr( (decimal)(AV19DeptoIdRel), 4, 0));
            AV48comenzando = cgiGet( edtavComenzando_Internalname);
            AssignAttri("", false, "AV48comenzando", AV48comenzando);
            // The number is range-checked before it is converted. Any value outside 0 to
            // 9999999999 adds the bad-number message, moves focus to the field, sets wbErr and
            // stores 0 instead.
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
            AV31imgSeleccionar = cgiGet( imgavImgseleccionar_Internalname);
            // The same check applies to the selected count, with a range of 0 to 999999.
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
            AV21FunActEgrAnt = cgiGet( edtavFunactegrant_Internalname);
            AssignAttri("", false, "AV21FunActEgrAnt", AV21FunActEgrAnt);
            AV23FunAdmObrAnt = cgiGet( edtavFunadmobrant_Internalname);
            AssignAttri("", false, "AV23FunAdmObrAnt", AV23FunAdmObrAnt);
            AV29FunMenJorAnt = cgiGet( edtavFunmenjorant_Internalname);
            AssignAttri("", false, "AV29FunMenJorAnt", AV29FunMenJorAnt);
            AV13Carga = cgiGet( edtavCarga_Internalname);
            AssignAttri("", false, "AV13Carga", AV13Carga);
            // The selection mode must fit one digit from 0 to 9. Any other value becomes 0 and
            // raises the bad-number error.
            if ( ( context.localUtil.CToN( cgiGet( edtavSeleccion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSeleccion_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSELECCION");
               GX_FocusControl = edtavSeleccion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV46Seleccion = 0;
               AssignAttri("", false, "AV46Seleccion", StringUtil.Str( (decimal)(AV46Seleccion), 1, 0));
            }
            else
            {
               AV46Seleccion = (short)(context.localUtil.CToN( cgiGet( edtavSeleccion_Internalname), ",", "."));
               AssignAttri("", false, "AV46Seleccion", StringUtil.Str( (decimal)(AV46Seleccion), 1, 0));
            }
            // Reads which grid row raised the event and positions CurrentItem on the matching
            // collection item. A row event such as E119Y2 then works on the clicked row, but only
            // when a row index greater than 0 was posted.
            nGXsfl_61_idx = (int)(context.localUtil.CToN( cgiGet( subGrdcapacitados_Internalname+"_ROW"), ",", "."));
            sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
            SubsflControlProps_612( ) ;
            AV58GXV1 = (int)(nGXsfl_61_idx+GRDCAPACITADOS_nFirstRecordOnPage);
            if ( nGXsfl_61_idx > 0 )
            {
               AV58GXV1 = (int)(nGXsfl_61_idx+GRDCAPACITADOS_nFirstRecordOnPage);
               if ( ( AV51SDTCapacitados.Count >= AV58GXV1 ) && ( AV58GXV1 > 0 ) )
               {
                  AV51SDTCapacitados.CurrentItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1));
               }
               if ( ( AV58GXV1 > 0 ) && ( AV51SDTCapacitados.Count >= AV58GXV1 ) )
               {
                  AV51SDTCapacitados.CurrentItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1));
               }
            }
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         }
         else
         {
            // On requests other than POST nothing is read back, and only the dynamic-load actions
            // run.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event on its own and stops early if the event asked to return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E189Y2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Resets the page to its initial state: the hidden table is hidden, both collections are new
      /// and empty, and the filters are reset.
      /// </summary>
      protected void E189Y2( )
      {
         /* Start Routine */
         returnInSub = false;
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         // A new collection replaces any previous one, so the grid starts empty until a refresh
         // loads it.
         AV51SDTCapacitados = new GXBaseCollection<SdtSDTCapacitados_SDTCapacitadosItem>( context, "SDTCapacitadosItem", "HumanoV2");
         gx_BV61 = true;
         AV54SDTCapacitadosExistentes = new GXBaseCollection<SdtSDTCapacitados_SDTCapacitadosItem>( context, "SDTCapacitadosItem", "HumanoV2");
         // The area and department filters start from AV16DCArId and AV18DCDepId.
         AV9AreaIdRel = AV16DCArId;
         AssignAttri("", false, "AV9AreaIdRel", StringUtil.LTrimStr( (decimal)(AV9AreaIdRel), 4, 0));
         AV19DeptoIdRel = AV18DCDepId;
         AssignAttri("", false, "AV19DeptoIdRel", StringUtil.LTrimStr( (decimal)(AV19DeptoIdRel), 4, 0));
         AV20FunActEgr = "";
         AssignAttri("", false, "AV20FunActEgr", AV20FunActEgr);
         AV22FunAdmObr = "";
         AssignAttri("", false, "AV22FunAdmObr", AV22FunAdmObr);
         AV28FunMenJor = "";
         AssignAttri("", false, "AV28FunMenJor", AV28FunMenJor);
         // All three filters are first cleared, then this one is set to "A", so after Start only
         // it has a value.
         AV20FunActEgr = "A";
         AssignAttri("", false, "AV20FunActEgr", AV20FunActEgr);
         // On a GET the session entry is removed and AV13Carga is set to "S". The next refresh,
         // E199Y2, then loads the list through S122.
         if ( StringUtil.StrCmp(AV30httpRequest.Method, "GET") == 0 )
         {
            AV47Session.Remove("SDTCapacitadosAntPlanLi");
            AV13Carga = "S";
            AssignAttri("", false, "AV13Carga", AV13Carga);
         }
      }

      /// <summary>
      /// Handles the 'Seleccionar' action for the row the event came from.
      /// </summary>
      protected void E119Y2( )
      {
         /* 'Seleccionar' Routine */
         returnInSub = false;
         // Positions CurrentItem on the clicked row's item, offset plus row, before S112 runs. It
         // is skipped when the index falls outside the collection.
         AV58GXV1 = (int)(nGXsfl_61_idx+GRDCAPACITADOS_nFirstRecordOnPage);
         if ( ( AV58GXV1 > 0 ) && ( AV51SDTCapacitados.Count >= AV58GXV1 ) )
         {
            AV51SDTCapacitados.CurrentItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV58GXV1));
         }
         // If S112 sets returnInSub, the handler stops here and neither the reload flag nor the
         // refresh happens.
         S112( ) ;
         if (returnInSub) return;
         // Setting AV13Carga to "S" makes the refresh below run S122 again and reload the list.
         AV13Carga = "S";
         AssignAttri("", false, "AV13Carga", AV13Carga);
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTCapacitados", AV51SDTCapacitados);
         // The refresh walks the grid rows and changes nGXsfl_61_idx. The index is saved here and
         // restored afterwards so the row-level control names point back at the clicked row.
         nGXsfl_61_bak_idx = nGXsfl_61_idx;
         gxgrGrdcapacitados_refresh( subGrdcapacitados_Rows, AV13Carga, AV46Seleccion, AV51SDTCapacitados, AV48comenzando, A118FunActEgr, AV20FunActEgr, A121FunAdmObr, AV22FunAdmObr, A122FunMenJor, AV28FunMenJor, A1485AreaIdRel, AV9AreaIdRel, A1484DeptoIdRel, AV19DeptoIdRel, A81FunId, AV50persona, A151FunFecBaja, A1487AreaIdRelD, A1489DeptoRelDe, A84FunApeNom, AV49terminando, AV25FuncionarioVa, AV45selecc, A1578CapacExtNo, A1577CapacExtDo, A1531CapaLinGen, AV27FunId, A1512CapaCabId, AV5CapaCabId, A1517CapaLinId, AV6CapaLinId, A1533CapaLinTip, AV7CapaLinTipo, AV53CapacExtDo, AV14CargaMasiva, AV11CapaLinArId, AV12CapaLinDepId, AV16DCArId, AV18DCDepId) ;
         nGXsfl_61_idx = nGXsfl_61_bak_idx;
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_612( ) ;
      }

      /// <summary>
      /// Runs at most once per request: it reloads the list when asked, picks the selection image
      /// and recounts the marked items.
      /// </summary>
      protected void E199Y2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         // The gx_refresh_fired flag makes any second call in the same request return at once, so
         // S122 and the count cannot run twice.
         gx_refresh_fired = true;
         returnInSub = false;
         // The reload runs only while AV13Carga is "S". It is reset to "N" afterwards so later
         // refreshes keep the current list. If S122 sets returnInSub, the flag stays "S".
         if ( StringUtil.StrCmp(AV13Carga, "S") == 0 )
         {
            S122( ) ;
            if (returnInSub) return;
            AV13Carga = "N";
            AssignAttri("", false, "AV13Carga", AV13Carga);
         }
         // A selection mode of 0 picks one image and any other value picks the other. In both
         // cases the image path and its URL form are both sent to the client.
         if ( AV46Seleccion == 0 )
         {
            AV31imgSeleccionar = context.GetImagePath( "9f50f564-ccb9-4e21-a80b-25923d6ca47b", "", context.GetTheme( ));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV31imgSeleccionar)) ? AV62Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV31imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV31imgSeleccionar), true);
            AV62Imgseleccionar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9f50f564-ccb9-4e21-a80b-25923d6ca47b", "", context.GetTheme( )));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV31imgSeleccionar)) ? AV62Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV31imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV31imgSeleccionar), true);
         }
         else
         {
            AV31imgSeleccionar = context.GetImagePath( "cb1da08c-f39f-4956-85f2-cc7fcbc95a08", "", context.GetTheme( ));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV31imgSeleccionar)) ? AV62Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV31imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV31imgSeleccionar), true);
            AV62Imgseleccionar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "cb1da08c-f39f-4956-85f2-cc7fcbc95a08", "", context.GetTheme( )));
            AssignProp("", false, imgavImgseleccionar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV31imgSeleccionar)) ? AV62Imgseleccionar_GXI : context.convertURL( context.PathToRelativeUrl( AV31imgSeleccionar))), true);
            AssignProp("", false, imgavImgseleccionar_Internalname, "SrcSet", context.GetImageSrcSet( AV31imgSeleccionar), true);
         }
         // The counter restarts from 0 and is recounted over the whole collection, not only the
         // shown page. With five items of which the second and fourth have Marcado = 1, the result
         // is 2.
         AV10CantSeleccionados = 0;
         AssignAttri("", false, "AV10CantSeleccionados", StringUtil.LTrimStr( (decimal)(AV10CantSeleccionados), 6, 0));
         AV63GXV6 = 1;
         while ( AV63GXV6 <= AV51SDTCapacitados.Count )
         {
            AV52SDTCapacitadosItem = ((SdtSDTCapacitados_SDTCapacitadosItem)AV51SDTCapacitados.Item(AV63GXV6));
            // Only the value 1 counts as marked.
            if ( AV52SDTCapacitadosItem.gxTpr_Marcado == 1 )
            {
               AV10CantSeleccionados = (int)(AV10CantSeleccionados+1);
               AssignAttri("", false, "AV10CantSeleccionados", StringUtil.LTrimStr( (decimal)(AV10CantSeleccionados), 6, 0));
            }
            AV63GXV6 = (int)(AV63GXV6+1);
         }
         // Sends the collection back in the AJAX response so the client keeps the same list state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTCapacitados", AV51SDTCapacitados);
      }

      /// <summary>
      /// Runs the Enter event and stops early if it asked to return.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E129Y2 ();
         if (returnInSub) return;
      }

   }

}
