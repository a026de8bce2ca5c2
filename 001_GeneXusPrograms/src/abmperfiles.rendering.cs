/*
 * Builds and runs the profile maintenance page. It reads the key, mode and description from the
 * encrypted URL, runs the server handler named by a posted button, and writes the form as nested
 * HTML tables with four permission tabs and a paged grid of places of work. PA7X2 is guarded by
 * nDonePA so it runs once, and START7X2 resets the render flags so the next WB7X0 call starts from
 * the top. sendrow_402 calls WB7X0 before every row and advances the shared row index
 * nGXsfl_40_idx. WB7X0 writes the body up to the grid on its first call, and closes the grid and
 * writes the rest once wbEnd is 40. Row controls carry the four-digit row index in their names,
 * and hidden tabs stay in the markup with display:none.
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
   /// The pieces of the profile page that its other files call and that no part holds: the start
   /// (PA7X2, START7X2), the event dispatch (EVT7X2), the form body (WB7X0) with the places-of-work
   /// grid rows (sendrow_402), and the small helpers around them. The form is plain HTML: every
   /// control is posted under its internal name and a button posts its event in _EventName
   /// ("E" + event + "."), so a browser POST runs the event with no client script.
   /// </summary>
   public partial class abmperfiles : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the body only for a full page request with no web error; an Ajax call gets no body
      /// markup here. The wrapper div's class uses the form's class, or "Form" when that is blank
      /// after trimming. An empty Form.Class gives "gx-ct-body Form-fx", and a class "Main" gives
      /// "gx-ct-body Main-fx". The div encloses everything WE7X2 writes.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE7X2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Posted events are handled only by EVT7X2, which itself ignores any request that is not a
      /// POST.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT7X2( ) ;
      }

      /// <summary>
      /// Always true: the page has an Enter event, which EVT7X2 runs when the posted event name is
      /// ENTER.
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
      /// Builds a link back to this page. It carries the three parameters PA7X2 reads, in the same
      /// order (Clave, Mode, pPrfDesc), each URL-encoded and joined by commas.
      /// </summary>
      public override String GetSelfLink( )
      {
         // The key is rebuilt on every call from the session cookie, decrypted with the server
         // key, so the link is tied to the key held in this session's cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The parameter text starts with the page name, with no separator before the key. For
         // example, key "K1", mode "M" and description "D" give "abmperfiles.aspxK1,M,D".
         GXEncryptionTmp = "abmperfiles.aspx"+UrlEncode(StringUtil.RTrim(AV20Clave)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV75pPrfDesc));
         // A checksum of that text (CheckSum with 6) is appended before the whole string is
         // encrypted with GXKey, so a query string edited by hand no longer matches its checksum.
         return formatLink("abmperfiles.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "AbmPerfiles" ;
      }

      /// <summary>
      /// The same text START7X2 writes as the page's meta description.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Perfiles" ;
      }

      /// <summary>
      /// Reads the page's parameters from the URL (Clave, then Mode and pPrfDesc by position, as
      /// the form's own action and the caller's link give them) and prepares the controls. It runs
      /// once per request.
      /// </summary>
      protected void PA7X2( )
      {
         // Everything below runs once: nDonePA is set to 1 only at the end, and any later call in
         // the request skips the block.
         if ( nDonePA == 0 )
         {
            // GXKey is derived here from the session cookie, the same way GetSelfLink derives it
            // when it encrypts the link.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Parameters are read only on a full page request and only while nGotPars is 0, so
            // Ajax calls keep the values the variables already hold.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "Clave");
                  // For SPA requests, JS output is switched off around the parameter assignments.
                  // It is switched back on only if it was on before, so a request that began with
                  // it off stays off.
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( context.isSpaRequest( ) )
                  {
                     disableJsOutput();
                  }
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     AV20Clave = gxfirstwebparm;
                     AssignAttri("", false, "AV20Clave", AV20Clave);
                     // A first parameter of "viewer" stops the read there, and Mode and pPrfDesc
                     // keep their current values. Otherwise the next two positions are Mode, then
                     // pPrfDesc, the order GetSelfLink writes them in.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        Gx_mode = GetNextPar( );
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        AV75pPrfDesc = GetNextPar( );
                        AssignAttri("", false, "AV75pPrfDesc", AV75pPrfDesc);
                     }
                  }
                  if ( toggleJsOutput )
                  {
                     if ( context.isSpaRequest( ) )
                     {
                        enableJsOutput();
                     }
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // init_web_controls runs on every first pass, Ajax or not, under the same SPA
            // JS-output toggle used for the parameter read.
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // Initial focus goes to the profile key field only on non-Ajax requests.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavPrfclave_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void START7X2( )
      {
         // Clears the render flags so the next WB7X0 writes the body from the top. With wbLoad
         // false it writes the opening part, and with wbEnd 0 it does not yet close the grid.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The meta description is added only outside SPA requests.
            Form.Meta.addItem("description", "Perfiles", 0) ;
         }
         context.wjLoc = "";
         // nUserReturn and wbErr are reset because EVT7X2 runs no event while nUserReturn is 1 or
         // wbErr is set. Left set, either would swallow the posted event.
         context.nUserReturn = 0;
         wbErr = false;
         // STRUP7X0 runs last, once the flags are in their starting state.
         STRUP7X0( ) ;
      }

      /// <summary>
      /// Runs the server event that the POST names in _EventName: "E" + event name + ".", the
      /// names being those of the page's events (setEventMetadata).
      /// </summary>
      protected void EVT7X2( )
      {
         // Only a POST carries an event; a GET runs no event here.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs once a redirect is pending, once the user has chosen to return
            // (nUserReturn 1, which CANCEL sets), or once an error is flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page buttons, links and events. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName runs nothing.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Parsing uses 1-based substrings: the first character is the event type, the
                  // rest is the name. For "EENTER." the type is "E" and the rest is "ENTER."; a
                  // final "." is then required and dropped, leaving "ENTER". A name with another
                  // type letter or without the final dot runs nothing.
                  sEvtType = StringUtil.Substring( sEvt, 1, 1);
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Substring( sEvt, StringUtil.Len( sEvt), 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Substring( sEvt, 1, StringUtil.Len( sEvt)-1);
                        // Each branch matches one exact name, and a name matching none is ignored.
                        // RFR and LSCR run nothing beyond dynload_actions.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'FICHAFUNCIONAL'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'FichaFuncional' */
                           E147X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DESCCARGOS'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'DescCargos' */
                           E137X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EVALUACIONES'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'CriteriosEvaluacion' */
                           E127X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'OTROSPERMISOS'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'OtrosPermisos' */
                           E117X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VACCION.CLICK") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: Accion.Click */
                           E197X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VGHDESCRIPCION.CLICK") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: Ghdescripcion.Click */
                           E187X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRDLUGTRA_FIRSTPAGE") == 0 )
                        {
                           // The paging events call their subgrdlugtra_ routine before
                           // dynload_actions, so the page change is made before the rest of the
                           // request runs.
                           subgrdlugtra_firstpage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRDLUGTRA_PREVPAGE") == 0 )
                        {
                           subgrdlugtra_previouspage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRDLUGTRA_NEXTPAGE") == 0 )
                        {
                           subgrdlugtra_nextpage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRDLUGTRA_LASTPAGE") == 0 )
                        {
                           subgrdlugtra_lastpage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // Enter runs E157X2 only when no error is flagged. Rfr0gs is cleared
                           // just before its own check, so in that case the handler always runs.
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 /* Execute user event: Enter */
                                 E157X2 ();
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           /* Cancel returns to the caller without saving. */
                           context.nUserReturn = (short)(1);
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           dynload_actions( ) ;
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE7X2( )
      {
         // Rendering stops at once if a redirect is already pending. Rfr0gs is set before Refresh.
         // The form is closed only when the page is wrapped (nGXWrapped 1) and Refresh did not
         // itself start a redirect.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void dyncall( String MethodName )
      {
         /* The page has no dynamic controls, so a dynamic call has nothing to answer. */
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void gxnrGrdlugtra_newrow( )
      {
         // Answers a grid row request. Control names are set for the current row index, rows are
         // written until the index passes nRC_GXsfl_40, and the JSON response collected so far is
         // appended to the output.
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_402( ) ;
         // sendrow_402 advances nGXsfl_40_idx by one for each row it writes. For example, index 3
         // with nRC_GXsfl_40 at 5 writes rows 3, 4 and 5.
         while ( nGXsfl_40_idx <= nRC_GXsfl_40 )
         {
            sendrow_402( ) ;
         }
         AddString( context.getJSONResponse( )) ;
      }

      protected void gxgrGrdlugtra_refresh( int subGrdlugtra_Rows ,
                                            short AV78PrfCorrelativo ,
                                            string AV54GHSinLugTra ,
                                            string AV52GHFicFun ,
                                            string AV42GHDescCargos ,
                                            string AV48GHEvDesep ,
                                            string AV89usuarios ,
                                            string AV120ImpDatos ,
                                            string AV121SustDatos ,
                                            string Gx_mode ,
                                            string AV66MantFuncionarios ,
                                            string AV70Movimientos ,
                                            string AV63Liquidacion ,
                                            string AV23ConfirmaLiq ,
                                            string AV31ElimLiqConf ,
                                            string AV81RestRespaldo ,
                                            string AV21Conceptos ,
                                            string AV71Otrastablas ,
                                            string AV62Informes ,
                                            string AV22Configuracion ,
                                            string AV7Auditoria ,
                                            string AV80ProgExternos ,
                                            string AV33Fichas ,
                                            string AV74PlanillaMovs ,
                                            string AV67Marcas ,
                                            string AV30ElimEmpresa ,
                                            string AV25CopiarEmpresa ,
                                            string AV95VerImporte ,
                                            string AV68MarcasxDia ,
                                            string AV27CronoTurnos ,
                                            string AV26CronoFuncionario ,
                                            string AV60Horarios ,
                                            string AV88Turnos ,
                                            string AV24ControlVista ,
                                            string AV37GenMov ,
                                            string AV35Funcionarios ,
                                            string AV86Tarjetas ,
                                            string AV29EliMar ,
                                            string AV36GenInformes ,
                                            string AV10Cat0 ,
                                            string AV11Cat1 ,
                                            string AV12Cat2 ,
                                            string AV13Cat3 ,
                                            string AV14Cat4 ,
                                            string AV15Cat5 ,
                                            string AV16Cat6 ,
                                            string AV17Cat7 ,
                                            string AV18Cat8 ,
                                            string AV19Cat9 ,
                                            string AV69MovEliMod ,
                                            string AV82Scarh ,
                                            string AV28Dec3100 ,
                                            string AV34Fonasa ,
                                            string AV84Supervisa ,
                                            string AV6AnotLeidas ,
                                            string AV9CambElimTodo ,
                                            string AV61IncConsolidacion ,
                                            string AV112AGHFicFun ,
                                            string AV100AGHDatGenerales ,
                                            string AV105AGHDocumentos ,
                                            string AV111AGHFamiliares ,
                                            string AV106AGHEducacion ,
                                            string AV113AGHLegajo ,
                                            string AV98AGHCargo ,
                                            string AV110AGHF3100 ,
                                            string AV101AGHDatMedicos ,
                                            string AV115AGHTablas ,
                                            string AV114AGHSinLugTra ,
                                            string AV108AGHEvDesep ,
                                            string AV107AGHEvAnalisis ,
                                            string AV109AGHEvTablas ,
                                            string AV102AGHDescCargos ,
                                            string AV103AGHDescripcion ,
                                            string AV99AGHCompetencias ,
                                            string AV104AGHDicCompetencias ,
                                            string AV116AGHTablasDescripcion ,
                                            string AV118AGHImpDatos ,
                                            string AV119AGHSustDatos ,
                                            string AV20Clave )
      {
         // Refreshes the places-of-work grid. Formulas are initialised and the record counter is
         // set back to 0 before RF7X2 runs, so the grid counts from its first record again.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRDLUGTRA_nCurrentRecord = 0;
         RF7X2( ) ;
         /* End function gxgrGrdlugtra_refresh */
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
      }

      protected void send_integrity_hashes( )
      {
         // The mode is sent twice: as the plain hidden field vMODE, and as gxhash_vMODE, a token
         // signed over the mode formatted with "@!". A mode changed in the browser no longer
         // matches its token.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
      }

      protected void clear_multi_value_controls( )
      {
         // Only Ajax requests run dynload_actions and before_start_formulas here; a full request
         // does nothing.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void define_styles( )
      {
         /* The plain HTML stand-in links no theme style sheets. */
      }

      protected void include_jscripts( )
      {
         // The script is included only when the page is not wrapped. The build number goes in its
         // query string, so a new build gives a new script URL and a cached copy is not reused.
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("abmperfiles.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
      }

      protected void SubsflControlProps_402( )
      {
         // Each row's controls get the row's four-digit index as a suffix. For example, row "0007"
         // posts TRAID_0007, TRADESC_0007 and vLUGTRAPERMISO_0007. The names must be rebuilt
         // whenever the index changes, which sendrow_402 does before and after each row.
         edtTraId_Internalname = "TRAID_"+sGXsfl_40_idx;
         edtTraDesc_Internalname = "TRADESC_"+sGXsfl_40_idx;
         chkavLugtrapermiso_Internalname = "vLUGTRAPERMISO_"+sGXsfl_40_idx;
      }

      protected void SubsflControlProps_fel_402( )
      {
         // Same naming as SubsflControlProps_402, but built from sGXsfl_40_fel_idx instead of the
         // index of the row being written.
         edtTraId_Internalname = "TRAID_"+sGXsfl_40_fel_idx;
         edtTraDesc_Internalname = "TRADESC_"+sGXsfl_40_fel_idx;
         chkavLugtrapermiso_Internalname = "vLUGTRAPERMISO_"+sGXsfl_40_fel_idx;
      }

      /// <summary>
      /// Writes one row of the places-of-work grid: the place's id and name (read-only, still
      /// posted) and its permission check box, each named with the row's index so E157X2 reads
      /// them back row by row.
      /// </summary>
      protected void sendrow_402( )
      {
         // WB7X0 is called before every row. On the first row wbLoad is still false, so it writes
         // the body up to the grid header; on later rows it writes nothing unless wbEnd is 40.
         SubsflControlProps_402( ) ;
         WB7X0( ) ;
         // An index beyond the records per page writes no row and leaves the index unchanged.
         if ( nGXsfl_40_idx <= subGrdlugtra_fnc_Recordsperpage( ) )
         {
            GrdlugtraRow = new GXWebRow();
            // Row classes alternate by index parity: with a grid class "Grid", row 2 gets
            // "GridEven" and row 3 gets "GridOdd".
            subGrdlugtra_Linesclass = subGrdlugtra_Class+(((nGXsfl_40_idx%2)==0) ? "Even" : "Odd");
            // gxrow carries the padded row index, the same suffix the row's control names use.
            context.WriteHtmlText( "<tr class=\""+subGrdlugtra_Linesclass+"\" gxrow=\""+sGXsfl_40_idx+"\">") ;
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            ROClassString = "Attribute";
            // The id is shown with picture "ZZ9" (up to three digits, leading zeros blanked), and
            // its value is the number with no separators, trimmed on the left. TraId 7 gives "7".
            GxWebStd.gx_single_line_edit( context, edtTraId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A129TraId), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A129TraId), "ZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTraId_Jsonclick, 0, "Attribute", "", ROClassString, "", "", 1, 0, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 40, 1, -1, 0, true, "", "right", false, "", "HLP_AbmPerfiles.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
            ROClassString = "Attribute";
            // The place name is right-trimmed both as value and as formatted text, so trailing
            // blanks of the stored name never reach the page.
            GxWebStd.gx_single_line_edit( context, edtTraDesc_Internalname, StringUtil.RTrim( A130TraDesc), StringUtil.RTrim( context.localUtil.Format( A130TraDesc, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTraDesc_Jsonclick, 0, "Attribute", "", ROClassString, "", "", 1, 0, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 40, 1, -1, -1, true, "", "left", true, "", "HLP_AbmPerfiles.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\">") ;
            TempTags = "";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            // The permission check box uses AV64LugTraPermiso with checked value "S". Its
            // visibility and enabled state come from the single chkavLugtrapermiso object, so they
            // are the same on every row.
            GxWebStd.gx_checkbox_ctrl( context, chkavLugtrapermiso_Internalname, StringUtil.RTrim( AV64LugTraPermiso), "", "", chkavLugtrapermiso.Visible, chkavLugtrapermiso.Enabled, "S", "", StyleString, ClassString, "", "", TempTags);
            // The row's integrity hashes are written inside its last cell, right after the check
            // box.
            send_integrity_lvl_hashes7X2( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // Besides the HTML, the row is added to GrdlugtraContainer.
            GrdlugtraContainer.AddRow(GrdlugtraRow);
            // The index normally advances by 1. On the last page, moving past the records per page
            // wraps it to 1. With 10 rows per page, index 10 becomes 1 on the last page and 11 on
            // any earlier page.
            nGXsfl_40_idx = ((subGrdlugtra_Islastpage==1)&&(nGXsfl_40_idx+1>subGrdlugtra_fnc_Recordsperpage( )) ? 1 : nGXsfl_40_idx+1);
            // The text index is zero-padded to four digits (11 gives "0011"), and the control
            // names are then rebuilt for it.
            sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
            SubsflControlProps_402( ) ;
         }
         /* End function sendrow_402 */
      }

      /// <summary>
      /// Writes the form body. The first call writes everything up to the grid's rows (the rows
      /// follow from sendrow_402); the call with wbEnd 40, after the last row, closes the grid and
      /// writes the rest.
      /// </summary>
      protected void WB7X0( )
      {
         // In an Ajax request, output is switched off before any of the body is written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only on the first call after START7X2, so the opening part is written
         // once. A wrapped page first gets its headers and the opening form tag.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_7X2( ) ;
         }
         // wbEnd 40 marks that the rows are done. nRC_GXsfl_40 becomes the number of rows sent,
         // because the index points one past the last row: after 10 rows the index is 11, giving
         // 10. wbEnd goes back to 0 so the closing part is written only once.
         if ( wbEnd == 40 )
         {
            wbEnd = 0;
            nRC_GXsfl_40 = (int)(nGXsfl_40_idx-1);
            wb_table1_2_7X2e( ) ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// The body up to the grid rows: messages, key and description, the four tab buttons, the
      /// employee-record permissions, and the start of the places-of-work table.
      /// </summary>
      protected void wb_table1_2_7X2( )
      {
         // Outer layout table. Each section sits in one row of it, and the error message list
         // comes first, above the form.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td></tr>") ;
         /* Key and description */
         context.WriteHtmlText( "<tr><td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Perfil", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The key field's enabled state comes from edtavPrfclave_Enabled, while the description
         // field below is always written enabled.
         GxWebStd.gx_single_line_edit( context, edtavPrfclave_Internalname, StringUtil.RTrim( AV76PrfClave), StringUtil.RTrim( context.localUtil.Format( AV76PrfClave, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavPrfclave_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavPrfclave_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Descripción", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavPrfdesc_Internalname, StringUtil.RTrim( AV79PrfDesc), StringUtil.RTrim( context.localUtil.Format( AV79PrfDesc, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavPrfdesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr>") ;
         /* Tab buttons */
         context.WriteHtmlText( "<tr><td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTabletabs_Internalname, tblTabletabs_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         TempTags = "";
         ClassString = bttBtnfichafuncional_Class;
         // Each tab button takes its class and background colour from its own fields, so setting
         // those fields changes how that one tab shows.
         StyleString = "background-color:"+context.BuildHTMLColor( bttBtnfichafuncional_Backcolor)+";";
         // The event text 'E\'FICHAFUNCIONAL\'.' is what EVT7X2 receives: type E, then the name
         // with its quotes, then the closing dot.
         GxWebStd.gx_button_ctrl( context, bttBtnfichafuncional_Internalname, "", "Ficha funcional", bttBtnfichafuncional_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'FICHAFUNCIONAL\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td><td>") ;
         ClassString = bttBtndesccargos_Class;
         StyleString = "background-color:"+context.BuildHTMLColor( bttBtndesccargos_Backcolor)+";";
         GxWebStd.gx_button_ctrl( context, bttBtndesccargos_Internalname, "", "Descripción de cargos", bttBtndesccargos_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'DESCCARGOS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td><td>") ;
         ClassString = bttBtnevaluaciones_Class;
         StyleString = "background-color:"+context.BuildHTMLColor( bttBtnevaluaciones_Backcolor)+";";
         GxWebStd.gx_button_ctrl( context, bttBtnevaluaciones_Internalname, "", "Evaluaciones", bttBtnevaluaciones_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'EVALUACIONES\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td><td>") ;
         ClassString = bttBtnotrospermisos_Class;
         StyleString = "background-color:"+context.BuildHTMLColor( bttBtnotrospermisos_Backcolor)+";";
         GxWebStd.gx_button_ctrl( context, bttBtnotrospermisos_Internalname, "", "Otros permisos", bttBtnotrospermisos_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'OTROSPERMISOS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr>") ;
         /* Tab 1: employee record (a hidden tab is still in the form, so its values post back) */
         context.WriteHtmlText( "<tr><td>") ;
         sStyleString = "";
         // A tab table whose Visible field is 0 gets display:none; all four tabs follow this rule.
         if ( tblTablefichafuncional_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         GxWebStd.gx_table_start( context, tblTablefichafuncional_Internalname, tblTablefichafuncional_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GxWebStd.gx_checkbox_ctrl( context, chkavGhficfun_Internalname, StringUtil.RTrim( AV52GHFicFun), "", "", 1, 1, "S", "Ficha funcional", StyleString, ClassString, "", "", TempTags);
         context.WriteHtmlText( "</td></tr>") ;
         // Each wb_combo_7X2 call writes one label-and-combo row. The label numbers do not follow
         // display order (Textblock3, 6, 9, 4, ...), so match rows by control name, not by label
         // number.
         wb_combo_7X2( cmbavGhdatgenerales, cmbavGhdatgenerales_Internalname, AV40GHDatGenerales, lblTextblock3_Internalname, "Datos generales") ;
         wb_combo_7X2( cmbavGheducacion, cmbavGheducacion_Internalname, AV46GHEducacion, lblTextblock6_Internalname, "Educación") ;
         wb_combo_7X2( cmbavGhf3100, cmbavGhf3100_Internalname, AV50GHF3100, lblTextblock9_Internalname, "F3100") ;
         wb_combo_7X2( cmbavGhdocumentos, cmbavGhdocumentos_Internalname, AV45GHDocumentos, lblTextblock4_Internalname, "Documentos") ;
         wb_combo_7X2( cmbavGhlegajo, cmbavGhlegajo_Internalname, AV53GHLegajo, lblTextblock7_Internalname, "Legajo") ;
         wb_combo_7X2( cmbavGhdatmedicos, cmbavGhdatmedicos_Internalname, AV41GHDatMedicos, lblTextblock10_Internalname, "Datos médicos") ;
         wb_combo_7X2( cmbavGhfamiliares, cmbavGhfamiliares_Internalname, AV51GHFamiliares, lblTextblock5_Internalname, "Familiares") ;
         wb_combo_7X2( cmbavGhcargo, cmbavGhcargo_Internalname, AV38GHCargo, lblTextblock8_Internalname, "Cargo") ;
         wb_combo_7X2( cmbavGhtablas, cmbavGhtablas_Internalname, AV55GHTablas, lblTextblock11_Internalname, "Tablas") ;
         /* The action combo sets every item above at once (Accion.Click) */
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock19_Internalname, "Acción", "", "", lblTextblock19_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The action combo is written directly rather than through wb_combo_7X2, because its
         // Aplicar button, named with a _CLICK suffix, shares its cell.
         GxWebStd.gx_combobox_ctrl1( context, cmbavAccion, cmbavAccion_Internalname, StringUtil.RTrim( AV96Accion), 1, cmbavAccion_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", cmbavAccion.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_AbmPerfiles.htm");
         GxWebStd.gx_button_ctrl( context, cmbavAccion_Internalname+"_CLICK", "", "Aplicar", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EVACCION.CLICK.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td></tr>") ;
         // Closes the employee-record table. The places-of-work table that follows opens in the
         // same outer cell and stays open until wb_table1_2_7X2e.
         context.WriteHtmlText( "</tbody></table>") ;
         /* Tab 1: access to employees by place of work */
         sStyleString = "";
         if ( tblTableaccesofuncionarios_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         GxWebStd.gx_table_start( context, tblTableaccesofuncionarios_Internalname, tblTableaccesofuncionarios_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GxWebStd.gx_checkbox_ctrl( context, chkavGhsinlugtra_Internalname, StringUtil.RTrim( AV54GHSinLugTra), "", "", 1, 1, "S", "Sin lugar de trabajo", StyleString, ClassString, "", "", TempTags);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Lugares de trabajo", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         sStyleString = "";
         // The grid table and its header row are opened here but not closed. sendrow_402 writes
         // the rows in between, and wb_table1_2_7X2e writes the closing tag.
         GxWebStd.gx_table_start( context, subGrdlugtra_Internalname, subGrdlugtra_Internalname, "", subGrdlugtra_Class, 0, "", "", 1, 2, sStyleString, "", "", 0);
         subGrdlugtra_Linesclass = subGrdlugtra_Class+"Title";
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<th class=\""+subGrdlugtra_Linesclass+"\" style=\""+subGrdlugtra_Titlefont+"\">") ;
         // The three header captions match the three cells of each row: id, place of work,
         // permission.
         context.SendWebValue( "Id") ;
         context.WriteHtmlText( "</th><th class=\""+subGrdlugtra_Linesclass+"\" style=\""+subGrdlugtra_Titlefont+"\">") ;
         context.SendWebValue( "Lugar de trabajo") ;
         context.WriteHtmlText( "</th><th class=\""+subGrdlugtra_Linesclass+"\" style=\""+subGrdlugtra_Titlefont+"\">") ;
         context.SendWebValue( "Permiso") ;
         context.WriteHtmlTextNl( "</th></tr>") ;
      }

      /// <summary>
      /// The body after the grid rows: the grid's paging buttons, the job-description, evaluation
      /// and other-permission tabs, and the confirm and cancel buttons.
      /// </summary>
      protected void wb_table1_2_7X2e( )
      {
         // Closes the grid table left open by wb_table1_2_7X2, then writes the paging buttons
         // under their fixed names.
         context.WriteHtmlText( "</table>") ;
         TempTags = "";
         GxWebStd.gx_button_ctrl( context, "GRDLUGTRA_FIRSTPAGE", "", "|<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRDLUGTRA_FIRSTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         GxWebStd.gx_button_ctrl( context, "GRDLUGTRA_PREVPAGE", "", "<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRDLUGTRA_PREVPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         // Next page is enabled only while GRDLUGTRA_nEOF is 0; the first, previous and last
         // buttons are always enabled.
         GxWebStd.gx_button_ctrl( context, "GRDLUGTRA_NEXTPAGE", "", ">", "", 5, "", "", "", "", 1, ((GRDLUGTRA_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRDLUGTRA_NEXTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         GxWebStd.gx_button_ctrl( context, "GRDLUGTRA_LASTPAGE", "", ">|", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRDLUGTRA_LASTPAGE.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         // Closes the places-of-work table and the outer row that wb_table1_2_7X2 left open.
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr>") ;
         /* Tab 2: job descriptions */
         context.WriteHtmlText( "<tr><td>") ;
         sStyleString = "";
         if ( tblTabledesccargos_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         GxWebStd.gx_table_start( context, tblTabledesccargos_Internalname, tblTabledesccargos_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GxWebStd.gx_checkbox_ctrl( context, chkavGhdesccargos_Internalname, StringUtil.RTrim( AV42GHDescCargos), "", "", 1, 1, "S", "Descripción de cargos", StyleString, ClassString, "", "", TempTags);
         context.WriteHtmlText( "</td></tr>") ;
         wb_combo_7X2( cmbavGhdescripcion, cmbavGhdescripcion_Internalname, AV43GHDescripcion, lblTextblock13_Internalname, "Descripción") ;
         /* A change of the description shows or hides the competencies (Ghdescripcion.Click) */
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The description's Aplicar button takes the combo's Visible value, so it hides together
         // with the combo.
         GxWebStd.gx_button_ctrl( context, cmbavGhdescripcion_Internalname+"_CLICK", "", "Aplicar", "", 5, "", "", "", "", cmbavGhdescripcion.Visible, 1, "standard", "'',false,'EVGHDESCRIPCION.CLICK.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td></tr>") ;
         // This is the combo whose visibility E187X2 switches according to the description
         // permission.
         wb_combo_7X2( cmbavGhcompetencias, cmbavGhcompetencias_Internalname, AV39GHCompetencias, lblTextblock16_Internalname, "Competencias") ;
         wb_combo_7X2( cmbavGhdiccompetencias, cmbavGhdiccompetencias_Internalname, AV44GHDicCompetencias, lblTextblock14_Internalname, "Diccionario de competencias") ;
         wb_combo_7X2( cmbavGhtablasdescripcion, cmbavGhtablasdescripcion_Internalname, AV56GHTablasDescripcion, lblTextblock15_Internalname, "Tablas") ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "</td></tr>") ;
         /* Tab 3: performance evaluation */
         context.WriteHtmlText( "<tr><td>") ;
         sStyleString = "";
         if ( tblTableevaluacion_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         GxWebStd.gx_table_start( context, tblTableevaluacion_Internalname, tblTableevaluacion_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GxWebStd.gx_checkbox_ctrl( context, chkavGhevdesep_Internalname, StringUtil.RTrim( AV48GHEvDesep), "", "", 1, 1, "S", "Evaluación de desempeño", StyleString, ClassString, "", "", TempTags);
         context.WriteHtmlText( "</td></tr>") ;
         wb_combo_7X2( cmbavGhevanalisis, cmbavGhevanalisis_Internalname, AV47GHEvAnalisis, lblTextblock17_Internalname, "Análisis") ;
         wb_combo_7X2( cmbavGhevtablas, cmbavGhevtablas_Internalname, AV49GHEvTablas, lblTextblock18_Internalname, "Tablas") ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "</td></tr>") ;
         /* Tab 4: other permissions */
         context.WriteHtmlText( "<tr><td>") ;
         sStyleString = "";
         if ( tblTableotrospermisos_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         GxWebStd.gx_table_start( context, tblTableotrospermisos_Internalname, tblTableotrospermisos_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         ClassString = "AttributeCheckBox";
         StyleString = "";
         // The other-permissions tab holds only three check boxes, each with checked value "S",
         // and no combos.
         GxWebStd.gx_checkbox_ctrl( context, chkavUsuarios_Internalname, StringUtil.RTrim( AV89usuarios), "", "", 1, 1, "S", "Tabla de usuarios", StyleString, ClassString, "", "", TempTags);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, chkavImpdatos_Internalname, StringUtil.RTrim( AV120ImpDatos), "", "", 1, 1, "S", "Permite agregar mediante importación de datos", StyleString, ClassString, "", "", TempTags);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, chkavSustdatos_Internalname, StringUtil.RTrim( AV121SustDatos), "", "", 1, 1, "S", "Permite sustituir mediante importación de datos", StyleString, ClassString, "", "", TempTags);
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr>") ;
         /* Confirm and cancel */
         context.WriteHtmlText( "<tr><td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirm posts EENTER., which runs the ENTER branch of EVT7X2. Cancel posts ECANCEL.,
         // which there only sets nUserReturn to 1.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter3_Internalname, "", "Confirmar", bttBtn_enter3_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td><td>") ;
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel3_Internalname, "", "Cancelar", bttBtn_cancel3_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'',true,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
      }

      /// <summary>One labelled combo row of a permission table.</summary>
      protected void wb_combo_7X2( GXCombobox cmbControl ,
                                   string sCtrlName ,
                                   string sValue ,
                                   string sLabelName ,
                                   string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         // The label takes the combo's Visible value, so hiding a combo also hides its caption.
         // The value is right-trimmed before it is handed to the combo.
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", cmbControl.Visible, 1, 0, 0, "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbControl, sCtrlName, StringUtil.RTrim( sValue), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", cmbControl.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_AbmPerfiles.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// The action combo sets the employee-record items all at once: "S" (no permission) clears
      /// them, "C" gives consult, "M" gives modify.
      /// </summary>
      protected void E197X2( )
      {
         /* Accion_Click Routine */
         returnInSub = false;
         // Any other action value, blank included, changes nothing. returnInSub is checked after
         // each subroutine, so a subroutine that sets it ends the handler there.
         if ( StringUtil.StrCmp(AV96Accion, "S") == 0 )
         {
            /* Execute user subroutine: 'LIMPIARACCESOS' */
            S212 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV96Accion, "C") == 0 )
         {
            /* Execute user subroutine: 'ACCESOSREALESX' */
            S222 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV96Accion, "M") == 0 )
         {
            /* Execute user subroutine: 'ACCESOSRELATIVOSMODIFICAR' */
            S232 ();
            if (returnInSub) return;
         }
      }

      /// <summary>The competencies combo shows only while the description permission is not "N".</summary>
      protected void E187X2( )
      {
         /* Ghdescripcion_Click Routine */
         returnInSub = false;
         // Visible is first set to 1 and changed to 0 only for "N", so any other value, blank
         // included, shows the competencies. Each AssignProp sends the current state to the
         // client.
         cmbavGhcompetencias.Visible = 1;
         AssignProp("", false, cmbavGhcompetencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhcompetencias.Visible), 5, 0), true);
         if ( StringUtil.StrCmp(AV43GHDescripcion, "N") == 0 )
         {
            cmbavGhcompetencias.Visible = 0;
            AssignProp("", false, cmbavGhcompetencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGhcompetencias.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Audits the creation of a profile. pencriptar, called with 20 and "D", writes the key into
      /// AV117TextoAudita, which becomes "Agrega perfil &lt;key&gt;" and is logged by auditoria
      /// under code 25.
      /// </summary>
      protected void S192( )
      {
         /* 'INSERTANUEVOPERFIL' Routine */
         returnInSub = false;
         // ENTER has encrypted AV76PrfClave: the key as typed is audited.
         new pencriptar(context ).execute(  AV76PrfClave,  20,  "D", out  AV32Error, out  AV117TextoAudita) ;
         AV117TextoAudita = "Agrega perfil " + StringUtil.Trim( AV117TextoAudita);
         // GXt_int1 is passed by reference, so it is set to 25 right before each call.
         GXt_int1 = 25;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV117TextoAudita) ;
      }

      /// <summary>
      /// Same steps as S192, with the text "Modifica perfil &lt;key&gt;", for a change to an
      /// existing profile.
      /// </summary>
      protected void S202( )
      {
         /* 'UPDATEDEPERFIL' Routine */
         returnInSub = false;
         // ENTER has encrypted AV76PrfClave: the key as typed is audited.
         new pencriptar(context ).execute(  AV76PrfClave,  20,  "D", out  AV32Error, out  AV117TextoAudita) ;
         AV117TextoAudita = "Modifica perfil " + StringUtil.Trim( AV117TextoAudita);
         GXt_int1 = 25;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV117TextoAudita) ;
      }

   }

}
