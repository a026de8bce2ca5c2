/*
 * Turns the URL parameters, posted events and the entry's fields into the page's HTML. A request
 * first reads the mode, employee id and entry number once from the URL, creating the session-key
 * cookie if needed. A POST then decodes _EventName, which the form's buttons and images emit as
 * strings like "EENTER." or "E'ELIMINARADJUNTO'.0003", and calls the matching handler. Drawing is
 * split: WB1I0 writes the fields and grid header on its first call, sendrow_712 adds attachment
 * rows, and WB1I0 closes the grid and form once wbEnd reaches 71. The row index nGXsfl_71_idx and
 * its four-digit text name every row control and must be set before a row is drawn or read back.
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
   /// The pieces of funlegajomodif (an entry of an employee's file with its attachments: the page
   /// that funlegajo opens with the mode, the employee and the entry, funlegajomodif.aspx?INS|UPD|DSP,
   /// FunId,FicCorrel) that its other files call and that no part holds: the parameters, the start,
   /// the event dispatch, the drawing of the form and of the attachments grid's rows, and the
   /// grid's control names. Written as 071's genanoed and 068's funform3100 have them.
   /// </summary>
   public partial class funlegajomodif : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Ajax calls and requests with a web error get no body here. Otherwise the body div's class
      /// comes from Form.Class: an empty or blank class gives "gx-ct-body Form-fx", and "Main"
      /// gives "gx-ct-body Main-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1I2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Hidden fields, the focus control, keys, token and state are written before "&lt;/form&gt;"
      /// so they post back with the form; scripts are included after it closes.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void DispatchEvents( )
      {
         EVT1I2( ) ;
      }

      /// <summary>
      /// True because EVT1I2 handles an ENTER event and routes it to GXEnter.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds a link back to this page with the same mode, employee and entry. The text is
      /// checksummed, then encrypted with the key held in the session cookie. With mode UPD,
      /// employee 42 and entry 3, the checksummed text is funlegajomodif.aspxUPD,42,3.
      /// </summary>
      public override String GetSelfLink( )
      {
         // The cookie's value is decrypted with the server key, the same pairing PA1I2 uses when
         // it creates the cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         GXEncryptionTmp = "funlegajomodif.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV25FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV26pFicCorrel,6,0));
         // Only the encrypted text follows the question mark, so the parameters cannot be read
         // from the link as plain text.
         return formatLink("funlegajomodif.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "FunLegajoModif" ;
      }

      public override String GetPgmdesc( )
      {
         return "Legajo de funcionario" ;
      }

      /// <summary>The mode, the employee and the entry, by position in the (encrypted) URL.</summary>
      protected void PA1I2( )
      {
         // nDonePA makes this run once per page object even if it is called again.
         if ( nDonePA == 0 )
         {
            // A missing or blank session cookie is replaced by one holding the encryption key
            // encrypted with the server key; its secure flag follows the request's HTTPS state.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // nGotPars keeps later calls from reading the positional parameters again and shifting
            // them.
            if ( nGotPars == 0 )
            {
               // The mode is whatever was read as the first web parameter; the next two positions
               // are the employee and the entry.
               Gx_mode = gxfirstwebparm;
               // Val reads with "." as the decimal point and the cast to int truncates, so "12.7"
               // becomes 12.
               AV25FunId = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AV26pFicCorrel = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGotPars = 1;
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Resets the per-request drawing and error flags before STRUP1I0 runs.
      /// </summary>
      protected void START1I2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // SPA requests replace only part of a page, so the description meta item is added only on
         // full page loads.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Legajo de funcionario", 0) ;
         }
         // nUserReturn and wbHandled are cleared here because EVT1I2 checks nUserReturn before
         // dispatching and sets wbHandled when it handles an event.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP1I0( ) ;
      }

      /// <summary>
      /// Runs the event that the post names in _EventName: the refresh (RFR), the code's check, the
      /// code's picker ('SELCODANOT'), the attachment's import ('IMPORTARADJUNTOS'), Confirmar
      /// (ENTER), the clearing of the read date ('LIMPIAFECHAHORA'), and a row's deletion of its
      /// attachment ('ELIMINARADJUNTO' with the row's index after it), which reads the row first.
      /// </summary>
      protected void EVT1I2( )
      {
         // Only a post carries an event; a GET only draws the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No handler runs once a redirect is pending, the user has returned, or an error is
            // flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and is stripped off; for example,
                  // "EENTER." leaves type E and "ENTER.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // A trailing "." marks a form-level event and is then dropped, so "ENTER."
                     // becomes "ENTER"; grid events end in a row index instead.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "VFICCOD.ISVALID") == 0 )
                        {
                           /* Execute user event: Ficcod.Isvalid */
                           E111I2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SELCODANOT'") == 0 )
                        {
                           /* Execute user event: 'SelCodAnot' */
                           E121I2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'IMPORTARADJUNTOS'") == 0 )
                        {
                           /* Execute user event: 'ImportarAdjuntos' */
                           E131I2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              /* Execute user event: Enter */
                              GXEnter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LIMPIAFECHAHORA'") == 0 )
                        {
                           /* Execute user event: 'LimpiaFechaHora' */
                           E151I2 ();
                        }
                     }
                     else if ( StringUtil.Len( sEvt) > 4 )
                     {
                        // A grid event carries the row as its last four characters.
                        // "'ELIMINARADJUNTO'.0003" splits into "0003" and "'ELIMINARADJUNTO'.",
                        // which is why the name compared below keeps its dot.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'ELIMINARADJUNTO'.") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // "0003" gives row 3, which is padded back to "0003" so
                           // SubsflControlProps_712 builds the same names the row was drawn with,
                           // such as vFICCORRADJ_0003.
                           nGXsfl_71_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
                           SubsflControlProps_712( ) ;
                           // The clicked row's number and file name are read from the posted row
                           // controls before E191I2 runs, so the handler works on that row rather
                           // than on the last one drawn.
                           AV5FicCorrAdj = (int)(context.localUtil.CToN( cgiGet( edtavFiccorradj_Internalname), ",", "."));
                           AV6FicDocAdjunto = cgiGet( edtavFicdocadjunto_Internalname);
                           /* Execute user event: Btneliminar.Click */
                           E191I2 ();
                        }
                     }
                  }
                  // Any nonempty event name is marked handled, even when none of the names above
                  // matched.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Refresh is skipped when a redirect was issued, since the page won't be shown.
      /// </summary>
      protected void WE1I2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Draws rows from the current index up to the count posted back in nRC_GXsfl_71; each
      /// sendrow_712 call moves nGXsfl_71_idx on.
      /// </summary>
      protected void gxnrGridadjuntos_newrow( )
      {
         SubsflControlProps_712( ) ;
         while ( nGXsfl_71_idx <= nRC_GXsfl_71 )
         {
            sendrow_712( ) ;
         }
      }

      /// <summary>
      /// The previous date, code, note and number, together with the grid's paging state,
      /// round-trip through hidden fields so they come back on the next post. nRC_GXsfl_71 tells
      /// that request how many rows were drawn.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_71", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_71), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCARPETAADJUNTOS", StringUtil.RTrim( AV14carpetaAdjuntos));
         GxWebStd.gx_hidden_field( context, "vNOMBREARCHIVO", StringUtil.RTrim( AV45NombreArchivo));
         GxWebStd.gx_hidden_field( context, "vARCHIVO", StringUtil.RTrim( AV9Archivo));
         GxWebStd.gx_hidden_field( context, "vFICFECOLD", context.localUtil.DToC( AV33FicFecOld, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vFICCODOLD", StringUtil.RTrim( AV34FicCodOld));
         GxWebStd.gx_hidden_field( context, "vFICANOTOLD", StringUtil.RTrim( AV35FicAnotOld));
         // Numbers go out with 2 decimals and a comma as the decimal point, so 12.5 is sent as
         // "12,50".
         GxWebStd.gx_hidden_field( context, "vFICNUMEROOLD", StringUtil.LTrim( StringUtil.NToC( AV36FicNumeroOld, 8, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDADJUNTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDADJUNTOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDADJUNTOS_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// The form, drawn in two pieces: the first call writes the entry's fields and the
      /// attachments grid's titles; the grid's end (wbEnd 71) closes the grid and writes the rest.
      /// </summary>
      protected void WB1I0( )
      {
         // The first call draws the fields and grid header. Every later call passes false and only
         // closes the grid and form when wbEnd is 71.
         if ( ! wbLoad )
         {
            wb_table1_2_1I2( true) ;
         }
         else
         {
            wb_table1_2_1I2( false) ;
         }
      }

      /// <summary>
      /// Opens a table row and cell, writes the label, and opens the value cell; callers write
      /// their edits there and close the row with "&lt;/td&gt;&lt;/tr&gt;".
      /// </summary>
      protected void wb_label1I2( string sName ,
                                  string sCaption ,
                                  int nVisible )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", nVisible, 1, 0, 0, "HLP_FunLegajoModif.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// Every one-line edit on the form shares these fixed arguments; only the name, value,
      /// length, visibility and enabled flag vary.
      /// </summary>
      protected void wb_edit1I2( string sName ,
                                 string sValue ,
                                 int nLength ,
                                 int nVisible ,
                                 int nEnabled )
      {
         GxWebStd.gx_single_line_edit( context, sName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", nVisible, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunLegajoModif.htm");
      }

      protected void wb_table1_2_1I2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            wb_label1I2( lblTextblock1_Internalname, "Funcionario", 1) ;
            // The entry number is written with visibility 0, and the employee id is visible but
            // always passed enabled 0. The name uses its own enabled flag.
            wb_edit1I2( edtavFiccorrel_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18FicCorrel), 6, 0, ",", "")), 6, 0, edtavFiccorrel_Enabled) ;
            wb_edit1I2( edtavFunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25FunId), 9, 0, ",", "")), 9, 1, 0) ;
            wb_edit1I2( edtavFunapenom_Internalname, StringUtil.RTrim( AV24FunApeNom), 35, 1, edtavFunapenom_Enabled) ;
            context.WriteHtmlText( "</td></tr>") ;
            wb_label1I2( lblTextblock2_Internalname, "Fecha", 1) ;
            // The date is drawn with the 99/99/99 picture in an 8-character field.
            wb_edit1I2( edtavFicfec_Internalname, context.localUtil.Format(AV22FicFec, "99/99/99"), 8, 1, edtavFicfec_Enabled) ;
            context.WriteHtmlText( "</td></tr>") ;
            wb_label1I2( lblTextblock3_Internalname, "Código", 1) ;
            wb_edit1I2( edtavFiccod_Internalname, StringUtil.RTrim( context.localUtil.Format( AV16FicCod, "@!")), 6, 1, edtavFiccod_Enabled) ;
            sImgUrl = context.GetImagePath( "e9a1a8b8-1d38-4c1f-9a0e-3b2c8b0b7f61", "", context.GetTheme( ));
            // The picker image is tied to edtavFiccod_Enabled, so it goes off together with the
            // code field. Its click posts 'SELCODANOT', which EVT1I2 sends to E121I2.
            GxWebStd.gx_bitmap( context, imgImgselcodanot_Internalname, sImgUrl, "", "", "", context.GetTheme( ), edtavFiccod_Enabled, 1, "", "Seleccionar código de anotación", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgselcodanot_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'SELCODANOT\\'."+"'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunLegajoModif.htm");
            wb_edit1I2( edtavFicdesc_Internalname, StringUtil.RTrim( AV20FicDesc), 30, 1, edtavFicdesc_Enabled) ;
            context.WriteHtmlText( "</td></tr>") ;
            // The read-status label, field and clear image all go off with lblTbleida_Visible. The
            // image also needs imgImage1_Visible to be nonzero, and its click posts
            // 'LIMPIAFECHAHORA' for E151I2.
            wb_label1I2( lblTbleida_Internalname, "Leída", lblTbleida_Visible) ;
            wb_edit1I2( edtavLeida_Internalname, StringUtil.RTrim( AV38Leida), 20, lblTbleida_Visible, edtavLeida_Enabled) ;
            sImgUrl = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), ((lblTbleida_Visible==0) ? 0 : imgImage1_Visible), 1, "", "Borrar fecha y hora de lectura", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage1_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'LIMPIAFECHAHORA\\'."+"'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunLegajoModif.htm");
            context.WriteHtmlText( "</td></tr>") ;
            wb_label1I2( lblTextblock4_Internalname, "Anotación", 1) ;
            // The note area is 80 columns by 3 rows with 240 as its limit, the same length
            // getResults reads FicAnot with.
            GxWebStd.gx_html_textarea( context, edtavFicanot_Internalname, StringUtil.RTrim( AV15FicAnot), "", "", 0, 1, edtavFicanot_Enabled, 0, 80, "chr", 3, "row", "", "Attribute", "ReadonlyAttribute", "", "240", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_FunLegajoModif.htm");
            context.WriteHtmlText( "</td></tr>") ;
            wb_label1I2( lblTextblock5_Internalname, "Número", 1) ;
            // Two decimals and a comma decimal point, as in the hidden old-number field.
            wb_edit1I2( edtavFicnumero_Internalname, StringUtil.LTrim( StringUtil.NToC( AV23FicNumero, 8, 2, ",", "")), 8, 1, edtavFicnumero_Enabled) ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            sImgUrl = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            // Clicking posts 'IMPORTARADJUNTOS', which E131I2 handles; imgBtnagregar_Visible
            // controls its display.
            GxWebStd.gx_bitmap( context, imgBtnagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtnagregar_Visible, 1, "", "Agregar documento adjunto", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnagregar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'IMPORTARADJUNTOS\\'."+"'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunLegajoModif.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            /*  Grid Control  */
            GridadjuntosContainer.SetWrapped(nGXWrapped);
            GridadjuntosContainer.AddObjectProperty("GridName", "Gridadjuntos");
            // The 71 in data-gxgridid is the same grid number used in nGXsfl_71_idx, nRC_GXsfl_71
            // and wbEnd.
            context.WriteHtmlText( "<div id=\"GridadjuntosContainerDivS\" data-gxgridid=\"71\">") ;
            GxWebStd.gx_table_start( context, subGridadjuntos_Internalname, subGridadjuntos_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
            subGridadjuntos_Linesclass = subGridadjuntos_Class+"Title";
            context.WriteHtmlText( "<tr>") ;
            // Three header cells match the row's number, name and delete cells; the delete header
            // uses the same edtavBtneliminar_Visible flag as each row's delete cell.
            context.WriteHtmlText( "<th align=\"right\" class=\""+subGridadjuntos_Linesclass+"\" style=\"display:none;\"></th>") ;
            context.WriteHtmlText( "<th align=\"left\" class=\""+subGridadjuntos_Linesclass+"\">") ;
            context.SendWebValue( "Documentos adjuntos") ;
            context.WriteHtmlText( "</th>") ;
            context.WriteHtmlText( "<th class=\""+subGridadjuntos_Linesclass+"\" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\"></th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // Runs only once wbEnd has been set to 71 after the rows are drawn; wbEnd is reset so the
         // closing markup is written once.
         if ( wbEnd == 71 )
         {
            wbEnd = 0;
            // nGXsfl_71_idx points at the next free slot, so after three rows it is 4 and the
            // count is 3.
            nRC_GXsfl_71 = (int)(nGXsfl_71_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The button's flag is 0 in DSP mode and 1 in any other mode. A click posts "EENTER.",
            // which EVT1I2 turns into ENTER and GXEnter.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? 0 : 1), 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_FunLegajoModif.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The table carries working values. Its edits are always visible and enabled inside
            // it, so their values are posted even when the table is hidden with display:none.
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, ((tblOcultas_Visible==0) ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            wb_edit1I2( edtavAuddescripcionpant_Internalname, StringUtil.RTrim( AV11AudDescripcionPant), 400, 1, 1) ;
            wb_edit1I2( edtavRespuesta_Internalname, StringUtil.RTrim( AV27respuesta), 1, 1, 1) ;
            wb_edit1I2( edtavFiccorradjpant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17FicCorrAdjPant), 6, 0, ",", "")), 6, 1, 1) ;
            wb_edit1I2( edtavFiccorrelpant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19FicCorrelPant), 6, 0, ",", "")), 6, 1, 1) ;
            wb_edit1I2( edtavArchupload_Internalname, StringUtil.RTrim( AV10ArchUpload), 200, 1, 1) ;
            wb_edit1I2( edtavSelect_Internalname, StringUtil.RTrim( AV29select), 200, 1, 1) ;
            wb_edit1I2( edtavRutaarchivo_Internalname, StringUtil.RTrim( AV28RutaArchivo), 200, 1, 1) ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         // From here on WB1I0 draws nothing new until wbEnd is 71, which is what lets sendrow_712
         // call it for every row.
         wbLoad = true;
      }

      /// <summary>
      /// One attachment's row: its number (hidden), its name (a link to adownload when its file is
      /// there) and the image that deletes it, which posts 'ELIMINARADJUNTO' with the row's index.
      /// </summary>
      protected void sendrow_712( )
      {
         // Names for the current index are set first, so every cell below carries its row's
         // suffix.
         SubsflControlProps_712( ) ;
         WB1I0( ) ;
         // Rows past the page size are skipped, and the index is not advanced.
         if ( ( nGXsfl_71_idx <= subGridadjuntos_fnc_Recordsperpage( ) ) )
         {
            GridadjuntosRow = GXWebRow.GetNew(context,GridadjuntosContainer);
            // Rows alternate background and class by index parity: row 2 gets the Even class and
            // row 3 the Odd class. The class changes only when subGridadjuntos_Class is set.
            if ( ((int)((nGXsfl_71_idx) % (2))) == 0 )
            {
               subGridadjuntos_Backcolor = (int)(0xE5E5E5);
               if ( StringUtil.StrCmp(subGridadjuntos_Class, "") != 0 )
               {
                  subGridadjuntos_Linesclass = subGridadjuntos_Class+"Even";
               }
            }
            else
            {
               subGridadjuntos_Backcolor = (int)(0xFFFAFA);
               if ( StringUtil.StrCmp(subGridadjuntos_Class, "") != 0 )
               {
                  subGridadjuntos_Linesclass = subGridadjuntos_Class+"Odd";
               }
            }
            // In wrapped mode the row's tr and td tags are written directly; otherwise only the
            // row object is filled.
            if ( GridadjuntosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGridadjuntos_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_71_idx+"\">") ;
            }
            /* Subfile cell */
            if ( GridadjuntosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+((edtavFiccorradj_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            ROClassString = "Attribute";
            // The number is sent raw as the value and formatted with ZZZZZ9 for display, so 42
            // shows without leading zeros.
            GridadjuntosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFiccorradj_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5FicCorrAdj), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV5FicCorrAdj), "ZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"''","","","","",edtavFiccorradj_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavFiccorradj_Visible,edtavFiccorradj_Enabled,(short)0,"text","1",(short)46,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)71,(short)1,(short)-1,(short)0,false,"","right",false,""});
            /* Subfile cell */
            if ( GridadjuntosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            ROClassString = "AttributeLink";
            // The name cell takes its link and tooltip from edtavFicdocadjunto_Link and
            // edtavFicdocadjunto_Tooltiptext as they stand for this row.
            GridadjuntosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFicdocadjunto_Internalname,StringUtil.RTrim( AV6FicDocAdjunto),"","","'"+""+"'"+",false,"+"''",(String)edtavFicdocadjunto_Link,"",edtavFicdocadjunto_Tooltiptext,"",edtavFicdocadjunto_Jsonclick,(short)0,"AttributeLink","",ROClassString,"","",edtavFicdocadjunto_Visible,edtavFicdocadjunto_Enabled,(short)0,"text","",(short)35,"em",(short)17,"px",(short)100,(short)0,(short)0,(short)71,(short)1,(short)-1,(short)-1,false,"","left",(bool)true,""});
            /* Subfile cell */
            if ( GridadjuntosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            ClassString = "Image";
            StyleString = "";
            // The image counts as a blob when AV12BtnEliminar is set, or when both it and
            // AV49Btneliminar_GXI are empty. With AV12BtnEliminar empty and the _GXI url set, that
            // url is used as is and the flag is false.
            AV12BtnEliminar_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV12BtnEliminar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV49Btneliminar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV12BtnEliminar)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV12BtnEliminar)) ? AV49Btneliminar_GXI : context.PathToRelativeUrl( AV12BtnEliminar));
            // The click string ends with the four-digit row index; row 3 posts
            // "E'ELIMINARADJUNTO'.0003", which EVT1I2 splits back into name and row.
            GridadjuntosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtneliminar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme(),edtavBtneliminar_Visible,edtavBtneliminar_Enabled,(String)"",(String)"Eliminar documento adjunto",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtneliminar_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'ELIMINARADJUNTO\\'."+sGXsfl_71_idx+"'",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)AV12BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            send_integrity_lvl_hashes1I2( ) ;
            GridadjuntosContainer.AddRow(GridadjuntosRow);
            // The index moves on by one, except on the last page, where passing the page size
            // wraps it to 1. With 10 per page, index 10 becomes 1 there and 11 otherwise.
            nGXsfl_71_idx = ((subGridadjuntos_Islastpage==1)&&(nGXsfl_71_idx+1>subGridadjuntos_fnc_Recordsperpage( )) ? 1 : nGXsfl_71_idx+1);
            sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
            // Renamed again so the controls match the next row before it is drawn.
            SubsflControlProps_712( ) ;
         }
      }

      /// <summary>
      /// All rows share the same control fields, and only their names change, suffixed with the
      /// current four-digit index. This must run whenever the index changes and before a row's
      /// values are drawn or read.
      /// </summary>
      protected void SubsflControlProps_712( )
      {
         edtavFiccorradj_Internalname = "vFICCORRADJ_"+sGXsfl_71_idx;
         edtavFicdocadjunto_Internalname = "vFICDOCADJUNTO_"+sGXsfl_71_idx;
         edtavBtneliminar_Internalname = "vBTNELIMINAR_"+sGXsfl_71_idx;
      }

      /// <summary>
      /// Same naming scheme, but built from sGXsfl_71_fel_idx instead of the row being drawn.
      /// </summary>
      protected void SubsflControlProps_fel_712( )
      {
         edtavFiccorradj_Internalname = "vFICCORRADJ_"+sGXsfl_71_fel_idx;
         edtavFicdocadjunto_Internalname = "vFICDOCADJUNTO_"+sGXsfl_71_fel_idx;
         edtavBtneliminar_Internalname = "vBTNELIMINAR_"+sGXsfl_71_fel_idx;
      }

      /// <summary>
      /// The theme stylesheet URL carries the cache-invalidation token as its query, so a new token
      /// makes browsers fetch the file again.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
      }
   }

}
