/*
 * Handles one request of the additional attribute values component. WS732 runs START732, which
 * resets the output flags and runs STRUP730 once, and then EVT732, which decodes the posted event
 * name and runs the Enter, Cancel or row-help handling. WB730 writes the body and opens the form
 * only on its first call. WE732 refreshes and closes the form unless a redirect is pending. Every
 * control and hidden field name carries sPrefix: it is empty when the page stands alone and set
 * when the component sits in another page, and that choice switches between a full HTML form and a
 * div block throughout. S122, S132 and S152 check, audit and prepare help, working on AV fields
 * that initialize sets to empty values.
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
namespace GeneXus.Programs
{
   /// <summary>
   /// The pieces of the additional attribute values component that its other files call and that
   /// no part holds: the start (START732), the event dispatch (EVT732), the body (WB730) with the
   /// hidden fields' table, the end of the form (WE732), the check of a value (S122), the audit
   /// line of a changed value (S132), the help text (S152) and the fields' first values
   /// (initialize). Opened by its URL (dcatrvalores.aspx?position,date,area,department,UPD, the
   /// window of desccargos' 'MODADICIONALES') it is the whole page; in a page, its own block.
   /// </summary>
   public partial class dcatrvalores
   {
      public override String GetPgmname( )
      {
         return "DCAtrValores" ;
      }

      /// <summary>
      /// The description is also the page title, written between the title tags when the page
      /// stands alone.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Requisitos adicionales" ;
      }

      protected void dyncall( String MethodName )
      {
         /* A client script asks for a dynamic combo's items; the plain HTML form sends no such call. */
      }

      protected void START732( )
      {
         // These are cleared at every start, so WB730 opens the form again on its first call of
         // the request.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Only an embedded component reads its key here. A standalone page reads it when the form
         // opens, after creating the cookie if it is missing.
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         // A standalone page clears the location, the user return and the handled flag, so the
         // checks in EVT732 start with no redirect, no return and nothing handled.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
         }
         wbErr = false;
         // STRUP730 runs at most once, guarded by nDoneStart: always when standalone, and only
         // when nDraw is 1 when embedded. An embedded component that skips it here has it run by
         // the event branch it reaches in EVT732.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP730( ) ;
            }
         }
      }

      /// <summary>
      /// The start must come first: EVT732 tests wbErr and nUserReturn, and the start has just
      /// reset both.
      /// </summary>
      protected void WS732( )
      {
         START732( ) ;
         EVT732( ) ;
      }

      /// <summary>
      /// Runs the event that the post names: Confirmar (ENTER) checks and saves the values,
      /// Cancelar (CANCEL) goes back without saving, a row's help image ('MUESTRAAYUDA', its row
      /// index after the event's name) shows that attribute's help.
      /// </summary>
      protected void EVT732( )
      {
         // The raw name is read into sXEvt to test it against the prefix. An embedded component
         // acts only when its own prefix appears in the name, so a post meant for another block is
         // ignored.
         sXEvt = cgiGet( "_EventName");
         // Events run only on a POST for an instance that was not just created; any other request
         // only renders.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // No event runs if a redirect is pending, if a user return is already set (Cancel sets
            // nUserReturn to 1) or if the start reported an error.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               // A standalone page reads sEvt from the post again. An embedded component keeps the
               // value sEvt already holds.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind, and only kind E is dispatched. Trace
                  // for EENTER.: the kind is E, sEvt becomes ENTER., its last character is a dot,
                  // and it is cut to ENTER.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing dot marks a form-level event. Any other ending is taken as a
                     // grid event whose last four characters are the row.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           // An embedded component not yet started is started before its event
                           // runs. The same guard is repeated in each branch.
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              STRUP730( ) ;
                           }
                           // RFR only marks the post handled and reloads the dynamic lists; no
                           // user event runs.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              STRUP730( ) ;
                           }
                           context.wbHandled = 1;
                           // If wbErr is set, Enter is marked handled, but neither its event nor
                           // the reload runs.
                           if ( ! wbErr )
                           {
                              // Rfr0gs is false here; WE732 sets it to true before its own
                              // Refresh.
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 /* Execute user event: Enter */
                                 E11732 ();
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           // Cancel has no wbErr test, so it takes effect even after a start
                           // error.
                           context.wbHandled = 1;
                           /* Back to the caller, nothing saved */
                           context.setWebReturnParms(new Object[] {});
                           context.setWebReturnParmsMetadata(new Object[] {});
                           // With nUserReturn at 1, the test near the top of this method skips
                           // events from then on. The caller receives empty return arrays.
                           context.wjLocDisableFrm = 1;
                           context.nUserReturn = 1;
                        }
                     }
                     else
                     {
                        /* The row index follows the event: E'MUESTRAAYUDA'.0001 */
                        sEvtType = StringUtil.Right( sEvt, 4);
                        // Trace after the kind is removed: from 'MUESTRAAYUDA'.0001 the last four
                        // characters, 0001, become the row, and the rest must equal
                        // 'MUESTRAAYUDA'. exactly, dot included. Any other name falls through, and
                        // only the handled flag below is set.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'MUESTRAAYUDA'.") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              STRUP730( ) ;
                           }
                           // Val turns 0001 into 1, and the next line pads it back to 0001, so the
                           // numeric and text row indexes agree before SubsflControlProps_52 runs.
                           nGXsfl_5_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_5_idx), 4, 0), 4, "0");
                           SubsflControlProps_52( ) ;
                           context.wbHandled = 1;
                           // In this branch the dynamic reload runs before the help event, the
                           // reverse of the Enter order.
                           if ( ! wbErr )
                           {
                              dynload_actions( ) ;
                              /* Execute user event: 'MuestraAyuda' */
                              E13732 ();
                           }
                        }
                     }
                  }
                  // Any non-empty name is marked handled, even one that matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE732( )
      {
         // Once a redirect is pending, nothing is refreshed or closed. The test is repeated after
         // Refresh so the form is not closed if Refresh started a redirect.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm732( ) ;
            }
         }
      }

      /// <summary>
      /// Opened by itself, the page's head and a form that posts back to this URL; in a page, the
      /// component's own block.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         // A standalone page writes the whole document and form. An embedded component opens only
         // a div named by its prefix.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // The cookie is created once per session, holding the encryption key encrypted with
            // the server key. The next line reads it back into GXKey in both cases.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The page name is joined to the five parameters in call order, separated by commas.
            // For position 12, area 3, department 4 and mode UPD, this gives dcatrvalores.aspx12,
            // then the formatted date, then ,3,4,UPD.
            GXEncryptionTmp = "dcatrvalores.aspx"+UrlEncode(StringUtil.LTrimStr(AV5CarId,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV32CoCaFecVigAux)) + "," + UrlEncode(StringUtil.LTrimStr(AV37DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV38DCDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV26Modo));
            RenderHtmlHeaders( ) ;
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( GetPgmdesc( )) ;
            context.WriteHtmlTextNl( "</title>") ;
            context.CloseHtmlHeader();
            context.WriteHtmlTextNl( "<body class=\"Form\">") ;
            // The action carries that text plus a six-character checksum, encrypted with GXKey,
            // after the question mark, so a post back brings the same parameters. GXKey has to be
            // read first, which the lines above do.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("dcatrvalores.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            // EVT732 reads _EventName from the post; here it is written empty.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
         else
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"\" class=\"gxwebcomponent-body\">") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "dcatrvalores.aspx");
         }
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only GXKey is read again from the cookie; nothing is written to the page here.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The values that come back with the form: the attribute values as the grid lists them
      /// (read back by STRUP730 before the posted cells), the row count and the parameters.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Every name carries sPrefix, so two components on one page never mix their fields.
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"Sdtfunatrvalores", AV29SDTFunAtrValores);
         // The row count is written as an integer of up to eight digits. The wcpO fields keep the
         // parameters as the component received them, with the date as slash-separated text.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_5", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_5), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV5CarId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV5CarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV32CoCaFecVigAux", context.localUtil.DToC( wcpOAV32CoCaFecVigAux, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV37DCArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV37DCArId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV38DCDepId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV38DCDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV26Modo", StringUtil.RTrim( wcpOAV26Modo));
      }

      protected void RenderHtmlCloseForm732( )
      {
         SendCloseFormHiddens( ) ;
         // The focus control is always written as notset.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         // A standalone page closes the form, body and document. An embedded component sends its
         // state and closes only its div, leaving the host page open.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlTextNl( "</form>") ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// The body: the grid of the attributes (wb_table1_2_732 writes its header and, once the
      /// rows are sent, its end, the buttons and the messages), then the hidden fields' table.
      /// </summary>
      protected void WB730( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes the form open only once: the first call opens it and passes true, and
         // later calls pass false. START732 resets the flag.
         if ( ! wbLoad )
         {
            RenderHtmlOpenForm( ) ;
            wb_table1_2_732( true) ;
         }
         else
         {
            wb_table1_2_732( false) ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// After the grid, the buttons and the messages: the table of the fields that the form
      /// keeps without showing them (OCULTAS, hidden unless the start shows it), which STRUP730
      /// reads back on a post.
      /// </summary>
      protected void wb_table1_2_732e( bool wbgen )
      {
         if ( ! wbgen )
         {
            return  ;
         }
         sStyleString = "";
         // A Visible of 0 only hides the table by style. It stays in the form, so its fields still
         // post back.
         if ( tblOcultas_Visible == 0 )
         {
            sStyleString = sStyleString + "display:none;";
         }
         GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // Each field is written twice, as the raw value and as display text from its picture. The
         // date uses a two-digit picture for each part.
         GxWebStd.gx_single_line_edit( context, edtavCocafecvig_Internalname, context.localUtil.Format(AV19CoCaFecVig, "99/99/99"), context.localUtil.Format( AV19CoCaFecVig, "99/99/99"), "", "", "", "", "", "", edtavCocafecvig_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
         // ZZZ9 drops leading zeros, so position 7 shows as 7, not 0007.
         GxWebStd.gx_single_line_edit( context, edtavCarid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5CarId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV5CarId), "ZZZ9")), "", "", "", "", "", "", edtavCarid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFechastr_Internalname, StringUtil.RTrim( AV23FechaStr), StringUtil.RTrim( context.localUtil.Format( AV23FechaStr, "")), "", "", "", "", "", "", edtavFechastr_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         GxWebStd.gx_single_line_edit( context, edtavDcdepid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38DCDepId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV38DCDepId), "ZZZ9")), "", "", "", "", "", "", edtavDcdepid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
         // The area combo gets the area number as trimmed text, for example 3 for area 3, to pick
         // the matching item.
         GxWebStd.gx_combobox_ctrl1( context, dynavDcarid, dynavDcarid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV37DCArId), 4, 0)), 1, dynavDcarid_Jsonclick, 0, "", "int", "", 1, 0, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
         GxWebStd.gx_single_line_edit( context, edtavFunaayuda_Internalname, StringUtil.RTrim( AV8FunAAyuda), StringUtil.RTrim( context.localUtil.Format( AV8FunAAyuda, "")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 200, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunaclasif_Internalname, StringUtil.RTrim( AV9FunAClasif), StringUtil.RTrim( context.localUtil.Format( AV9FunAClasif, "")), "", "", "", "", "", "", edtavFunaclasif_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunadecimales_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10FunADecimales), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV10FunADecimales), "Z9")), "", "", "", "", "", "", edtavFunadecimales_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunadescripcion_Internalname, StringUtil.RTrim( AV11FunADescripcion), StringUtil.RTrim( context.localUtil.Format( AV11FunADescripcion, "")), "", "", "", "", "", "", edtavFunadescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunaid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12FunAId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV12FunAId), "ZZZ9")), "", "", "", "", "", "", edtavFunaid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunalongitud_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13FunALongitud), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV13FunALongitud), "ZZZ9")), "", "", "", "", "", "", edtavFunalongitud_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
         GxWebStd.gx_checkbox_ctrl( context, chkavFunamayusculas_Internalname, StringUtil.RTrim( AV14FunAMayusculas), "", "", 1, 1, "S", chkavFunamayusculas.Caption, "", "Attribute", "", "", "");
         GxWebStd.gx_checkbox_ctrl( context, chkavFunaobligatorio_Internalname, StringUtil.RTrim( AV15FunAObligatorio), "", "", 1, 1, "S", chkavFunaobligatorio.Caption, "", "Attribute", "", "", "");
         GxWebStd.gx_combobox_ctrl1( context, cmbavFunatipo, cmbavFunatipo_Internalname, StringUtil.RTrim( AV16FunATipo), 1, cmbavFunatipo_Jsonclick, 0, "", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
         GxWebStd.gx_single_line_edit( context, edtavFunavalidacion_Internalname, StringUtil.RTrim( AV17FunAValidacion), StringUtil.RTrim( context.localUtil.Format( AV17FunAValidacion, "")), "", "", "", "", "", "", edtavFunavalidacion_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 100, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunavalinicializacion_Internalname, StringUtil.RTrim( AV18FunAValInicializacion), StringUtil.RTrim( context.localUtil.Format( AV18FunAValInicializacion, "")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 200, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// 'VALIDAR' (S122): the value of the attribute in the fields (S142 loaded them) is checked
      /// against its type, length, decimals, required flag and allowed values (pvalfunavalor);
      /// a failure is shown, with the attribute's name, and marks the save as refused.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         // pvalfunavalor writes its result into Gx_msg. An empty or blank message counts as a
         // pass, because the message is right-trimmed before the test.
         new pvalfunavalor(context ).execute(  AV16FunATipo,  AV15FunAObligatorio,  AV13FunALongitud,  AV10FunADecimales,  AV11FunADescripcion,  AV17FunAValidacion,  AV7DCAValor, out  Gx_msg) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
         {
            // The message follows the trimmed description with no separator, so any spacing
            // between them comes from the message. This routine only ever sets AV25Mal to S and
            // never clears it, so one failing attribute keeps the save refused.
            GX_msglist.addItem(StringUtil.Trim( AV11FunADescripcion)+Gx_msg);
            AV25Mal = "S";
         }
      }

      /// <summary>
      /// 'AUDITORIA' (S132): a value that differs from the one it had when the component loaded
      /// it leaves its audit line (task 101, the descriptions of positions).
      /// </summary>
      protected void S132( )
      {
         returnInSub = false;
         // The value is compared with the one it had when loaded. An unchanged value writes no
         // audit line.
         if ( StringUtil.StrCmp(AV7DCAValor, AV21DCAValorAnt) != 0 )
         {
            // Trace: position 12, area 3, department 4 and attribute Edad with value 30 give a
            // line ending Cargo = 12, Fecha de vigencia = the formatted date, Area = 3,
            // Departamento = 4, Edad = 30.
            AV35AudDescripcion = "Modifica Requisitos adicionales de Descripción de cargo, Cargo = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV5CarId), 4, 0)) + ", Fecha de vigencia = " + context.localUtil.DToC( AV19CoCaFecVig, 2, "/") + ", Area = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV37DCArId), 4, 0)) + ", Departamento = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV38DCDepId), 4, 0)) + ", " + StringUtil.Trim( AV11FunADescripcion) + " = " + StringUtil.Trim( AV7DCAValor);
            // The call goes through GXt_int2 because auditoria takes its arguments by ref.
            // AV35AudDescripcion is passed by ref as well.
            GXt_int2 = 101;
            new auditoria(context ).execute( ref  GXt_int2, ref  AV35AudDescripcion) ;
         }
      }

      /// <summary>'AYUDA' (S152): the help that the attribute's help image shows.</summary>
      protected void S152( )
      {
         returnInSub = false;
         // The help text is trimmed at both ends, so a help text made only of spaces shows as
         // empty.
         AV24FunAAyudaPant = StringUtil.Trim( AV8FunAAyuda);
      }

      public override void initialize( )
      {
         // Every string starts empty and every date at DateTime.MinValue, so no field is null when
         // the first request reads it.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         wcpOAV26Modo = "";
         wcpOAV32CoCaFecVigAux = DateTime.MinValue;
         sPrefix = "";
         sCompPrefix = "";
         sSFPrefix = "";
         AV26Modo = "";
         AV32CoCaFecVigAux = DateTime.MinValue;
         AV14FunAMayusculas = "";
         AV15FunAObligatorio = "";
         scmdbuf = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV7DCAValor = "";
         AV21DCAValorAnt = "";
         AV24FunAAyudaPant = "";
         Gxui_message1_Type = "";
         Gxui_message1_Position = "";
         GX_FocusControl = "";
         Gxui_message1_Title = "";
         sStyleString = "";
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         gxwrpcisep = "";
         AV16FunATipo = "";
         AV19CoCaFecVig = DateTime.MinValue;
         AV22FechaAux = DateTime.MinValue;
         AV23FechaStr = "";
         AV8FunAAyuda = "";
         AV9FunAClasif = "";
         AV11FunADescripcion = "";
         AV17FunAValidacion = "";
         AV18FunAValInicializacion = "";
         AV25Mal = "";
         AV36auxiliar = "";
         A1141FunATipo = "";
         A1140FunATabla = "";
         A1135FunADescri = "";
         A1144FunAValIni = "";
         A1143FunAValida = "";
         A1132FunAAyuda = "";
         A1133FunAClasif = "";
         A1138FunAMayusc = "";
         A1139FunAObliga = "";
         A1371DCAValor = "";
         A1261CoCaFecVig = DateTime.MinValue;
         A1372DCAValF = DateTime.MinValue;
         GXt_char1 = "";
         Gx_mode = "";
         AV35AudDescripcion = "";
         Gx_msg = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         subGridreqadicionales_Linesclass = "";
         ROClassString = "";
         sImgUrl = "";
         GXCCtl = "";
         AV34btnHelp = "";
         AV58Btnhelp_GXI = "";
         sCtrlAV5CarId = "";
         sCtrlAV32CoCaFecVigAux = "";
         sCtrlAV37DCArId = "";
         sCtrlAV38DCDepId = "";
         sCtrlAV26Modo = "";
         AV33Websession = context.GetSession();
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         GridreqadicionalesContainer = new GXWebGrid( context);
         GridreqadicionalesRow = new GXWebRow();
         GridreqadicionalesColumn = new GXWebColumn();
         ucGxui_message1 = new GXUserControl();
         Form = new GXWebForm();
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         // The attribute list, its current item and the work item start as empty objects bound to
         // this context.
         AV29SDTFunAtrValores = new SdtSDTFunAtrValores(context);
         AV20CurrentItem = new SdtSDTFunAtrValores_SDTFunAtrValoresItems(context);
         AV30SDTFunAtrValoresItem = new SdtSDTFunAtrValores_SDTFunAtrValoresItems(context);
         AV31sdtGlobal = new SdtsdtGlobal(context);
         // Each H0073x array holds one element, the buffer for one column of its cursor's current
         // row. Each bool array beside a value flags that value as null.
         H00732_A1315DCArId = new short[1] ;
         H00732_A1316DCArDesc = new string[] {""} ;
         H00733_A1315DCArId = new short[1] ;
         H00733_A1316DCArDesc = new string[] {""} ;
         H00734_A1136FunAId = new short[1] ;
         H00734_A1141FunATipo = new string[] {""} ;
         H00734_n1141FunATipo = new bool[] {false} ;
         H00734_A1134FunADecima = new short[1] ;
         H00734_n1134FunADecima = new bool[] {false} ;
         H00734_A1140FunATabla = new string[] {""} ;
         H00734_n1140FunATabla = new bool[] {false} ;
         H00734_A1135FunADescri = new string[] {""} ;
         H00734_n1135FunADescri = new bool[] {false} ;
         H00734_A1144FunAValIni = new string[] {""} ;
         H00734_n1144FunAValIni = new bool[] {false} ;
         H00734_A1143FunAValida = new string[] {""} ;
         H00734_n1143FunAValida = new bool[] {false} ;
         H00734_A1132FunAAyuda = new string[] {""} ;
         H00734_n1132FunAAyuda = new bool[] {false} ;
         H00734_A1133FunAClasif = new string[] {""} ;
         H00734_n1133FunAClasif = new bool[] {false} ;
         H00734_A1137FunALongit = new short[1] ;
         H00734_n1137FunALongit = new bool[] {false} ;
         H00734_A1138FunAMayusc = new string[] {""} ;
         H00734_n1138FunAMayusc = new bool[] {false} ;
         H00734_A1139FunAObliga = new string[] {""} ;
         H00734_n1139FunAObliga = new bool[] {false} ;
         H00735_A1136FunAId = new short[1] ;
         H00735_A1317DCDepId = new short[1] ;
         H00735_A1315DCArId = new short[1] ;
         H00735_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         H00735_A95CarId = new short[1] ;
         H00735_A1373DCAValN = new decimal[1] ;
         H00735_n1373DCAValN = new bool[] {false} ;
         H00735_A1372DCAValF = new DateTime[] {DateTime.MinValue} ;
         H00735_n1372DCAValF = new bool[] {false} ;
         H00735_A1371DCAValor = new string[] {""} ;
         H00735_n1371DCAValor = new bool[] {false} ;
         H00736_A1315DCArId = new short[1] ;
         H00736_A1316DCArDesc = new string[] {""} ;
         // The five inner arrays are the buffers of the five cursors in order, from H00732 for the
         // first to H00736 for the last. Their order, and the order inside each array, must follow
         // the columns each cursor returns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dcatrvalores__default(),
            new Object[][] {
                new Object[] {
               H00732_A1315DCArId, H00732_A1316DCArDesc
               }
               , new Object[] {
               H00733_A1315DCArId, H00733_A1316DCArDesc
               }
               , new Object[] {
               H00734_A1136FunAId, H00734_A1141FunATipo, H00734_n1141FunATipo, H00734_A1134FunADecima, H00734_n1134FunADecima, H00734_A1140FunATabla, H00734_n1140FunATabla, H00734_A1135FunADescri, H00734_n1135FunADescri, H00734_A1144FunAValIni,
               H00734_n1144FunAValIni, H00734_A1143FunAValida, H00734_n1143FunAValida, H00734_A1132FunAAyuda, H00734_n1132FunAAyuda, H00734_A1133FunAClasif, H00734_n1133FunAClasif, H00734_A1137FunALongit, H00734_n1137FunALongit, H00734_A1138FunAMayusc,
               H00734_n1138FunAMayusc, H00734_A1139FunAObliga, H00734_n1139FunAObliga
               }
               , new Object[] {
               H00735_A1136FunAId, H00735_A1317DCDepId, H00735_A1315DCArId, H00735_A1261CoCaFecVig, H00735_A95CarId, H00735_A1373DCAValN, H00735_n1373DCAValN, H00735_A1372DCAValF, H00735_n1372DCAValF, H00735_A1371DCAValor,
               H00735_n1371DCAValor
               }
               , new Object[] {
               H00736_A1315DCArId, H00736_A1316DCArDesc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // These grid cells are all disabled, so the grid shows them read-only.
         edtavCtlfunadescripcion_Enabled = 0;
         edtavCtlfunavalorant_Enabled = 0;
         edtavCtlfunavalidacion_Enabled = 0;
         edtavCtlfunaid_Enabled = 0;
         cmbavCtlfunatipo.Enabled = 0;
         edtavCtlfunalongitud_Enabled = 0;
         edtavCtlfunadecimales_Enabled = 0;
         edtavCtlfunaclasif_Enabled = 0;
         edtavCtlfunaayuda_Enabled = 0;
         chkavCtlfunamayusculas.Enabled = 0;
         chkavCtlfunaobligatorio.Enabled = 0;
         edtavCtlfunavalinicializacion_Enabled = 0;
         edtavCtlvalores_Enabled = 0;
         // initialized is set last, after every buffer and the data store exist.
         initialized = 1;
      }

   }

}
