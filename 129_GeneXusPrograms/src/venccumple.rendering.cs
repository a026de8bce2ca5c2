/*
               File: VencCumple
        Description: VencCumple
       Generated on: 6/23/2025 12:31:13.46
       Program type: Callable routine
          Main DBMS: 
*/
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.XMLSerializer;
using System.Web;
namespace GeneXus.Programs {
   public partial class venccumple : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders part of a web page with a filter row (a from and to date, each with a date picker,
      /// and two checkboxes) above a grid whose rows come from the AV49SDTVencCumple collection,
      /// and handles the page's embedded-call lifecycle. getresponse runs the PA7N2, WS7N2 and
      /// WE7N2 stages in that order while a local message list is swapped in. sendrow_382 emits the
      /// grid row for item AV64GXV1 and then advances the shared row counter nGXsfl_38_idx and its
      /// padded text form sGXsfl_38_idx. SubsflControlProps_382 turns that counter into per-row
      /// control ids by suffixing base names, so it must run before each row's cells are added.
      /// init_default_properties sets the base internal names that the rendering methods read, and
      /// init_web_controls sets up the two checkbox controls.
      /// </summary>
      protected void wb_table6_20_7N2( bool wbgen )
      {
         // When wbgen is false no table markup is written at all; only the end routine is told,
         // through its false flag.
         if ( wbgen )
         {
            // An empty style string means the table start carries no inline style.
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 4, sStyleString, "", "", 0);
            /* Control Container. */
            context.WriteHtmlText( "<tbody>") ;
            // The filter table has one row of cells: label, from date, label, to date, and the two
            // checkboxes.
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Desde", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_VencCumple.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // The focus handler includes the current grid row index, even though the filter
            // controls sit outside the grid; the number 25 matches the one in this control's
            // onblur handler.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'" + sGXsfl_38_idx + "',0)\"";
            // The nowrap inline wrapper keeps the date input and its picker trigger image together
            // on one line; its id is the input name plus "_dp_container".
            context.WriteHtmlText( "<div id=\""+edtavDocvtodesde_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The date is shown with the "99/99/99" picture, two digits each; on change and on
            // blur the client first runs gx.date.valid_date in DMY order and only then the generic
            // change or blur handler.
            GxWebStd.gx_single_line_edit( context, edtavDocvtodesde_Internalname, context.localUtil.Format(AV15DocVtoDesde, "99/99/99"), context.localUtil.Format( AV15DocVtoDesde, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,25);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDocvtodesde_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_VencCumple.htm");
            // The trigger image id is the input name plus "_dp_trigger", which ties the image to
            // this input; the image is looked up by its id under the current theme.
            GxWebStd.gx_bitmap( context, edtavDocvtodesde_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_VencCumple.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "hasta", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_VencCumple.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // Same focus wiring as the from date, with 29 as the number used again in the onblur
            // handler.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'" + sGXsfl_38_idx + "',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavDocvtohasta_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The upper date bound uses the same "99/99/99" picture and the same DMY validation on
            // change and blur as the lower bound.
            GxWebStd.gx_single_line_edit( context, edtavDocvtohasta_Internalname, context.localUtil.Format(AV16DocVtoHasta, "99/99/99"), context.localUtil.Format( AV16DocVtoHasta, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,29);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDocvtohasta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_VencCumple.htm");
            // The trigger id is again built from the input name, here that of the to date.
            GxWebStd.gx_bitmap( context, edtavDocvtohasta_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_VencCumple.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Each checkbox cell gets its own focus handler number, reused in its onclick and
            // onblur handlers.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'" + sGXsfl_38_idx + "',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            // The checkbox shows AV57IncluirFamiliares as text; on click the client toggles it
            // between 'true' and 'false' and then raises the change event.
            GxWebStd.gx_checkbox_ctrl( context, chkavIncluirfamiliares_Internalname, StringUtil.BoolToStr( AV57IncluirFamiliares), "", "", 1, 1, "true", "Incluir familiares", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(31, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\";gx.evt.onblur(this,31);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'" + sGXsfl_38_idx + "',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            // Same checkbox wiring for AV60Cumplen18, with 33 as the number shared by focus, click
            // and blur.
            GxWebStd.gx_checkbox_ctrl( context, chkavCumplen18_Internalname, StringUtil.BoolToStr( AV60Cumplen18), "", "", 1, 1, "true", "Cumplen 18", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(33, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\";gx.evt.onblur(this,33);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The closing tags are written first, then the end routine runs with true so it
            // continues after a completed table.
            wb_table6_20_7N2e( true) ;
         }
         else
         {
            wb_table6_20_7N2e( false) ;
         }
      }

      /// <summary>
      /// The obj array is not read; the call only creates the objects and initializes the instance.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      public override string getresponse( string sGXDynURL )
      {
         // Properties are initialized before anything else, so the stages below see the default
         // internal names.
         initialize_properties( ) ;
         // The context's message list is saved and replaced with LclMsgLst, so messages raised
         // while this page renders embedded go to the local list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Marking parameters as received and the call as wrapped changes how the PA, WS and WE
         // stages behave for this embedded call.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         // The stage order matters: PA7N2, then WS7N2, then WE7N2, and cleanup only after all
         // three.
         PA7N2( ) ;
         WS7N2( ) ;
         WE7N2( ) ;
         cleanup();
         // The wrapped flag and the original message list are restored only after cleanup, so the
         // caller gets back its own context state.
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         // Always returns an empty string; the page output goes through the context writes made by
         // the stages.
         return "" ;
      }

      /// <summary>
      /// Has no body, so calling it produces nothing.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         // The calendar stylesheet is added for the date picker controls used in the filter row.
         AddStyleSheetFile("calendar-system.css", "", false);
         // The theme stylesheet name is the current theme plus ".css", with a cache invalidation
         // token as its query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Whether output was enabled is saved first, because SPA requests force output on while
         // the script sources are added.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         // Jscriptsrc is walked 1-based, from 1 up to and including Count; for an empty list the
         // loop does not run.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each source is right-trimmed and gets the same fixed query string, so all of them
            // share one cache-busting token.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202552815265475", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is switched back off only for an SPA request whose output was off before, which
         // restores the state saved above.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      protected void include_jscripts( )
      {
         // The message script uses the live cache invalidation token, while the page's own script
         // below uses a fixed token.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("venccumple.js", "?202552815265476", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Rebuilds each grid cell's internal name from its base prefix and the current padded row
      /// index; for example index "0003" gives "CTLFUNID_0003". The prefixes are written out here
      /// and not read from the fields set in init_default_properties.
      /// </summary>
      protected void SubsflControlProps_382( )
      {
         edtavCtlfunid_Internalname = "CTLFUNID_"+sGXsfl_38_idx;
         edtavCtlfunapenom_Internalname = "CTLFUNAPENOM_"+sGXsfl_38_idx;
         edtavCtlfamprtdes_Internalname = "CTLFAMPRTDES_"+sGXsfl_38_idx;
         edtavCtlfamnom_Internalname = "CTLFAMNOM_"+sGXsfl_38_idx;
         edtavCtlcumpleanioc_Internalname = "CTLCUMPLEANIOC_"+sGXsfl_38_idx;
         edtavCtledadc_Internalname = "CTLEDADC_"+sGXsfl_38_idx;
         edtavCtlfunemail_Internalname = "CTLFUNEMAIL_"+sGXsfl_38_idx;
         edtavCtltradesc_Internalname = "CTLTRADESC_"+sGXsfl_38_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_382, but the suffix comes from sGXsfl_38_fel_idx rather
      /// than the regular row index.
      /// </summary>
      protected void SubsflControlProps_fel_382( )
      {
         edtavCtlfunid_Internalname = "CTLFUNID_"+sGXsfl_38_fel_idx;
         edtavCtlfunapenom_Internalname = "CTLFUNAPENOM_"+sGXsfl_38_fel_idx;
         edtavCtlfamprtdes_Internalname = "CTLFAMPRTDES_"+sGXsfl_38_fel_idx;
         edtavCtlfamnom_Internalname = "CTLFAMNOM_"+sGXsfl_38_fel_idx;
         edtavCtlcumpleanioc_Internalname = "CTLCUMPLEANIOC_"+sGXsfl_38_fel_idx;
         edtavCtledadc_Internalname = "CTLEDADC_"+sGXsfl_38_fel_idx;
         edtavCtlfunemail_Internalname = "CTLFUNEMAIL_"+sGXsfl_38_fel_idx;
         edtavCtltradesc_Internalname = "CTLTRADESC_"+sGXsfl_38_fel_idx;
      }

      protected void sendrow_382( )
      {
         // Control names are set for the current index before WB7N0 runs and before any cell is
         // added.
         SubsflControlProps_382( ) ;
         WB7N0( ) ;
         // A row index beyond the page size adds no row and leaves the index unchanged, so later
         // calls are skipped as well.
         if ( nGXsfl_38_idx > subGridvencdoc_fnc_Recordsperpage( ) )
         {
         }
         else
         {
            // A new row object is created from the grid container, and every cell below is added
            // to it.
            GridvencdocRow = GXWebRow.GetNew(context,GridvencdocContainer);
            // Backcolorstyle values 0 to 3 pick the row colouring; any other value leaves
            // Backstyle, Backcolor and Linesclass as the previous row left them.
            if ( subGridvencdoc_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGridvencdoc_Backstyle = 0;
               // The line class suffix is added only when a grid class is set; with an empty
               // class, Linesclass keeps its earlier value.
               if ( StringUtil.StrCmp(subGridvencdoc_Class, "") != 0 )
               {
                  subGridvencdoc_Linesclass = subGridvencdoc_Class+"Odd";
               }
            }
            else if ( subGridvencdoc_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGridvencdoc_Backstyle = 0;
               // Uniform style gives every row the single colour held in
               // subGridvencdoc_Allbackcolor.
               subGridvencdoc_Backcolor = subGridvencdoc_Allbackcolor;
               if ( StringUtil.StrCmp(subGridvencdoc_Class, "") != 0 )
               {
                  subGridvencdoc_Linesclass = subGridvencdoc_Class+"Uniform";
               }
            }
            else if ( subGridvencdoc_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGridvencdoc_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridvencdoc_Class, "") != 0 )
               {
                  subGridvencdoc_Linesclass = subGridvencdoc_Class+"Odd";
               }
               // Header style uses one fixed colour with the "Odd" class for all rows.
               subGridvencdoc_Backcolor = (int)(0xFFFAFA);
            }
            else if ( subGridvencdoc_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGridvencdoc_Backstyle = 1;
               // Report style alternates by row index: index 2 gets 0xE5E5E5 and the "Even"
               // suffix, while index 1 or 3 gets 0xFFFAFA and "Odd".
               if ( ((int)((nGXsfl_38_idx) % (2))) == 0 )
               {
                  subGridvencdoc_Backcolor = (int)(0xE5E5E5);
                  if ( StringUtil.StrCmp(subGridvencdoc_Class, "") != 0 )
                  {
                     subGridvencdoc_Linesclass = subGridvencdoc_Class+"Even";
                  }
               }
               else
               {
                  subGridvencdoc_Backcolor = (int)(0xFFFAFA);
                  if ( StringUtil.StrCmp(subGridvencdoc_Class, "") != 0 )
                  {
                     subGridvencdoc_Linesclass = subGridvencdoc_Class+"Odd";
                  }
               }
            }
            // Raw tr and td tags are written only when the container is wrapped; otherwise the row
            // exists only through the column properties added to GridvencdocRow.
            if ( GridvencdocContainer.GetWrapped() == 1 )
            {
               // The gxrow attribute carries the padded row index, the same suffix used in this
               // row's control names.
               context.WriteHtmlText( "<tr "+" class=\""+subGridvencdoc_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_38_idx+"\">") ;
            }
            // When wrapped, the first cell, the id column, is always written with display:none.
            if ( GridvencdocContainer.GetWrapped() == 1 )
            {
               /* Subfile cell */
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\"display:none;\""+">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            // The id is taken from item AV64GXV1 of AV49SDTVencCumple, shown in up to 9 digits
            // with the "ZZZZZZZZ9" picture, and marked numeric for mobile keyboards.
            GridvencdocRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlfunid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1)).gxTpr_Funid), 9, 0, ",", "")),StringUtil.LTrim( ((edtavCtlfunid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1)).gxTpr_Funid), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1)).gxTpr_Funid), "ZZZZZZZZ9"))),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"''",""+"","","","",edtavCtlfunid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCtlfunid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GridvencdocContainer.GetWrapped() == 1 )
            {
               /* Subfile cell */
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\""+">") ;
            }
            /* Subfile cell */
            ROClassString = "AttributeLink";
            // The name cell uses the AttributeLink class and passes the link and link target
            // fields, so it can render as a hyperlink.
            GridvencdocRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlfunapenom_Internalname,StringUtil.RTrim( ((SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1)).gxTpr_Funapenom),"","","'"+""+"'"+",false,"+"''",(string)edtavCtlfunapenom_Link,(string)edtavCtlfunapenom_Linktarget,"","",edtavCtlfunapenom_Jsonclick,(short)0,"AttributeLink","",ROClassString,"","",(short)-1,edtavCtlfunapenom_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)35,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridvencdocContainer.GetWrapped() == 1 )
            {
               /* Subfile cell */
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+((edtavCtlfamprtdes_Visible==0) ? "display:none;" : "")+"\""+">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            GridvencdocRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlfamprtdes_Internalname,StringUtil.RTrim( ((SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1)).gxTpr_Famprtdes),"","","'"+""+"'"+",false,"+"''","","","","",edtavCtlfamprtdes_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavCtlfamprtdes_Visible,edtavCtlfamprtdes_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            // The family name cell follows the same rule, hidden when edtavCtlfamnom_Visible is 0.
            if ( GridvencdocContainer.GetWrapped() == 1 )
            {
               /* Subfile cell */
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+((edtavCtlfamnom_Visible==0) ? "display:none;" : "")+"\""+">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            GridvencdocRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlfamnom_Internalname,StringUtil.RTrim( ((SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1)).gxTpr_Famnom),"","","'"+""+"'"+",false,"+"''","","","","",edtavCtlfamnom_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavCtlfamnom_Visible,edtavCtlfamnom_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridvencdocContainer.GetWrapped() == 1 )
            {
               /* Subfile cell */
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\""+">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            // Most text values are right-trimmed before display, and each column passes its own
            // length, here 8.
            GridvencdocRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlcumpleanioc_Internalname,StringUtil.RTrim( ((SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1)).gxTpr_Cumpleanioc),"","","'"+""+"'"+",false,"+"''","","","","",edtavCtlcumpleanioc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcumpleanioc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridvencdocContainer.GetWrapped() == 1 )
            {
               /* Subfile cell */
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\""+">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            GridvencdocRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtledadc_Internalname,StringUtil.RTrim( ((SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1)).gxTpr_Edadc),"","","'"+""+"'"+",false,"+"''","","","","",edtavCtledadc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtledadc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridvencdocContainer.GetWrapped() == 1 )
            {
               /* Subfile cell */
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\""+">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            // Unlike the other text cells, the email value is passed without RTrim, with a length
            // of 80.
            GridvencdocRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlfunemail_Internalname,((SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1)).gxTpr_Funemail,"","","'"+""+"'"+",false,"+"''","","","","",edtavCtlfunemail_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlfunemail_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)80,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GridvencdocContainer.GetWrapped() == 1 )
            {
               /* Subfile cell */
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\""+">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            GridvencdocRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtltradesc_Internalname,StringUtil.RTrim( ((SdtSDTVencCumple_SDTVencCumpleItem)AV49SDTVencCumple.Item(AV64GXV1)).gxTpr_Tradesc),"","","'"+""+"'"+",false,"+"''","","","","",edtavCtltradesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtltradesc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)38,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            // Integrity hashes are sent before the row is added to the container.
            send_integrity_lvl_hashes7N2( ) ;
            GridvencdocContainer.AddRow(GridvencdocRow);
            // The index advances by one, except on the last page when the next value would pass
            // the page size, where it wraps to 1; for example, with a page size of 10 and index 10
            // it becomes 1 on the last page and 11 otherwise.
            nGXsfl_38_idx = ((subGridvencdoc_Islastpage==1)&&(nGXsfl_38_idx+1>subGridvencdoc_fnc_Recordsperpage( )) ? 1 : nGXsfl_38_idx+1);
            // The index is left-padded with zeros to 4 characters, so 7 becomes "0007".
            sGXsfl_38_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_38_idx), 4, 0), 4, "0");
            // Names are refreshed for the new index, so the next row starts with its own suffix.
            SubsflControlProps_382( ) ;
         }
         /* End function sendrow_382 */
      }

      protected void init_web_controls( )
      {
         // The checkbox name matches the internal name set in init_default_properties, which ties
         // the control to the AV57IncluirFamiliares variable.
         chkavIncluirfamiliares.Name = "vINCLUIRFAMILIARES";
         chkavIncluirfamiliares.WebTags = "";
         chkavIncluirfamiliares.Caption = "Incluir familiares";
         // The caption is also sent to the client as the TitleCaption property.
         AssignProp("", false, chkavIncluirfamiliares_Internalname, "TitleCaption", chkavIncluirfamiliares.Caption, true);
         chkavIncluirfamiliares.CheckedValue = "false";
         // Converting the bool to text and back keeps the variable as it is, and AssignAttri then
         // sends the value to the client.
         AV57IncluirFamiliares = StringUtil.StrToBool( StringUtil.BoolToStr( AV57IncluirFamiliares));
         AssignAttri("", false, "AV57IncluirFamiliares", AV57IncluirFamiliares);
         chkavCumplen18.Name = "vCUMPLEN18";
         chkavCumplen18.WebTags = "";
         chkavCumplen18.Caption = "Cumplen 18";
         AssignProp("", false, chkavCumplen18_Internalname, "TitleCaption", chkavCumplen18.Caption, true);
         chkavCumplen18.CheckedValue = "false";
         // The same round trip and client assignment are done for AV60Cumplen18.
         AV60Cumplen18 = StringUtil.StrToBool( StringUtil.BoolToStr( AV60Cumplen18));
         AssignAttri("", false, "AV60Cumplen18", AV60Cumplen18);
      }

      protected void init_default_properties( )
      {
         // The filter and grid rendering read these names, so they must be set before any
         // rendering stage runs.
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavDocvtodesde_Internalname = "vDOCVTODESDE";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavDocvtohasta_Internalname = "vDOCVTOHASTA";
         chkavIncluirfamiliares_Internalname = "vINCLUIRFAMILIARES";
         chkavCumplen18_Internalname = "vCUMPLEN18";
         tblTable6_Internalname = "TABLE6";
         grpGroup1_Internalname = "GROUP1";
         // These grid names have no row suffix; SubsflControlProps_382 replaces them with
         // row-specific names before each row is emitted.
         edtavCtlfunid_Internalname = "CTLFUNID";
         edtavCtlfunapenom_Internalname = "CTLFUNAPENOM";
         edtavCtlfamprtdes_Internalname = "CTLFAMPRTDES";
         edtavCtlfamnom_Internalname = "CTLFAMNOM";
         edtavCtlcumpleanioc_Internalname = "CTLCUMPLEANIOC";
         edtavCtledadc_Internalname = "CTLEDADC";
         edtavCtlfunemail_Internalname = "CTLFUNEMAIL";
         edtavCtltradesc_Internalname = "CTLTRADESC";
         lblTbcantregistros_Internalname = "TBCANTREGISTROS";
         edtavCantcumple_Internalname = "vCANTCUMPLE";
         bttBtnalertas_Internalname = "BTNALERTAS";
         bttBtnexportar_Internalname = "BTNEXPORTAR";
         bttBtnpref_Internalname = "BTNPREF";
         bttBtnenvant_Internalname = "BTNENVANT";
         bttButton4_Internalname = "BUTTON4";
         tblTable4_Internalname = "TABLE4";
         tblTable2_Internalname = "TABLE2";
         tblTableborde_Internalname = "TABLEBORDE";
         tblTable5_Internalname = "TABLE5";
         tblTablemain_Internalname = "TABLEMAIN";
         edtavServidorcontrasenia_Internalname = "vSERVIDORCONTRASENIA";
         edtavRetnenvio_Internalname = "vRETNENVIO";
         edtavEcoidenvio_Internalname = "vECOIDENVIO";
         edtavRespuesta_Internalname = "vRESPUESTA";
         edtavFun_Internalname = "vFUN";
         edtavAdm_Internalname = "vADM";
         tblOcultas_Internalname = "OCULTAS";
         Form.Internalname = "FORM";
         // The grid's internal name is set last, after the form's.
         subGridvencdoc_Internalname = "GRIDVENCDOC";
      }
   }
}
