/*
 * Runs the employee work-data component either as a stand-alone request (webExecute) or inside a
 * host page that prepares it, then starts or processes it, then draws it. Each entry point first
 * rebuilds the control prefix and the employee id, since every control name and hidden field
 * depends on both. The body is written by a chain of table writers that leave their cells open; a
 * later end writer closes them once the grid's rows are out, signalled by wbEnd. The row writers
 * share the current row index and rename the per-row controls for it before and after each row, so
 * writing order matters.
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
   /// The pieces of the employee's work data that its other files call and that no part holds: the
   /// component calls of the page that holds it (ficfuncional, prefix W0095: prepare, process,
   /// start, draw), the form's head, the body around the two grids (the schedule, place, place of
   /// payment and group of the employee; the positions, written row by row by sendrow_422; the
   /// additional attributes of the positions; the hidden values) and the hash of the values that
   /// the form must post back unchanged. Every grid is plain HTML: a row's image posts its event in
   /// _EventName (prefix + "E'MODIFICAR'." + row), so a browser POST runs the event.
   /// </summary>
   public partial class fundatoslaborables
   {
      public override void webExecute( )
      {
         // Objects are created and initialized only on the first call; later calls on the same
         // instance reuse them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // PA2Q2 runs before the error check, so a web error it raises stops WS2Q2 from running.
         PA2Q2( ) ;
         if ( GxWebError == 0 )
         {
            WS2Q2( ) ;
            if ( nDynComponent == 0 )
            {
               // Reached after the request has been processed whenever nDynComponent is zero, so a
               // direct run without the dynamic-component flag ends in this exception.
               throw new System.Net.WebException("WebComponent is not allowed to run");
            }
         }
         cleanup();
      }

      public override void componentbind( Object[] obj )
      {
         // Only when no URL has been created is the control name taken from the first bound value;
         // otherwise the value already held stays.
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
         // The full prefix is the host prefix followed by the grid-row prefix; every hidden field
         // read next is looked up under it.
         sPrefix = sPPrefix + sPSFPrefix;
         PA2Q2( ) ;
         // Restoring state re-reads the employee id from the posted hidden fields written by
         // WCParametersSet.
         WCParametersGet( ) ;
      }

      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         // The component is registered under its full prefix, so two instances on one page are
         // kept apart by their prefixes.
         AddComponentObject(sPrefix, "fundatoslaborables", GetJustCreated());
         // Full property initialization happens only before the first start of a component that is
         // not dynamic; otherwise only defaults and web controls are reset.
         if ( (0==nDoneStart) && (0==nDynComponent) )
         {
            initialize_properties( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA2Q2( ) ;
         // On a postback of an existing component, before the global start, the id comes from the
         // posted form; in every other case it comes from the third bound value and is published
         // as trimmed text of up to 9 digits.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            A81FunId = Convert.ToInt32(getParm(obj,2));
            AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
         }
         // The previously posted id is compared with the current one: if the form posted 12 but
         // the host now passes 15, the component is treated as just created, so it reloads for the
         // new employee.
         wcpOA81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA81FunId"), ",", "."));
         if ( ! GetJustCreated( ) && ( A81FunId != wcpOA81FunId ) )
         {
            setjustcreated();
         }
         // The stored copy is brought up to date so that the next draw writes the current id.
         wcpOA81FunId = A81FunId;
      }

      protected void WCParametersGet( )
      {
         /* Read Component Server Memo Parameters. */
         sCtrlA81FunId = cgiGet( sPrefix+"A81FunId_CTRL");
         // When the host named a control, its posted value is the id; only when the name is empty
         // is the component's own PARM field used.
         if ( StringUtil.Len( sCtrlA81FunId) > 0 )
         {
            A81FunId = (int)(context.localUtil.CToN( cgiGet( sCtrlA81FunId), ",", "."));
            AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
         }
         else
         {
            // This branch does not call AssignAttri, so the id read here is not pushed back to the
            // client.
            A81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A81FunId_PARM"), ",", "."));
         }
      }

      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         // The page's message list is swapped for the component's own list during processing and
         // restored afterwards, so messages raised by the event stay with this component.
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         initialize_properties( ) ;
         nDraw = 0;
         PA2Q2( ) ;
         // The event name must be set before WS2Q2 runs so that it can be dispatched there.
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS2Q2( ) ;
         // In full Ajax mode the component is drawn at once instead of waiting for a separate draw
         // call.
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      public override void componentstart( )
      {
         // Start runs at most once; componentdraw also starts the component itself if the host
         // never called componentstart.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         // nDraw is 1 here and 0 in componentprocess, which separates a start from event
         // processing for WS2Q2.
         nDraw = 1;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         WS2Q2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      protected void WCParametersSet( )
      {
         // The id is written as plain digits with no thousands separator, so WCParametersGet can
         // read it back unchanged; for example 1234 is written as "1234".
         GxWebStd.gx_hidden_field( context, sPrefix+"A81FunId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         // The control name is only written when it is not blank, which makes WCParametersGet fall
         // back to the PARM field on the next post.
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA81FunId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A81FunId_CTRL", StringUtil.RTrim( sCtrlA81FunId));
         }
      }

      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         // WCParametersSet has to run before WE2Q2 closes the output, so that the hidden id fields
         // are part of this component's form.
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         WCParametersSet( ) ;
         WE2Q2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         // The cache token is added as a query string, so a new token makes browsers fetch the
         // theme's style sheet again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("fundatoslaborables.js", "?2023111311261719", false, true);
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<div") ;
         // An empty form class gives "gxwebcomponent-body Form-fx"; a class such as "Main" gives
         // "gxwebcomponent-body Main-fx".
         GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
      }

      /// <summary>
      /// The hash of the employee's schedule, place, place of payment and group, which STRUP2Q0
      /// checks when the form comes back (the same values as the grid's refresh sends).
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The hash key is derived from the session cookie decrypted with the server key, so a
         // hash only matches within the same session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt includes the prefix, so each instance of the component on a page hashes
         // differently.
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"FunDatosLaborables");
         // Values are formatted with the same pictures as the edits in wb_table3_5_2Q2 (ZZ9 for
         // codes, upper case for the group), so the values posted back produce the same text when
         // they are hashed again.
         forbiddenHiddens.Add("HorTraId", context.localUtil.Format( (decimal)(AV41HorTraId), "ZZ9"));
         forbiddenHiddens.Add("LocId", context.localUtil.Format( (decimal)(AV39LocId), "ZZ9"));
         forbiddenHiddens.Add("CobId", context.localUtil.Format( (decimal)(AV46CobId), "ZZ9"));
         forbiddenHiddens.Add("GHId", StringUtil.RTrim( context.localUtil.Format( AV44GHId, "@!")));
         // The hash is stored under the prefix plus "hsh"; adding, removing or reformatting a
         // value here must be matched wherever the hash is checked.
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// The body: the messages, the employee's schedule, place, place of payment and group
      /// (TABLE4), then the positions' table (wb_table4_36_2Q2, which writes the grid's header and,
      /// once its rows are sent, its end).
      /// </summary>
      protected void wb_table1_2_2Q2( bool wbgen )
      {
         // With wbgen false no markup is written, but the chain still goes on to wb_table4_36_2Q2
         // so that its end handling still runs.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table3_5_2Q2( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            // The row and cell opened here are deliberately left open: the positions' table is
            // written inside them, and they are only closed in wb_table4_36_2Q2e.
            context.WriteHtmlText( "<td class='Table'>") ;
         }
         wb_table4_36_2Q2( wbgen) ;
      }

      /// <summary>The employee's schedule, place, place of payment and group, each hidden when the employee has none (S122).</summary>
      protected void wb_table3_5_2Q2( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // Each numeric code is passed twice: as plain digits (3 places, no separator) for the
         // posted value, and formatted with ZZ9 for display, so a code of 7 shows as "7".
         wb_header2Q2( lblTbhortraid_Internalname, "Horario", lblTbhortraid_Visible, edtavHortraid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41HorTraId), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV41HorTraId), "ZZ9")), edtavHortraid_Visible, edtavHortraid_Enabled, edtavHortradesc_Internalname, AV42HorTraDesc, edtavHortradesc_Visible, edtavHortradesc_Enabled) ;
         wb_header2Q2( lblTblocid_Internalname, "Local", lblTblocid_Visible, edtavLocid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39LocId), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV39LocId), "ZZ9")), edtavLocid_Visible, edtavLocid_Enabled, edtavLocdesc_Internalname, AV38LocDesc, edtavLocdesc_Visible, edtavLocdesc_Enabled) ;
         wb_header2Q2( lblTbcobid_Internalname, "Lugar de cobro", lblTbcobid_Visible, edtavCobid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46CobId), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV46CobId), "ZZ9")), edtavCobid_Visible, edtavCobid_Enabled, edtavCobdesc_Internalname, AV45CobDesc, edtavCobdesc_Visible, edtavCobdesc_Enabled) ;
         // The group is text, so it is right-trimmed and formatted in upper case rather than
         // converted from a number.
         wb_header2Q2( lblTbghid_Internalname, "Grupo horario", lblTbghid_Visible, edtavGhid_Internalname, StringUtil.RTrim( AV44GHId), StringUtil.RTrim( context.localUtil.Format( AV44GHId, "@!")), edtavGhid_Visible, edtavGhid_Enabled, edtavGhdesc_Internalname, AV43GHDesc, edtavGhdesc_Visible, edtavGhdesc_Enabled) ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>One line of the head: its label, its code and its description (read-only, posted back).</summary>
      protected void wb_header2Q2( string sLabel ,
                                   string sCaption ,
                                   int nLabelVisible ,
                                   string sIdName ,
                                   string sId ,
                                   string sIdFormatted ,
                                   int nIdVisible ,
                                   int nIdEnabled ,
                                   string sDescName ,
                                   string sDesc ,
                                   int nDescVisible ,
                                   int nDescEnabled )
      {
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         // The label's script arguments carry the prefix, so a click on it is routed to this
         // instance of the component.
         GxWebStd.gx_label_ctrl( context, sLabel, sCaption, "", "", "", "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlock", 0, "", nLabelVisible, 1, 0, 0, "HLP_FunDatosLaborables.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td class='Table'>") ;
         // The code edit holds 3 characters and is right-aligned; its visibility and enabled state
         // come from the caller, so S122 can hide a line that has no value.
         GxWebStd.gx_single_line_edit( context, sIdName, sId, sIdFormatted, "", "", "", "", "", "", "", 0, "Attribute", "", "Attribute", "", "", nIdVisible, nIdEnabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FunDatosLaborables.htm");
         // The description holds 50 characters, is left-aligned and is right-trimmed in both its
         // value and its display text.
         GxWebStd.gx_single_line_edit( context, sDescName, StringUtil.RTrim( sDesc), StringUtil.RTrim( sDesc), "", "", "", "", "", "", "", 0, "Attribute", "", "Attribute", "", "", nDescVisible, nDescEnabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunDatosLaborables.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
      }

      /// <summary>
      /// After the positions' grid: the additional attributes of the positions (TBLATADIC, its grid
      /// 69 written row by row by sendrow_696); once its rows are sent, its end, the end of the body
      /// and the hidden values (wb_table1_2_2Q2e).
      /// </summary>
      protected void wb_table4_36_2Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            // This closes the cell and row that wb_table1_2_2Q2 left open around the positions'
            // table, then opens a new row for the additional attributes.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblatadic_Internalname, tblTblatadic_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Atributos adicionales", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"'", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_FunDatosLaborables.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* The grid is written as HTML (wrapped): its header here, its rows by sendrow_696. */
            GridatadicionalesContainer.SetWrapped(nGXWrapped);
            context.WriteHtmlText( "<div id=\""+sPrefix+"GridatadicionalesContainerDivS\" data-gxgridid=\"69\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGridatadicionales_Internalname, subGridatadicionales_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
            subGridatadicionales_Linesclass = subGridatadicionales_Class+"Title";
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            context.WriteHtmlText( "<th align=\"right\"  class=\""+subGridatadicionales_Linesclass+"\""+"  style=\"\""+" >") ;
            context.SendWebValue( "A.L.") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"left\"  class=\""+subGridatadicionales_Linesclass+"\""+"  style=\"\""+" >") ;
            context.SendWebValue( "Atributo") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The value column is given a fixed width of 300 pixels; LTrimStr turns the number
            // into "300", so the attribute reads width=300px.
            context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(300), 4, 0)+"px"+" class=\""+subGridatadicionales_Linesclass+"\""+"  style=\"\""+" >") ;
            context.SendWebValue( "Valor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GridatadicionalesContainer.AddObjectProperty("GridName", "Gridatadicionales");
         }
         // wbEnd is 69 only once the rows of grid 69 have been sent; until then the tables are
         // left open and the end writer runs with nothing to write.
         if ( wbEnd == 69 )
         {
            wbEnd = 0;
            // The index already points at the next free row, so the row count is one less: after
            // five rows the index is 6 and the count is 5.
            nRC_GXsfl_69 = (int)(nGXsfl_69_idx-1);
            // The closings go from the inside out: the grid table and its div, the cell of
            // TBLATADIC, TBLATADIC itself, the cell opened at the start of this method, and
            // finally TABLE1.
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_2Q2e( true) ;
         }
         else
         {
            wb_table1_2_2Q2e( false) ;
         }
      }

      /// <summary>The hidden values that the events read back (OCULTAS: hidden by the Start event).</summary>
      protected void wb_table2_76_2Q2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The whole hidden table gets display:none when its visibility is zero, so its inputs
            // are still posted while staying out of sight.
            if ( tblOcultas_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_hidden_edit2Q2( edtavRespuesta_Internalname, StringUtil.RTrim( AV31respuesta)) ;
            // Numbers are written as plain digits of up to 3 places, so they can be read back with
            // the same conversion.
            wb_hidden_edit2Q2( edtavFunalselec_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56FunAlSelec), 3, 0, ",", ""))) ;
            wb_hidden_edit2Q2( edtavSincro_Internalname, StringUtil.RTrim( AV32Sincro)) ;
            wb_hidden_edit2Q2( edtavHay_Internalname, StringUtil.RTrim( AV29Hay)) ;
            wb_hidden_edit2Q2( edtavFunalp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28FunALP), 3, 0, ",", ""))) ;
            wb_hidden_edit2Q2( edtavArchupload_Internalname, StringUtil.RTrim( AV49ArchUpload)) ;
            wb_hidden_edit2Q2( edtavSelect_Internalname, StringUtil.RTrim( AV54select)) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_76_2Q2e( true) ;
         }
         else
         {
            wb_table2_76_2Q2e( false) ;
         }
      }

      protected void wb_hidden_edit2Q2( string sName ,
                                        string sValue )
      {
         // Each edit is passed as visible and enabled, so its hiding comes only from the style of
         // the enclosing table.
         GxWebStd.gx_single_line_edit( context, sName, sValue, sValue, "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 40, 0, 0, 0, 1, -1, 0, true, "", "left", true, "", "HLP_FunDatosLaborables.htm");
      }

      protected void SubsflControlProps_422( )
      {
         // Every per-row control name is the prefix, the variable name and the four-digit row;
         // with prefix W0095 at row 3 this gives "W0095vFUNAL_0003". The method must run again
         // whenever the row index changes.
         edtavFunal_Internalname = sPrefix+"vFUNAL_"+sGXsfl_42_idx;
         edtavFuncardesc1_Internalname = sPrefix+"vFUNCARDESC1_"+sGXsfl_42_idx;
         edtavAdmobrmenjor_Internalname = sPrefix+"vADMOBRMENJOR_"+sGXsfl_42_idx;
         edtavTradesc_Internalname = sPrefix+"vTRADESC_"+sGXsfl_42_idx;
         edtavAreaidreldesc_Internalname = sPrefix+"vAREAIDRELDESC_"+sGXsfl_42_idx;
         edtavDeptoreldesc_Internalname = sPrefix+"vDEPTORELDESC_"+sGXsfl_42_idx;
         edtavFunfecingreso_Internalname = sPrefix+"vFUNFECINGRESO_"+sGXsfl_42_idx;
         edtavFuncontvto_Internalname = sPrefix+"vFUNCONTVTO_"+sGXsfl_42_idx;
         edtavFunfecbaja_Internalname = sPrefix+"vFUNFECBAJA_"+sGXsfl_42_idx;
         edtavFuncaubaja_Internalname = sPrefix+"vFUNCAUBAJA_"+sGXsfl_42_idx;
         edtavBtnmodificar_Internalname = sPrefix+"vBTNMODIFICAR_"+sGXsfl_42_idx;
         edtavBtncopiar_Internalname = sPrefix+"vBTNCOPIAR_"+sGXsfl_42_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_42_idx;
         edtavBtndocumentos_Internalname = sPrefix+"vBTNDOCUMENTOS_"+sGXsfl_42_idx;
         edtavDeptoidrel_Internalname = sPrefix+"vDEPTOIDREL_"+sGXsfl_42_idx;
         dynavAreaidrel_Internalname = sPrefix+"vAREAIDREL_"+sGXsfl_42_idx;
      }

      /// <summary>
      /// A position's row, in the columns of the grid's header (wb_table4_36_2Q2): its number, the
      /// position (a link to its description), the kind of pay, place of work, area, department, the
      /// dates and cause (each shown when some position has one), the buttons, and the department
      /// and area codes, hidden.
      /// </summary>
      protected void sendrow_422( )
      {
         SubsflControlProps_422( ) ;
         WB2Q0( ) ;
         GridcargosRow = GXWebRow.GetNew(context,GridcargosContainer);
         // With back-color style 3 the rows alternate by the parity of their index (row 1 Odd, row
         // 2 Even); with any other style every row uses the Odd class.
         if ( subGridcargos_Backcolorstyle == 3 )
         {
            subGridcargos_Backstyle = 1;
            if ( ((int)((nGXsfl_42_idx) % (2))) == 0 )
            {
               subGridcargos_Linesclass = subGridcargos_Class+"Even";
            }
            else
            {
               subGridcargos_Linesclass = subGridcargos_Class+"Odd";
            }
         }
         else
         {
            subGridcargos_Backstyle = 0;
            subGridcargos_Linesclass = subGridcargos_Class+"Odd";
         }
         // The gxrow attribute carries the padded row number, which ties the HTML row to its
         // per-row control names.
         context.WriteHtmlText( "<tr "+" class=\""+subGridcargos_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_42_idx+"\">") ;
         ROClassString = "Attribute";
         context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
         GridcargosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFunal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5FunAL), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV5FunAL), "ZZ9")),"","","","","","",edtavFunal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavFunal_Enabled,(short)0,"text","1",(short)28,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
         GridcargosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFuncardesc1_Internalname,StringUtil.RTrim( AV14FunCarDesc1),"","","",edtavFuncardesc1_Link,edtavFuncardesc1_Linktarget,"","",edtavFuncardesc1_Jsonclick,(short)0,edtavFuncardesc1_Class,"",ROClassString,"","",(short)-1,edtavFuncardesc1_Enabled,(short)0,"text","",(short)110,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         // Passing -1 as visibility leaves the cell shown; only columns such as the dates and
         // cause, whose visibility can be 0, are hidden as a whole.
         wb_cell422( edtavAdmobrmenjor_Internalname, StringUtil.RTrim( AV23AdmObrMenJor), StringUtil.RTrim( AV23AdmObrMenJor), -1, edtavAdmobrmenjor_Enabled, "left", 9) ;
         wb_cell422( edtavTradesc_Internalname, StringUtil.RTrim( AV33TraDesc), StringUtil.RTrim( AV33TraDesc), -1, edtavTradesc_Enabled, "left", 30) ;
         wb_cell422( edtavAreaidreldesc_Internalname, StringUtil.RTrim( AV62AreaIdRelDesc), StringUtil.RTrim( AV62AreaIdRelDesc), -1, edtavAreaidreldesc_Enabled, "left", 50) ;
         wb_cell422( edtavDeptoreldesc_Internalname, StringUtil.RTrim( AV63DeptoRelDesc), StringUtil.RTrim( AV63DeptoRelDesc), -1, edtavDeptoreldesc_Enabled, "left", 50) ;
         wb_cell422( edtavFunfecingreso_Internalname, context.localUtil.Format(AV16FunFecingreso, "99/99/99"), context.localUtil.Format( AV16FunFecingreso, "99/99/99"), edtavFunfecingreso_Visible, edtavFunfecingreso_Enabled, "right", 8) ;
         wb_cell422( edtavFuncontvto_Internalname, context.localUtil.Format(AV20FunContVto, "99/99/9999"), context.localUtil.Format( AV20FunContVto, "99/99/9999"), edtavFuncontvto_Visible, edtavFuncontvto_Enabled, "right", 10) ;
         wb_cell422( edtavFunfecbaja_Internalname, context.localUtil.Format(AV15FunFecBaja, "99/99/99"), context.localUtil.Format( AV15FunFecBaja, "99/99/99"), edtavFunfecbaja_Visible, edtavFunfecbaja_Enabled, "right", 8) ;
         wb_cell422( edtavFuncaubaja_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19FunCauBaja), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV19FunCauBaja), "ZZ9")), edtavFuncaubaja_Visible, edtavFuncaubaja_Enabled, "right", 3) ;
         wb_button422( edtavBtnmodificar_Internalname, AV27BtnModificar, AV67Btnmodificar_GXI, AV27BtnModificar_IsBlob, edtavBtnmodificar_Visible, edtavBtnmodificar_Enabled, "Modificar", "'MODIFICAR'", edtavBtnmodificar_Jsonclick) ;
         wb_button422( edtavBtncopiar_Internalname, AV25BtnCopiar, AV69Btncopiar_GXI, AV25BtnCopiar_IsBlob, edtavBtncopiar_Visible, edtavBtncopiar_Enabled, "Copiar", "'COPIAR'", edtavBtncopiar_Jsonclick) ;
         wb_button422( edtavBtneliminar_Internalname, AV26BtnEliminar, AV68Btneliminar_GXI, AV26BtnEliminar_IsBlob, edtavBtneliminar_Visible, edtavBtneliminar_Enabled, "Eliminar", "'ELIMINAR'", edtavBtneliminar_Jsonclick) ;
         wb_button422( edtavBtndocumentos_Internalname, AV50BtnDocumentos, AV70Btndocumentos_GXI, AV50BtnDocumentos_IsBlob, edtavBtndocumentos_Visible, edtavBtndocumentos_Enabled, "Crear documento", "'CREARDOCUMENTO'", edtavBtndocumentos_Jsonclick) ;
         // The department code is passed with visibility 0, so its cell is always written with
         // display:none and its value is still posted with the row.
         wb_cell422( edtavDeptoidrel_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60DeptoIdRel), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV60DeptoIdRel), "ZZZ9")), 0, edtavDeptoidrel_Enabled, "right", 4) ;
         context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         // The area combo box is renamed for each row, so the posted value of each row arrives
         // under its own name.
         GXCCtl = "vAREAIDREL_" + sGXsfl_42_idx;
         dynavAreaidrel.Name = GXCCtl;
         dynavAreaidrel.WebTags = "";
         GridcargosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynavAreaidrel,(string)dynavAreaidrel_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV61AreaIdRel), 4, 0)),(short)1,(string)dynavAreaidrel_Jsonclick,(short)0,(string)"'"+sPrefix+"'"+",false,"+"'"+"'",(string)"int",(string)"",(short)0,dynavAreaidrel.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)0});
         send_integrity_lvl_hashes2Q2( ) ;
         GridcargosContainer.AddRow(GridcargosRow);
         // The index advances by one, except on the last page, where it goes back to 1 once it
         // would pass the records per page; for example with 10 per page, row 10 is followed by
         // row 1.
         nGXsfl_42_idx = ((subGridcargos_Islastpage==1)&&(nGXsfl_42_idx+1>subGridcargos_fnc_Recordsperpage( )) ? 1 : nGXsfl_42_idx+1);
         // The index is padded to four digits (7 becomes "0007"), and the control names are
         // rebuilt from it right away for the next row.
         sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
         SubsflControlProps_422( ) ;
      }

      /// <summary>A read-only cell of a position's row, hidden with its column.</summary>
      protected void wb_cell422( string sName ,
                                 string sValue ,
                                 string sFormatted ,
                                 int nVisible ,
                                 int nEnabled ,
                                 string sAlign ,
                                 int nLength )
      {
         // Only a visibility of exactly 0 hides the cell; -1 and 1 both leave it shown.
         context.WriteHtmlText( "<td valign=\"middle\" align=\""+sAlign+"\" style=\""+((nVisible==0) ? "display:none;" : "")+"\">") ;
         GridcargosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)sName,sValue,sFormatted,"","","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)nVisible,nEnabled,(short)0,"text","",(short)nLength,"chr",(short)1,"row",(short)nLength,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)-1,(bool)true,"",sAlign,(bool)true,""});
      }

      /// <summary>A button of a position's row: its image posts the event with the row's number.</summary>
      protected void wb_button422( string sName ,
                                   string sImage ,
                                   string sImageGXI ,
                                   bool bIsBlob ,
                                   int nVisible ,
                                   int nEnabled ,
                                   string sTooltip ,
                                   string sEvent ,
                                   string sJsonclick )
      {
         context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((nVisible==0) ? "display:none;" : "")+"\">") ;
         // A blank image path (after trimming) falls back to the image's GXI value; otherwise the
         // path is turned into a URL relative to the page.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( sImage)) ? sImageGXI : context.PathToRelativeUrl( sImage));
         // The click argument is the prefix, "E", the event with its quotes escaped and the row,
         // for example W0095E\'MODIFICAR\'.0003. The escaping is needed because the argument is
         // itself inside single quotes in the script call.
         GridcargosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)sName,(string)sImgUrl,(string)"",(string)"",(string)"",(string)context.GetTheme( ),(int)nVisible,(int)nEnabled,(string)"",(string)sTooltip,(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)sJsonclick,(string)"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+StringUtil.StringReplace( sEvent, "'", "\\'")+"."+sGXsfl_42_idx+"'",(string)"",(string)"Image",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)bIsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
      }

   }
}
