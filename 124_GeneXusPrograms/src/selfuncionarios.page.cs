/*
 * Serves a page where employees are chosen by filters, in one request that first reads the mode
 * and the session key, then runs the posted event and then draws the whole form. The grid's rows
 * come back on each post as checkbox values; EVT532 copies them into the list at the page's offset
 * before it runs the event. The list itself, the grid's row count and its first record travel in
 * hidden fields that SendCloseFormHiddens writes. DispatchEvents resets the drawing flags so that
 * WB530 starts the form from the top again after the event.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the choice of several employees (selfuncionarios.aspx?modo: 1 adds them to the
   /// notes' list "SDTFuncionariosAnotaciones", 2 returns them as "SDTSelFuncionarios") that its
   /// other files call and that no part holds: the request (webExecute) and its start (PA532,
   /// START532, WS532), the event dispatch (EVT532), the form (RenderHtml*, WB530, the filters'
   /// table wb_table3_6_532 and the closing halves of the tables), the state kept for the next post
   /// (SendCloseFormHiddens). The form is plain HTML: every control posts under its internal name and
   /// a button or image posts its event in _EventName; a filter's change event (its IsValid) is posted
   /// only when named ("EVCARIDDESDE.ISVALID."), and "Renovar" loads the list with the filters shown.
   /// </summary>
   public partial class selfuncionarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, so a page object that is
         // used again keeps what they set up; INITWEB runs on every request.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // An Ajax call gets no master page: only a full request loads appmasterpage by name and
         // gives it this page as its data area, and the master then drives the render methods
         // below. cleanup runs in both cases.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA532 always runs, so the mode and the session key are set even for an Ajax call.
         // START532 runs only for a full request without a web error. The result is 1 for an Ajax
         // call and 0 otherwise.
         PA532( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START532( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // When nGXWrapped is 1, WB530 writes the headers and the form opening itself, and the
         // master's styles are left out.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlText( "<body class=\"Form\" data-HasEnter=\"true\">") ;
         // The action repeats the current query string, so the mode parameter (for example modo 2)
         // comes back with every post and PA532 reads it again.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("selfuncionarios.aspx") + "?" + context.GetRequestQueryString( )+"\">") ;
         // The three event fields start empty. A button or image fills _EventName before it posts,
         // and EVT532 reads it to pick the handler.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         // Uses the same test as ExecuteStartEvent, so the body and the grid are drawn only for a
         // full request without a web error.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
            WE532( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden state is written before the focus field and the closing tag so that all of
         // it is posted with MAINFORM.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>Runs the posted event with the page's output off; the page is drawn once, after it (WE532).</summary>
      public override void DispatchEvents( )
      {
         disableOutput();
         EVT532( ) ;
         enableOutput();
         // Setting wbLoad back to false makes the next WB530 call take its first branch and write
         // the form from its start, now with the values the event changed. wbEnd and the grid's
         // record counter are reset to 0 for the same pass.
         wbLoad = false;
         wbEnd = 0;
         GRDFUNCIONARIOS_nCurrentRecord = 0;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, which matches the body's data-HasEnter attribute and the "EENTER." case in
         // EVT532.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("selfuncionarios.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "SelFuncionarios" ;
      }

      public override String GetPgmdesc( )
      {
         return "Selección de funcionarios mediante filtro" ;
      }

      /// <summary>The mode (the page's parameter, modo) and the controls' lists.</summary>
      protected void PA532( )
      {
         // nDonePA makes this run at most once per page object, even though ExecuteStartEvent
         // calls it on each request.
         if ( nDonePA == 0 )
         {
            // When the request carries no GX_SESSION_ID cookie, one is set to the encryption key,
            // encrypted with the server key. GXKey is that cookie decrypted, and
            // SendCloseFormHiddens uses it to sign the hash.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The mode is taken only when no parameters were read yet and the first web parameter
            // is not blank. For example, "2" gives AV108modo 2, which is then assigned to the
            // client as one digit.
            if ( nGotPars == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               AV108modo = (short)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "AV108modo", StringUtil.Str( (decimal)(AV108modo), 1, 0));
            }
            // The controls' lists are set up only after the mode is known.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START532( )
      {
         // Clears the drawing and error flags, the pending location and the user-return flag
         // before STRUP530 reads the posted values, so nothing from an earlier request steers this
         // one.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Selección de funcionarios mediante filtro", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP530( ) ;
      }

      /// <summary>The page served inside another object's answer (getresponse): its start and posted event.</summary>
      protected void WS532( )
      {
         // Unlike ExecuteStartEvent, this skips PA532 and draws nothing; it only reads the post
         // and runs its event.
         START532( ) ;
         EVT532( ) ;
      }

      /// <summary>
      /// Reads the mark of each row of the grid's page (CTLMARCADO2_nnnn, "1" when ticked, as the
      /// row's click event E45532 keeps it) into its employee, then runs the event that the post
      ///  names: Enter (returns the marked employees), 'RENOVAR' (loads the
      /// list again with the filters), 'MARCARTODOS', 'LIMPIAR' (clears the filters), a prompt's
      /// image, a filter's change event or the grid's paging.
      /// </summary>
      protected void EVT532( )
      {
         // A GET has nothing to read back, so the list keeps its marks and no event runs.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         nGXsfl_143_idx = 1;
         // nRC_GXsfl_143 is the row count that SendCloseFormHiddens sent with the previous page,
         // so only the rows that were drawn are read.
         while ( nGXsfl_143_idx <= nRC_GXsfl_143 )
         {
            // Builds the row suffix as four digits, for example row 7 gives "0007".
            // SubsflControlProps_1432 is called after it is set and before the checkbox is read.
            sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
            SubsflControlProps_1432( ) ;
            // Maps the grid row to the list's 1-based position by adding the page's offset. For
            // example, with nFirstRecordOnPage 20, row 3 reads into item 23. If the list has fewer
            // items, or the position is not positive, the row is skipped.
            AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
            if ( ( AV49SDTFuncionarios.Count >= AV118GXV1 ) && ( AV118GXV1 > 0 ) )
            {
               ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1)).gxTpr_Marcado = (short)((StringUtil.StrCmp(cgiGet( chkavCtlmarcado2_Internalname), "1")==0) ? 1 : 0);
            }
            nGXsfl_143_idx = (int)(nGXsfl_143_idx+1);
         }
         // Puts the row index back at 0 and "0000" once every row has been read.
         nGXsfl_143_idx = 0;
         sGXsfl_143_idx = "0000";
         // The marks are already copied at this point. A pending redirect, a user return or an
         // error from reading the post only stops the event from running.
         if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         // The event counts as handled unless its name matches no case, in which case the default
         // sets wbHandled back to 0.
         context.wbHandled = 1;
         switch ( sEvt )
         {
            // Each name ends with a dot, as the buttons' event strings build it. For example,
            // wb_range_532 turns "MOSTRARCAR" into "E'MOSTRARCAR'.", which runs E15532.
            case "EENTER." : GXEnter( ) ; break;
            case "E'RENOVAR'." : E11532( ) ; break;
            case "E'MARCARTODOS'." : E26532( ) ; break;
            case "E'LIMPIAR'." : E42532( ) ; break;
            case "E'MOSTARCC'." : E13532( ) ; break;
            case "E'MOSTARCC2'." : E14532( ) ; break;
            case "E'MOSTRARCAR'." : E15532( ) ; break;
            case "E'MOSTRARCAR2'." : E16532( ) ; break;
            case "E'MOSTRARTRA'." : E17532( ) ; break;
            case "E'MOSTRARTRA2'." : E18532( ) ; break;
            case "E'MOSTRARCOB'." : E19532( ) ; break;
            case "E'MOSTRARCOB2'." : E20532( ) ; break;
            case "E'MOSTRARTURNO'." : E21532( ) ; break;
            case "E'MOSTRARTURNO2'." : E22532( ) ; break;
            case "E'MOSTRARLOCAL'." : E23532( ) ; break;
            case "E'MOSTRARLOCAL2'." : E24532( ) ; break;
            case "EVORDEN.CLICK." : E25532( ) ; break;
            case "EVFUNACTEGR.CLICK." : E27532( ) ; break;
            case "EVFUNADMOBR.CLICK." : E28532( ) ; break;
            case "EVFUNMENJOR.CLICK." : E29532( ) ; break;
            case "EVCCIDDESDE.ISVALID." : E30532( ) ; break;
            case "EVCCIDHASTA.ISVALID." : E31532( ) ; break;
            case "EVCARIDDESDE.ISVALID." : E32532( ) ; break;
            case "EVCARIDHASTA.ISVALID." : E33532( ) ; break;
            case "EVTRAIDDESDE.ISVALID." : E34532( ) ; break;
            case "EVTRAIDHASTA.ISVALID." : E35532( ) ; break;
            case "EVCOBIDDESDE.ISVALID." : E36532( ) ; break;
            case "EVCOBIDHASTA.ISVALID." : E37532( ) ; break;
            case "EVGHIDDESDE.ISVALID." : E38532( ) ; break;
            case "EVGHIDHASTA.ISVALID." : E39532( ) ; break;
            case "EVLOCIDDESDE.ISVALID." : E40532( ) ; break;
            case "EVLOCIDHASTA.ISVALID." : E41532( ) ; break;
            // The four paging events change which part of the list the grid shows. The marks of
            // the page that was left are already saved by the loop above.
            case "EGRDFUNCIONARIOS_FIRSTPAGE." : subgrdfuncionarios_firstpage( ) ; break;
            case "EGRDFUNCIONARIOS_PREVPAGE." : subgrdfuncionarios_previouspage( ) ; break;
            case "EGRDFUNCIONARIOS_NEXTPAGE." : subgrdfuncionarios_nextpage( ) ; break;
            case "EGRDFUNCIONARIOS_LASTPAGE." : subgrdfuncionarios_lastpage( ) ; break;
            default : context.wbHandled = 0; break;
         }
      }

      protected void WE532( )
      {
         // If an event asked for a redirect, the grid is not loaded or drawn.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
         }
      }

      public void Refresh( )
      {
         RF532( ) ;
      }

      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// The form body, in the nested tables of the page's other files: the first call (before the
      /// grid's rows) writes the filters and the grid's titles, the last (wbEnd 143) the grid's end,
      /// the count, the buttons, the messages and the hidden table of the previous values.
      /// </summary>
      protected void WB530( )
      {
         // wbLoad is false on the first call of a draw, after START532 or DispatchEvents has reset
         // it. That call opens the tables; later calls take the closing branch. Setting wbLoad to
         // true at the end is what turns the next call into a closing one.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_532( true) ;
         }
         else
         {
            wb_table1_2_532( false) ;
         }
         wbLoad = true;
      }

      /// <summary>The filters: the three lists, the ranges (each bound with its description and its prompt), the order and the buttons.</summary>
      protected void wb_table3_6_532( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Estado", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_SelFuncionarios.htm");
            context.WriteHtmlText( "</td><td class='Table'>") ;
            // The three lists show their values right-trimmed. fix_multi_value_controls keeps each
            // value inside its list's items.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunactegr, cmbavFunactegr_Internalname, StringUtil.RTrim( AV19FunActEgr), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_SelFuncionarios.htm");
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunadmobr, cmbavFunadmobr_Internalname, StringUtil.RTrim( AV20FunAdmObr), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_SelFuncionarios.htm");
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunmenjor, cmbavFunmenjor_Internalname, StringUtil.RTrim( AV21FunMenJor), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_SelFuncionarios.htm");
            context.WriteHtmlText( "</td></tr>") ;
            // The cost-centre and shift codes are text and are right-trimmed. The other codes are
            // numbers, written with 4 digits for the job and 3 for the rest; for example, job 25
            // shows as "25".
            wb_range_532( lblTextblock13_Internalname, "Centro de costo", edtavCciddesde_Internalname, StringUtil.RTrim( AV22CCIdDesde), imgImgbusccosto_Internalname, "MOSTARCC", edtavCcdescdesde_Internalname, AV23CCDescDesde, edtavCcidhasta_Internalname, StringUtil.RTrim( AV24CCIdHasta), imgImgbusccosto2_Internalname, "MOSTARCC2", edtavCcdeschasta_Internalname, AV25CCDescHasta) ;
            wb_range_532( lblTextblock11_Internalname, "Cargo", edtavCariddesde_Internalname, StringUtil.LTrimStr( (decimal)(AV26CarIdDesde), 4, 0), imgImgbuscargo_Internalname, "MOSTRARCAR", edtavCardescdesde_Internalname, AV28CarDescDesde, edtavCaridhasta_Internalname, StringUtil.LTrimStr( (decimal)(AV27CarIdHasta), 4, 0), imgImgbuscargo2_Internalname, "MOSTRARCAR2", edtavCardeschasta_Internalname, AV29CarDescHasta) ;
            wb_range_532( lblTextblock12_Internalname, "Lugar de trabajo", edtavTraiddesde_Internalname, StringUtil.LTrimStr( (decimal)(AV8TraIdDesde), 3, 0), imgImgbuslugtrab_Internalname, "MOSTRARTRA", edtavTradescdesde_Internalname, AV9TraDescDesde, edtavTraidhasta_Internalname, StringUtil.LTrimStr( (decimal)(AV30TraIdHasta), 3, 0), imgImgbuslugtrab2_Internalname, "MOSTRARTRA2", edtavTradeschasta_Internalname, AV31TraDescHasta) ;
            wb_range_532( lblTextblock14_Internalname, "Lugar de cobro", edtavCobiddesde_Internalname, StringUtil.LTrimStr( (decimal)(AV16CobIdDesde), 3, 0), imgImgbuslugcobro_Internalname, "MOSTRARCOB", edtavCobdescdesde_Internalname, AV17CobDescDesde, edtavCobidhasta_Internalname, StringUtil.LTrimStr( (decimal)(AV32CobIdHasta), 3, 0), imgImgbuslugcobro2_Internalname, "MOSTRARCOB2", edtavCobdeschasta_Internalname, AV33CobDescHasta) ;
            wb_range_532( lblTextblock15_Internalname, "Turno", edtavGhiddesde_Internalname, StringUtil.RTrim( AV14GHIdDesde), imgImgbusturno_Internalname, "MOSTRARTURNO", edtavGhdescdesde_Internalname, AV15GHDescDesde, edtavGhidhasta_Internalname, StringUtil.RTrim( AV34GHIdHasta), imgImgbusturno2_Internalname, "MOSTRARTURNO2", edtavGhdeschasta_Internalname, AV35GHDescHasta) ;
            wb_range_532( lblTextblock16_Internalname, "Local", edtavLociddesde_Internalname, StringUtil.LTrimStr( (decimal)(AV12LocIdDesde), 3, 0), imgImgbuslocal_Internalname, "MOSTRARLOCAL", edtavLocdescdesde_Internalname, AV13LocDescDesde, edtavLocidhasta_Internalname, StringUtil.LTrimStr( (decimal)(AV36LocIdHasta), 3, 0), imgImgbuslocal2_Internalname, "MOSTRARLOCAL2", edtavLocdeschasta_Internalname, AV37LocDescHasta) ;
            context.WriteHtmlText( "<tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock17_Internalname, "Orden", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_SelFuncionarios.htm");
            context.WriteHtmlText( "</td><td class='Table'>") ;
            // The order is a number shown as one trimmed digit in an integer list.
            GxWebStd.gx_combobox_ctrl1( context, cmbavOrden, cmbavOrden_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV100Orden), 1, 0)), 1, "", 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_SelFuncionarios.htm");
            // The event strings post "E'LIMPIAR'." and "E'RENOVAR'.", the names that EVT532
            // matches.
            GxWebStd.gx_button_ctrl( context, imgImage1_Internalname, "", "Limpiar filtros", "", 5, "Limpiar filtros", "", "", "SpecialButtons", 1, 1, "standard", "'',false,'E\\'LIMPIAR\\'.'", "", "", context.GetButtonType( ), "HLP_SelFuncionarios.htm");
            GxWebStd.gx_button_ctrl( context, bttBtnrenovar_Internalname, "", "Renovar", "", 5, "Renovar", "", "", "SpecialButtons", 1, 1, "standard", "'',false,'E\\'RENOVAR\\'.'", "", "", context.GetButtonType( ), "HLP_SelFuncionarios.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The closing half of the filters' table is called whether or not this pass generates
            // the table, so the nesting stays balanced.
            wb_table3_6_532e( true) ;
         }
         else
         {
            wb_table3_6_532e( false) ;
         }
      }

      /// <summary>A range's row: its caption, then each bound's code, the image that opens its prompt and its description (read only).</summary>
      protected void wb_range_532( string sLabel ,
                                   string sCaption ,
                                   string sFromName ,
                                   string sFrom ,
                                   string sFromImage ,
                                   string sFromEvent ,
                                   string sFromDescName ,
                                   string sFromDesc ,
                                   string sToName ,
                                   string sTo ,
                                   string sToImage ,
                                   string sToEvent ,
                                   string sToDescName ,
                                   string sToDesc )
      {
         context.WriteHtmlText( "<tr class='Table'><td class='Table'>") ;
         GxWebStd.gx_label_ctrl( context, sLabel, sCaption, "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_SelFuncionarios.htm");
         context.WriteHtmlText( "</td><td class='Table'>") ;
         // Each code box is 12 characters wide with a length of 12; each description box is 30
         // wide with a length of 60.
         GxWebStd.gx_single_line_edit( context, sFromName, sFrom, sFrom, "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
         // The image button's event name is built from sFromEvent, so the prompt that opens is set
         // by the caller's name, not by the control.
         GxWebStd.gx_button_ctrl( context, sFromImage, "", "...", "", 5, "", "", "", "Image", 1, 1, "standard", "'',false,'E\\'"+sFromEvent+"\\'.'", "", "", context.GetButtonType( ), "HLP_SelFuncionarios.htm");
         GxWebStd.gx_single_line_edit( context, sFromDescName, StringUtil.RTrim( sFromDesc), StringUtil.RTrim( sFromDesc), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 30, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
         context.WriteHtmlText( " - ") ;
         GxWebStd.gx_single_line_edit( context, sToName, sTo, sTo, "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
         GxWebStd.gx_button_ctrl( context, sToImage, "", "...", "", 5, "", "", "", "Image", 1, 1, "standard", "'',false,'E\\'"+sToEvent+"\\'.'", "", "", context.GetButtonType( ), "HLP_SelFuncionarios.htm");
         GxWebStd.gx_single_line_edit( context, sToDescName, StringUtil.RTrim( sToDesc), StringUtil.RTrim( sToDesc), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 30, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionarios.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>After the page's table (closed by wb_table4_137_532e): the hidden table of the previous values.</summary>
      protected void wb_table1_2_532e( bool wbgen )
      {
         if ( wbgen )
         {
            // wbgen is passed on unchanged, so the hidden table is generated in exactly the passes
            // that generate the page's table.
            wb_table2_161_532( true) ;
         }
         else
         {
            wb_table2_161_532( false) ;
         }
      }

      protected void wb_table2_161_532e( bool wbgen )
      {
      }

      /// <summary>
      /// What the next post reads back: the list of employees with their marks (the SDT that STRUP530
      /// reads), the grid's rows and page, and the hash of the read-only values (STRUP530's check).
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The whole list goes to the client with each row's mark, so marks on other pages survive
         // paging and STRUP530 can read the list back on the next post.
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTFUNCIONARIOS", AV49SDTFuncionarios);
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_143", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_143), 8, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
         forbiddenHiddens = new GXProperties();
         // Only the salt and the two work-place descriptions go into the signed hash, and it is
         // signed with the GXKey from PA532. Changing what goes in here needs the same change in
         // STRUP530's check, or valid posts will fail it.
         forbiddenHiddens.Add("hshsalt", "hshSelFuncionarios");
         forbiddenHiddens.Add("TraDescDesde", StringUtil.RTrim( context.localUtil.Format( AV9TraDescDesde, "")));
         forbiddenHiddens.Add("TraDescHasta", StringUtil.RTrim( context.localUtil.Format( AV31TraDescHasta, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void send_integrity_footer_hashes( )
      {
         // EVT532 adds the first record on the page to each row index. Without this value coming
         // back, marks would land on the wrong employees. The end-of-list flag is sent as one
         // digit.
         GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDFUNCIONARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// An event's own refresh of the grid: its Ajax answer, which a full post has no place for. It
      /// is left unwritten: the page draws the grid once, with the rest of the page (WE532).
      /// </summary>
      protected void gxgrGrdfuncionarios_refresh( params object[] state )
      {
      }

      protected void gxnrGrdfuncionarios_newrow( )
      {
         // A new row sets up its controls' names the same way as the rows that EVT532 reads.
         SubsflControlProps_1432( ) ;
      }

      protected void dynload_actions( )
      {
      }

      protected void clear_multi_value_controls( )
      {
      }

      protected void fix_multi_value_controls( )
      {
         // A list with no items is skipped, so its value stays as it was posted or set. Otherwise
         // the value is passed through the list's getValidValue.
         if ( cmbavFunactegr.ItemCount > 0 )
         {
            AV19FunActEgr = cmbavFunactegr.getValidValue(AV19FunActEgr);
         }
         if ( cmbavFunadmobr.ItemCount > 0 )
         {
            AV20FunAdmObr = cmbavFunadmobr.getValidValue(AV20FunAdmObr);
         }
         if ( cmbavFunmenjor.ItemCount > 0 )
         {
            AV21FunMenJor = cmbavFunmenjor.getValidValue(AV21FunMenJor);
         }
      }
   }
}
