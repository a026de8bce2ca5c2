/*
 * Runs the "Ficha funcional" page: a list of staff filtered by name, number, document, state,
 * position and place of work, shown in a paged grid with buttons to add, search, clear the
 * filters, print a record and delete an employee. A full request runs PA142 and START142 first.
 * DispatchEvents then runs the posted event through EVT142 with output turned off.
 * RenderHtmlContent then wraps WE142, which redraws the list through RF142 and closes the form.
 * Drawing is split in two: WB140 writes the form up to the grid, then sendrow_802 writes each row
 * and advances the shared row index nGXsfl_80_idx and its four-digit text sGXsfl_80_idx. Every row
 * control is named by its column prefix plus that index, so SubsflControlProps_802 must run after
 * each change of index and before a row's controls are read or written. Ajax grid requests skip
 * the page body and answer through gxgrGrdfichafunc_refresh or gxnrGrdfichafunc_newrow.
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
   /// The pieces of the staff list that its other files call and that no part holds: the start
   /// (PA142, START142), the event dispatch (EVT142), the form body (WB140) with its filters
   /// around the grid that wb_table7_73_142 draws, the grid's rows (sendrow_802), the lists of
   /// the filters, the buttons' permissions (S112) and the grid's Ajax answers. The form is
   /// plain HTML: every control posts under its internal name and a button posts its event in
   /// _EventName ("E" + event + ".", a grid row's event with the row's index after it).
   /// </summary>
   public partial class lisficfuncional : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void RenderHtmlContent( )
      {
         // gxajaxcallmode is 1 for an Ajax call. The body and its wrapping div are written only
         // for a full request without a web error, so Ajax answers carry no page markup.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The body's class is built from the form's class. A blank Form.Class gives
            // "gx-ct-body Form-fx", and a class "Main" gives "gx-ct-body Main-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE142 writes the whole form body inside the div, including the grid rows and the
            // closing of the form.
            WE142( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         // Order matters: the grid's paging state, the filters as drawn and the integrity hashes
         // are written first, then focus, key, token, components, commands and state. All of them
         // must come before the closing form tag to be posted back with the next submit.
         SendCloseFormHiddens( ) ;
         // The focused control is the name filter, set by PA142 on non-Ajax requests. It is sent
         // back so the next draw keeps it.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Runs the posted event. Its own grid refresh is an Ajax answer that a full post has no place
      /// for: the page draws the grid once, with the rest of the page, from WE142.
      /// </summary>
      public override void DispatchEvents( )
      {
         // Output is off while the event runs, so nothing an event handler writes reaches the
         // response. The page itself is drawn afterwards by RenderHtmlContent.
         disableOutput();
         EVT142( ) ;
         enableOutput();
         // wbLoad goes back to false so the next WB140 writes the form's opening part again. The
         // record counter restarts at zero for the rows drawn after the event.
         wbLoad = false;
         GRDFICHAFUNC_nCurrentRecord = 0;
      }

      public override bool HasEnterEvent( )
      {
         // The page has no Enter event; the Buscar button posts its own event name instead.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("lisficfuncional.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "LisFicFuncional" ;
      }

      public override String GetPgmdesc( )
      {
         return "Ficha funcional" ;
      }

      protected void PA142( )
      {
         // nDonePA makes this setup run once per request, however often it is called.
         if ( nDonePA == 0 )
         {
            // GXKey is taken from the session cookie, decrypted with the server's key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            // Focus is placed on the name filter only on a full page load, so Ajax requests leave
            // the user's focus where it is.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFunapenom_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void START142( )
      {
         // These flags are reset so that the next WB140 writes the form from its start and the
         // page's closing part is written again.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The meta description is added only for full pages, not for single-page-application
         // requests.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Ficha funcional", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // wbErr is cleared here because EVT142 dispatches nothing while it is set.
         wbErr = false;
         STRUP140( ) ;
      }

      /// <summary>
      /// Runs the server event that the POST names in _EventName: "E" + event name + "." for the
      /// page's events (InitializeDynEvents), and "E'ELIMINAR'." + the row's index (0001...) for a
      /// row's delete button, whose employee is the row's FUNID.
      /// </summary>
      protected void EVT142( )
      {
         // Only a POST carries an event; a GET just draws the page with the filters it has.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is already pending, the user return flag is 1 or an
            // error was raised.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page buttons, links and events. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind and the rest is the name. For example,
                  // "E'AGREGAR'." gives kind "E" and the rest "'AGREGAR'.".
                  sEvtType = StringUtil.Substring( sEvt, 1, 1);
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A final "." marks a page event. A grid row's event ends in its four-digit
                     // row index instead and goes to the else branch.
                     sEvtType = StringUtil.Substring( sEvt, StringUtil.Len( sEvt), 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // The trailing dot is dropped so the name matches the cases below, for
                        // example "'AGREGAR'.". A name that matches none of the cases runs
                        // nothing.
                        sEvt = StringUtil.Substring( sEvt, 1, StringUtil.Len( sEvt)-1);
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                        {
                           E11142 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BUSCALUGAR'") == 0 )
                        {
                           E12142 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BUSCACARGO'") == 0 )
                        {
                           E13142 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VTRAID.ISVALID") == 0 )
                        {
                           E14142 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VCARID.ISVALID") == 0 )
                        {
                           E15142 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BORRAFILTROS'") == 0 )
                        {
                           E16142 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VFUNAPENOM.ISVALID") == 0 )
                        {
                           E17142 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VFUNDOCUMNRO.ISVALID") == 0 )
                        {
                           E18142 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VFUNID.ISVALID") == 0 )
                        {
                           E19142 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VFUNACTEGR.CLICK") == 0 )
                        {
                           E20142 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRDFICHAFUNC_FIRSTPAGE") == 0 )
                        {
                           // The four paging events move the grid's first record and are posted by
                           // the buttons that wb_table7_73_142e draws.
                           subgrdfichafunc_firstpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRDFICHAFUNC_PREVPAGE") == 0 )
                        {
                           subgrdfichafunc_previouspage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRDFICHAFUNC_NEXTPAGE") == 0 )
                        {
                           subgrdfichafunc_nextpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRDFICHAFUNC_LASTPAGE") == 0 )
                        {
                           subgrdfichafunc_lastpage( ) ;
                        }
                     }
                     else
                     {
                        // A row event is split into its last four characters, the row index, and
                        // the name before them. For example, "'ELIMINAR'.0003" gives index "0003"
                        // and name "'ELIMINAR'.".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'.") == 0 )
                        {
                           // The index text becomes the number 3 and is padded back to "0003".
                           // SubsflControlProps_802 then points the row names at FUNAPENOM_0003
                           // and FUNID_0003, so the values read are those of the clicked row.
                           nGXsfl_80_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
                           SubsflControlProps_802( ) ;
                           A84FunApeNom = cgiGet( edtFunApeNom_Internalname);
                           // The number is read with "," as decimal point and "." as thousands
                           // separator. The row wrote it with no thousands separator, so "1234"
                           // reads back as 1234.
                           A81FunId = (int)(context.localUtil.CToN( cgiGet( edtFunId_Internalname), ",", "."));
                           dynload_actions( ) ;
                           /* Execute user event: 'EnviarNov_O' */
                           E24142 ();
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE142( )
      {
         // Nothing is drawn while a redirect is pending. The check is repeated after Refresh
         // because the refresh may itself ask for a redirect.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // With nGXWrapped at 1 the page opens its own form in WB140, so it must also close
               // it here.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      public void Refresh( )
      {
         // A refresh is just one more pass of RF142 with the current filters and paging.
         RF142( ) ;
      }

      /// <summary>The grid drawn again for an Ajax refresh (gxajaxGridRefresh_Grdfichafunc) with the values the client sent.</summary>
      protected void gxgrGrdfichafunc_refresh( int subGrdfichafunc_Rows ,
                                               string AV6FunApeNom ,
                                               int AV9FunId ,
                                               string AV8FunDocumNro ,
                                               string AV12FunActEgr ,
                                               short AV36Orden ,
                                               DateTime Gx_date ,
                                               SdtSDTLisFicFunFiltros AV15SDTLisFicFunFiltros ,
                                               short AV11TraId ,
                                               string AV10TraDesc ,
                                               short AV23CarId ,
                                               string AV21CarDesc1 ,
                                               DateTime A151FunFecBaja ,
                                               short A129TraId ,
                                               short A125FunCarId ,
                                               short AV28PrfCorrelativo ,
                                               string AV31GHSinLugarTra ,
                                               string A130TraDesc ,
                                               string A126FunCarDesc ,
                                               short A1485AreaIdRel ,
                                               string A1487AreaIdRelD ,
                                               short A1484DeptoIdRel ,
                                               string A1489DeptoRelDe ,
                                               SdtsdtGlobal AV29SdtGlobal )
      {
         // An Ajax grid refresh draws only the rows. The record counter restarts at zero so RF142
         // starts from the page's first row.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRDFICHAFUNC_nCurrentRecord = 0;
         RF142( ) ;
         // The key is read from the session cookie again here, before the footer hashes are sent
         // with the answer.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>The rows that the client asks for (gxajaxNewRow_Grdfichafunc).</summary>
      protected void gxnrGrdfichafunc_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // The row names must match the current index before the first row is written.
         SubsflControlProps_802( ) ;
         // Rows are written while the index has not passed nRC_GXsfl_80, the row count that the
         // form posts back in its hidden field.
         while ( nGXsfl_80_idx <= nRC_GXsfl_80 )
         {
            sendrow_802( ) ;
            nGXsfl_80_idx = (int)(nGXsfl_80_idx+1);
            sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
            SubsflControlProps_802( ) ;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void define_styles( )
      {
         /* The plain HTML stand-in links no theme style sheets. */
      }

      protected void clear_multi_value_controls( )
      {
         // The formulas are recalculated only for Ajax requests; a full page load leaves them as
         // they are.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>The state, the order and the grid's area take a value of their lists.</summary>
      protected void fix_multi_value_controls( )
      {
         // Each list value is checked only when its list has items. It is passed through
         // getValidValue and assigned back, so the client sees the same value the server will use.
         if ( cmbavFunactegr.ItemCount > 0 )
         {
            AV12FunActEgr = cmbavFunactegr.getValidValue(AV12FunActEgr);
            AssignAttri("", false, "AV12FunActEgr", AV12FunActEgr);
         }
         if ( cmbavOrden.ItemCount > 0 )
         {
            // The order is converted to text of width 1, checked against the list and read back as
            // a number. For example, 2 becomes "2", which is item "2" (Apellido/nombre), and then
            // 2 again.
            AV36Orden = (short)(NumberUtil.Val( cmbavOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36Orden), 1, 0))), "."));
            AssignAttri("", false, "AV36Orden", StringUtil.Str( (decimal)(AV36Orden), 1, 0));
         }
      }

      protected void init_web_controls( )
      {
         cmbavFunactegr.Name = "vFUNACTEGR";
         cmbavFunactegr.WebTags = "";
         cmbavFunactegr.addItem("", "Todos...", 0);
         cmbavFunactegr.addItem("A", "Activo", 0);
         cmbavFunactegr.addItem("E", "Egresado", 0);
         cmbavFunactegr.addItem("G", "Eventual", 0);
         cmbavOrden.Name = "vORDEN";
         cmbavOrden.WebTags = "";
         // Order 1 sorts the list by employee number and order 2 by surname and name.
         cmbavOrden.addItem("1", "N°", 0);
         cmbavOrden.addItem("2", "Apellido/nombre", 0);
         // The area list takes the current row's name, for example vAREAIDREL_0001. sendrow_802
         // renames it for every row it writes.
         GXCCtl = "vAREAIDREL_" + sGXsfl_80_idx;
         dynavAreaidrel.Name = GXCCtl;
         dynavAreaidrel.WebTags = "";
         GXVvAREAIDREL_html142( ) ;
      }

      /// <summary>The areas of the grid's (hidden) area column.</summary>
      protected void GXVvAREAIDREL_html142( )
      {
         // The list is emptied first, so loading it again does not repeat its areas.
         dynavAreaidrel.removeAllItems();
         /* Using cursor H00144 */
         pr_default.execute(2);
         // Cursor 2 is read until its status is 101, the end of its rows. Each area adds its code,
         // up to four digits and trimmed, as the value and its description as the text.
         while ( (pr_default.getStatus(2) != 101) )
         {
            dynavAreaidrel.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00144_A1315DCArId[0]), 4, 0)), StringUtil.RTrim( H00144_A1316DCArDesc[0]), 0);
            pr_default.readNext(2);
         }
         // The cursor is closed so the next load can open it again from its first row.
         pr_default.close(2);
      }

      /// <summary>
      /// The buttons that change the staff (Agregar, each row's Eliminar) are for the profiles that
      /// may change the staff record: a "C" (consult only) in its permission (101) hides them.
      /// </summary>
      protected void S112( )
      {
         /* 'PERMISOS' Routine */
         returnInSub = false;
         // Position 101 of the profile's permission string holds this page's permission, counting
         // from 1. A "C" hides both the Agregar image and the column of delete buttons. Any other
         // character at that position leaves them as they are.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV29SdtGlobal.gxTpr_Permisos, 101, 1), "C") == 0 )
         {
            imgImgagregar_Visible = 0;
            AssignProp("", false, imgImgagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregar_Visible), 5, 0), true);
            edtavBtneliminar_Visible = 0;
            AssignProp("", false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_80_Refreshing);
         }
      }

      protected void SendCloseFormHiddens( )
      {
         // The row count, the first record on the page and the end-of-data flag are posted back,
         // so the next request continues from the same page of the grid.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_80", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_80), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDFICHAFUNC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFICHAFUNC_nEOF), 1, 0, ",", "")));
         // The filters as they were drawn: a post that changes one starts the list at its first page.
         GxWebStd.gx_hidden_field( context, "GXH_vFUNAPENOM", StringUtil.RTrim( AV6FunApeNom));
         GxWebStd.gx_hidden_field( context, "GXH_vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFUNDOCUMNRO", StringUtil.RTrim( AV8FunDocumNro));
         GxWebStd.gx_hidden_field( context, "GXH_vFUNACTEGR", StringUtil.RTrim( AV12FunActEgr));
         GxWebStd.gx_hidden_field( context, "GXH_vORDEN", StringUtil.Str( (decimal)(AV36Orden), 1, 0));
         // The integrity hashes are written together with the hidden fields, so the values they
         // cover are checked when the form comes back.
         send_integrity_lvl_hashes142( ) ;
         send_integrity_footer_hashes( ) ;
      }

      protected void SubsflControlProps_802( )
      {
         // Each name is the column's prefix plus the padded row index. For example, index "0003"
         // gives FUNAPENOM_0003 and vBTNELIMINAR_0003.
         edtFunApeNom_Internalname = "FUNAPENOM_"+sGXsfl_80_idx;
         edtFunId_Internalname = "FUNID_"+sGXsfl_80_idx;
         edtavFuncardesc1grid_Internalname = "vFUNCARDESC1GRID_"+sGXsfl_80_idx;
         edtavTradescgrid_Internalname = "vTRADESCGRID_"+sGXsfl_80_idx;
         edtavAreaidreldesc_Internalname = "vAREAIDRELDESC_"+sGXsfl_80_idx;
         edtavDeptoreldesc_Internalname = "vDEPTORELDESC_"+sGXsfl_80_idx;
         edtavBtnimprimir_Internalname = "vBTNIMPRIMIR_"+sGXsfl_80_idx;
         edtavBtneliminar_Internalname = "vBTNELIMINAR_"+sGXsfl_80_idx;
         edtavDeptoidrel_Internalname = "vDEPTOIDREL_"+sGXsfl_80_idx;
         dynavAreaidrel_Internalname = "vAREAIDREL_"+sGXsfl_80_idx;
      }

      /// <summary>
      /// One row of the grid: the name (a link to the employee's record), the number, the
      /// position, the place of work, the area and the department, the print button (a link to
      /// the print preferences) and the delete button; the department and area codes hidden.
      /// </summary>
      protected void sendrow_802( )
      {
         SubsflControlProps_802( ) ;
         // WB140 runs before each row. It writes the form's opening part only while wbLoad is
         // false, which is only before the first row.
         WB140( ) ;
         // Rows whose index is beyond the page size are not drawn.
         if ( nGXsfl_80_idx <= subGrdfichafunc_fnc_Recordsperpage( ) )
         {
            GrdfichafuncRow = GXWebRow.GetNew(context,GrdfichafuncContainer);
            subGrdfichafunc_Backstyle = 1;
            // Rows alternate in colour by index parity: row 0002 gets the grey E5E5E5 and the grid
            // class plus "Even", and row 0003 gets FFFFFA and "Odd".
            if ( nGXsfl_80_idx % 2 == 0 )
            {
               subGrdfichafunc_Backcolor = (int)(0xE5E5E5);
               subGrdfichafunc_Linesclass = subGrdfichafunc_Class+"Even";
            }
            else
            {
               subGrdfichafunc_Backcolor = (int)(0xFFFFFA);
               subGrdfichafunc_Linesclass = subGrdfichafunc_Class+"Odd";
            }
            // The gxrow attribute carries the row's padded index, the same one that ends the names
            // of the row's controls.
            context.WriteHtmlText( "<tr "+" class=\""+subGrdfichafunc_Linesclass+"\""+" gxrow=\""+sGXsfl_80_idx+"\">") ;
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
            ROClassString = "Attribute";
            // The name cell uses edtFunApeNom_Link as its link and target, so a click opens the
            // employee's record.
            GrdfichafuncRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtFunApeNom_Internalname,StringUtil.RTrim( A84FunApeNom),"","","'',false,''",edtFunApeNom_Link,edtFunApeNom_Linktarget,"","",edtFunApeNom_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)220,"px",(short)17,"px",(short)35,(short)0,(short)0,(short)80,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\">") ;
            GrdfichafuncRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtFunId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9")),"","'',false,''","","","","",edtFunId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",(short)100,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)80,(short)1,(short)-1,(short)0,true,"","right",false,""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
            GrdfichafuncRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFuncardesc1grid_Internalname,StringUtil.RTrim( AV22FunCarDesc1Grid),"","","'',false,''","","","","",edtavFuncardesc1grid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavFuncardesc1grid_Visible,edtavFuncardesc1grid_Enabled,(short)0,"text","",(short)180,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)80,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
            GrdfichafuncRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavTradescgrid_Internalname,StringUtil.RTrim( AV19TraDescGrid),"","","'',false,''","","","","",edtavTradescgrid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavTradescgrid_Visible,edtavTradescgrid_Enabled,(short)0,"text","",(short)180,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)80,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
            GrdfichafuncRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavAreaidreldesc_Internalname,StringUtil.RTrim( AV41AreaIdRelDesc),"","","'',false,''","","","","",edtavAreaidreldesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavAreaidreldesc_Visible,edtavAreaidreldesc_Enabled,(short)0,"text","",(short)210,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)80,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\">") ;
            GrdfichafuncRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDeptoreldesc_Internalname,StringUtil.RTrim( AV42DeptoRelDesc),"","","'',false,''","","","","",edtavDeptoreldesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavDeptoreldesc_Visible,edtavDeptoreldesc_Enabled,(short)0,"text","",(short)210,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)80,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            context.WriteHtmlText( "<td valign=\"middle\" style=\""+((edtavBtnimprimir_Visible==0) ? "display:none;" : "")+"\">") ;
            // The print image counts as a blob when both of its values are empty or when its local
            // path is set. Its URL is that local path made relative, or the _GXI value when the
            // path is empty. For example, an empty path with a _GXI value gives a non-blob image
            // at the _GXI URL.
            AV32btnImprimir_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV32btnImprimir)) && String.IsNullOrEmpty(StringUtil.RTrim( AV45Btnimprimir_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV32btnImprimir));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV32btnImprimir)) ? AV45Btnimprimir_GXI : context.PathToRelativeUrl( AV32btnImprimir));
            GrdfichafuncRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnimprimir_Internalname,(string)sImgUrl,(string)edtavBtnimprimir_Link,(string)edtavBtnimprimir_Linktarget,(string)"",(string)context.GetTheme( ),(int)edtavBtnimprimir_Visible,(short)1,(string)"",(string)"Imprimir ficha",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"",(string)"",(string)"",(string)"Image",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)AV32btnImprimir_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            context.WriteHtmlText( "<td valign=\"middle\" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\">") ;
            AV18BtnEliminar_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV18BtnEliminar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV47Btneliminar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV18BtnEliminar));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV18BtnEliminar)) ? AV47Btneliminar_GXI : context.PathToRelativeUrl( AV18BtnEliminar));
            // A click on the row's delete image posts "E'ELIMINAR'." plus the row index, for
            // example "E'ELIMINAR'.0003", which EVT142 splits back into the name and row 3.
            GrdfichafuncRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtneliminar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",(string)context.GetTheme( ),(int)edtavBtneliminar_Visible,(short)1,(string)"",(string)"Eliminar",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,edtavBtneliminar_Jsonclick,(string)"'',false,'E\\'ELIMINAR\\'."+sGXsfl_80_idx+"'",(string)"",(string)"Image",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)AV18BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            // The department code and area columns are hidden with display:none, but their values
            // are still part of the row that is posted.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            GrdfichafuncRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDeptoidrel_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40DeptoIdRel), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV40DeptoIdRel), "ZZZ9")),"","'',false,''","","","","",edtavDeptoidrel_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavDeptoidrel_Visible,edtavDeptoidrel_Enabled,(short)0,"text","1",(short)174,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)80,(short)1,(short)-1,(short)0,true,"","right",false,""});
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            // The one area list is renamed before each row, so each row posts its own
            // vAREAIDREL_nnnn.
            GXCCtl = "vAREAIDREL_" + sGXsfl_80_idx;
            dynavAreaidrel.Name = GXCCtl;
            GrdfichafuncRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynavAreaidrel,(string)dynavAreaidrel_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV39AreaIdRel), 4, 0)),(short)1,(string)dynavAreaidrel_Jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"int",(string)"",(int)dynavAreaidrel.Visible,(int)dynavAreaidrel.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(bool)true,(short)0});
            send_integrity_lvl_hashes142( ) ;
            GrdfichafuncContainer.AddRow(GrdfichafuncRow);
            // The index moves to the next row. On the last page, once it would pass the page size,
            // it goes back to 1. With 10 rows per page, row 10 on the last page leads to 1;
            // anywhere else it leads to 11, which the page-size check then stops.
            nGXsfl_80_idx = ((subGrdfichafunc_Islastpage==1)&&(nGXsfl_80_idx+1>subGrdfichafunc_fnc_Recordsperpage( )) ? 1 : nGXsfl_80_idx+1);
            sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
            SubsflControlProps_802( ) ;
         }
      }

      /// <summary>
      /// Writes the form body. The first call writes everything up to the grid's rows (the rows
      /// follow from sendrow_802); the call with wbEnd 80, after the last row, closes the grid and
      /// writes the rest.
      /// </summary>
      protected void WB140( )
      {
         // Output is turned off for Ajax requests, so the form's markup is not written into an
         // Ajax answer.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // The HTML head and the opening form tag are written only when the page wraps its own
            // form, which matches the closing in WE142.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // wbgen true writes the whole body. False only passes on to the grid table's call
            // without writing anything.
            wb_table1_2_142( true) ;
         }
         else
         {
            wb_table1_2_142( false) ;
         }
      }

      /// <summary>
      /// The body up to the grid: the title and messages, the filters (name, number, document, state,
      /// position and place of work with their prompts, order) with the buttons that search and clear
      /// them, then the grid's own table (wb_table7_73_142).
      /// </summary>
      protected void wb_table1_2_142( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // sStyleString is empty, so the main table and the filter table get no inline style.
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Fichas funcionales", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_LisFicFuncional.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The filters sit in a "Filtros" group, which the text after the last filter closes
            // with its fieldset.
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtros", 1, 0, "px", 0, "px", "Group", "", "HLP_LisFicFuncional.htm");
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // The name label is the first filter. wb_label_142 opens its row without closing an
            // earlier one.
            wb_label_142( lblTextblock8_Internalname, "Apellidos, Nombres") ;
            GxWebStd.gx_single_line_edit( context, edtavFunapenom_Internalname, StringUtil.RTrim( AV6FunApeNom), StringUtil.RTrim( context.localUtil.Format( AV6FunApeNom, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFunapenom_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 35, "chr", 1, "row", 35, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_LisFicFuncional.htm");
            wb_label_142( lblTextblock10_Internalname, "Nº") ;
            // The number is shown with the picture ZZZZZZZZ9, so 0 shows as "0" and 42 shows as
            // "42" without leading zeros.
            GxWebStd.gx_single_line_edit( context, edtavFunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9FunId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV9FunId), "ZZZZZZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFunid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_LisFicFuncional.htm");
            wb_label_142( lblTextblock9_Internalname, "Documento") ;
            GxWebStd.gx_single_line_edit( context, edtavFundocumnro_Internalname, StringUtil.RTrim( AV8FunDocumNro), StringUtil.RTrim( context.localUtil.Format( AV8FunDocumNro, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFundocumnro_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_LisFicFuncional.htm");
            wb_label_142( lblTextblock12_Internalname, "Estado") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavFunactegr, cmbavFunactegr_Internalname, StringUtil.RTrim( AV12FunActEgr), 1, cmbavFunactegr_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_LisFicFuncional.htm");
            wb_label_142( lblTextblock13_Internalname, "Cargo") ;
            GxWebStd.gx_single_line_edit( context, edtavCarid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23CarId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV23CarId), "ZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCarid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_LisFicFuncional.htm");
            // The same prompt image serves both search buttons, the position's here and the place
            // of work's below.
            sImgUrl = context.GetImagePath( "prompt", "", context.GetTheme( ));
            // A click posts "E'BUSCACARGO'.". The position's description next to it can be enabled
            // or disabled through edtavCardesc1_Enabled.
            GxWebStd.gx_bitmap( context, imgImgbuscacargo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar cargo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuscacargo_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCACARGO\\'."+"'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_LisFicFuncional.htm");
            GxWebStd.gx_single_line_edit( context, edtavCardesc1_Internalname, StringUtil.RTrim( AV21CarDesc1), StringUtil.RTrim( context.localUtil.Format( AV21CarDesc1, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCardesc1_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCardesc1_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_LisFicFuncional.htm");
            wb_label_142( lblTextblock11_Internalname, "Lugar de trabajo") ;
            GxWebStd.gx_single_line_edit( context, edtavTraid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11TraId), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11TraId), "ZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTraid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_LisFicFuncional.htm");
            GxWebStd.gx_bitmap( context, imgImgbuscalugar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar lugar de trabajo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuscalugar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCALUGAR\\'."+"'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_LisFicFuncional.htm");
            GxWebStd.gx_single_line_edit( context, edtavTradesc_Internalname, StringUtil.RTrim( AV10TraDesc), StringUtil.RTrim( context.localUtil.Format( AV10TraDesc, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTradesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTradesc_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_LisFicFuncional.htm");
            wb_label_142( lblTextblock14_Internalname, "Ordenar por") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavOrden, cmbavOrden_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV36Orden), 1, 0)), 1, cmbavOrden_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_LisFicFuncional.htm");
            /* The list is loaded again with the filters (any post refreshes it), or the filters are cleared ('BorraFiltros'). */
            context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
            // Buscar posts "ERFR.". EVT142 has no case for "RFR", so the post runs no handler and
            // the list is drawn again with the posted filters.
            GxWebStd.gx_button_ctrl( context, "BTNREFRESH", "", "Buscar", "", 5, "", "", "", "BtnEnter", 1, 1, "standard", "'',false,'ERFR.'", "", "", context.GetButtonType( ), "HLP_LisFicFuncional.htm");
            sImgUrl = context.GetImagePath( "borrarfiltros", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Borrar filtros", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage1_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BORRAFILTROS\\'."+"'", "", "Image", "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_LisFicFuncional.htm");
            context.WriteHtmlText( "</td></tr></tbody></table></fieldset>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The grid's own table follows the filter group in the main table's next cell.
            wb_table7_73_142( true) ;
         }
         else
         {
            wb_table7_73_142( false) ;
         }
      }

      /// <summary>After the grid: its paging buttons, the end of the main table and the hidden fields of the table OCULTAS.</summary>
      protected void wb_table7_73_142e( bool wbgen )
      {
         if ( wbgen )
         {
            // Each paging button posts its event to EVT142. Next is enabled only while
            // GRDFICHAFUNC_nEOF is 0, that is, while there are more rows.
            GxWebStd.gx_button_ctrl( context, "GRDFICHAFUNC_FIRSTPAGE", "", "|<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRDFICHAFUNC_FIRSTPAGE.'", "", "", context.GetButtonType( ), "HLP_LisFicFuncional.htm");
            GxWebStd.gx_button_ctrl( context, "GRDFICHAFUNC_PREVPAGE", "", "<", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRDFICHAFUNC_PREVPAGE.'", "", "", context.GetButtonType( ), "HLP_LisFicFuncional.htm");
            GxWebStd.gx_button_ctrl( context, "GRDFICHAFUNC_NEXTPAGE", "", ">", "", 5, "", "", "", "", 1, ((GRDFICHAFUNC_nEOF==0) ? 1 : 0), "standard", "'',false,'EGRDFICHAFUNC_NEXTPAGE.'", "", "", context.GetButtonType( ), "HLP_LisFicFuncional.htm");
            GxWebStd.gx_button_ctrl( context, "GRDFICHAFUNC_LASTPAGE", "", ">|", "", 5, "", "", "", "", 1, 1, "standard", "'',false,'EGRDFICHAFUNC_LASTPAGE.'", "", "", context.GetButtonType( ), "HLP_LisFicFuncional.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The OCULTAS table is hidden with display:none when tblOcultas_Visible is 0. Its
            // fields are still inside the form and posted with it.
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, (tblOcultas_Visible==0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavOk_Internalname, StringUtil.RTrim( AV33OK), StringUtil.RTrim( context.localUtil.Format( AV33OK, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavOk_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_LisFicFuncional.htm");
            GxWebStd.gx_single_line_edit( context, edtavFunidimpresion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34FunIdImpresion), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV34FunIdImpresion), "ZZZZZZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFunidimpresion_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_LisFicFuncional.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         // wbLoad is set even when nothing was written, so every later WB140 call in this request
         // skips the form's opening part.
         wbLoad = true;
      }

      /// <summary>A filter's label cell, opening the cell of its control.</summary>
      protected void wb_label_142( string sLabelName ,
                                   string sCaption )
      {
         // Every label but the first closes the row of the filter before it. For example, "Nº"
         // writes "</td></tr><tr><td>", while "Apellidos, Nombres" writes only "<tr><td>".
         context.WriteHtmlText( (StringUtil.StrCmp(sLabelName, lblTextblock8_Internalname) == 0 ? "" : "</td></tr>")+"<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_LisFicFuncional.htm");
         // The label's cell is closed and the control's cell opened; the caller writes the control
         // into that cell.
         context.WriteHtmlText( "</td><td>") ;
      }

      protected short Gx_err ;
   }

}
