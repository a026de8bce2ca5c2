using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The pieces of the recipients' picker that its other files call and that no part holds: the
   /// start (PA9Y2, START9Y2), the event dispatch (EVT9Y2), the form (WB9Y0's table, with the filters,
   /// the grid's titles and end, the count and Confirmar), the grid's refresh (RF9Y2: the Refresh
   /// event, then a row per person of the page), the state kept for the next post
   /// (SendCloseFormHiddens), the departments' list and the two routines that load the list: S132
   /// (the employees) and S142 (the external trainees, CapacExt, for a course that is not internal),
   /// each without those already in the line. The form is plain HTML: every control posts under its
   /// internal name and a button posts its event in _EventName.
   /// </summary>
   public partial class seldestinatarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>The parameters (plan, line, type, internal course, area, department) and the controls' lists.</summary>
      protected void PA9Y2( )
      {
         if ( nDonePA == 0 )
         {
            if ( nGotPars == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               AV5CapaCabId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
               AV6CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
               AV7CapaLinTipo = GetPar( "CapaLinTipo");
               AV8CurInterno = StringUtil.StrToBool( GetPar( "CurInterno"));
               AV16DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
               AV18DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
            }
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START9Y2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Seleccionar Destinatarios", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP9Y0( ) ;
      }

      protected void WS9Y2( )
      {
         START9Y2( ) ;
         EVT9Y2( ) ;
      }

      protected void WE9Y2( )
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

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
            WE9Y2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>Runs the posted event with the page's output off; the page is drawn once, after it (WE9Y2).</summary>
      public override void DispatchEvents( )
      {
         disableOutput();
         EVT9Y2( ) ;
         enableOutput();
         wbLoad = false;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Runs the event that the post names: Enter (adds the marked people to the line), 'RENOVAR'
      /// (loads the list again with the filters), 'LIMPIAR' (clears the filters and loads it),
      /// 'MARCARTODOS' (marks or unmarks every one), a row's GRDCAPACITADOS.ONLINEACTIVATE.nnnn (marks
      /// or unmarks it) or the grid's paging.
      /// </summary>
      protected void EVT9Y2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         context.wbHandled = 1;
         if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
         {
            /* Execute user event: Enter */
            GXEnter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "E'RENOVAR'.") == 0 )
         {
            E119Y2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "E'LIMPIAR'.") == 0 )
         {
            E179Y2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "E'MARCARTODOS'.") == 0 )
         {
            E139Y2 ();
         }
         else if ( sEvt.StartsWith( "EGRDCAPACITADOS.ONLINEACTIVATE.") )
         {
            nGXsfl_61_idx = (int)(NumberUtil.Val( StringUtil.Substring( sEvt, 32, 4), "."));
            sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
            E209Y2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "EGRDCAPACITADOS_PREVPAGE.") == 0 )
         {
            subgrdcapacitados_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "EGRDCAPACITADOS_NEXTPAGE.") == 0 )
         {
            subgrdcapacitados_nextpage( ) ;
         }
         else
         {
            context.wbHandled = 0;
         }
      }

      public void Refresh( )
      {
         RF9Y2( ) ;
      }

      /// <summary>The grid: the Refresh event (E199Y2, which loads the list when asked), then a row per person of the page.</summary>
      protected void RF9Y2( )
      {
         context.Gx_err = 0;
         wbStart = 61;
         nGXsfl_61_idx = 1;
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_612( ) ;
         bGXsfl_61_Refreshing = true;
         GrdcapacitadosContainer.AddObjectProperty("GridName", "Grdcapacitados");
         GrdcapacitadosContainer.AddObjectProperty("Allowselection", subGrdcapacitados_Allowselection);
         GrdcapacitadosContainer.PageSize = subGrdcapacitados_fnc_Recordsperpage( );
         gx_refresh_fired = false;
         E199Y2 ();
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( GRDCAPACITADOS_nFirstRecordOnPage >= AV51SDTCapacitados.Count )
            {
               GRDCAPACITADOS_nFirstRecordOnPage = 0;
            }
            AV58GXV1 = (int)(GRDCAPACITADOS_nFirstRecordOnPage+1);
            while ( ( AV58GXV1 <= AV51SDTCapacitados.Count ) && ( nGXsfl_61_idx <= subGrdcapacitados_fnc_Recordsperpage( ) ) )
            {
               sendrow_612( ) ;
               AV58GXV1 = (int)(AV58GXV1+1);
            }
            GRDCAPACITADOS_nEOF = (short)(((AV58GXV1<=AV51SDTCapacitados.Count) ? 0 : 1));
            wbEnd = 61;
            WB9Y0( ) ;
         }
         bGXsfl_61_Refreshing = false;
      }

      /// <summary>
      /// The form body: before the grid's rows, the title, the messages, the filters (state, type,
      /// pay, area, department, name, person) with Limpiar and Renovar, Marcar todos and the grid's
      /// titles; after them (wbEnd 61), the grid's paging, the count of people marked and Confirmar.
      /// </summary>
      protected void wb_table1_2_9Y2( bool wbgen )
      {
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            context.WriteHtmlText( "<h2>") ;
            context.SendWebValue( Form.Caption) ;
            context.WriteHtmlText( "</h2>") ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<table id=\""+tblTable3_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Funcionarios", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunactegr, cmbavFunactegr_Internalname, StringUtil.RTrim( AV20FunActEgr), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunadmobr, cmbavFunadmobr_Internalname, StringUtil.RTrim( AV22FunAdmObr), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunmenjor, cmbavFunmenjor_Internalname, StringUtil.RTrim( AV28FunMenJor), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Área", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, dynavAreaidrel, dynavAreaidrel_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV9AreaIdRel), 4, 0)), 1, "", 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Departamento", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
            GxWebStd.gx_combobox_ctrl1( context, dynavDeptoidrel, dynavDeptoidrel_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV19DeptoIdRel), 4, 0)), 1, "", 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Nombre comenzando con", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavComenzando_Internalname, StringUtil.RTrim( AV48comenzando), StringUtil.RTrim( AV48comenzando), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Número", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
            GxWebStd.gx_single_line_edit( context, edtavPersona_Internalname, StringUtil.LTrimStr( (decimal)(AV50persona), 10, 0), StringUtil.LTrimStr( (decimal)(AV50persona), 10, 0), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
            GxWebStd.gx_button_ctrl( context, imgImage1_Internalname, "", "Limpiar", "", 5, "Limpiar", "", "", "", 1, 1, "standard", "'',false,'E\\'LIMPIAR\\'.'", "", "", context.GetButtonType( ), "");
            GxWebStd.gx_button_ctrl( context, bttBtnrenovar_Internalname, "", "Renovar", "", 5, "Renovar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'RENOVAR\\'.'", "", "", context.GetButtonType( ), "");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_button_ctrl( context, imgavImgseleccionar_Internalname, "", ((AV46Seleccion==0) ? "Marcar todos" : "Desmarcar todos"), "", 5, "", "", "", "", 1, 1, "standard", "'',false,'E\\'MARCARTODOS\\'.'", "", "", context.GetButtonType( ), "");
            context.WriteHtmlText( "<table id=\""+subGrdcapacitados_Internalname+"\" class=\"Grid\"><tr><th></th><th>Documento</th><th>Nombre</th></tr>") ;
         }
         if ( wbEnd == 61 )
         {
            wbEnd = 0;
            nRC_GXsfl_61 = (int)(nGXsfl_61_idx-1);
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_button_ctrl( context, "GRDCAPACITADOS_PREVPAGE", "", "<", "", 5, "", "", "", "", 1, ((GRDCAPACITADOS_nFirstRecordOnPage>0) ? 1 : 0), "standard", "'',false,'EGRDCAPACITADOS_PREVPAGE.'", "", "", context.GetButtonType( ), "");
            GxWebStd.gx_button_ctrl( context, "GRDCAPACITADOS_NEXTPAGE", "", ">", "", 5, "", "", "", "", 1, ((GRDCAPACITADOS_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRDCAPACITADOS_NEXTPAGE.'", "", "", context.GetButtonType( ), "");
            context.WriteHtmlText( "<p>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Cantidad seleccionados", "", "", "", "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "");
            context.WriteHtmlText( " ") ;
            context.SendWebValue( StringUtil.LTrimStr( (decimal)(AV10CantSeleccionados), 6, 0)) ;
            context.WriteHtmlText( "</p>") ;
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "");
         }
         wbLoad = true;
      }

      /// <summary>
      /// What the next post reads back: the list with its marks (the SDT that STRUP9Y0 reads), the
      /// grid's rows and page and the values of the page's hidden table (the load flag, the marking
      /// state, the filters' previous values, the count).
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCAPACITADOS", AV51SDTCapacitados);
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_61", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_61), 8, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, edtavCantseleccionados_Internalname, StringUtil.LTrimStr( (decimal)(AV10CantSeleccionados), 6, 0));
         GxWebStd.gx_hidden_field( context, edtavFunactegrant_Internalname, AV21FunActEgrAnt);
         GxWebStd.gx_hidden_field( context, edtavFunadmobrant_Internalname, AV23FunAdmObrAnt);
         GxWebStd.gx_hidden_field( context, edtavFunmenjorant_Internalname, AV29FunMenJorAnt);
         GxWebStd.gx_hidden_field( context, edtavCarga_Internalname, AV13Carga);
         GxWebStd.gx_hidden_field( context, edtavSeleccion_Internalname, StringUtil.Str( (decimal)(AV46Seleccion), 1, 0));
      }

      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "GRDCAPACITADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCAPACITADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDCAPACITADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCAPACITADOS_nEOF), 1, 0, ",", "")));
      }

      /// <summary>A row's read-only values are not signed in the plain form.</summary>
      protected void send_integrity_lvl_hashes9Y2( )
      {
      }

      /// <summary>
      /// An event's own refresh of the grid: its Ajax answer, which a full post has no place for. It
      /// is left unwritten: the page draws the grid once, with the rest of the page (WE9Y2).
      /// </summary>
      protected void gxgrGrdcapacitados_refresh( params object[] state )
      {
      }

      protected void gxnrGrdcapacitados_newrow( )
      {
         SubsflControlProps_612( ) ;
      }

      protected void dynload_actions( )
      {
      }

      protected void fix_multi_value_controls( )
      {
         cmbavFunactegr.CurrentValue = StringUtil.RTrim( AV20FunActEgr);
         cmbavFunadmobr.CurrentValue = StringUtil.RTrim( AV22FunAdmObr);
         cmbavFunmenjor.CurrentValue = StringUtil.RTrim( AV28FunMenJor);
      }

      protected int subGrdcapacitados_fnc_Recordcount( )
      {
         return AV51SDTCapacitados.Count ;
      }

      protected int subGrdcapacitados_fnc_Recordsperpage( )
      {
         return (int)(subGrdcapacitados_Rows*1) ;
      }

      /// <summary>The departments of the area chosen (DCDepart), for its combo.</summary>
      protected void GXVvDEPTOIDREL_html9Y2( short AV9AreaIdRel )
      {
         dynavDeptoidrel.removeAllItems();
         /* Using cursor H009Y3 */
         pr_default.execute(1, new Object[] {AV9AreaIdRel});
         while ( (pr_default.getStatus(1) != 101) )
         {
            dynavDeptoidrel.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H009Y3_A1317DCDepId[0]), 4, 0)), H009Y3_A1318DCDepDesc[0], 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      protected void GXDLVvDEPTOIDREL9Y2( short AV9AreaIdRel )
      {
         GXVvDEPTOIDREL_html9Y2( AV9AreaIdRel) ;
         AddString( dynavDeptoidrel.ToJavascriptSource()) ;
      }

      /// <summary>
      /// 'CARGOFUNCIONARIOS': the employees that the filters leave (one row per employee, the first of
      /// their employments), without those already in the line as a person of its type (S152).
      /// </summary>
      protected void S132( )
      {
         returnInSub = false;
         lV49terminando = (String.IsNullOrEmpty(StringUtil.RTrim( AV49terminando)) ? "" : StringUtil.RTrim( AV49terminando)+"%");
         AV27FunId = 0;
         /* Using cursor H009Y7 */
         pr_default.execute(5, new Object[] {AV20FunActEgr, AV22FunAdmObr, AV28FunMenJor, AV9AreaIdRel, AV19DeptoIdRel, AV50persona, lV49terminando});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A84FunApeNom = H009Y7_A84FunApeNom[0];
            A81FunId = H009Y7_A81FunId[0];
            if ( A81FunId != AV27FunId )
            {
               AV27FunId = A81FunId;
               S152 ();
               if ( returnInSub )
               {
                  pr_default.close(5);
                  return;
               }
               if ( StringUtil.StrCmp(AV25FuncionarioVa, "S") == 0 )
               {
                  AV52SDTCapacitadosItem = new SdtSDTCapacitados_SDTCapacitadosItem(context);
                  AV52SDTCapacitadosItem.gxTpr_Documento = A81FunId;
                  AV52SDTCapacitadosItem.gxTpr_Nombre = A84FunApeNom;
                  AV52SDTCapacitadosItem.gxTpr_Marcado = 0;
                  AV51SDTCapacitados.Add(AV52SDTCapacitadosItem, 0);
                  gx_BV61 = true;
               }
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// 'CARGOEXTERNOS': for a course that is not internal, the external trainees (CapacExt) whose
      /// name is like the one typed (and whose document is the number typed, if one is), without those
      /// already in the line (S162).
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         if ( AV8CurInterno )
         {
            return;
         }
         lV49terminando = (String.IsNullOrEmpty(StringUtil.RTrim( AV49terminando)) ? "" : StringUtil.RTrim( AV49terminando)+"%");
         /* Using cursor H009Y9 */
         pr_default.execute(7, new Object[] {lV49terminando});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A1578CapacExtNo = H009Y9_A1578CapacExtNo[0];
            A1577CapacExtDo = H009Y9_A1577CapacExtDo[0];
            AV53CapacExtDo = (long)(NumberUtil.Val( A1577CapacExtDo, "."));
            if ( ( AV50persona == 0 ) || ( AV53CapacExtDo == AV50persona ) )
            {
               S162 ();
               if ( returnInSub )
               {
                  pr_default.close(7);
                  return;
               }
               if ( StringUtil.StrCmp(AV25FuncionarioVa, "S") == 0 )
               {
                  AV52SDTCapacitadosItem = new SdtSDTCapacitados_SDTCapacitadosItem(context);
                  AV52SDTCapacitadosItem.gxTpr_Documento = AV53CapacExtDo;
                  AV52SDTCapacitadosItem.gxTpr_Nombre = A1578CapacExtNo;
                  AV52SDTCapacitadosItem.gxTpr_Marcado = 0;
                  AV51SDTCapacitados.Add(AV52SDTCapacitadosItem, 0);
                  gx_BV61 = true;
               }
            }
            pr_default.readNext(7);
         }
         pr_default.close(7);
      }

   }
}
