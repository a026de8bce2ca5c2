/*
 * Shows the documents that are about to expire, with filters, a paged grid of rows and buttons for
 * sending alerts and exporting. On a post, DispatchEvents runs the event that EVT4X2 finds in
 * _EventName with output disabled. It then resets wbLoad and the grid's record counter, so the
 * page is drawn fresh afterwards. RenderHtmlContent writes the body through WE4X2, which calls
 * Refresh and closes the form only when no redirect is pending. WB4X0 writes the form in two
 * calls, told apart by wbLoad and wbEnd, with the grid rows written between them. The filter
 * values (AV*), the row count nRC_GXsfl_55 and the GRIDVENCDOC_* page counters are shared fields.
 * SendCloseFormHiddens posts the counters back so the next request continues on the same page.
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
   /// The pieces of the expiring documents' page that its other files call and that no part holds:
   /// the start (PA4X2, START4X2), the event dispatch (EVT4X2), the form body (WB4X0) with its
   /// filters, the grid around the rows that sendrow_552 writes, the count and the buttons, the
   /// hidden fields that the popups answer in (table OCULTAS), the list of document types, the
   /// grid's refresh, and the routines S112 (the range's start, as 129's venccumple starts it) and
   /// S165 (the place of work of the row's employee, read by H004X8). The form is plain HTML: every
   /// control posts under its internal name and a button posts its event in _EventName
   /// ("E" + event + ".").
   /// </summary>
   public partial class vencdoc : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void RenderHtmlContent( )
      {
         // gxajaxcallmode is 1 for an Ajax call. The body is written only for a full request with
         // no web error.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The body class is "gx-ct-body " plus the form class, or "Form" when that class is
            // blank, followed by "-fx". For example, a blank class gives "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE4X2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         // Every hidden value, the token and the state are written before "</form>", so that the
         // browser posts them with the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Runs the posted event. The grid is drawn once, with the rest of the page, from the start
      /// of the form body (WE4X2), after the event.
      /// </summary>
      public override void DispatchEvents( )
      {
         // Output is off while the event runs, so nothing the event writes goes into the response;
         // the page is drawn afterwards.
         disableOutput();
         EVT4X2( ) ;
         enableOutput();
         // With wbLoad false, WB4X0 writes the form head again, and the grid's current record
         // starts again from 0.
         wbLoad = false;
         GRIDVENCDOC_nCurrentRecord = 0;
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("vencdoc.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "VencDoc" ;
      }

      public override String GetPgmdesc( )
      {
         return "Documentos próximos a vencer" ;
      }

      protected void PA4X2( )
      {
         // nDonePA makes the key read and the control setup happen once per page object. The key
         // comes from the GX_SESSION_ID cookie, decrypted with the server key.
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START4X2( )
      {
         // The draw flags are cleared before STRUP4X0 reads the post. wbErr starts false, so only
         // an error that STRUP4X0 reports stops the events.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The meta description is added only to a full page, not to a single-page-app request.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Documentos próximos a vencer", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         wbErr = false;
         STRUP4X0( ) ;
      }

      /// <summary>
      /// Runs the server event that the POST names in _EventName ("E" + event name + "."), when the
      /// posted values had no error (a wrong date or number is reported by STRUP4X0 and runs none).
      /// </summary>
      protected void EVT4X2( )
      {
         // Only a POST carries an event; a GET just draws the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is pending, when nUserReturn is 1, or when the posted
            // values had an error.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page buttons, links and events. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // StringUtil.Substring is 1-based. For example, "E'EXPORTAR'." gives the type
                  // "E" and the rest "'EXPORTAR'.".
                  sEvtType = StringUtil.Substring( sEvt, 1, 1);
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // The last character must be "."; in the example, cutting it off leaves
                     // "'EXPORTAR'", which is compared below with the quotes included.
                     sEvtType = StringUtil.Substring( sEvt, StringUtil.Len( sEvt), 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Substring( sEvt, 1, StringUtil.Len( sEvt)-1);
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           // RFR runs no user event: the grid is read again anyway when the page
                           // is drawn after the dispatch.
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VTDOCID.CLICK") == 0 )
                        {
                           // User events run after dynload_actions, whose body is empty here.
                           dynload_actions( ) ;
                           /* Execute user event: Dynavtdocid.Click */
                           E114X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'Exportar' */
                           E124X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PREFERENCIAS'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'Preferencias' */
                           E134X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ENVIARCORREO'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'EnviarCorreo' */
                           E144X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ENVIOS ANTERIORES'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'Envios anteriores' */
                           E154X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDVENCDOC_FIRSTPAGE") == 0 )
                        {
                           // The paging routines move the grid's position before the page is
                           // drawn, so the draw reads the new page.
                           subgridvencdoc_firstpage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDVENCDOC_PREVPAGE") == 0 )
                        {
                           subgridvencdoc_previouspage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDVENCDOC_NEXTPAGE") == 0 )
                        {
                           subgridvencdoc_nextpage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDVENCDOC_LASTPAGE") == 0 )
                        {
                           subgridvencdoc_lastpage( ) ;
                           dynload_actions( ) ;
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE4X2( )
      {
         // Nothing is drawn while a redirect is pending. The check is repeated after Refresh, so
         // the form isn't closed when the refresh ends in a redirect.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form is closed here only when the page writes its own form (nGXWrapped 1),
               // the same case in which WB4X0 opens it.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void Refresh( )
      {
         // The hashes are written before RF4X2 draws the rows.
         send_integrity_hashes( ) ;
         RF4X2( ) ;
      }

      protected void send_integrity_hashes( )
      {
         // These are signed tokens over the two employee ids formatted with nine positions; for
         // example, 42 becomes seven blanks followed by "42".
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20FunIdAnt), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV49FunId), "ZZZZZZZZ9"), context));
      }

      /// <summary>The grid's refresh that the client's Ajax call asks for: the list read again.</summary>
      protected void gxgrGridvencdoc_refresh( int subGridvencdoc_Rows ,
                                              string AV39ServidorContrasenia ,
                                              string AV51Respuesta ,
                                              short AV38retNEnvio ,
                                              int AV34ECoIdEnvio ,
                                              string A118FunActEgr ,
                                              string A1156TDocVto ,
                                              short A1153TDocId ,
                                              short AV23TDocId ,
                                              DateTime A1150DocVto ,
                                              DateTime AV14DocVtoDesde ,
                                              DateTime AV15DocVtoHasta ,
                                              short AV12AlertarA ,
                                              string A1378DocControl ,
                                              SdtSDTVencDocFiltros AV31SDTVencDocFiltros ,
                                              short AV50Orden ,
                                              string AV55Adm ,
                                              string AV56Fun ,
                                              string A84FunApeNom ,
                                              string A535FunEmail ,
                                              int A81FunId ,
                                              int AV20FunIdAnt ,
                                              string A1154TDocDes ,
                                              string A1148DocNro ,
                                              string A1149DocCat ,
                                              int AV49FunId ,
                                              DateTime A151FunFecBaja ,
                                              string A130TraDesc ,
                                              bool AV45AgregaRegistro ,
                                              short AV13cant )
      {
         // The formulas are set and the headers sent first. The record counter is reset so the
         // rows are numbered from the start. After RF4X2, the key is read again from the cookie
         // before the footer hashes are written.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDVENCDOC_nCurrentRecord = 0;
         RF4X2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>A new grid row that the client's Ajax call asks for: the plain HTML stand-in draws the grid with the page.</summary>
      protected void gxnrGridvencdoc_newrow( )
      {
      }

      protected void dyncall( String MethodName )
      {
         /* The list of document types is written with the form; no client script asks for it. */
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void define_styles( )
      {
         /* The plain HTML stand-in links no theme style sheets. */
      }

      protected void fix_multi_value_controls( )
      {
         // When a combo has items, its variable is replaced by a value the combo holds, then
         // parsed back with "." as the decimal separator. For example, AV23TDocId 7 is looked up
         // as "7". The widths 3, 1 and 2 match the ones used when the combos are written.
         if ( dynavTdocid.ItemCount > 0 )
         {
            AV23TDocId = (short)(NumberUtil.Val( dynavTdocid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23TDocId), 3, 0))), "."));
            AssignAttri("", false, "AV23TDocId", StringUtil.LTrimStr( (decimal)(AV23TDocId), 3, 0));
         }
         if ( cmbavOrden.ItemCount > 0 )
         {
            AV50Orden = (short)(NumberUtil.Val( cmbavOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV50Orden), 1, 0))), "."));
            AssignAttri("", false, "AV50Orden", StringUtil.Str( (decimal)(AV50Orden), 1, 0));
         }
         if ( cmbavAlertara.ItemCount > 0 )
         {
            AV12AlertarA = (short)(NumberUtil.Val( cmbavAlertara.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12AlertarA), 2, 0))), "."));
            AssignAttri("", false, "AV12AlertarA", StringUtil.LTrimStr( (decimal)(AV12AlertarA), 2, 0));
         }
      }

      protected void clear_multi_value_controls( )
      {
         // Only an Ajax request runs this, and dynload_actions has an empty body.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>The grid's control names for the current row (the row index after the name).</summary>
      protected void SubsflControlProps_552( )
      {
         // Each grid control's name is its variable name plus the current row index, so the rows
         // don't clash on a post. For example, index text "0001" gives "vFUNAPENOM_0001".
         edtavFunapenom_Internalname = "vFUNAPENOM_"+sGXsfl_55_idx;
         edtavDocvto_Internalname = "vDOCVTO_"+sGXsfl_55_idx;
         edtavTdocdes_Internalname = "vTDOCDES_"+sGXsfl_55_idx;
         edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_55_idx;
         edtavDoccat_Internalname = "vDOCCAT_"+sGXsfl_55_idx;
         edtavFunemail_Internalname = "vFUNEMAIL_"+sGXsfl_55_idx;
         edtavTradesc_Internalname = "vTRADESC_"+sGXsfl_55_idx;
      }

      /// <summary>The document types that expire (H004X2), all of them (0) first.</summary>
      protected void GXVvTDOCID_html4X2( )
      {
         short gxdynajaxvalue;
         // The code and description lists are filled first; the combo is built from them below.
         GXDLVvTDOCID_data4X2( ) ;
         gxdynajaxindex = 1;
         // The items are cleared before the refill, except during an Ajax refresh of dynamic
         // controls, so a normal draw never lists a type twice.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavTdocid.removeAllItems();
         }
         // The lists are 1-based. Each code is parsed to a short and written back trimmed, so a
         // code of 5 becomes the item value "5".
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynavTdocid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 3, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // After the refill, AV23TDocId is forced to a value that is in the new list.
         if ( dynavTdocid.ItemCount > 0 )
         {
            AV23TDocId = (short)(NumberUtil.Val( dynavTdocid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23TDocId), 3, 0))), "."));
            AssignAttri("", false, "AV23TDocId", StringUtil.LTrimStr( (decimal)(AV23TDocId), 3, 0));
         }
      }

      /// <summary>The client's Ajax call for the list of document types: the list is written with the form.</summary>
      protected void GXDLVvTDOCID4X2( )
      {
         GXDLVvTDOCID_data4X2( ) ;
      }

      protected void GXDLVvTDOCID_data4X2( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("(Todos)");
         /* Using cursor H004X2 */
         pr_default.execute(0);
         // Status 101 marks the end of cursor 0. Each row adds its code, trimmed with no decimals,
         // and its right-trimmed description.
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H004X2_A1153TDocId[0]), 3, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H004X2_A1154TDocDes[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>The range starts today when no start is given, as 129's venccumple starts it.</summary>
      protected void S112( )
      {
         /* 'FECHADESDE' Routine */
         returnInSub = false;
         // The start is set only when it is unset (DateTime.MinValue), so a date the user entered
         // is kept. The server date is shown as "99/99/99".
         if ( DateTime.MinValue == AV14DocVtoDesde )
         {
            AV14DocVtoDesde = DateTimeUtil.ServerDate( context, pr_default);
            AssignAttri("", false, "AV14DocVtoDesde", context.localUtil.Format(AV14DocVtoDesde, "99/99/99"));
         }
      }

      /// <summary>The place of work of the row's employee (AV49FunId), in the employment not ended.</summary>
      protected void S165( )
      {
         /* 'LUGARTRABAJO' Routine */
         returnInSub = false;
         // The text is cleared first, so an employee with no row gets an empty place of work
         // rather than the previous row's value.
         AV53TraDesc = "";
         /* Using cursor H004X8 */
         pr_default.execute(6, new Object[] {AV49FunId});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A129TraId = H004X8_A129TraId[0];
            n129TraId = H004X8_n129TraId[0];
            A151FunFecBaja = H004X8_A151FunFecBaja[0];
            A130TraDesc = H004X8_A130TraDesc[0];
            n130TraDesc = H004X8_n130TraDesc[0];
            AV53TraDesc = A130TraDesc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed even when the loop left through the break.
         pr_default.close(6);
      }

      /// <summary>The grid's state that the next post reads back in STRUP4X0: its rows and its page.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The row count is posted with up to 8 digits, the first record on the page with up to 15
         // and the end-of-list flag with 1.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_55", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_55), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nEOF), 1, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Writes the form body. The first call writes everything up to the grid's rows (the rows
      /// follow from sendrow_552); the call with wbEnd 55, after the last row, closes the grid and
      /// writes the rest.
      /// </summary>
      protected void WB4X0( )
      {
         // Output is off for an Ajax request, so the form's HTML isn't sent back in that response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The head and the grid titles are written once, on the first call. A later call writes
         // only the part after the rows.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_4X2( ) ;
         }
         if ( wbEnd == 55 )
         {
            wbEnd = 0;
            // The row count is the index minus one; for example, index 11 gives 10 rows. This
            // count is what SendCloseFormHiddens posts.
            nRC_GXsfl_55 = (int)(nGXsfl_55_idx-1);
            wb_table1_2_4X2e( ) ;
         }
         // Setting wbLoad marks the head as written, so the call after the rows adds only the
         // tail.
         wbLoad = true;
      }

      /// <summary>The title and messages, the filters, and the grid's titles.</summary>
      protected void wb_table1_2_4X2( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Documentos próximos a vencer", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_VencDoc.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         /* Filters */
         context.WriteHtmlText( "<fieldset id=\""+grpGroup1_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">Filtros</legend>") ;
         GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // The combo values are written as trimmed text with the same widths (3, 2, 1) that
         // fix_multi_value_controls uses, so the selected item matches.
         wb_combo_4X2( dynavTdocid, dynavTdocid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV23TDocId), 3, 0)), dynavTdocid_Jsonclick, lblTextblock8_Internalname, "Tipo de documento") ;
         wb_date_4X2( edtavDocvtodesde_Internalname, AV14DocVtoDesde, edtavDocvtodesde_Jsonclick, lblTextblock13_Internalname, "Vencimiento desde") ;
         wb_date_4X2( edtavDocvtohasta_Internalname, AV15DocVtoHasta, edtavDocvtohasta_Jsonclick, lblTextblock12_Internalname, "Vencimiento hasta") ;
         wb_combo_4X2( cmbavAlertara, cmbavAlertara_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12AlertarA), 2, 0)), cmbavAlertara_Jsonclick, lblTextblock10_Internalname, "Controla vencimiento") ;
         wb_combo_4X2( cmbavOrden, cmbavOrden_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV50Orden), 1, 0)), cmbavOrden_Jsonclick, lblTextblock1_Internalname, "Ordenar por") ;
         context.WriteHtmlText( "<tr><td></td><td>") ;
         TempTags = "";
         // Buscar posts "ERFR.", which EVT4X2 treats as a reload with no user event.
         GxWebStd.gx_button_ctrl( context, "BTNREFRESH", "", "Buscar", "", 5, "", "", "", "BtnEnter", 1, 1, "standard", "'',false,'ERFR.'", TempTags, "", context.GetButtonType( ), "HLP_VencDoc.htm");
         context.WriteHtmlText( "</td></tr></tbody></table></fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         /* The grid of documents */
         GxWebStd.gx_table_start( context, subGridvencdoc_Internalname, subGridvencdoc_Internalname, "", subGridvencdoc_Class, 0, "", "", 1, 2, sStyleString, "", "", 0);
         // The title cells use the grid class plus "Title"; for example, "Grid" gives "GridTitle".
         // wb_title_4X2 reads this value, so it must be set before the titles are written.
         subGridvencdoc_Linesclass = subGridvencdoc_Class+"Title";
         context.WriteHtmlText( "<tr>") ;
         wb_title_4X2( "Funcionario") ;
         wb_title_4X2( "Vencimiento") ;
         wb_title_4X2( "Documento") ;
         wb_title_4X2( "Número") ;
         wb_title_4X2( "Categoría") ;
         wb_title_4X2( "Correo-e") ;
         wb_title_4X2( "Lugar de trabajo") ;
         context.WriteHtmlTextNl( "</tr>") ;
      }

      /// <summary>
      /// After the grid rows: its paging buttons, the count with the buttons (send, export,
      /// preferences, earlier sendings), and the hidden fields that the popups answer in.
      /// </summary>
      protected void wb_table1_2_4X2e( )
      {
         // This closes the grid table opened in wb_table1_2_4X2, after the rows that were written
         // in between.
         context.WriteHtmlText( "</table>") ;
         TempTags = "";
         GxWebStd.gx_button_ctrl( context, "GRIDVENCDOC_FIRSTPAGE", "", "|<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDVENCDOC_FIRSTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_VencDoc.htm");
         GxWebStd.gx_button_ctrl( context, "GRIDVENCDOC_PREVPAGE", "", "<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDVENCDOC_PREVPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_VencDoc.htm");
         // Only the next-page button depends on the grid's state: it is enabled only while
         // GRIDVENCDOC_nEOF is 0. The other paging buttons are always enabled.
         GxWebStd.gx_button_ctrl( context, "GRIDVENCDOC_NEXTPAGE", "", ">", "", 5, "", "", "", "", 1, ((GRIDVENCDOC_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRIDVENCDOC_NEXTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_VencDoc.htm");
         GxWebStd.gx_button_ctrl( context, "GRIDVENCDOC_LASTPAGE", "", ">|", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDVENCDOC_LASTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_VencDoc.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTbcantregistros_Internalname, "Cantidad de documentos", "", "", lblTbcantregistros_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_VencDoc.htm");
         // The document count shows up to four digits through "ZZZ9".
         GxWebStd.gx_single_line_edit( context, edtavCant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13cant), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV13cant), "ZZZ9")), TempTags, "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCant_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCant_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_VencDoc.htm");
         context.WriteHtmlText( "</td><td>") ;
         // In C#, "\\'" writes \' into the script string, so the posted event name keeps its
         // quotes, as in 'ENVIARCORREO', which is the form EVT4X2 compares against.
         GxWebStd.gx_button_ctrl( context, bttBtnalertas_Internalname, "", "Enviar alertas", "", 5, "", "", "", bttBtnalertas_Class, bttBtnalertas_Visible, bttBtnalertas_Enabled, "standard", "'',false,'E\\'ENVIARCORREO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_VencDoc.htm");
         GxWebStd.gx_button_ctrl( context, bttBtnexportar_Internalname, "", "Exportar", "", 5, "", "", "", "SpecialButtons", 1, 1, "standard", "'',false,'E\\'EXPORTAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_VencDoc.htm");
         GxWebStd.gx_button_ctrl( context, bttBtnpref_Internalname, "", "Preferencias", "", 5, "", "", "", "SpecialButtons", bttBtnpref_Visible, 1, "standard", "'',false,'E\\'PREFERENCIAS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_VencDoc.htm");
         GxWebStd.gx_button_ctrl( context, bttBtnenvant_Internalname, "", "Envíos anteriores", "", 5, "", "", "", "SpecialButtons", bttBtnenvant_Visible, 1, "standard", "'',false,'E\\'ENVIOS ANTERIORES\\'.'", TempTags, "", context.GetButtonType( ), "HLP_VencDoc.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // The first closing tag ends the count table, and the second ends the main table.
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* The fields that the popups (password, confirmation, sending) answer in, hidden. */
         context.WriteHtmlText( "<div id=\""+tblOcultas_Internalname+"\""+((tblOcultas_Visible==0) ? " style=\"display:none\"" : "")+">") ;
         wb_hidden_edit_4X2( edtavServidorcontrasenia_Internalname, AV39ServidorContrasenia) ;
         // Numbers go in as trimmed text: retNEnvio with up to 2 digits and ECoIdEnvio with up to
         // 8.
         wb_hidden_edit_4X2( edtavRetnenvio_Internalname, StringUtil.LTrimStr( (decimal)(AV38retNEnvio), 2, 0)) ;
         wb_hidden_edit_4X2( edtavEcoidenvio_Internalname, StringUtil.LTrimStr( (decimal)(AV34ECoIdEnvio), 8, 0)) ;
         wb_hidden_edit_4X2( edtavRespuesta_Internalname, AV51Respuesta) ;
         wb_hidden_edit_4X2( edtavAdm_Internalname, AV55Adm) ;
         wb_hidden_edit_4X2( edtavFun_Internalname, AV56Fun) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>One labelled combo row of the filters.</summary>
      protected void wb_combo_4X2( GXCombobox cmbControl ,
                                   string sCtrlName ,
                                   string sValue ,
                                   string sJsonclick ,
                                   string sLabelName ,
                                   string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_VencDoc.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Every filter combo is written as "int", always visible and enabled, with the same help
         // link.
         GxWebStd.gx_combobox_ctrl1( context, cmbControl, sCtrlName, sValue, 1, sJsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_VencDoc.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>One labelled date row of the filters (dd/mm/yy).</summary>
      protected void wb_date_4X2( string sCtrlName ,
                                  DateTime dValue ,
                                  string sJsonclick ,
                                  string sLabelName ,
                                  string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_VencDoc.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The date is written as "99/99/99" in an 8-character field, enough for dd/mm/yy.
         GxWebStd.gx_single_line_edit( context, sCtrlName, context.localUtil.Format(dValue, "99/99/99"), context.localUtil.Format( dValue, "99/99/99"), TempTags, "'"+""+"'"+",false,"+"''", "", "", "", "", sJsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_VencDoc.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      protected void wb_hidden_edit_4X2( string sCtrlName ,
                                         string sValue )
      {
         // The same text is passed as both the raw and the shown value, 40 characters wide.
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_VencDoc.htm");
      }

      protected void wb_title_4X2( string sTitle )
      {
         // The header cell's class comes from subGridvencdoc_Linesclass, so this is called only
         // after wb_table1_2_4X2 has set it.
         context.WriteHtmlText( "<th class=\""+subGridvencdoc_Linesclass+"\">") ;
         context.SendWebValue( sTitle) ;
         context.WriteHtmlText( "</th>") ;
      }

   }

}
