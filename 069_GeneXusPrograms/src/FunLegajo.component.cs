/*
 * Serves the funlegajo web component, which shows an employee's file entries for the FunId it
 * receives and the attachments of the entry picked. A request enters either through webExecute as
 * a page or through the component calls, and each path gets FunId (from the URL, a parameter array
 * or the posted _PARM/_CTRL fields), then runs PA1G2 so the session cookie and GXKey exist, WS1G2
 * to handle events and WE1G2 to refresh and close the form. EVT1G2 decodes the posted event name
 * into a user event and, for row events, first loads that row's posted values through its indexed
 * control names. wb_table1_2_1G2 draws the part above the grids' headers when wbgen is true and
 * closes grid 39 or 56 when wbEnd holds that id. Around every component call the host's message
 * list is swapped for the component's own and restored afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the employee's file (funlegajo, a web component: the file entries of an
   /// employee with their filters, and the attachments of the entry chosen) that its other files
   /// call and that no part holds: the request's start, the event dispatch, the form's head and
   /// the drawing of its tables, the attachments grid's load (E211G7), the component's calls and
   /// the grids' control names. Written as 068's funform3100 has them, for the two grids drawn one
   /// after the other (the entries, 39, then the attachments, 56).
   /// </summary>
   public partial class funlegajo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs on every entry; only a top-level page (empty prefix) that has not yet taken its
      /// parameters reads FunId from the request, so a component, or a page whose parameters are
      /// already read, keeps the FunId it has.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( ( StringUtil.Len( sPrefix) == 0 ) && ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            // GetFirstPar reads the first URL parameter under the name FunId; the raw text is kept
            // in both variables.
            gxfirstwebparm = GetFirstPar( "FunId");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // NumberUtil.Val parses the text with '.' as the decimal point and the cast drops any
            // fraction, so "57" gives 57.
            A81FunId = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            // Marks the parameters as read so a repeated INITWEB leaves A81FunId alone.
            nGotPars = 1;
         }
      }

      /// <summary>
      /// Page entry: objects are created only while initialized is 0, then parameters, preparation,
      /// event handling and drawing run in that order; in ajax call mode no drawing runs here, and
      /// cleanup runs on every path.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA1G2( ) ;
            // Events and drawing are skipped once a web error has been recorded.
            if ( GxWebError == 0 )
            {
               WS1G2( ) ;
               WE1G2( ) ;
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the standard head content from the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      protected void RenderHtmlOpenForm( )
      {
         // A top-level page writes its own title, head, body and form; inside a host only a
         // wrapping div is written, so the host's form contains the component.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Legajo") ;
            context.WriteHtmlTextNl( "</title>") ;
            // The BASE element is written only when a dynamic URL was handed in through
            // getresponse, so relative links resolve against it.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
            // The head is closed after the styles so the style sheet link stays inside it.
            context.CloseHtmlHeader();
            context.WriteHtmlText( "<body class=\"Form\">") ;
            // GXKey comes from decrypting the GX_SESSION_ID cookie with the server key; PA1G2
            // creates that cookie when missing, so it has to run before this.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The plain query is the page name followed by the FunId, e.g. FunId 57 gives
            // "funlegajo.aspx57"; a six-character checksum of it is appended and the whole is
            // encrypted with GXKey to form the action URL, so the post returns to the same
            // employee.
            GXEncryptionTmp = "funlegajo.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0));
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("funlegajo.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            // Empty event fields that the page fills before posting; EVT1G2 reads them back as the
            // event name, grid and row.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            // An empty form class falls back to Form, so the div gets "gxwebcomponent-body
            // Form-fx"; a class X gives "gxwebcomponent-body X-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// For each of the five variables a hidden field named gxhash_ plus the variable's name
      /// receives the token GetSecureSignedToken builds from the prefix and the value formatted
      /// with its picture ("@!" for the two code bounds, none for the rest), so a posted value can
      /// be compared with the token of the value drawn.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHPDF", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV48archPDF, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCODINI", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17FicCodIni, "@!")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCODFIN", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV16FicCodFin, "@!")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV25Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV19Hay, "")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes one header cell; a hidden column still gets its cell, styled display:none, so the
      /// header keeps one cell per row column.
      /// </summary>
      protected void wb_grid_title1G2( string sTitle ,
                                       string sAlign ,
                                       bool bHidden ,
                                       string sLinesclass )
      {
         context.WriteHtmlText( "<th align=\""+sAlign+"\" class=\""+sLinesclass+"\" style=\""+(bHidden ? "display:none;" : "")+"\">") ;
         context.SendWebValue( sTitle) ;
         context.WriteHtmlTextNl( "</th>") ;
      }

      /// <summary>
      /// The main table: the messages, the filters (dates, code with its picker, order), the print
      /// link and the add image, then the entries grid; after it the attachments of the entry
      /// chosen, the mail and preferences buttons and the hidden values (wb_table2_66_1G2).
      /// </summary>
      protected void wb_table1_2_1G2( bool wbgen )
      {
         // With wbgen true, everything from the message list down to the entries grid's header row
         // is written; the rows come afterwards, and the grid is closed by a later call with wbEnd
         // set to 39.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr class='Table'><td class='Table'>") ;
            // The message list comes first, so messages from the events show above the filters.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", sPrefix, "false");
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtros", 1, 0, "px", 0, "px", "Group", "", "HLP_FunLegajo.htm");
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Desde", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunLegajo.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Dates are shown in the 99/99/99 picture, so both date filters are edited as eight
            // characters, two digits per part.
            GxWebStd.gx_single_line_edit( context, edtavFecdesde_Internalname, context.localUtil.Format(AV13fecDesde, "99/99/99"), context.localUtil.Format( AV13fecDesde, "99/99/99"), "", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavFecdesde_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FunLegajo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Hasta", "", "", lblTextblock2_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunLegajo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFechasta_Internalname, context.localUtil.Format(AV14fecHasta, "99/99/99"), context.localUtil.Format( AV14fecHasta, "99/99/99"), "", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavFechasta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FunLegajo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Código", "", "", lblTextblock3_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunLegajo.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The code filter is six characters, shown upper-case through the "@!" picture.
            GxWebStd.gx_single_line_edit( context, edtavFiccod1_Internalname, StringUtil.RTrim( AV27FicCod1), StringUtil.RTrim( context.localUtil.Format( AV27FicCod1, "@!")), "", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavFiccod1_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunLegajo.htm");
            sImgUrl = context.GetImagePath( "e9a1a8b8-1d38-4c1f-9a0e-3b2c8b0b7f61", "", context.GetTheme( ));
            // Clicking the image posts 'BUSCODANOT' with the component's prefix, which EVT1G2
            // sends to E111G2.
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar código de anotación", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage1_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'BUSCODANOT\\'."+"'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunLegajo.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</fieldset>") ;
            GxWebStd.gx_group_start( context, grpGroup2_Internalname, "Orden", 1, 0, "px", 0, "px", "Group", "", "HLP_FunLegajo.htm");
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The order combo shows AV20Orden as the chosen value; its entries are those held by
            // cmbavOrden.
            GxWebStd.gx_combobox_ctrl1( context, cmbavOrden, cmbavOrden_Internalname, StringUtil.RTrim( AV20Orden), 1, cmbavOrden_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_FunLegajo.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The Buscar button posts RFR; EVT1G2 matches no user event for it and only marks it
            // handled.
            GxWebStd.gx_button_ctrl( context, sPrefix+"BTNREFRESH", "", "Buscar", "", 5, "Buscar", "", "", "BtnRefresh", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"ERFR."+"'", "", "", context.GetButtonType( ), "HLP_FunLegajo.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            sImgUrl = context.GetImagePath( "1c4a6f3e-8c1b-4f7b-9b1f-2b9f7e6b2a10", "", context.GetTheme( ));
            // The print image's link and target come from imgImgimprimirlegajo_Link and
            // imgImgimprimirlegajo_Linktarget as they stand when drawing.
            GxWebStd.gx_bitmap( context, imgImgimprimirlegajo_Internalname, sImgUrl, imgImgimprimirlegajo_Link, imgImgimprimirlegajo_Linktarget, "", context.GetTheme( ), 1, 1, "", "Imprimir legajo", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunLegajo.htm");
            context.WriteHtmlText( "</td><td>") ;
            sImgUrl = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            // The add image's visibility follows imgBtnagregar_Visible; its click posts 'AGREGAR',
            // which EVT1G2 sends to E121G2.
            GxWebStd.gx_bitmap( context, imgBtnagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtnagregar_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'AGREGAR\\'."+"'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunLegajo.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            /*  Grid Control  */
            GridlegajoContainer.SetWrapped(nGXWrapped);
            GridlegajoContainer.AddObjectProperty("GridName", "Gridlegajo");
            GridlegajoContainer.AddObjectProperty("CmpContext", sPrefix);
            // The row selection setting is sent as a single digit, e.g. "1".
            GridlegajoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlegajo_Allowselection), 1, 0, ".", "")));
            // The data-gxgridid 39 ties this div to grid 39, the same id that wbEnd, nRC_GXsfl_39
            // and the row controls' index use.
            context.WriteHtmlText( "<div id=\""+sPrefix+"GridlegajoContainerDivS\" data-gxgridid=\"39\">") ;
            GxWebStd.gx_table_start( context, subGridlegajo_Internalname, subGridlegajo_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
            // Title cells take the grid's class plus Title, e.g. class Grid gives GridTitle.
            subGridlegajo_Linesclass = subGridlegajo_Class+"Title";
            context.WriteHtmlText( "<tr>") ;
            // Ten titles, one for each row column in SubsflControlProps_392's order: the first two
            // (correlative and attachment mark) are hidden, and the modify and delete titles hide
            // with their buttons.
            wb_grid_title1G2( "", "right", true, subGridlegajo_Linesclass) ;
            wb_grid_title1G2( "", "left", true, subGridlegajo_Linesclass) ;
            wb_grid_title1G2( "Fecha", "right", false, subGridlegajo_Linesclass) ;
            wb_grid_title1G2( "Código", "left", false, subGridlegajo_Linesclass) ;
            wb_grid_title1G2( "Anotación", "left", false, subGridlegajo_Linesclass) ;
            wb_grid_title1G2( "Número", "right", false, subGridlegajo_Linesclass) ;
            wb_grid_title1G2( "", "", false, subGridlegajo_Linesclass) ;
            wb_grid_title1G2( "Leída", "left", false, subGridlegajo_Linesclass) ;
            wb_grid_title1G2( "", "", (edtavBtnmodificar_Visible==0), subGridlegajo_Linesclass) ;
            wb_grid_title1G2( "", "", (edtavBtneliminar_Visible==0), subGridlegajo_Linesclass) ;
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // Reached after the rows of grid 39: closes that grid and draws the attachments section
         // down to grid 56's header.
         if ( wbEnd == 39 )
         {
            wbEnd = 0;
            // The row index stands one past the last row written, so an index of 6 gives a count
            // of 5.
            nRC_GXsfl_39 = (int)(nGXsfl_39_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            // The attachments table is written even when hidden, as display:none, so E211G7 can
            // show it by setting Visible to 1.
            GxWebStd.gx_table_start( context, tblTbladjuntos_Internalname, tblTbladjuntos_Internalname, "", "Table", 0, "", "", 1, 2, ((tblTbladjuntos_Visible==0) ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_group_start( context, grpGroup3_Internalname, "Documentos adjuntos", 1, 0, "px", 0, "px", "Group", "", "HLP_FunLegajo.htm");
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            /*  Grid Control  */
            GridadjuntosContainer.SetWrapped(nGXWrapped);
            GridadjuntosContainer.AddObjectProperty("GridName", "Gridadjuntos");
            GridadjuntosContainer.AddObjectProperty("CmpContext", sPrefix);
            context.WriteHtmlText( "<div id=\""+sPrefix+"GridadjuntosContainerDivS\" data-gxgridid=\"56\">") ;
            GxWebStd.gx_table_start( context, subGridadjuntos_Internalname, subGridadjuntos_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
            subGridadjuntos_Linesclass = subGridadjuntos_Class+"Title";
            context.WriteHtmlText( "<tr>") ;
            // Two titles: a hidden first column, then Documento.
            wb_grid_title1G2( "", "right", true, subGridadjuntos_Linesclass) ;
            wb_grid_title1G2( "Documento", "left", false, subGridadjuntos_Linesclass) ;
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // Reached after grid 56's rows: closes that grid and the groups around it, then draws the
         // mail and preferences buttons.
         if ( wbEnd == 56 )
         {
            wbEnd = 0;
            // The count is derived as for grid 39: one less than the index.
            nRC_GXsfl_56 = (int)(nGXsfl_56_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr class='Table'><td class='Table'>") ;
            // These buttons post 'ENVIARCORREO' and 'PREFERENCIAS', which EVT1G2 sends to E131G2
            // and E141G2.
            GxWebStd.gx_button_ctrl( context, bttBtnalertas_Internalname, "", "Enviar por correo", bttBtnalertas_Jsonclick, 5, "Enviar el legajo por correo", "", "", "BtnEnter", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ENVIARCORREO\\'."+"'", "", "", context.GetButtonType( ), "HLP_FunLegajo.htm");
            GxWebStd.gx_button_ctrl( context, bttBtnpref_Internalname, "", "Preferencias", bttBtnpref_Jsonclick, 5, "Preferencias de correo", "", "", "BtnDefault", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'PREFERENCIAS\\'."+"'", "", "", context.GetButtonType( ), "HLP_FunLegajo.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // wb_table1_2_1G2e receives true only on the call that finished the whole table; every
            // other call passes false.
            wb_table1_2_1G2e( true) ;
         }
         else
         {
            wb_table1_2_1G2e( false) ;
         }
      }

      /// <summary>The values that the windows return into and the deletion reads (hidden).</summary>
      protected void wb_table2_66_1G2( bool wbgen )
      {
         // Draws the hidden values as ordinary edits inside a table styled display:none while
         // tblOcultas_Visible is 0, so their values still post back with the form.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, ((tblOcultas_Visible==0) ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // Each length sets both the size and the maximum length, e.g. 400 for the description
            // and 1 for the answer.
            wb_hidden_edit1G2( edtavRespuesta_Internalname, StringUtil.RTrim( AV21respuesta), 1) ;
            // Numbers are written with no thousands separator and left-trimmed, e.g. 42 as "42",
            // within six digits.
            wb_hidden_edit1G2( edtavFiccorrelpant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18FicCorrelPant), 6, 0, ",", "")), 6) ;
            wb_hidden_edit1G2( edtavAuddescripcionpant_Internalname, StringUtil.RTrim( AV8AudDescripcionPant), 400) ;
            wb_hidden_edit1G2( edtavFiccorrel1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34FicCorrel1), 6, 0, ",", "")), 6) ;
            wb_hidden_edit1G2( edtavHayadjunto1_Internalname, StringUtil.RTrim( AV35hayAdjunto1), 1) ;
            wb_hidden_edit1G2( edtavCarpetaadjuntos_Internalname, StringUtil.RTrim( AV11carpetaAdjuntos), 200) ;
            wb_hidden_edit1G2( edtavEmail_Internalname, StringUtil.RTrim( AV40email), 100) ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table2_66_1G2e( true) ;
         }
         else
         {
            wb_table2_66_1G2e( false) ;
         }
      }

      protected void wb_hidden_edit1G2( string sName ,
                                        string sValue ,
                                        int nLength )
      {
         // The value is passed both as the edit value and as the formatted value, and nLength
         // serves as both the width and the maximum length of a left-aligned text edit.
         GxWebStd.gx_single_line_edit( context, sName, sValue, sValue, "", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunLegajo.htm");
      }

      /// <summary>
      /// Runs the event that the post names: the refresh (RFR), the images and buttons ('BUSCODANOT',
      /// 'AGREGAR', 'ENVIARCORREO', 'PREFERENCIAS') and a row's events ('MODIFICAR', 'ELIMINAR' and
      /// the row's choice, GRIDLEGAJO.ONLINEACTIVATE) with the row's index after them, which read
      /// that row's values first.
      /// </summary>
      protected void EVT1G2( )
      {
         // The event name is read here only to check whether it belongs to this component.
         sXEvt = cgiGet( "_EventName");
         // A component handles only posts whose event carries its prefix, and only when it is not
         // newly created; a top-level page handles every POST.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Skipped when a redirect is pending, the user has returned, an error occurred or
            // another component already handled the event.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( context.wbHandled == 0 ) )
            {
               // Only a top-level page reads the event fields here; a component receives sEvt from
               // componentprocess.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind; only E, a user event, is dispatched
                  // below.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A component whose start has not yet run calls STRUP1G0 before its events.
                     if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                     {
                        STRUP1G0( ) ;
                     }
                     // An event ending with '.' has no row index, e.g. "E'AGREGAR'." becomes
                     // "'AGREGAR'" once the leading E and the trailing dot are removed.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Marks the event as handled, so later components skip it.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "'BUSCODANOT'") == 0 )
                        {
                           /* Execute user event: 'BusCodAnot' */
                           E111G2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                        {
                           /* Execute user event: 'Agregar' */
                           E121G2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ENVIARCORREO'") == 0 )
                        {
                           /* Execute user event: 'EnviarCorreo' */
                           E131G2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PREFERENCIAS'") == 0 )
                        {
                           /* Execute user event: 'Preferencias' */
                           E141G2 ();
                        }
                     }
                     else if ( StringUtil.Len( sEvt) > 4 )
                     {
                        // A row event ends with a four-digit row index, e.g. "'MODIFICAR'.0003"
                        // splits into "0003" and "'MODIFICAR'.".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( ( StringUtil.StrCmp(sEvt, "'MODIFICAR'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'ELIMINAR'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "GRIDLEGAJO.ONLINEACTIVATE.") == 0 ) )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // The index parses as 3 and is padded back to "0003", the suffix the
                           // row's control names use.
                           nGXsfl_39_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
                           // With the index set, the control names point to that row, so the reads
                           // below take its posted values.
                           SubsflControlProps_392( ) ;
                           AV28FicCorrel = (int)(context.localUtil.CToN( cgiGet( edtavFiccorrel_Internalname), ",", "."));
                           AV31hayAdjunto = cgiGet( edtavHayadjunto_Internalname);
                           AV29FicFec = context.localUtil.CToD( cgiGet( edtavFicfec_Internalname), 2);
                           // The code is upper-cased as the "@!" picture shows it.
                           AV15FicCod = StringUtil.Upper( cgiGet( edtavFiccod_Internalname));
                           AV26FicAnot = cgiGet( edtavFicanot_Internalname);
                           AV30FicNumero = context.localUtil.CToN( cgiGet( edtavFicnumero_Internalname), ",", ".");
                           AV38Leida = cgiGet( edtavLeida_Internalname);
                           // Each of these events runs with the row's values already in the AV
                           // variables.
                           if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'.") == 0 )
                           {
                              /* Execute user event: 'Modificar' */
                              E181G2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'.") == 0 )
                           {
                              /* Execute user event: 'Eliminar' */
                              E191G2 ();
                           }
                           else
                           {
                              /* Execute user event: Gridlegajo.Onlineactivate */
                              E201G2 ();
                           }
                        }
                     }
                  }
                  // Any non-empty event is marked handled, even one that matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, refreshes with Rfr0gs set first and then closes the form; a
      /// redirect started by the refresh also skips the closing.
      /// </summary>
      protected void WE1G2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm1G2( ) ;
            }
         }
      }

      protected void PA1G2( )
      {
         // Runs once per instance, guarded by nDonePA.
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // A component re-reads its properties here, once its prefix is set.
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // Only a top-level page creates the session cookie when it is missing: the
               // encryption key encrypted with the server key, marked secure as the request is.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
               }
            }
            // GXKey is derived from the cookie on every path; the form's action and the download
            // links are encrypted with it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>The control names of the entries grid's row of index sGXsfl_39_idx.</summary>
      protected void SubsflControlProps_392( )
      {
         // With an empty prefix and index "0003" the names are "vFICCORREL_0003",
         // "vHAYADJUNTO_0003" and so on.
         edtavFiccorrel_Internalname = sPrefix+"vFICCORREL_"+sGXsfl_39_idx;
         edtavHayadjunto_Internalname = sPrefix+"vHAYADJUNTO_"+sGXsfl_39_idx;
         edtavFicfec_Internalname = sPrefix+"vFICFEC_"+sGXsfl_39_idx;
         edtavFiccod_Internalname = sPrefix+"vFICCOD_"+sGXsfl_39_idx;
         edtavFicanot_Internalname = sPrefix+"vFICANOT_"+sGXsfl_39_idx;
         edtavFicnumero_Internalname = sPrefix+"vFICNUMERO_"+sGXsfl_39_idx;
         edtavAdjunto_Internalname = sPrefix+"vADJUNTO_"+sGXsfl_39_idx;
         edtavLeida_Internalname = sPrefix+"vLEIDA_"+sGXsfl_39_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_39_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_39_idx;
      }

      /// <summary>
      /// Builds the same names from sGXsfl_39_fel_idx instead of sGXsfl_39_idx, so either index can
      /// point the row controls to a row.
      /// </summary>
      protected void SubsflControlProps_fel_392( )
      {
         edtavFiccorrel_Internalname = sPrefix+"vFICCORREL_"+sGXsfl_39_fel_idx;
         edtavHayadjunto_Internalname = sPrefix+"vHAYADJUNTO_"+sGXsfl_39_fel_idx;
         edtavFicfec_Internalname = sPrefix+"vFICFEC_"+sGXsfl_39_fel_idx;
         edtavFiccod_Internalname = sPrefix+"vFICCOD_"+sGXsfl_39_fel_idx;
         edtavFicanot_Internalname = sPrefix+"vFICANOT_"+sGXsfl_39_fel_idx;
         edtavFicnumero_Internalname = sPrefix+"vFICNUMERO_"+sGXsfl_39_fel_idx;
         edtavAdjunto_Internalname = sPrefix+"vADJUNTO_"+sGXsfl_39_fel_idx;
         edtavLeida_Internalname = sPrefix+"vLEIDA_"+sGXsfl_39_fel_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_39_fel_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_39_fel_idx;
      }

      /// <summary>
      /// Gridadjuntos_Load: the attachments of the entry chosen in the entries grid (its row's
      /// choice keeps its number and mark, E201G2), shown when it has any; each one's name links to
      /// adownload when its file is in the attachments folder, as funlegajomodif's list does.
      /// </summary>
      private void E211G7( )
      {
         /* Gridadjuntos_Load Routine */
         returnInSub = false;
         // Runs only when the chosen entry's mark is "*"; otherwise no row is read and
         // tblTbladjuntos_Visible is left as it was.
         if ( StringUtil.StrCmp(AV35hayAdjunto1, "*") == 0 )
         {
            tblTbladjuntos_Visible = 1;
            // Sends the new Visible value to the client as well.
            AssignProp(sPrefix, false, tblTbladjuntos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbladjuntos_Visible), 5, 0), true);
            /* Using cursor H001G7 */
            pr_default.execute(5, new Object[] {A81FunId, AV34FicCorrel1});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A476FicCorrel = H001G7_A476FicCorrel[0];
               A482FicCorrAdj = H001G7_A482FicCorrAdj[0];
               A483FicDocAdju = H001G7_A483FicDocAdju[0];
               n483FicDocAdju = H001G7_n483FicDocAdju[0];
               // Copies the attachment's number and name into the variables the grid row shows.
               AV33FicCorrAdj = A482FicCorrAdj;
               AV32FicDocAdjunto = A483FicDocAdju;
               // The path is the folder, a backslash and the trimmed name, e.g. folder C:\adj and
               // name a.pdf give C:\adj\a.pdf.
               AV39file.Source = AV11carpetaAdjuntos+"\\"+StringUtil.Trim( AV32FicDocAdjunto);
               // Only a file that exists gets a link; a missing one keeps its name with no link or
               // tooltip.
               if ( AV39file.Exists() )
               {
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                  // The download query carries the trimmed name, an empty second value and the
                  // full path, each URL-encoded and comma-separated; a six-character checksum is
                  // appended and the whole is encrypted with GXKey.
                  GXEncryptionTmp = "adownload.aspx"+UrlEncode(StringUtil.RTrim(StringUtil.Trim( AV32FicDocAdjunto))) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(AV11carpetaAdjuntos+"\\"+StringUtil.Trim( AV32FicDocAdjunto)));
                  edtavFicdocadjunto_Link = formatLink("adownload.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
                  edtavFicdocadjunto_Tooltiptext = "Descarga el documento adjunto";
               }
               else
               {
                  edtavFicdocadjunto_Link = "";
                  edtavFicdocadjunto_Tooltiptext = "";
               }
               // A row is sent when the grid is on its last page, or when its record falls inside
               // the current page, e.g. first record 10 with 10 per page sends records 10 to 19.
               if ( ( subGridadjuntos_Islastpage == 1 ) || ( ( GRIDADJUNTOS_nCurrentRecord >= GRIDADJUNTOS_nFirstRecordOnPage ) && ( GRIDADJUNTOS_nCurrentRecord < GRIDADJUNTOS_nFirstRecordOnPage + subGridadjuntos_fnc_Recordsperpage( ) ) ) )
               {
                  sendrow_567( ) ;
                  // GRIDADJUNTOS_nEOF ends at 1 unless a record at or past the page's end is met,
                  // which sets it back to 0; with 10 per page starting at 0, record 10 does so.
                  GRIDADJUNTOS_nEOF = 1;
               }
               if ( GRIDADJUNTOS_nCurrentRecord >= GRIDADJUNTOS_nFirstRecordOnPage + subGridadjuntos_fnc_Recordsperpage( ) )
               {
                  GRIDADJUNTOS_nEOF = 0;
               }
               // Every record read is counted, sent or not, so the page window follows the
               // cursor's order.
               GRIDADJUNTOS_nCurrentRecord = (long)(GRIDADJUNTOS_nCurrentRecord+1);
               pr_default.readNext(5);
            }
            // Closes cursor 5 after its last row.
            pr_default.close(5);
         }
      }

      public override void setparameters( Object[] obj )
      {
         // Sets up a fresh instance and takes FunId from the first parameter.
         createObjects();
         initialize();
         A81FunId = Convert.ToInt32(getParm(obj,0));
      }

      public override string getresponse( string sGXDynURL )
      {
         // Draws the whole component into the context: the host's message list is swapped for the
         // component's own and restored afterwards, the parameters count as read and the grids are
         // drawn wrapped; the returned string is always empty.
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA1G2( ) ;
         WS1G2( ) ;
         WE1G2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public override void componentbind( Object[] obj )
      {
         // When the URL is not created here, keeps the first parameter as the name of the control
         // that holds FunId; WCParametersSet writes it as _CTRL and WCParametersGet reads FunId
         // through it.
         if ( IsUrlCreated( ) )
         {
         }
         else
         {
            sCtrlA81FunId = (string)((string)getParm(obj,0));
         }
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         // The prefix is the two prefixes joined; FunId is then restored from the posted fields.
         sPrefix = sPPrefix + sPSFPrefix;
         PA1G2( ) ;
         WCParametersGet( ) ;
      }

      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         // The component is registered under the joined prefix before its FunId is settled.
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "funlegajo", GetJustCreated());
         // Only the first start of a static component runs INITWEB; otherwise properties and
         // controls are reset.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA1G2( ) ;
         // On a post to an existing component before the global start, FunId is read from the
         // posted fields; otherwise it is the third parameter and is sent to the client.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            A81FunId = Convert.ToInt32(getParm(obj,2));
            AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
         }
         // wcpOA81FunId holds the FunId posted from the last draw; a different one, e.g. 10 posted
         // and 12 now, marks the component as just created so it starts over.
         wcpOA81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA81FunId"), ",", "."));
         if ( ! GetJustCreated( ) && ( A81FunId != wcpOA81FunId ) )
         {
            setjustcreated();
         }
         // Keeps the current FunId for the next comparison.
         wcpOA81FunId = A81FunId;
      }

      /// <summary>
      /// Reads FunId back from what WCParametersSet wrote: from the control named in _CTRL when
      /// that name was posted, else from _PARM.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Parameters. */
         sCtrlA81FunId = cgiGet( sPrefix+"A81FunId_CTRL");
         if ( StringUtil.Len( sCtrlA81FunId) > 0 )
         {
            // Only this branch also sends FunId to the client.
            A81FunId = (int)(context.localUtil.CToN( cgiGet( sCtrlA81FunId), ",", "."));
            AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
         }
         else
         {
            A81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A81FunId_PARM"), ",", "."));
         }
      }

      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         // Handles a posted event for a component: the prefix is rebuilt, sEvt takes the event
         // that EVT1G2 reads, FunId is restored and WS1G2 runs with nDraw 0, under the component's
         // message list.
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA1G2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS1G2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // Starts only while nDoneStart is 0, so a second call does nothing.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         // Runs WS1G2 with nDraw 1 under the component's message list, then saves that list under
         // the prefix.
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS1G2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
         // Writes FunId as _PARM, and the bound control name as _CTRL when there is one, for
         // WCParametersGet on the next post.
         GxWebStd.gx_hidden_field( context, sPrefix+"A81FunId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA81FunId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A81FunId_CTRL", StringUtil.RTrim( sCtrlA81FunId));
         }
      }

      public override void componentdraw( )
      {
         // Starts the component first if its start has not run, then writes its parameters and
         // refreshes and closes through WE1G2.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE1G2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         // Adds the theme's style sheet with a cache token query, e.g. theme T gives "T.css?"
         // followed by the token.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }
   }

}
