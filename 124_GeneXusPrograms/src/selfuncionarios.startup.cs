/*
 * Runs the startup step of a web panel with a grid. It first evaluates the before-start formulas
 * and the start event. On a POST it rebuilds the grid's collection from hidden fields and restores
 * the paging state. It then walks the posted rows, reads and range-checks the filter inputs and
 * their "Ant" counterparts, and moves the collection's current item to the selected row. Last, it
 * checks a hash over two description fields against a key taken from the session cookie and
 * answers 403 Forbidden on a mismatch. Every value read is echoed through AssignAttri, and any
 * range error sets wbErr.
 */
using System.Resources;

namespace GeneXus.Programs {
    using System;
    using System.Web.UI;
    using GeneXus.Utils;
    using GeneXus.Encryption;
    public partial class selfuncionarios : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Runs once per request before the panel's events. The order matters: the formulas and the
        /// start event run first, so any value they set is overwritten by the posted input on a
        /// POST. A GET skips all form reading and only loads dynamic actions.
        /// </summary>
        protected void STRUP530()
        {
            /* Before Start, stand alone formulas. */
            this.before_start_formulas( ) ;
            // The context flag is 0 while E43532 runs and 1 once it returns, so code that reads
            // the flag during the event sees that start has not finished yet.
            context.wbGlbDoneStart = 0;
            this.E43532 ();
            context.wbGlbDoneStart = 1;
            // StrCmp returns 0 only on an exact match, so only a request whose method is exactly
            // "POST" reads form data. Every other method takes the else branch.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Both hidden field names feed the same collection object. The second read is
               // applied after the first, so it has the last word on what the collection holds.
               this.ajax_req_read_hidden_sdt(cgiGet( "Sdtfuncionarios"), AV49SDTFuncionarios);
               ajax_req_read_hidden_sdt(cgiGet( "vSDTFUNCIONARIOS"), AV49SDTFuncionarios);
               /* Read saved values. */
               nRC_GXsfl_143 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_143"), ",", "."));
               // Paging state comes back from hidden fields. Each value is parsed with CToN and
               // the given separator characters, then cast to the field's type. A
               // decimal-to-integer cast truncates any fraction, so 20.9 becomes 20.
               GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDFUNCIONARIOS_nFirstRecordOnPage"), ",", "."));
               GRDFUNCIONARIOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDFUNCIONARIOS_nEOF"), ",", "."));
               nRC_GXsfl_143 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_143"), ",", "."));
               nGXsfl_143_fel_idx = 0;
               // Visits one index per posted row count. For example, with nRC_GXsfl_143 = 3 on a
               // page that is not the last, the index takes the values 1, 2 and 3, and the loop
               // stops once it reaches 3.
               while ( nGXsfl_143_fel_idx < nRC_GXsfl_143 )
               {
                  // The index normally advances by one. It goes back to 1 only when the grid is on
                  // its last page and the next index would pass the records-per-page count.
                  nGXsfl_143_fel_idx = ((subGrdfuncionarios_Islastpage==1)&&(nGXsfl_143_fel_idx+1>subGrdfuncionarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_143_fel_idx+1);
                  // Builds the row suffix as a 4-digit, zero-padded string, so row 7 becomes
                  // "0007". The per-row control setup below runs with this suffix in place.
                  sGXsfl_143_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_fel_idx), 4, 0), 4, "0");
                  SubsflControlProps_fel_1432( ) ;
                  // Maps the row on the page to a 1-based position in the whole collection. Row 3
                  // with GRDFUNCIONARIOS_nFirstRecordOnPage = 20 gives item 23.
                  AV118GXV1 = (int)(nGXsfl_143_fel_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
                  // Moves the current item only when the position lies between 1 and Count. A
                  // position outside that range leaves the current item where it was.
                  if ( ( AV49SDTFuncionarios.Count >= AV118GXV1 ) && ( AV118GXV1 > 0 ) )
                  {
                     AV49SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1));
                  }
               }
               // The index is still 0 only when no rows were posted (nRC_GXsfl_143 of 0 or less).
               // In that case row 1's suffix and control properties are set up, so the grid
               // controls have a defined row.
               if ( nGXsfl_143_fel_idx == 0 )
               {
                  nGXsfl_143_idx = 1;
                  sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
                  SubsflControlProps_1432( ) ;
               }
               // After the loop the row index is reset to 1 whatever the loop left in it.
               nGXsfl_143_fel_idx = 1;
               /* Read variables values. */
               cmbavFunactegr.Name = cmbavFunactegr_Internalname;
               cmbavFunactegr.CurrentValue = cgiGet( cmbavFunactegr_Internalname);
               AV19FunActEgr = cgiGet( cmbavFunactegr_Internalname);
               AssignAttri("", false, "AV19FunActEgr", AV19FunActEgr);
               cmbavFunadmobr.Name = cmbavFunadmobr_Internalname;
               cmbavFunadmobr.CurrentValue = cgiGet( cmbavFunadmobr_Internalname);
               AV20FunAdmObr = cgiGet( cmbavFunadmobr_Internalname);
               AssignAttri("", false, "AV20FunAdmObr", AV20FunAdmObr);
               cmbavFunmenjor.Name = cmbavFunmenjor_Internalname;
               cmbavFunmenjor.CurrentValue = cgiGet( cmbavFunmenjor_Internalname);
               AV21FunMenJor = cgiGet( cmbavFunmenjor_Internalname);
               AssignAttri("", false, "AV21FunMenJor", AV21FunMenJor);
               // Id-type text filters are upper-cased on read, so "ab12" is stored as "AB12". The
               // description filters are kept as typed.
               AV22CCIdDesde = StringUtil.Upper( cgiGet( edtavCciddesde_Internalname));
               AssignAttri("", false, "AV22CCIdDesde", AV22CCIdDesde);
               AV23CCDescDesde = cgiGet( edtavCcdescdesde_Internalname);
               AssignAttri("", false, "AV23CCDescDesde", AV23CCDescDesde);
               AV24CCIdHasta = StringUtil.Upper( cgiGet( edtavCcidhasta_Internalname));
               AssignAttri("", false, "AV24CCIdHasta", AV24CCIdHasta);
               AV25CCDescHasta = cgiGet( edtavCcdeschasta_Internalname);
               AssignAttri("", false, "AV25CCDescHasta", AV25CCDescHasta);
               // Numeric filter pattern: the posted text is parsed, and a value below 0 or above
               // 9999 is rejected. The rejection adds the GXM_badnum message for "vCARIDDESDE",
               // moves focus to that input, sets wbErr and stores 0. So "12345" gives 0 plus an
               // error, while "45" gives 45.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCariddesde_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCariddesde_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCARIDDESDE");
                  GX_FocusControl = edtavCariddesde_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // On error the variable is zeroed and the 0 is echoed, so a rejected input never
                  // keeps its out-of-range value.
                  AV26CarIdDesde = 0;
                  AssignAttri("", false, "AV26CarIdDesde", StringUtil.LTrimStr( (decimal)(AV26CarIdDesde), 4, 0));
               }
               else
               {
                  // Accepted values are cast to short, which drops any fraction, so "12.7" is
                  // stored as 12. The echo formats it with at most 4 digits and no decimals.
                  AV26CarIdDesde = (short)(context.localUtil.CToN( cgiGet( edtavCariddesde_Internalname), ",", "."));
                  AssignAttri("", false, "AV26CarIdDesde", StringUtil.LTrimStr( (decimal)(AV26CarIdDesde), 4, 0));
               }
               AV28CarDescDesde = cgiGet( edtavCardescdesde_Internalname);
               AssignAttri("", false, "AV28CarDescDesde", AV28CarDescDesde);
               // Same check for the upper end of the range, with the same 0 to 9999 limits.
               // Nothing here compares it with the lower end.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCaridhasta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCaridhasta_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCARIDHASTA");
                  GX_FocusControl = edtavCaridhasta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV27CarIdHasta = 0;
                  AssignAttri("", false, "AV27CarIdHasta", StringUtil.LTrimStr( (decimal)(AV27CarIdHasta), 4, 0));
               }
               else
               {
                  AV27CarIdHasta = (short)(context.localUtil.CToN( cgiGet( edtavCaridhasta_Internalname), ",", "."));
                  AssignAttri("", false, "AV27CarIdHasta", StringUtil.LTrimStr( (decimal)(AV27CarIdHasta), 4, 0));
               }
               AV29CarDescHasta = cgiGet( edtavCardeschasta_Internalname);
               AssignAttri("", false, "AV29CarDescHasta", AV29CarDescHasta);
               // This id and the ids checked after it allow only 0 to 999 and are echoed with 3
               // digits, one place fewer than the two 9999 checks above.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavTraiddesde_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTraiddesde_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTRAIDDESDE");
                  GX_FocusControl = edtavTraiddesde_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV8TraIdDesde = 0;
                  AssignAttri("", false, "AV8TraIdDesde", StringUtil.LTrimStr( (decimal)(AV8TraIdDesde), 3, 0));
               }
               else
               {
                  AV8TraIdDesde = (short)(context.localUtil.CToN( cgiGet( edtavTraiddesde_Internalname), ",", "."));
                  AssignAttri("", false, "AV8TraIdDesde", StringUtil.LTrimStr( (decimal)(AV8TraIdDesde), 3, 0));
               }
               AV9TraDescDesde = cgiGet( edtavTradescdesde_Internalname);
               AssignAttri("", false, "AV9TraDescDesde", AV9TraDescDesde);
               if ( ( ( context.localUtil.CToN( cgiGet( edtavTraidhasta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTraidhasta_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTRAIDHASTA");
                  GX_FocusControl = edtavTraidhasta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV30TraIdHasta = 0;
                  AssignAttri("", false, "AV30TraIdHasta", StringUtil.LTrimStr( (decimal)(AV30TraIdHasta), 3, 0));
               }
               else
               {
                  AV30TraIdHasta = (short)(context.localUtil.CToN( cgiGet( edtavTraidhasta_Internalname), ",", "."));
                  AssignAttri("", false, "AV30TraIdHasta", StringUtil.LTrimStr( (decimal)(AV30TraIdHasta), 3, 0));
               }
               AV31TraDescHasta = cgiGet( edtavTradeschasta_Internalname);
               AssignAttri("", false, "AV31TraDescHasta", AV31TraDescHasta);
               // Same 0 to 999 check and zero-on-error handling as above, tied to "vCOBIDDESDE".
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCobiddesde_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCobiddesde_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOBIDDESDE");
                  GX_FocusControl = edtavCobiddesde_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV16CobIdDesde = 0;
                  AssignAttri("", false, "AV16CobIdDesde", StringUtil.LTrimStr( (decimal)(AV16CobIdDesde), 3, 0));
               }
               else
               {
                  AV16CobIdDesde = (short)(context.localUtil.CToN( cgiGet( edtavCobiddesde_Internalname), ",", "."));
                  AssignAttri("", false, "AV16CobIdDesde", StringUtil.LTrimStr( (decimal)(AV16CobIdDesde), 3, 0));
               }
               AV17CobDescDesde = cgiGet( edtavCobdescdesde_Internalname);
               AssignAttri("", false, "AV17CobDescDesde", AV17CobDescDesde);
               // Upper end of the same pair, also limited to 0 to 999.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCobidhasta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCobidhasta_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOBIDHASTA");
                  GX_FocusControl = edtavCobidhasta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV32CobIdHasta = 0;
                  AssignAttri("", false, "AV32CobIdHasta", StringUtil.LTrimStr( (decimal)(AV32CobIdHasta), 3, 0));
               }
               else
               {
                  AV32CobIdHasta = (short)(context.localUtil.CToN( cgiGet( edtavCobidhasta_Internalname), ",", "."));
                  AssignAttri("", false, "AV32CobIdHasta", StringUtil.LTrimStr( (decimal)(AV32CobIdHasta), 3, 0));
               }
               AV33CobDescHasta = cgiGet( edtavCobdeschasta_Internalname);
               AssignAttri("", false, "AV33CobDescHasta", AV33CobDescHasta);
               // Like the earlier id filters, these two ids are upper-cased before they are stored
               // and echoed.
               AV14GHIdDesde = StringUtil.Upper( cgiGet( edtavGhiddesde_Internalname));
               AssignAttri("", false, "AV14GHIdDesde", AV14GHIdDesde);
               AV15GHDescDesde = cgiGet( edtavGhdescdesde_Internalname);
               AssignAttri("", false, "AV15GHDescDesde", AV15GHDescDesde);
               AV34GHIdHasta = StringUtil.Upper( cgiGet( edtavGhidhasta_Internalname));
               AssignAttri("", false, "AV34GHIdHasta", AV34GHIdHasta);
               AV35GHDescHasta = cgiGet( edtavGhdeschasta_Internalname);
               AssignAttri("", false, "AV35GHDescHasta", AV35GHDescHasta);
               // Same 0 to 999 validation, reported against "vLOCIDDESDE".
               if ( ( ( context.localUtil.CToN( cgiGet( edtavLociddesde_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavLociddesde_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLOCIDDESDE");
                  GX_FocusControl = edtavLociddesde_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV12LocIdDesde = 0;
                  AssignAttri("", false, "AV12LocIdDesde", StringUtil.LTrimStr( (decimal)(AV12LocIdDesde), 3, 0));
               }
               else
               {
                  AV12LocIdDesde = (short)(context.localUtil.CToN( cgiGet( edtavLociddesde_Internalname), ",", "."));
                  AssignAttri("", false, "AV12LocIdDesde", StringUtil.LTrimStr( (decimal)(AV12LocIdDesde), 3, 0));
               }
               AV13LocDescDesde = cgiGet( edtavLocdescdesde_Internalname);
               AssignAttri("", false, "AV13LocDescDesde", AV13LocDescDesde);
               // Upper end of the same pair. A failure here sets wbErr just like any earlier
               // failure, so one bad input is enough to flag the whole request.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavLocidhasta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavLocidhasta_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLOCIDHASTA");
                  GX_FocusControl = edtavLocidhasta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV36LocIdHasta = 0;
                  AssignAttri("", false, "AV36LocIdHasta", StringUtil.LTrimStr( (decimal)(AV36LocIdHasta), 3, 0));
               }
               else
               {
                  AV36LocIdHasta = (short)(context.localUtil.CToN( cgiGet( edtavLocidhasta_Internalname), ",", "."));
                  AssignAttri("", false, "AV36LocIdHasta", StringUtil.LTrimStr( (decimal)(AV36LocIdHasta), 3, 0));
               }
               AV37LocDescHasta = cgiGet( edtavLocdeschasta_Internalname);
               AssignAttri("", false, "AV37LocDescHasta", AV37LocDescHasta);
               cmbavOrden.Name = cmbavOrden_Internalname;
               cmbavOrden.CurrentValue = cgiGet( cmbavOrden_Internalname);
               // The order value is parsed with NumberUtil.Val and "." instead of CToN, and it
               // gets no range check. It is echoed as a single digit.
               AV100Orden = (short)(NumberUtil.Val( cgiGet( cmbavOrden_Internalname), "."));
               AssignAttri("", false, "AV100Orden", StringUtil.Str( (decimal)(AV100Orden), 1, 0));
               // The image variable takes the posted string as is, with no echo through
               // AssignAttri.
               AV115imgSeleccionar = cgiGet( imgavImgseleccionar_Internalname);
               // The selection count may range from 0 to 999999 and is stored as an int, so it is
               // echoed with up to 6 digits.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTSELECCIONADOS");
                  GX_FocusControl = edtavCantseleccionados_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV48CantSeleccionados = 0;
                  AssignAttri("", false, "AV48CantSeleccionados", StringUtil.LTrimStr( (decimal)(AV48CantSeleccionados), 6, 0));
               }
               else
               {
                  AV48CantSeleccionados = (int)(context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", "."));
                  AssignAttri("", false, "AV48CantSeleccionados", StringUtil.LTrimStr( (decimal)(AV48CantSeleccionados), 6, 0));
               }
               // A second set of inputs, whose names end in "Ant", mirrors the filters read above.
               // Each one is read from its own control with the same case rules and numeric limits
               // as its counterpart.
               AV61FunActEgrAnt = cgiGet( edtavFunactegrant_Internalname);
               AssignAttri("", false, "AV61FunActEgrAnt", AV61FunActEgrAnt);
               AV62FunAdmObrAnt = cgiGet( edtavFunadmobrant_Internalname);
               AssignAttri("", false, "AV62FunAdmObrAnt", AV62FunAdmObrAnt);
               AV63FunMenJorAnt = cgiGet( edtavFunmenjorant_Internalname);
               AssignAttri("", false, "AV63FunMenJorAnt", AV63FunMenJorAnt);
               // As with the current filters, the "Ant" id values are upper-cased, while the three
               // text fields before them are not.
               AV64CCIdDesdeAnt = StringUtil.Upper( cgiGet( edtavCciddesdeant_Internalname));
               AssignAttri("", false, "AV64CCIdDesdeAnt", AV64CCIdDesdeAnt);
               AV65CCIdHastaAnt = StringUtil.Upper( cgiGet( edtavCcidhastaant_Internalname));
               AssignAttri("", false, "AV65CCIdHastaAnt", AV65CCIdHastaAnt);
               // Same 0 to 9999 check as the current lower bound, reported against
               // "vCARIDDESDEANT".
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCariddesdeant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCariddesdeant_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCARIDDESDEANT");
                  GX_FocusControl = edtavCariddesdeant_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV66CarIdDesdeAnt = 0;
                  AssignAttri("", false, "AV66CarIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV66CarIdDesdeAnt), 4, 0));
               }
               else
               {
                  AV66CarIdDesdeAnt = (short)(context.localUtil.CToN( cgiGet( edtavCariddesdeant_Internalname), ",", "."));
                  AssignAttri("", false, "AV66CarIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV66CarIdDesdeAnt), 4, 0));
               }
               // Same check for the upper "Ant" bound, 0 to 9999.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCaridhastaant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCaridhastaant_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCARIDHASTAANT");
                  GX_FocusControl = edtavCaridhastaant_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV67CarIdHastaAnt = 0;
                  AssignAttri("", false, "AV67CarIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV67CarIdHastaAnt), 4, 0));
               }
               else
               {
                  AV67CarIdHastaAnt = (short)(context.localUtil.CToN( cgiGet( edtavCaridhastaant_Internalname), ",", "."));
                  AssignAttri("", false, "AV67CarIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV67CarIdHastaAnt), 4, 0));
               }
               // The remaining "Ant" ids use the 0 to 999 limit and 3-digit echo of their
               // counterparts.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavTraiddesdeant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTraiddesdeant_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTRAIDDESDEANT");
                  GX_FocusControl = edtavTraiddesdeant_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV68TraIdDesdeAnt = 0;
                  AssignAttri("", false, "AV68TraIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV68TraIdDesdeAnt), 3, 0));
               }
               else
               {
                  AV68TraIdDesdeAnt = (short)(context.localUtil.CToN( cgiGet( edtavTraiddesdeant_Internalname), ",", "."));
                  AssignAttri("", false, "AV68TraIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV68TraIdDesdeAnt), 3, 0));
               }
               // Upper "Ant" bound for the same id, 0 to 999.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavTraidhastaant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTraidhastaant_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTRAIDHASTAANT");
                  GX_FocusControl = edtavTraidhastaant_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV69TraIdHastaAnt = 0;
                  AssignAttri("", false, "AV69TraIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV69TraIdHastaAnt), 3, 0));
               }
               else
               {
                  AV69TraIdHastaAnt = (short)(context.localUtil.CToN( cgiGet( edtavTraidhastaant_Internalname), ",", "."));
                  AssignAttri("", false, "AV69TraIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV69TraIdHastaAnt), 3, 0));
               }
               // Same 0 to 999 check, tied to "vCOBIDDESDEANT".
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCobiddesdeant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCobiddesdeant_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOBIDDESDEANT");
                  GX_FocusControl = edtavCobiddesdeant_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV70CobIdDesdeAnt = 0;
                  AssignAttri("", false, "AV70CobIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV70CobIdDesdeAnt), 3, 0));
               }
               else
               {
                  AV70CobIdDesdeAnt = (short)(context.localUtil.CToN( cgiGet( edtavCobiddesdeant_Internalname), ",", "."));
                  AssignAttri("", false, "AV70CobIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV70CobIdDesdeAnt), 3, 0));
               }
               // Upper "Ant" bound, 0 to 999.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCobidhastaant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCobidhastaant_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOBIDHASTAANT");
                  GX_FocusControl = edtavCobidhastaant_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV71CobIdHastaAnt = 0;
                  AssignAttri("", false, "AV71CobIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV71CobIdHastaAnt), 3, 0));
               }
               else
               {
                  AV71CobIdHastaAnt = (short)(context.localUtil.CToN( cgiGet( edtavCobidhastaant_Internalname), ",", "."));
                  AssignAttri("", false, "AV71CobIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV71CobIdHastaAnt), 3, 0));
               }
               // Upper-cased just like the current values they mirror.
               AV72GHIdDesdeAnt = StringUtil.Upper( cgiGet( edtavGhiddesdeant_Internalname));
               AssignAttri("", false, "AV72GHIdDesdeAnt", AV72GHIdDesdeAnt);
               AV73GHIdHastaAnt = StringUtil.Upper( cgiGet( edtavGhidhastaant_Internalname));
               AssignAttri("", false, "AV73GHIdHastaAnt", AV73GHIdHastaAnt);
               // Same 0 to 999 check, tied to "vLOCIDDESDEANT".
               if ( ( ( context.localUtil.CToN( cgiGet( edtavLociddesdeant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavLociddesdeant_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLOCIDDESDEANT");
                  GX_FocusControl = edtavLociddesdeant_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV74LocIdDesdeAnt = 0;
                  AssignAttri("", false, "AV74LocIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV74LocIdDesdeAnt), 3, 0));
               }
               else
               {
                  AV74LocIdDesdeAnt = (short)(context.localUtil.CToN( cgiGet( edtavLociddesdeant_Internalname), ",", "."));
                  AssignAttri("", false, "AV74LocIdDesdeAnt", StringUtil.LTrimStr( (decimal)(AV74LocIdDesdeAnt), 3, 0));
               }
               // Upper "Ant" bound for the same id, 0 to 999.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavLocidhastaant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavLocidhastaant_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLOCIDHASTAANT");
                  GX_FocusControl = edtavLocidhastaant_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV75LocIdHastaAnt = 0;
                  AssignAttri("", false, "AV75LocIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV75LocIdHastaAnt), 3, 0));
               }
               else
               {
                  AV75LocIdHastaAnt = (short)(context.localUtil.CToN( cgiGet( edtavLocidhastaant_Internalname), ",", "."));
                  AssignAttri("", false, "AV75LocIdHastaAnt", StringUtil.LTrimStr( (decimal)(AV75LocIdHastaAnt), 3, 0));
               }
               // Taken as the raw posted string, with no validation.
               AV53Carga = cgiGet( edtavCarga_Internalname);
               AssignAttri("", false, "AV53Carga", AV53Carga);
               // Unlike the order combo, its "Ant" copy is range-checked, from 0 to 9, matching
               // its one-digit echo. Anything else sets it to 0 and flags wbErr.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavOrdenant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavOrdenant_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vORDENANT");
                  GX_FocusControl = edtavOrdenant_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV101OrdenAnt = 0;
                  AssignAttri("", false, "AV101OrdenAnt", StringUtil.Str( (decimal)(AV101OrdenAnt), 1, 0));
               }
               else
               {
                  AV101OrdenAnt = (short)(context.localUtil.CToN( cgiGet( edtavOrdenant_Internalname), ",", "."));
                  AssignAttri("", false, "AV101OrdenAnt", StringUtil.Str( (decimal)(AV101OrdenAnt), 1, 0));
               }
               // Same 0 to 9 check, one-digit echo and zero-on-error as above.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavSeleccion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavSeleccion_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSELECCION");
                  GX_FocusControl = edtavSeleccion_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV114Seleccion = 0;
                  AssignAttri("", false, "AV114Seleccion", StringUtil.Str( (decimal)(AV114Seleccion), 1, 0));
               }
               else
               {
                  AV114Seleccion = (short)(context.localUtil.CToN( cgiGet( edtavSeleccion_Internalname), ",", "."));
                  AssignAttri("", false, "AV114Seleccion", StringUtil.Str( (decimal)(AV114Seleccion), 1, 0));
               }
               /* Read subfile selected row values. */
               nGXsfl_143_idx = (int)(context.localUtil.CToN( cgiGet( subGrdfuncionarios_Internalname+"_ROW"), ",", "."));
               sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
               SubsflControlProps_1432( ) ;
               // Maps the selected row to its collection position the same way as in the loop. For
               // example, row 2 on a page starting at record 10 gives item 12.
               AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
               // Only a positive row index moves the current item. With 0 or a negative value, the
               // current item is left where the row loop put it.
               if ( nGXsfl_143_idx > 0 )
               {
                  AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
                  // Both checks require a position from 1 to Count, so the Item call is reached
                  // only for an index inside the collection.
                  if ( ( AV49SDTFuncionarios.Count >= AV118GXV1 ) && ( AV118GXV1 > 0 ) )
                  {
                     AV49SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1));
                  }
                  if ( ( AV118GXV1 > 0 ) && ( AV49SDTFuncionarios.Count >= AV118GXV1 ) )
                  {
                     AV49SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1));
                  }
               }
               // The key for the hash check is the GX_SESSION_ID cookie decrypted with the server
               // key. So the check depends on the session cookie that came with this request.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The values to verify are collected into a fresh property set that starts with a
               // fixed salt entry. Its string form is what gets hashed, so a different set of
               // entries, a different order or different values all change the string being
               // checked.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshSelFuncionarios");
               // The description value is read again right before it is added to the set. The
               // added value is formatted and right-trimmed, so "ABC  " and "ABC" produce the same
               // entry.
               AV9TraDescDesde = cgiGet( edtavTradescdesde_Internalname);
               AssignAttri("", false, "AV9TraDescDesde", AV9TraDescDesde);
               forbiddenHiddens.Add("TraDescDesde", StringUtil.RTrim( context.localUtil.Format( AV9TraDescDesde, "")));
               AV31TraDescHasta = cgiGet( edtavTradeschasta_Internalname);
               AssignAttri("", false, "AV31TraDescHasta", AV31TraDescHasta);
               forbiddenHiddens.Add("TraDescHasta", StringUtil.RTrim( context.localUtil.Format( AV31TraDescHasta, "")));
               // The expected hash arrives in the "hsh" form field and is checked against the
               // property string using the session-derived key.
               hsh = cgiGet( "hsh");
               // On a mismatch the request is logged and answered with status 403 and a short HTML
               // body, and GxWebError is set to 1. When the hash matches, nothing more is done
               // here.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // The log line includes the JSON form of the checked values, so the entry shows
                  // exactly which values failed the check.
                  GXUtil.WriteLogError("selfuncionarios:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  // The status description and the status code are both set to 403 before the HTML
                  // body is written.
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
               else
               {
               }
            }
            else
            {
               // A request that is not a POST reads no form data and runs no validation or hash
               // check. It only loads dynamic actions.
               this.dynload_actions( ) ;
            }
         }
   }
}
