/*
 * Builds and drives a web component that lists the recipients of one line in a paged grid, either
 * as a whole page or embedded in a host page. An empty sPrefix means standalone and a non-empty
 * one means embedded, and nearly every step branches on it. A request runs PA9F2 once to check the
 * encrypted query string and set up controls, then WS9F2 to reset state and dispatch the posted
 * event, WB9F0 to draw the layout tables, and WE9F2 to refresh the grid and close the form. Every
 * outgoing link carries a 6-character checksum and is encrypted with GXKey, which is decrypted
 * from the GX_SESSION_ID cookie. The button handlers open popups or windows and then ask for a
 * component refresh, and S112 fills one row's position, area and department from a cursor.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The pieces of wccapal_d that no file of part 109 holds, written from their callers in the
   /// other files: the request and event cycle (PA/WS/WE/WB), the form's open and close, the grid's
   /// refresh and new row, the tables' ends, the buttons' events ('AGREGAR', 'MODIFICAR',
   /// 'ELIMINAR') and routine S112 (a person's position, area and department).
   /// </summary>
   public partial class wccapal_d : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Name the framework knows this program by. The description below also serves as the page
      /// title and meta description when the component runs standalone.
      /// </summary>
      public override string GetPgmname( )
      {
         return "PlanCapacitacion.WCCapaL_D" ;
      }

      public override string GetPgmdesc( )
      {
         return "WCCapa L_D" ;
      }

      /// <summary>
      /// Standalone, this writes the head (title, optional base href, styles), then opens the body
      /// and the main form. Embedded, it only opens a wrapper div inside the host page, because the
      /// host already owns the head, body and form.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "WCCapa L_D") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "" ;
            // The transparent opacity style is added to the body only when nGXWrapped is 0;
            // otherwise the body style stays empty.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // GXKey comes from decrypting the GX_SESSION_ID cookie with the server key. Every link
            // this class builds is encrypted with it, including the form action on the next lines.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // The action repeats the nine parameters in a fixed order: header id, line id, area,
            // department, line type, internal flag, order state, caller, mode. Numbers are
            // left-trimmed to their widths (10 digits for the ids, 4 for area, department and
            // state), and text is right-trimmed. For example, A1512CapaCabId 42 becomes "42".
            GXEncryptionTmp = "plancapacitacion.wccapal_d.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1521CapaLinArI,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1523CapaLinDep,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV15CapaLinTipo)) + "," + UrlEncode(StringUtil.BoolToStr(AV5CurInterno)) + "," + UrlEncode(StringUtil.LTrimStr(AV18EstadoOrden,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV24Llamador)) + "," + UrlEncode(StringUtil.RTrim(AV20Modo));
            // The query string is the page name plus the parameters plus a 6-character checksum of
            // both, all encrypted with GXKey. PA9F2 undoes exactly this layout on the next
            // request, so changing the order or the checksum length here breaks that check.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("plancapacitacion.wccapal_d.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            // These three hidden fields carry the event name, grid id and row id back on a post.
            // EVT9F2 reads them only when the component is standalone.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            // The embedded wrapper's class joins "gxwebcomponent-body", the form's class (or
            // "Form" when that is empty) and "-fx". For example, Form.Class "Form" gives
            // "gxwebcomponent-body Form-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            toggleJsOutput = isJsOutputEnabled( );
         }
      }

      /// <summary>
      /// Despite its name, this only reloads GXKey from the session cookie and writes no hashes.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the parameters twice: under wcpO names from the wcpO fields, and under their plain
      /// names from the current values. It then adds the button state and the grid paging state.
      /// Every name is prefixed with sPrefix, so each embedded instance's hidden fields have
      /// distinct names.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_20 is the upper bound that gxnrGridcurdoc_newrow loops up to when it sends
         // rows.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_20", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_20), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1512CapaCabId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1517CapaLinId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA1517CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1521CapaLinArI", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA1521CapaLinArI), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1523CapaLinDep", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA1523CapaLinDep), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV15CapaLinTipo", StringUtil.RTrim( wcpOAV15CapaLinTipo));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV5CurInterno", StringUtil.BoolToStr( wcpOAV5CurInterno));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV18EstadoOrden", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV18EstadoOrden), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV24Llamador", StringUtil.RTrim( wcpOAV24Llamador));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV20Modo", StringUtil.RTrim( wcpOAV20Modo));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPACABID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPALINID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1517CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPALINDEP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1523CapaLinDep), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPALINARI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1521CapaLinArI), 4, 0, ",", "")));
         // Caller, answer, refresh flag, internal flag and mode go back with the page. respuesta
         // receives the confirm popup's answer from E179F2, and FlagRefresh is set by E129F2.
         GxWebStd.gx_hidden_field( context, sPrefix+"vLLAMADOR", StringUtil.RTrim( AV24Llamador));
         GxWebStd.gx_hidden_field( context, sPrefix+"vRESPUESTA", StringUtil.RTrim( AV22respuesta));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFLAGREFRESH", StringUtil.RTrim( AV19FlagRefresh));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURINTERNO", StringUtil.BoolToStr( AV5CurInterno));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODO", StringUtil.RTrim( AV20Modo));
         // Paging state: the first record on the page (up to 15 digits) and the end-of-file flag
         // (a single digit).
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCURDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCURDOC_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes what RenderHtmlOpenForm opened. The hidden fields and the security token are
      /// written first, so they still sit inside the form or div. Standalone then closes the form,
      /// includes scripts and ends body and html. Embedded sends its component state and closes the
      /// div.
      /// </summary>
      protected void RenderHtmlCloseForm9F2( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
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
      /// Draws the layout only while wbLoad is false. The table chain ends in wb_table1_2_9F2e,
      /// which sets wbLoad, so a later call in the same cycle passes false down the chain instead
      /// of generating again.
      /// </summary>
      protected void WB9F0( )
      {
         // Ajax requests switch output off before any drawing starts.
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
               // Only an embedded component writes the hidden _CMPPGM field naming its page.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "plancapacitacion.wccapal_d.aspx");
            }
            wb_table1_2_9F2( true) ;
         }
         else
         {
            wb_table1_2_9F2( false) ;
         }
      }

      /// <summary>
      /// Each table method of the chain writes its opening tags and hands on to the next table with
      /// the same wbgen flag. False is passed straight through, so the chain still reaches its end
      /// and sets wbLoad.
      /// </summary>
      protected void wb_table1_2_9F2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table100x100", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\">") ;
            wb_table2_8_9F2( true) ;
         }
         else
         {
            wb_table2_8_9F2( false) ;
         }
      }

      /// <summary>
      /// Closes the cell of the second table and opens the row and cell that hold the third table.
      /// </summary>
      protected void wb_table2_8_9F2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table3_17_9F2( true) ;
         }
         else
         {
            wb_table3_17_9F2( false) ;
         }
      }

      /// <summary>
      /// After the third table it adds one more row holding the message list, then closes the outer
      /// table and ends the chain.
      /// </summary>
      protected void wb_table3_17_9F2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The message list shows context.GX_msglist in its own display mode under the
            // ErrorViewer class, scoped by sPrefix.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_9F2e( true) ;
         }
         else
         {
            wb_table1_2_9F2e( false) ;
         }
      }

      /// <summary>
      /// Ends the table chain by setting wbLoad; START9F2 clears it again at the start of each
      /// request.
      /// </summary>
      protected void wb_table1_2_9F2e( bool wbgen )
      {
         wbLoad = true;
      }

      /// <summary>
      /// Resets the drawing and error flags for a new request. Standalone, it also clears the
      /// redirect, return and handled flags and reads the posted event name. STRUP9F0 runs at most
      /// once, guarded by nDoneStart, and for an embedded component only when nDraw is 1.
      /// </summary>
      protected void START9F2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // An embedded component loads GXKey here as well, before any event can need it.
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("description", "WCCapa L_D", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            sXEvt = cgiGet( "_EventName");
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP9F0( ) ;
            }
         }
      }

      /// <summary>
      /// START9F2 must run first because EVT9F2 tests the wbErr, wbHandled and nDoneStart values it
      /// resets.
      /// </summary>
      protected void WS9F2( )
      {
         START9F2( ) ;
         EVT9F2( ) ;
      }

      /// <summary>Runs a posted event: the component's own ('AGREGAR', 'ASISTENCIAMASIVA', refresh, paging) or a row's ('MODIFICAR', 'ELIMINAR').</summary>
      protected void EVT9F2( )
      {
         sXEvt = cgiGet( "_EventName");
         // Events are handled only on a POST of a component that was not just created. When
         // embedded, the posted event name must also contain this component's prefix, so events
         // meant for the host or for other components are ignored.
         if ( ( StringUtil.Len( sPrefix) == 0 || ( StringUtil.Len( sPrefix) > 0 && StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               // wbHandled at 0 means no handler has consumed the event yet. Every branch below
               // sets it to 1.
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type; only "E" is handled. What follows
                     // either ends in "." for a component event, or in "." plus a 4-digit row
                     // number for a grid row event. For example, "E'AGREGAR'." becomes
                     // "'AGREGAR'", and "E'MODIFICAR'.0003" becomes row 3 with event
                     // "'MODIFICAR'".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.Len( sPrefix) != 0 )
                           {
                              // An embedded component may not have run STRUP9F0 during START9F2,
                              // so it runs it here before handling its event.
                              if ( nDoneStart == 0 )
                              {
                                 STRUP9F0( ) ;
                              }
                           }
                           if ( StringUtil.StrCmp(sEvt, "GRIDCURDOCPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              // The paging direction comes from a separate posted field. Any value
                              // other than FIRST, PREV, NEXT or LAST changes no page.
                              sEvt = cgiGet( sPrefix+"GRIDCURDOCPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridcurdoc_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridcurdoc_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridcurdoc_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridcurdoc_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                           else if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 // Component-level events: only the mass-attendance and add
                                 // buttons are dispatched; other names are consumed without a
                                 // handler.
                                 if ( StringUtil.StrCmp(sEvt, "'ASISTENCIAMASIVA'") == 0 )
                                 {
                                    /* Execute user event: 'ASISTENCIAMASIVA' */
                                    E119F2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                                 {
                                    /* Execute user event: 'AGREGAR' */
                                    E129F2 ();
                                 }
                              }
                           }
                        }
                        else
                        {
                           // The last 4 characters are the row number. For "'MODIFICAR'.0003" that
                           // leaves sEvtType "0003" and sEvt "'MODIFICAR'.".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( StringUtil.Len( sPrefix) != 0 )
                           {
                              if ( nDoneStart == 0 )
                              {
                                 STRUP9F0( ) ;
                              }
                           }
                           // The row number becomes nGXsfl_20_idx, zero-padded again to 4 digits
                           // in sGXsfl_20_idx (3 becomes "0003"). SubsflControlProps_202 then
                           // points the row's control names at that row before its posted values
                           // are read.
                           nGXsfl_20_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
                           SubsflControlProps_202( ) ;
                           // The row's ids are read back into variables. E169F2 passes
                           // AV25CapaIdRCD and AV13CapaLinGen to capali2, and S112 searches by
                           // AV13CapaLinGen.
                           AV25CapaIdRCD = (long)(context.localUtil.CToN( cgiGet( edtavCapaidrcd_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapaidrcd_Internalname, StringUtil.LTrimStr( (decimal)(AV25CapaIdRCD), 10, 0));
                           AV14CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV14CapaLinId), 10, 0));
                           AV9CapaCabid = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CapaCabid), 10, 0));
                           AV13CapaLinGen = (long)(context.localUtil.CToN( cgiGet( edtavCapalingen_Internalname), ",", "."));
                           AssignAttri(sPrefix, false, edtavCapalingen_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaLinGen), 15, 0));
                           AV21NomGen = cgiGet( edtavNomgen_Internalname);
                           AssignAttri(sPrefix, false, edtavNomgen_Internalname, AV21NomGen);
                           // The name's signed token is rewritten under a hidden field suffixed
                           // with the row number, tying the value to that row.
                           GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOMGEN_"+sGXsfl_20_idx, GetSecureSignedToken( sPrefix+sGXsfl_20_idx, StringUtil.RTrim( context.localUtil.Format( AV21NomGen, "")), context));
                           AV6AreaIdRelDesc = cgiGet( edtavAreaidreldesc_Internalname);
                           AV17DeptoRelDesc = cgiGet( edtavDeptoreldesc_Internalname);
                           AV16CarDesc1 = cgiGet( edtavCardesc1_Internalname);
                           // The attendance checkbox and the two button captions are read, so the
                           // handlers see the row as it was posted.
                           AV11CapaLinAsist = StringUtil.StrToBool( cgiGet( chkavCapalinasist_Internalname));
                           AV8BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
                           AV7BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // Row events: Start, Load and Refresh come from the framework,
                                    // and 'MODIFICAR' and 'ELIMINAR' come from the row's buttons.
                                    if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                    {
                                       /* Execute user event: Start */
                                       E139F2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                    {
                                       /* Execute user event: Load */
                                       E149F2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                    {
                                       /* Execute user event: Refresh */
                                       E159F2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                    {
                                       /* Execute user event: 'MODIFICAR' */
                                       E169F2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                    {
                                       /* Execute user event: 'ELIMINAR' */
                                       E179F2 ();
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // This is set whenever an event name was present, even one that matched no
                     // handler, so the event is not processed a second time.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, the grid is refreshed and the form closed. The second check
      /// skips the closing HTML when a redirect was requested during Refresh.
      /// </summary>
      protected void WE9F2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm9F2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per request (nDonePA). A standalone, non-Ajax request with a query string must
      /// decrypt to the page name followed by the parameters and a 6-character checksum. If it
      /// does, the parameters become the query string; otherwise the response is 403.
      /// </summary>
      protected void PA9F2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                  // The last 6 characters must equal the checksum of everything before them, and
                  // the text must begin with the page name. For
                  // "plancapacitacion.wccapal_d.aspx42,7,…" plus its checksum, this keeps "42,7,…"
                  // as the parameters.
                  if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.wccapal_d.aspx")), "plancapacitacion.wccapal_d.aspx") == 0 ) )
                  {
                     SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.wccapal_d.aspx"))));
                  }
                  else
                  {
                     // GxWebError set to 1 also stops the query-string check above from running
                     // again in this request.
                     GxWebError = 1;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  }
               }
            }
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Ajax answer for new grid rows: it sends rows from the current index up to nRC_GXsfl_20,
      /// then writes the grid container as JSON.
      /// </summary>
      protected void gxnrGridcurdoc_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_202( ) ;
         while ( nGXsfl_20_idx <= nRC_GXsfl_20 )
         {
            sendrow_202( ) ;
            // On the last page, the index wraps to 1 once it would pass the records per page. For
            // example, with 10 rows per page, index 10 goes to 1 instead of 11.
            nGXsfl_20_idx = ((subGridcurdoc_Islastpage==1)&&(nGXsfl_20_idx+1>subGridcurdoc_fnc_Recordsperpage( )) ? 1 : nGXsfl_20_idx+1);
            sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
            SubsflControlProps_202( ) ;
         }
         AddString(context.httpAjaxContext.getJSONContainerResponse( GridcurdocContainer));
      }

      /// <summary>
      /// Ajax grid refresh. The Refresh event runs first so its changes land before RF9F2 reloads
      /// the grid with GRIDCURDOC_nCurrentRecord reset to 0. GXKey is reloaded at the end.
      /// </summary>
      protected void gxgrGridcurdoc_refresh( int subGridcurdoc_Rows ,
                                             string AV15CapaLinTipo ,
                                             long A1512CapaCabId ,
                                             long A1517CapaLinId ,
                                             short A1523CapaLinDep ,
                                             short A1521CapaLinArI ,
                                             string AV24Llamador ,
                                             short AV18EstadoOrden ,
                                             string AV22respuesta ,
                                             long AV25CapaIdRCD ,
                                             long AV13CapaLinGen ,
                                             string AV19FlagRefresh ,
                                             int A81FunId ,
                                             DateTime A151FunFecBaja ,
                                             DateTime A147FunFecReco ,
                                             short A82FunAL ,
                                             string A126FunCarDesc ,
                                             string A1487AreaIdRelD ,
                                             string A1489DeptoRelDe ,
                                             string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E159F2 ();
         GRIDCURDOC_nCurrentRecord = 0;
         RF9F2( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Only for Ajax requests does it run the empty dynload_actions and then
      /// before_start_formulas.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// When the type combo has items, AV15CapaLinTipo is replaced by a value the combo accepts
      /// and pushed to the client. With no items, the value is left as it is.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCapalintipo.ItemCount > 0 )
         {
            AV15CapaLinTipo = cmbavCapalintipo.getValidValue(AV15CapaLinTipo);
            AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV15CapaLinTipo);
         }
      }

      /// <summary>
      /// Redraws the grid through RF9F2. In full Ajax mode it also reloads GXKey afterwards.
      /// </summary>
      public void Refresh( )
      {
         RF9F2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Add button: opens the recipients' picker (seldestinatarios) of the line with its type, the
      /// course's internal flag, area and department; the next refresh tells the line's other
      /// components to reload.
      /// </summary>
      protected void E129F2( )
      {
         /* 'Agregar' Routine */
         returnInSub = false;
         // Standalone with no session cookie, a new GX_SESSION_ID is made from the encryption key
         // encrypted with the server key, so the next line has a key to decrypt.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Picker parameters in order: header id, line id, the fixed type "D", the internal flag,
         // area and department. They are signed and encrypted like the form action.
         GXEncryptionTmp = "plancapacitacion.seldestinatarios.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.RTrim("D")) + "," + UrlEncode(StringUtil.BoolToStr(AV5CurInterno)) + "," + UrlEncode(StringUtil.LTrimStr(A1521CapaLinArI,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1523CapaLinDep,4,0));
         context.PopUp(formatLink("plancapacitacion.seldestinatarios.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         // "AgregarFun" is kept in AV19FlagRefresh. It goes back as hidden vFLAGREFRESH and is
         // passed to gxgrGridcurdoc_refresh on the next grid refresh.
         AV19FlagRefresh = "AgregarFun";
         AssignAttri(sPrefix, false, "AV19FlagRefresh", AV19FlagRefresh);
         // Asks the client to refresh this component so the grid is redrawn after the popup.
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>Edit button: opens capali2 in "UPD" mode on the row's recipient.</summary>
      protected void E169F2( )
      {
         /* 'Modificar' Routine */
         returnInSub = false;
         // The same cookie setup as in E129F2, so GXKey can be decrypted even on a first request.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // capali2 parameters in order: header id, line id, the row's recipient id, the person
         // number (up to 15 digits), "D", order state, and mode "UPD".
         GXEncryptionTmp = "plancapacitacion.capali2.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1517CapaLinId,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV25CapaIdRCD,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV13CapaLinGen,15,0)) + "," + UrlEncode(StringUtil.RTrim("D")) + "," + UrlEncode(StringUtil.LTrimStr(AV18EstadoOrden,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD"));
         AV23Window.Url = formatLink("plancapacitacion.capali2.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // Return values map by position onto the parameters. The two fixed values, "D" and "UPD",
         // have an empty name because nothing receives them.
         AV23Window.SetReturnParms(new Object[] {"A1512CapaCabId","A1517CapaLinId","AV25CapaIdRCD","AV13CapaLinGen","","AV18EstadoOrden",""});
         // The edit window opens 800 wide and 300 high.
         AV23Window.Width = 800;
         AV23Window.Height = 300;
         context.NewWindow(AV23Window);
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Delete button: asks for confirmation (confirm puts its answer in respuesta); the refresh
      /// that follows an "S" opens capali2 in "DLT" mode on the row's recipient.
      /// </summary>
      protected void E179F2( )
      {
         /* 'Eliminar' Routine */
         returnInSub = false;
         // The confirmation text embeds the row's name, trimmed of surrounding spaces.
         Gx_msg = "¿Desea elminar el destinatario " + StringUtil.Trim( AV21NomGen) + "?";
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("Confirma eliminación")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
         // The confirm popup's answer is returned into AV22respuesta, which also travels back as
         // hidden vRESPUESTA.
         context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV22respuesta"});
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// The row's person as an employee: the position, area and department of the employment
      /// without a leaving date (else of the last one read); none for one who is not an employee.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGO' Routine */
         returnInSub = false;
         // AV31GXLvl123 stays 0 unless the cursor yields at least one row.
         AV31GXLvl123 = 0;
         /* Using cursor H009F6 */
         pr_default.execute(4, new Object[] {AV13CapaLinGen});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A125FunCarId = H009F6_A125FunCarId[0];
            n125FunCarId = H009F6_n125FunCarId[0];
            A1485AreaIdRel = H009F6_A1485AreaIdRel[0];
            n1485AreaIdRel = H009F6_n1485AreaIdRel[0];
            A1484DeptoIdRel = H009F6_A1484DeptoIdRel[0];
            n1484DeptoIdRel = H009F6_n1484DeptoIdRel[0];
            A81FunId = H009F6_A81FunId[0];
            A126FunCarDesc = H009F6_A126FunCarDesc[0];
            n126FunCarDesc = H009F6_n126FunCarDesc[0];
            A1487AreaIdRelD = H009F6_A1487AreaIdRelD[0];
            A1489DeptoRelDe = H009F6_A1489DeptoRelDe[0];
            A82FunAL = H009F6_A82FunAL[0];
            A147FunFecReco = H009F6_A147FunFecReco[0];
            n147FunFecReco = H009F6_n147FunFecReco[0];
            A151FunFecBaja = H009F6_A151FunFecBaja[0];
            n151FunFecBaja = H009F6_n151FunFecBaja[0];
            AV31GXLvl123 = 1;
            // Each row read overwrites the three descriptions. Without an employment lacking a
            // leaving date, the values of the last row read are kept.
            AV16CarDesc1 = A126FunCarDesc;
            AssignAttri(sPrefix, false, edtavCardesc1_Internalname, AV16CarDesc1);
            AV6AreaIdRelDesc = A1487AreaIdRelD;
            AssignAttri(sPrefix, false, edtavAreaidreldesc_Internalname, AV6AreaIdRelDesc);
            AV17DeptoRelDesc = A1489DeptoRelDe;
            AssignAttri(sPrefix, false, edtavDeptoreldesc_Internalname, AV17DeptoRelDesc);
            // An empty leaving date (DateTime.MinValue) marks an employment still in force. The
            // loop stops on it, so its position, area and department are the ones kept.
            if ( DateTime.MinValue == A151FunFecBaja )
            {
               if (true) break;
            }
            pr_default.readNext(4);
         }
         // The cursor is closed whether the loop ended at the data's end or on the break.
         pr_default.close(4);
         // When no employment was found, the three descriptions are cleared so values from a
         // previously loaded row don't carry over.
         if ( AV31GXLvl123 == 0 )
         {
            AV16CarDesc1 = "";
            AssignAttri(sPrefix, false, edtavCardesc1_Internalname, AV16CarDesc1);
            AV6AreaIdRelDesc = "";
            AssignAttri(sPrefix, false, edtavAreaidreldesc_Internalname, AV6AreaIdRelDesc);
            AV17DeptoRelDesc = "";
            AssignAttri(sPrefix, false, edtavDeptoreldesc_Internalname, AV17DeptoRelDesc);
         }
      }
   }

}
