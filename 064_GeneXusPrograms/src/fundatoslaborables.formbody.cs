/*
 * Builds the page or component markup for a labour-data web form ("Datos laborables"). WB2Q0 opens
 * the form on the first drawing pass and delegates table drawing, and the table-end callbacks
 * flush the two grids (Gridcargos and Gridatadicionales) when wbEnd names them.
 * RenderHtmlCloseForm2Q2 then writes the hidden state fields through SendCloseFormHiddens and
 * closes either a full HTML document or a component div. An empty sPrefix selects the top-level
 * page path, and a non-empty one selects the embedded-component path. WS2Q2 runs START2Q2, which
 * resets the drawing flags and runs STRUP2Q0 at most once, before EVT2Q2.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Application;

namespace GeneXus.Programs {
   public partial class fundatoslaborables : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes every value the client must post back as a hidden field named with sPrefix, so two
      /// instances of this component on one page get distinct names. Numbers go through NToC with
      /// zero decimals and are left-trimmed of padding, so a record count of 7 is written as "7".
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_42", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_42), 8, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_69", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_69), 8, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA81FunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA81FunId), 9, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", ""))) ;
         // Dates use DToC with "/" as the separator, so the three date fields share one text
         // format.
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNFECINGR", context.localUtil.DToC( A145FunFecIngr, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNCONTVTO", context.localUtil.DToC( A185FunContVto, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNFECBAJA", context.localUtil.DToC( A151FunFecBaja, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNCAUBAJA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A152FunCauBaja), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A82FunAL), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNCARDESC", StringUtil.RTrim( A126FunCarDesc));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A125FunCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNADMOBR", StringUtil.RTrim( A121FunAdmObr));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNMENJOR", StringUtil.RTrim( A122FunMenJor));
         GxWebStd.gx_hidden_field( context, sPrefix+"TRADESC", StringUtil.RTrim( A130TraDesc));
         GxWebStd.gx_hidden_field( context, sPrefix+"AREAIDREL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1484AreaIdRel), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"AREAIDRELD", StringUtil.RTrim( A1487AreaIdRelD));
         GxWebStd.gx_hidden_field( context, sPrefix+"DEPTOIDREL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1483DeptoIdRel), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"DEPTORELDE", StringUtil.RTrim( A1489DeptoRelDe));
         // An Ajax response assigns the structured value as an attribute of this component, while
         // a full render places it in the hidden structured-data area instead.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV21SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTGLOBAL", AV21SdtGlobal);
         }
         // A signed token computed from the same AV21SdtGlobal value is written beside it under a
         // "gxhash_" name.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV21SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNATABLA", StringUtil.RTrim( A1140FunATabla));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNADESCRI", StringUtil.RTrim( A1135FunADescri));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNAVALOR", StringUtil.RTrim( A1146FunAValor));
         GxWebStd.gx_hidden_field( context, sPrefix+"HAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A586HAL), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"HMOVTIPO", StringUtil.RTrim( A570HMovTipo));
         // Paging state for Gridcargos, first record on the page and the end-of-data flag, travels
         // with the form so the next request continues from the same position.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCARGOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCARGOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCARGOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCARGOS_nEOF), 1, 0, ",", "")));
         // The button visibility flags use "." as the decimal separator, unlike the "," used
         // above; with zero decimals the output text is the same.
         GxWebStd.gx_hidden_field( context, sPrefix+"vBTNMODIFICAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vBTNELIMINAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vBTNCOPIAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtncopiar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vBTNDOCUMENTOS_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtndocumentos_Visible), 5, 0, ".", "")));
      }

      /// <summary>
      /// Closing sequence: hidden fields first, then styles and the security token, then either the
      /// page tail or the component tail depending on sPrefix.
      /// </summary>
      protected void RenderHtmlCloseForm2Q2( )
      {
         SendCloseFormHiddens( ) ;
         // An embedded component that is redrawn by Ajax or SPA emits its own scripts here,
         // because no page-level include_jscripts call runs for it.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest() || context.isSpaRequest() ) )
         {
            componentjscripts();
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         // Top-level page: sends the encryption key, component objects, server commands and state
         // before closing the form, body and html tags.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            // In an SPA request output is suppressed around the closing form tag, so "</form>" is
            // not written to the response.
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // When nGXWrapped is 1 the closing form tag is skipped.
            if ( nGXWrapped != 1 )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
         }
         else
         {
            // Component path: writes its own state and closes only its container div, not the
            // page.
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
      }

      public override string GetPgmname( )
      {
         return "FunDatosLaborables" ;
      }

      public override string GetPgmdesc( )
      {
         return "Datos laborables" ;
      }

      /// <summary>
      /// Drawing entry point. Ajax requests suppress normal HTML output, and the wbLoad flag
      /// decides whether the form is opened and drawn with wbgen true or only revisited with false.
      /// </summary>
      protected void WB2Q0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // An embedded instance records its program name as a hidden field.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "fundatoslaborables.aspx");
            }
            wb_table1_2_2Q2( true) ;
         }
         else
         {
            wb_table1_2_2Q2( false) ;
         }
      }

      /// <summary>
      /// End callback for the outer table; it passes the same wbgen flag to the inner table so both
      /// are drawn in the same mode.
      /// </summary>
      protected void wb_table1_2_2Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table2_76_2Q2( true) ;
         }
         else
         {
            wb_table2_76_2Q2( false) ;
         }
      }

      /// <summary>
      /// End callback for the inner table. The wbgen block is empty, and the work depends on wbEnd,
      /// which carries the id of the grid whose drawing must be closed: 42 for Gridcargos and 69
      /// for Gridatadicionales, matching the nRC_GXsfl suffixes.
      /// </summary>
      protected void wb_table2_76_2Q2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         if ( wbEnd == 42 )
         {
            // Resetting wbEnd stops the same grid from being closed twice if the callback runs
            // again.
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               // A wrapped grid was drawn as an HTML table, so only the table and div tags are
               // closed; otherwise an empty placeholder div is written and the grid data goes out
               // through the Ajax response.
               if ( GridcargosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  // Only Gridcargos sends paging properties with its grid, so the client can page
                  // it.
                  GridcargosContainer.AddObjectProperty("GRIDCARGOS_nEOF", GRIDCARGOS_nEOF);
                  GridcargosContainer.AddObjectProperty("GRIDCARGOS_nFirstRecordOnPage", GRIDCARGOS_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+sPrefix+"GridcargosContainerDiv\" "+sStyleString+">"+"</div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridcargos", GridcargosContainer);
                  if ( this.isAjaxCallMode( ) || context.isSpaRequest() )
                  {
                  }
                  else
                  {
                     // Full grid JavaScript source is embedded only on a plain page render, not in
                     // Ajax-call or SPA mode.
                     GxWebStd.gx_hidden_field( context, sPrefix+"GridcargosContainerData", GridcargosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest() )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GridcargosContainerDataV", GridcargosContainer.GridValuesHidden());
                  }
                  else
                  {
                     // On a plain render the grid values are written as a raw input tag whose
                     // value is enclosed in single quotes.
                     context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridcargosContainerDataV\" value='"+GridcargosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         if ( wbEnd == 69 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GridatadicionalesContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+sPrefix+"GridatadicionalesContainerDiv\" "+sStyleString+">"+"</div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridatadicionales", GridatadicionalesContainer);
                  if ( this.isAjaxCallMode( ) || context.isSpaRequest() )
                  {
                  }
                  else
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GridatadicionalesContainerData", GridatadicionalesContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest() )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GridatadicionalesContainerDataV", GridatadicionalesContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridatadicionalesContainerDataV\" value='"+GridatadicionalesContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // After the first pass wbLoad is true, so a later WB2Q0 call takes its else branch and
         // does not reopen the form.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the drawing flags, sets up request context and runs start-up logic before events
      /// are handled.
      /// </summary>
      protected void START2Q2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            // An embedded component rebuilds GXKey by decrypting the GX_SESSION_ID cookie with the
            // server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
               }
               Form.Meta.addItem("description", "Datos laborables", 0) ;
            }
            // Clears the redirect location and the return and handled flags on the context so the
            // request starts from a clean state.
            context.wjLoc = "" ;
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // The requested event name is read from the "_EventName" form field.
               sXEvt = cgiGet( "_EventName");
               if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
               }
            }
         }
         wbErr = false;
         // STRUP2Q0 runs for a top-level page, or for a component when nDraw is 1, and only while
         // nDoneStart is still 0.
         if ( StringUtil.Len( sPrefix) == 0 || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP2Q0( ) ;
            }
         }
      }

      /// <summary>
      /// Start must run before events, because EVT2Q2 relies on the flags and context that START2Q2
      /// resets.
      /// </summary>
      protected void WS2Q2( )
      {
         START2Q2( ) ;
         EVT2Q2( ) ;
      }
   }
}
