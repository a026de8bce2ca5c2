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
   /// The pieces of the objective results page that its other files call and that no part holds:
   /// the start (ExecuteStartEvent, START8Q2), the event dispatch (EVT8Q2), the form (RenderHtml*,
   /// WB8Q0) with the evaluation's data, the date and texts of the form and the objectives' grid,
   /// each objective's row (sendrow_1322: name, description, scale with its grades, weighting,
   /// compliance, result, observations), the state kept for the next post (SendCloseFormHiddens)
   /// and the names of the scale grid's cells. The form is plain HTML: every control posts under its
   /// internal name and a button posts its event in _EventName ("E" + event + ".").
   /// </summary>
   public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override short ExecuteStartEvent( )
      {
         PA8Q2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START8Q2( ) ;
         }
         return gxajaxcallmode ;
      }

      protected void START8Q2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Resultado de evaluación por objetivos", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP8Q0( ) ;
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
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("resulevalobj.aspx") + "?" + context.GetRequestQueryString( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
            WE8Q2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Runs the posted event with the page's output off: the page is drawn once, after it, from
      /// the form body (WE8Q2), as a full post has no place for an event's Ajax answer.
      /// </summary>
      public override void DispatchEvents( )
      {
         disableOutput();
         EVT8Q2( ) ;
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

      public override String GetSelfLink( )
      {
         return formatLink("resulevalobj.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "ResulEvalObj" ;
      }

      public override String GetPgmdesc( )
      {
         return "Resultado de evaluación por objetivos" ;
      }

      /// <summary>
      /// Reads each objective's posted compliance and observations (CTLEVOBCUMP_nnnn,
      /// CTLEVOBOBS_nnnn) into its item; a changed compliance runs the cell's change event
      /// (E148Q2, the result), as the client runs it when the cell is left. Then the event that the
      /// post names in _EventName: Enter (save) or 'CANCELAR'.
      /// </summary>
      protected void EVT8Q2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         nGXsfl_132_idx = 1;
         while ( nGXsfl_132_idx <= AV57SDTEvObjRes.Count )
         {
            sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
            SubsflControlProps_1322( ) ;
            AV58SDTEvObjResItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(nGXsfl_132_idx));
            if ( edtavCtlevobcump_Enabled != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( edtavCtlevobcump_Internalname))) )
            {
               short cump = (short)(context.localUtil.CToN( cgiGet( edtavCtlevobcump_Internalname), ",", "."));
               if ( cump != AV58SDTEvObjResItem.gxTpr_Evobcump )
               {
                  AV58SDTEvObjResItem.gxTpr_Evobcump = cump;
                  E148Q2 ();
               }
            }
            if ( edtavCtlevobobs_Enabled != 0 && context.HttpContext.Request.Form[edtavCtlevobobs_Internalname] != null )
            {
               ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(nGXsfl_132_idx)).gxTpr_Evobobs = cgiGet( edtavCtlevobobs_Internalname);
            }
            nGXsfl_132_idx = (int)(nGXsfl_132_idx+1);
         }
         nGXsfl_132_idx = 0;
         if ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
         {
            context.wbHandled = 1;
            /* Execute user event: Enter */
            E118Q2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "E'CANCELAR'.") == 0 )
         {
            context.wbHandled = 1;
            E128Q2 ();
         }
      }

      /// <summary>
      /// The form body: before the grid's rows, the title, the messages, the evaluation's data (read
      /// only; they post back unchanged, see the hash of STRUP8Q0) and the form's date and texts,
      /// then the grid's table; after its rows (wbEnd 132), the buttons.
      /// </summary>
      protected void WB8Q0( )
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
            context.WriteHtmlText( "<h2>") ;
            context.SendWebValue( "Resultado de evaluación por objetivos") ;
            context.WriteHtmlText( "</h2>") ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
            wb_edit_8Q2( "Evaluación", edtavEvnom_Internalname, AV21EvNom, 0) ;
            wb_edit_8Q2( "Descripción", edtavEvdesc_Internalname, AV10EvDesc, 0) ;
            wb_edit_8Q2( "Período evaluado desde", edtavEvfecini_Internalname, context.localUtil.Format(AV13EvFecIni, "99/99/99"), 0) ;
            wb_edit_8Q2( "hasta", edtavEvfecfin_Internalname, context.localUtil.Format(AV12EvFecFin, "99/99/99"), 0) ;
            wb_edit_8Q2( "Ingreso desde", edtavEvingini_Internalname, context.localUtil.Format(AV19EvIngIni, "99/99/99"), 0) ;
            wb_edit_8Q2( "Ingreso hasta", edtavEvingfin_Internalname, context.localUtil.Format(AV18EvIngFin, "99/99/99"), 0) ;
            wb_edit_8Q2( "Autoevaluación desde", edtavEvautedfecing_Internalname, context.localUtil.Format(AV72EvAutEDFecIng, "99/99/99"), 0) ;
            wb_edit_8Q2( "Autoevaluación hasta", edtavEvautehfecing_Internalname, context.localUtil.Format(AV73EvAutEHFecIng, "99/99/99"), 0) ;
            wb_edit_8Q2( "Evaluado", edtavEvofunapenom_Internalname, AV24EvOFunApeNom, 0) ;
            wb_edit_8Q2( "Cargo", edtavEvocardesc1_Internalname, AV22EvOCarDesc1, 0) ;
            wb_edit_8Q2( "Evaluador", edtavEvrfunapenom_Internalname, AV28EvRFunApeNom, 0) ;
            if ( edtavEvcfunapenom_Visible != 0 )
            {
               wb_edit_8Q2( "Coevaluador", edtavEvcfunapenom_Internalname, AV78EVCFunApeNom, 0) ;
            }
            wb_edit_8Q2( "Puntaje", edtavPuntaje_Internalname, AV83Puntaje, 0) ;
            wb_edit_8Q2( "Fecha de evaluación", edtavEvfec_Internalname, context.localUtil.Format(AV11EvFec, "99/99/99"), edtavEvfec_Enabled) ;
            wb_text_8Q2( "Observaciones del evaluador", edtavEvrobs_Internalname, AV30EvRObs, edtavEvrobs_Visible, edtavEvrobs_Enabled) ;
            wb_text_8Q2( "Observaciones del evaluado", edtavEvoobs_Internalname, AV26EvOObs, edtavEvoobs_Visible, edtavEvoobs_Enabled) ;
            wb_text_8Q2( "Puntos fuertes", edtavEvpuntfuertes_Internalname, AV41EvPuntFuertes, edtavEvpuntfuertes_Visible, edtavEvpuntfuertes_Enabled) ;
            wb_text_8Q2( "Puntos a mejorar", edtavEvpuntdebiles_Internalname, AV40EvPuntDebiles, edtavEvpuntdebiles_Visible, edtavEvpuntdebiles_Enabled) ;
            wb_text_8Q2( "Juicio global", edtavEvjuiglobal_Internalname, AV77EvJuiGlobal, edtavEvjuiglobal_Visible, edtavEvjuiglobal_Enabled) ;
            context.WriteHtmlText( "</tbody></table>") ;
            context.WriteHtmlText( "<table id=\"GRID\" class=\"Grid\"><tr><th>Objetivo</th><th>Descripción</th><th>Escala</th><th>Ponderación</th><th>Cumplimiento %</th><th>Resultado</th><th>Observaciones</th></tr>") ;
         }
         if ( wbEnd == 132 )
         {
            wbEnd = 0;
            nRC_GXsfl_132 = (int)(nGXsfl_132_idx-1);
            context.WriteHtmlText( "</table>") ;
            if ( tblTblbotones_Visible != 0 )
            {
               GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", bttBtnenter_Visible, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "");
               GxWebStd.gx_button_ctrl( context, "BTNCANCELAR", "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "");
            }
         }
         wbLoad = true;
      }

      /// <summary>A labelled single line edit of the form (enabled 0: read only, still posted).</summary>
      protected void wb_edit_8Q2( string sCaption ,
                                  string sName ,
                                  string sValue ,
                                  int nEnabled )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+sName, sCaption, "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, sName, StringUtil.RTrim( sValue), StringUtil.RTrim( sValue), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>A labelled multi-line text of the form, when it is visible.</summary>
      protected void wb_text_8Q2( string sCaption ,
                                  string sName ,
                                  string sValue ,
                                  int nVisible ,
                                  int nEnabled )
      {
         if ( nVisible == 0 )
         {
            return  ;
         }
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+sName, sCaption, "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_html_textarea( context, sName, sValue, 1, nEnabled, 60, 3, 0, "", "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// One objective's row (the item AV92GXV1 of the list): its name, description, scale (name and
      /// grades: from, to and text), weighting, compliance (the cell posted as CTLEVOBCUMP_nnnn),
      /// result and observations (CTLEVOBOBS_nnnn).
      /// </summary>
      protected void sendrow_1322( )
      {
         SubsflControlProps_1322( ) ;
         WB8Q0( ) ;
         AV58SDTEvObjResItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV57SDTEvObjRes.Item(AV92GXV1));
         GridRow = GXWebRow.GetNew(context,GridContainer);
         context.WriteHtmlText( "<tr gxrow=\""+sGXsfl_132_idx+"\">") ;
         wb_cell_8Q2( edtavCtlevobdesc1_Internalname, AV58SDTEvObjResItem.gxTpr_Evobnom, 0) ;
         wb_cell_8Q2( edtavCtlevobdesc_Internalname, AV58SDTEvObjResItem.gxTpr_Evobdesc, 0) ;
         context.WriteHtmlText( "<td>") ;
         context.SendWebValue( AV58SDTEvObjResItem.gxTpr_Esconom) ;
         AV96GXV5 = 1;
         while ( AV96GXV5 <= AV58SDTEvObjResItem.gxTpr_Escalas.Count )
         {
            AV60EscalaItem = ((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)AV58SDTEvObjResItem.gxTpr_Escalas.Item(AV96GXV5));
            context.WriteHtmlText( "<br/>") ;
            context.SendWebValue( StringUtil.Trim( StringUtil.Str( (decimal)(AV60EscalaItem.gxTpr_Escovpord), 3, 0))+" "+AV61guion+" "+StringUtil.Trim( StringUtil.Str( (decimal)(AV60EscalaItem.gxTpr_Escovporh), 3, 0))+" "+AV60EscalaItem.gxTpr_Escovacl) ;
            AV96GXV5 = (int)(AV96GXV5+1);
         }
         context.WriteHtmlText( "</td>") ;
         wb_cell_8Q2( "CTLEVOBPOND_"+sGXsfl_132_idx, StringUtil.LTrimStr( (decimal)(AV58SDTEvObjResItem.gxTpr_Evobpond), 3, 0), 0) ;
         wb_cell_8Q2( edtavCtlevobcump_Internalname, StringUtil.LTrimStr( (decimal)(AV58SDTEvObjResItem.gxTpr_Evobcump), 3, 0), edtavCtlevobcump_Enabled) ;
         wb_cell_8Q2( "CTLEVOBRES_"+sGXsfl_132_idx, StringUtil.LTrimStr( (decimal)(AV58SDTEvObjResItem.gxTpr_Evobres), 3, 0), 0) ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_html_textarea( context, edtavCtlevobobs_Internalname, AV58SDTEvObjResItem.gxTpr_Evobobs, 1, edtavCtlevobobs_Enabled, 40, 2, 0, "", "Attribute");
         context.WriteHtmlText( "</td>") ;
         GridContainer.AddRow(GridRow);
         nGXsfl_132_idx = (int)(nGXsfl_132_idx+1);
         sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
         SubsflControlProps_1322( ) ;
      }

      protected void wb_cell_8Q2( string sName ,
                                  string sValue ,
                                  int nEnabled )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_single_line_edit( context, sName, StringUtil.RTrim( sValue), StringUtil.RTrim( sValue), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", 20, "chr", 1, "row", 100, 0, 0, 132, 1, -1, -1, true, "", "left", true, "", "");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// What the next post reads back: the keys and the hash of the read-only values (as
      /// gxgrGrid_refresh makes it), the objectives (the SDT that STRUP8Q0 reads) and the rows.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_lvl_hashes8Q2( ) ;
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtevobjres", AV57SDTEvObjRes);
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_132", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_132), 8, 0, ",", "")));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshResulEvalObj");
         forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV21EvNom, "")));
         forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV10EvDesc, "")));
         forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
         forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
         forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV19EvIngIni, "99/99/99"));
         forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV18EvIngFin, "99/99/99"));
         forbiddenHiddens.Add("EvAutEDFecIng", context.localUtil.Format(AV72EvAutEDFecIng, "99/99/99"));
         forbiddenHiddens.Add("EvAutEHFecIng", context.localUtil.Format(AV73EvAutEHFecIng, "99/99/99"));
         hsh = GetEncryptedHash( forbiddenHiddens.ToString(), GXKey);
         GxWebStd.gx_hidden_field( context, "hsh", hsh);
      }

      protected void send_integrity_footer_hashes( )
      {
      }

      /// <summary>The names of the cells of a scale's row (its grid, GRIDESCALAS, is not drawn: sendrow_1322 lists the grades).</summary>
      protected void SubsflControlProps_1675( )
      {
         edtavCtlescovid_Internalname = "CTLESCOVID_"+sGXsfl_167_idx;
         edtavCtlescovpord_Internalname = "CTLESCOVPORD_"+sGXsfl_167_idx;
         edtavGuion_Internalname = "vGUION_"+sGXsfl_167_idx;
         edtavCtlescovporh_Internalname = "CTLESCOVPORH_"+sGXsfl_167_idx;
         edtavCtlescovacl_Internalname = "CTLESCOVACL_"+sGXsfl_167_idx;
      }

      protected void SubsflControlProps_fel_1675( )
      {
         edtavCtlescovid_Internalname = "CTLESCOVID_"+sGXsfl_167_fel_idx;
         edtavCtlescovpord_Internalname = "CTLESCOVPORD_"+sGXsfl_167_fel_idx;
         edtavGuion_Internalname = "vGUION_"+sGXsfl_167_fel_idx;
         edtavCtlescovporh_Internalname = "CTLESCOVPORH_"+sGXsfl_167_fel_idx;
         edtavCtlescovacl_Internalname = "CTLESCOVACL_"+sGXsfl_167_fel_idx;
      }

   }
}
