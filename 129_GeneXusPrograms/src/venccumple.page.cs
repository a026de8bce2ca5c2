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
   /// The pieces of the birthdays' page that its other files call and that no part holds: the start
   /// (PA7N2, START7N2, WS7N2), the event dispatch (EVT7N2), the form body (WB7N0) around the tables
   /// that its files write (the filters wb_table6_20, the hidden fields wb_table2_69) with the title,
   /// the grid's titles, its paging buttons, the count and the buttons, and the grid's refresh. The
   /// form is plain HTML: every control posts under its internal name and a button posts its event
   /// in _EventName ("E" + event + ".").
   /// </summary>
   public partial class venccumple : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE7N2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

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

      /// <summary>
      /// Runs the posted event. The grid is drawn once, with the rest of the page, from the start
      /// of the form body (WE7N2), after the event.
      /// </summary>
      public override void DispatchEvents( )
      {
         disableOutput();
         EVT7N2( ) ;
         enableOutput();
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
         return formatLink("venccumple.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "VencCumple" ;
      }

      public override String GetPgmdesc( )
      {
         return "Próximos cumpleaños" ;
      }

      protected void PA7N2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START7N2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Próximos cumpleaños", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         wbErr = false;
         STRUP7N0( ) ;
      }

      protected void WS7N2( )
      {
         START7N2( ) ;
         EVT7N2( ) ;
      }

      /// <summary>
      /// Runs the server event that the POST names in _EventName ("E" + event name + "."), when the
      /// posted values had no error (a wrong date or number is reported by STRUP7N0 and runs none).
      /// </summary>
      protected void EVT7N2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page buttons, links and events. */
               sEvt = cgiGet( "_EventName");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Substring( sEvt, 1, 1);
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Substring( sEvt, StringUtil.Len( sEvt), 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Substring( sEvt, 1, StringUtil.Len( sEvt)-1);
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'DoEnviarDatos' */
                           E117N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PREFERENCIAS'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'DoPreferencias' */
                           E127N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ENVIARCORREO'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'DoEnviar' */
                           E137N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ENVIOS ANTERIORES'") == 0 )
                        {
                           dynload_actions( ) ;
                           /* Execute user event: 'DoEnvioSinAviso' */
                           E147N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDVENCDOC_FIRSTPAGE") == 0 )
                        {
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

      protected void WE7N2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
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

      protected void Refresh( )
      {
         RF7N2( ) ;
      }

      /// <summary>The grid's refresh that the client's Ajax call asks for: the list read again.</summary>
      protected void gxgrGridvencdoc_refresh( int subGridvencdoc_Rows ,
                                              bool AV57IncluirFamiliares ,
                                              DateTime AV15DocVtoDesde ,
                                              DateTime AV16DocVtoHasta ,
                                              string AV37ServidorContrasenia ,
                                              string AV34Respuesta ,
                                              short AV35retNEnvio ,
                                              int AV18ECoIdEnvio ,
                                              GXBaseCollection<SdtSDTVencCumple_SDTVencCumpleItem> AV49SDTVencCumple ,
                                              string A118FunActEgr ,
                                              int A81FunId ,
                                              string A84FunApeNom ,
                                              short A1170FunEdad ,
                                              string A535FunEmail ,
                                              DateTime A503FunNacim ,
                                              bool AV60Cumplen18 ,
                                              short A1163FamNacDia ,
                                              short A1164FamNacMes ,
                                              short A1165FamNacAnio ,
                                              short A1161FamId ,
                                              string A1162FamNom ,
                                              string A1169FamPrtDes ,
                                              short A1166FamEdad ,
                                              DateTime Gx_date ,
                                              DateTime AV56FechaCumple ,
                                              string AV61cargaFunFam ,
                                              DateTime AV21FechaNac ,
                                              short AV19Edad ,
                                              int AV24FunId ,
                                              short AV47FamId ,
                                              string AV22FunApeNom ,
                                              short AV48FunEdad ,
                                              string AV53FamNom ,
                                              string AV54FamPrtDes ,
                                              string AV23FunEmail ,
                                              string AV41TraDesc ,
                                              short AV11CantCumple ,
                                              DateTime A151FunFecBaja ,
                                              string A130TraDesc ,
                                              short AV9AlertarA ,
                                              short AV30Orden )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDVENCDOC_nCurrentRecord = 0;
         RF7N2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>A new grid row that the client's Ajax call asks for: the plain HTML stand-in draws the grid with the page.</summary>
      protected void gxnrGridvencdoc_newrow( )
      {
      }

      /// <summary>The grid's cells are output only.</summary>
      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void fix_multi_value_controls( )
      {
         /* The page's only multi-value controls are its two check boxes. */
      }

      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>The grid's state that the next post reads back in STRUP7N0: its rows and its page.</summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_38", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_38), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nEOF), 1, 0, ",", "")));
         send_integrity_lvl_hashes7N2( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Writes the form body. The first call writes everything up to the grid's rows (the rows
      /// follow from sendrow_382); the call with wbEnd 38, after the last row, closes the grid and
      /// writes the rest.
      /// </summary>
      protected void WB7N0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_7N2( true) ;
         }
         if ( wbEnd == 38 )
         {
            wbEnd = 0;
            nRC_GXsfl_38 = (int)(nGXsfl_38_idx-1);
            wb_grid_38_7N2e( ) ;
         }
         wbLoad = true;
      }

      /// <summary>The title and messages, then the filters (wb_table6_20).</summary>
      protected void wb_table3_5_7N2( bool wbgen )
      {
         if ( ! wbgen )
         {
            return  ;
         }
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Próximos cumpleaños", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_VencCumple.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroup1_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">Filtros</legend>") ;
         wb_table6_20_7N2( true) ;
      }

      /// <summary>After the filters: the search button and the grid's titles.</summary>
      protected void wb_table6_20_7N2e( bool wbgen )
      {
         if ( ! wbgen )
         {
            return  ;
         }
         GxWebStd.gx_button_ctrl( context, "BTNREFRESH", "", "Buscar", "", 5, "", "", "", "BtnEnter", 1, 1, "standard", "'',false,'ERFR.'", "", "", context.GetButtonType( ), "HLP_VencCumple.htm");
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, subGridvencdoc_Internalname, subGridvencdoc_Internalname, "", subGridvencdoc_Class, 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr>") ;
         wb_title_7N2( "Id", 1) ;
         wb_title_7N2( "Funcionario", 1) ;
         wb_title_7N2( "Parentesco", edtavCtlfamprtdes_Visible) ;
         wb_title_7N2( "Familiar", edtavCtlfamnom_Visible) ;
         wb_title_7N2( "Cumpleaños", 1) ;
         wb_title_7N2( "Edad", 1) ;
         wb_title_7N2( "Correo-e", 1) ;
         wb_title_7N2( "Lugar de trabajo", 1) ;
         context.WriteHtmlTextNl( "</tr>") ;
      }

      /// <summary>
      /// After the grid rows: its paging buttons, the count with the buttons (send, export,
      /// preferences, earlier sendings), the hidden fields (wb_table2_69) and the main table's end.
      /// </summary>
      protected void wb_grid_38_7N2e( )
      {
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_button_ctrl( context, "GRIDVENCDOC_FIRSTPAGE", "", "|<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDVENCDOC_FIRSTPAGE.'", "", "", context.GetButtonType( ), "HLP_VencCumple.htm");
         GxWebStd.gx_button_ctrl( context, "GRIDVENCDOC_PREVPAGE", "", "<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDVENCDOC_PREVPAGE.'", "", "", context.GetButtonType( ), "HLP_VencCumple.htm");
         GxWebStd.gx_button_ctrl( context, "GRIDVENCDOC_NEXTPAGE", "", ">", "", 5, "", "", "", "", 1, ((GRIDVENCDOC_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRIDVENCDOC_NEXTPAGE.'", "", "", context.GetButtonType( ), "HLP_VencCumple.htm");
         GxWebStd.gx_button_ctrl( context, "GRIDVENCDOC_LASTPAGE", "", ">|", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRIDVENCDOC_LASTPAGE.'", "", "", context.GetButtonType( ), "HLP_VencCumple.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTbcantregistros_Internalname, "Cantidad de cumpleaños", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_VencCumple.htm");
         GxWebStd.gx_single_line_edit( context, edtavCantcumple_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CantCumple), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11CantCumple), "ZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtavCantcumple_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_VencCumple.htm");
         GxWebStd.gx_button_ctrl( context, bttBtnalertas_Internalname, "", "Enviar saludos", "", 5, "", "", "", "SpecialButtons", bttBtnalertas_Visible, 1, "standard", "'',false,'E\\'ENVIARCORREO\\'.'", "", "", context.GetButtonType( ), "HLP_VencCumple.htm");
         GxWebStd.gx_button_ctrl( context, bttBtnexportar_Internalname, "", "Exportar", "", 5, "", "", "", "SpecialButtons", 1, 1, "standard", "'',false,'E\\'EXPORTAR\\'.'", "", "", context.GetButtonType( ), "HLP_VencCumple.htm");
         GxWebStd.gx_button_ctrl( context, bttBtnpref_Internalname, "", "Preferencias", "", 5, "", "", "", "SpecialButtons", bttBtnpref_Visible, 1, "standard", "'',false,'E\\'PREFERENCIAS\\'.'", "", "", context.GetButtonType( ), "HLP_VencCumple.htm");
         GxWebStd.gx_button_ctrl( context, bttBtnenvant_Internalname, "", "Envíos anteriores", "", 5, "", "", "", "SpecialButtons", bttBtnenvant_Visible, 1, "standard", "'',false,'E\\'ENVIOS ANTERIORES\\'.'", "", "", context.GetButtonType( ), "HLP_VencCumple.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         wb_table2_69_7N2( true) ;
      }

      /// <summary>After the hidden fields: the end of the body's table (wb_table3_5_7N2e).</summary>
      protected void wb_table2_69_7N2e( bool wbgen )
      {
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         wb_table3_5_7N2e( wbgen) ;
      }

      protected void wb_table1_2_7N2e( bool wbgen )
      {
         /* Nothing follows the main table in the body. */
      }

      protected void wb_title_7N2( string sTitle ,
                                   int nVisible )
      {
         if ( nVisible == 0 )
         {
            return  ;
         }
         context.WriteHtmlText( "<th class=\""+subGridvencdoc_Class+"Title\">") ;
         context.SendWebValue( sTitle) ;
         context.WriteHtmlText( "</th>") ;
      }

   }

}
