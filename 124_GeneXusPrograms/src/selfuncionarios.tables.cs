/*
 * Holds part of the code behind the selfuncionarios web page: one routine that sets a flag for the
 * current employee id, one that loads grid rows for the visible page, and several that write the
 * page's HTML tables. S133 sets AV107FuncionarioVa to "S" or "N" by looking AV56FunId up in one of
 * two collections, chosen by AV108modo. Each time it sets the flag, it republishes it as a signed
 * hidden field. E46532 walks AV49SDTFuncionarios, moves a shared record counter forward and sends
 * only the rows that fall in the current page window. The wb_table methods chain into each other:
 * an opening method writes markup and hands over to the next table, and each closing method ends
 * with a call to its parent's closing method, so a false argument passes through the same chain
 * without writing markup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
    public partial class selfuncionarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Sets AV107FuncionarioVa from AV108modo. In mode 1 the flag starts as "S" and turns "N" if
      /// AV56FunId is already in AV102SDTFuncionariosExistentes. In any other mode it starts as "N"
      /// and turns "S" only if an item in AV109SDTFuncionariosPosibles matches both AV56FunId and
      /// AV106FunCarId. An empty collection leaves the starting value.
      /// </summary>
      protected void S133( )
      {
         // Cleared on entry so that a value left over from an earlier subroutine does not affect
         // this call.
         returnInSub = false;
         // For example, in mode 1 with AV56FunId = 7 and an existing item whose Funid is 7, the
         // loop below changes the flag from "S" to "N".
         if ( AV108modo == 1 )
         {
            // The starting value is written, assigned to the client and hashed before the search,
            // so the page holds a consistent value even when nothing matches.
            AV107FuncionarioVa = "S";
            AssignAttri("", false, "AV107FuncionarioVa", AV107FuncionarioVa);
            // The hidden field carries a signed token of the right-trimmed formatted value. It is
            // written again after every change below, so the token sent last matches the flag's
            // final value.
            GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOVA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107FuncionarioVa, "")), context));
            // The collection is 1-based: the index runs from 1 to Count inclusive.
            AV138GXV15 = 1;
            while ( AV138GXV15 <= AV102SDTFuncionariosExistentes.Count )
            {
               AV103SDTFuncionariosExistentesItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV102SDTFuncionariosExistentes.Item(AV138GXV15));
               // Only Funid is compared here. The position code is not checked in this branch,
               // unlike the other mode.
               if ( AV103SDTFuncionariosExistentesItem.gxTpr_Funid == AV56FunId )
               {
                  AV107FuncionarioVa = "N";
                  AssignAttri("", false, "AV107FuncionarioVa", AV107FuncionarioVa);
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOVA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107FuncionarioVa, "")), context));
                  // Stops at the first match, so duplicate ids in the collection give the same
                  // result as a single one.
                  break;
               }
               AV138GXV15 = (int)(AV138GXV15+1);
            }
         }
         else
         {
            AV107FuncionarioVa = "N";
            AssignAttri("", false, "AV107FuncionarioVa", AV107FuncionarioVa);
            GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOVA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107FuncionarioVa, "")), context));
            // This branch uses its own counter variable, separate from the one in mode 1.
            AV139GXV16 = 1;
            while ( AV139GXV16 <= AV109SDTFuncionariosPosibles.Count )
            {
               AV110SDTFuncionariosPosiblesItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV109SDTFuncionariosPosibles.Item(AV139GXV16));
               // Both ids must match on the same item. An item with the right Funid but a
               // different Funcarid does not set the flag.
               if ( ( AV110SDTFuncionariosPosiblesItem.gxTpr_Funid == AV56FunId ) && ( AV110SDTFuncionariosPosiblesItem.gxTpr_Funcarid == AV106FunCarId ) )
               {
                  AV107FuncionarioVa = "S";
                  AssignAttri("", false, "AV107FuncionarioVa", AV107FuncionarioVa);
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNCIONARIOVA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107FuncionarioVa, "")), context));
                  // Stops at the first item that matches both ids.
                  break;
               }
               AV139GXV16 = (int)(AV139GXV16+1);
            }
         }
      }

      /// <summary>
      /// Goes through every item of AV49SDTFuncionarios in order and sends a grid row only for
      /// items inside the current page window, or for every item when the last-page flag is set. It
      /// also updates the client's EOF marker and, in full Ajax mode, pushes each row to grid 143.
      /// </summary>
      private void E46532( )
      {
         // Reset at entry, as in the other routines of this class.
         returnInSub = false;
         AV118GXV1 = 1;
         while ( AV118GXV1 <= AV49SDTFuncionarios.Count )
         {
            // Makes the item current before the row is sent, so the row for this position uses
            // this item.
            AV49SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1));
            // Sets wbStart to 143 unless it is -1, so a value of -1 stays unchanged.
            if ( ( wbStart != -1 ) )
            {
               wbStart = (short)(143);
            }
            // The page window runs from the first record on the page up to, but not including,
            // first + records per page. For example, with nFirstRecordOnPage = 10 and 10 records
            // per page, only records 10 to 19 are sent. Records outside the window are skipped
            // unless subGrdfuncionarios_Islastpage is 1.
            if ( ( subGrdfuncionarios_Islastpage == 1 ) || ( ( GRDFUNCIONARIOS_nCurrentRecord >= GRDFUNCIONARIOS_nFirstRecordOnPage ) && ( GRDFUNCIONARIOS_nCurrentRecord < GRDFUNCIONARIOS_nFirstRecordOnPage + subGrdfuncionarios_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_1432( ) ;
               // The EOF marker is written as 0 first and raised to 1 below only when the sent row
               // is the last record. The client always receives a fresh value for each row sent.
               GRDFUNCIONARIOS_nEOF = 0;
               GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nEOF), 1, 0, ".", ""))) ;
               // For example, with a record count of 25, the row at nCurrentRecord = 24 gives 24 +
               // 1 >= 25, so EOF becomes 1.
               if ( ( GRDFUNCIONARIOS_nCurrentRecord + 1 ) >= subGrdfuncionarios_fnc_Recordcount( ) )
               {
                  GRDFUNCIONARIOS_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nEOF), 1, 0, ".", ""))) ;
               }
            }
            // The counter moves on for every item, sent or not, so the window test above compares
            // absolute record positions.
            GRDFUNCIONARIOS_nCurrentRecord = (long)(GRDFUNCIONARIOS_nCurrentRecord+1);
            // Rows go to the client through DoAjaxLoad only in full Ajax mode and only when grid
            // 143 is not being refreshed.
            if ( isFullAjaxMode( ) && ! bGXsfl_143_Refreshing )
            {
               context.DoAjaxLoad(143, GrdfuncionariosRow);
            }
            AV118GXV1 = (int)(AV118GXV1+1);
         }
      }

      /// <summary>
      /// Writes the table tblOcultas, which holds single-line edit controls for the variables
      /// ending in "Ant" plus AV53Carga, AV114Seleccion and AV101OrdenAnt, and then calls its
      /// closing method. When wbgen is false, only the closing method is called, with false.
      /// </summary>
      protected void wb_table2_161_532( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // When tblOcultas_Visible is 0, the table is still written to the page, but its inline
            // style hides it.
            if ( tblOcultas_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // Each control's onfocus handler passes its own control number (164 to 181 in this
            // table) and the current grid row index sGXsfl_143_idx.
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 164,'',false,'" + sGXsfl_143_idx + "',0)\"";
            // A one-character text field that is right-trimmed both for its value and for its
            // formatted display.
            GxWebStd.gx_single_line_edit( context, edtavFunactegrant_Internalname, StringUtil.RTrim( AV61FunActEgrAnt), StringUtil.RTrim( context.localUtil.Format( AV61FunActEgrAnt, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,164);\"", "'',false,''", "", "", "", "", edtavFunactegrant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 165,'',false,'" + sGXsfl_143_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFunadmobrant_Internalname, StringUtil.RTrim( AV62FunAdmObrAnt), StringUtil.RTrim( context.localUtil.Format( AV62FunAdmObrAnt, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,165);\"", "'',false,''", "", "", "", "", edtavFunadmobrant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 166,'',false,'" + sGXsfl_143_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFunmenjorant_Internalname, StringUtil.RTrim( AV63FunMenJorAnt), StringUtil.RTrim( context.localUtil.Format( AV63FunMenJorAnt, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,166);\"", "'',false,''", "", "", "", "", edtavFunmenjorant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 167,'',false,'" + sGXsfl_143_idx + "',0)\"";
            // Uses the "@!" picture, and its change and blur handlers uppercase the value before
            // the framework's event runs, so the field holds upper-case text only. The length is
            // 12.
            GxWebStd.gx_single_line_edit( context, edtavCciddesdeant_Internalname, StringUtil.RTrim( AV64CCIdDesdeAnt), StringUtil.RTrim( context.localUtil.Format( AV64CCIdDesdeAnt, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,167);\"", "'',false,''", "", "", "", "", edtavCciddesdeant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 168,'',false,'" + sGXsfl_143_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCcidhastaant_Internalname, StringUtil.RTrim( AV65CCIdHastaAnt), StringUtil.RTrim( context.localUtil.Format( AV65CCIdHastaAnt, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,168);\"", "'',false,''", "", "", "", "", edtavCcidhastaant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 169,'',false,'" + sGXsfl_143_idx + "',0)\"";
            // Numeric fields are written with NToC using 4 digits and no decimals, then
            // left-trimmed. They are shown with the "ZZZ9" picture, which suppresses leading
            // zeros, so 42 is displayed as "42". The handlers validate an integer and the input
            // asks for digits only.
            GxWebStd.gx_single_line_edit( context, edtavCariddesdeant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66CarIdDesdeAnt), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV66CarIdDesdeAnt), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,169);\"", "'',false,''", "", "", "", "", edtavCariddesdeant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 170,'',false,'" + sGXsfl_143_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCaridhastaant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67CarIdHastaAnt), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV67CarIdHastaAnt), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,170);\"", "'',false,''", "", "", "", "", edtavCaridhastaant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 171,'',false,'" + sGXsfl_143_idx + "',0)\"";
            // Same pattern as the fields above, but with 3 digits and the picture "ZZ9".
            GxWebStd.gx_single_line_edit( context, edtavTraiddesdeant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68TraIdDesdeAnt), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV68TraIdDesdeAnt), "ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,171);\"", "'',false,''", "", "", "", "", edtavTraiddesdeant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 172,'',false,'" + sGXsfl_143_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTraidhastaant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69TraIdHastaAnt), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV69TraIdHastaAnt), "ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,172);\"", "'',false,''", "", "", "", "", edtavTraidhastaant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 173,'',false,'" + sGXsfl_143_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCobiddesdeant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70CobIdDesdeAnt), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV70CobIdDesdeAnt), "ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,173);\"", "'',false,''", "", "", "", "", edtavCobiddesdeant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 174,'',false,'" + sGXsfl_143_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCobidhastaant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71CobIdHastaAnt), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV71CobIdHastaAnt), "ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,174);\"", "'',false,''", "", "", "", "", edtavCobidhastaant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 175,'',false,'" + sGXsfl_143_idx + "',0)\"";
            // An upper-case text field like the ones above, with a length of 10.
            GxWebStd.gx_single_line_edit( context, edtavGhiddesdeant_Internalname, StringUtil.RTrim( AV72GHIdDesdeAnt), StringUtil.RTrim( context.localUtil.Format( AV72GHIdDesdeAnt, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,175);\"", "'',false,''", "", "", "", "", edtavGhiddesdeant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 176,'',false,'" + sGXsfl_143_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGhidhastaant_Internalname, StringUtil.RTrim( AV73GHIdHastaAnt), StringUtil.RTrim( context.localUtil.Format( AV73GHIdHastaAnt, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,176);\"", "'',false,''", "", "", "", "", edtavGhidhastaant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 177,'',false,'" + sGXsfl_143_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavLociddesdeant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74LocIdDesdeAnt), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV74LocIdDesdeAnt), "ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,177);\"", "'',false,''", "", "", "", "", edtavLociddesdeant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 178,'',false,'" + sGXsfl_143_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavLocidhastaant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75LocIdHastaAnt), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV75LocIdHastaAnt), "ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,178);\"", "'',false,''", "", "", "", "", edtavLocidhastaant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 179,'',false,'" + sGXsfl_143_idx + "',0)\"";
            // A one-character text field with no picture and no uppercasing.
            GxWebStd.gx_single_line_edit( context, edtavCarga_Internalname, StringUtil.RTrim( AV53Carga), StringUtil.RTrim( context.localUtil.Format( AV53Carga, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,179);\"", "'',false,''", "", "", "", "", edtavCarga_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 180,'',false,'" + sGXsfl_143_idx + "',0)\"";
            // A single digit with picture "9", so only 0 to 9 fit this field.
            GxWebStd.gx_single_line_edit( context, edtavOrdenant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV101OrdenAnt), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV101OrdenAnt), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,180);\"", "'',false,''", "", "", "", "", edtavOrdenant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 181,'',false,'" + sGXsfl_143_idx + "',0)\"";
            // Also a single digit, formatted and validated like the field above.
            GxWebStd.gx_single_line_edit( context, edtavSeleccion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV114Seleccion), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV114Seleccion), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,181);\"", "'',false,''", "", "", "", "", edtavSeleccion_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Closes the markup opened above before handing over to the closing method.
            wb_table2_161_532e( true) ;
         }
         else
         {
            wb_table2_161_532e( false) ;
         }
      }

      /// <summary>
      /// Opens the outer table with a fixed 800 by 600 pixel size, starts its first row with a 250
      /// pixel high cell, opens a group titled "Filtro" and hands over to table 3. With false, it
      /// passes the false on to table 3 without writing anything.
      /// </summary>
      protected void wb_table1_2_532( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // LTrimStr turns 600 into "600", giving " height: 600px;". The width line below builds
            // " width: 800px;" the same way.
            sStyleString = sStyleString + " height: "+StringUtil.LTrimStr( (decimal)(600), 10, 0)+"px;";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(800), 10, 0)+"px;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:250px")+"\" class='Table'>") ;
            // This group's fieldset stays open here and is closed in wb_table3_6_532e.
            GxWebStd.gx_group_start(context, grpGroup1_Internalname, "Filtro", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_SelFuncionarios.htm");
            wb_table3_6_532( true) ;
         }
         else
         {
            wb_table3_6_532( false) ;
         }
      }

      /// <summary>
      /// Runs after table 3 is written. It closes the group's fieldset, cell and row, then opens a
      /// second row with a top-aligned 250 pixel cell and hands over to table 4.
      /// </summary>
      protected void wb_table3_6_532e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes, in order, the group, the cell and the row opened in wb_table1_2_532.
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:250px")+"\" class='Table'>") ;
            // Table 4 goes into the cell just opened, and its closing method ends this cell.
            wb_table4_137_532( true) ;
         }
         else
         {
            wb_table4_137_532( false) ;
         }
      }

      /// <summary>
      /// Runs after table 4 is written. It closes table 4's cell and row, adds a row with the
      /// Confirmar and Cancelar buttons and a row with the message list, then closes the outer
      /// table and calls wb_table1_2_532e.
      /// </summary>
      protected void wb_table4_137_532e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 156,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Both buttons first call gx.evt.setGridEvt with grid 143 (Str gives "143") and then
            // fire their own event: 'EENTER.' for Confirmar and 'ECANCEL.' for Cancelar.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(143), 3, 0)+",null);", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_SelFuncionarios.htm");
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 157,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // ClassString and StyleString are reset before each control because these fields are
            // shared by every control that is written.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(143), 3, 0)+",null);", "Cancelar", bttButton2_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_SelFuncionarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The message list uses the display mode of the context's message list, so messages
            // raised during the request appear in this row.
            GxWebStd.gx_msg_list( context, "", (int)context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            // Ends the outer table opened in wb_table1_2_532, so nothing else may be written into
            // it after this point.
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_532e( true) ;
         }
         else
         {
            // Even when no markup is written, the closing chain still ends at the outer table's
            // closing method.
            wb_table1_2_532e( false) ;
         }
      }

   }

}
