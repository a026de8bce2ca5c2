/*
 * Runs the position-description transaction page from construction to drawing. A constructor picks
 * the data stores, and webExecute initializes and reads the URL parameters in INITTRN. It then
 * lets UserMain handle the request and draws the form unless an error, a redirect or a user return
 * intervened. The area, department and level combos are filled by pairs of methods that share the
 * gxdynajaxctrlcodr and gxdynajaxctrldescr buffers, so each pair must run data-then-html before
 * another fill clears them. Update and delete run one chain of rule hooks guarded by AnyError and
 * both end in EndLevel3V165, which commits or rolls back.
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
   /// The pieces of the position's description (a transaction web component) that its other files
   /// call and that no part holds: its constructors and entry point (a window opens it by URL:
   /// desccargo.aspx?CarId,CoCaFecVig,DCArId,DCDepId,Mode), the start that reads those parameters,
   /// the form (Draw), the lists of areas, departments and levels, and the insert, update and
   /// delete steps around the cursors of desccargo__default. The form is plain HTML: every control
   /// is posted under its internal name and the confirm button posts its event in _EventName.
   /// </summary>
   public partial class desccargo
   {
      /// <summary>
      /// Used when the page is the top-level request: it creates its own context, loads the data
      /// stores into it before looking up the three it needs, and sets the theme; IsMain true marks
      /// it as the main object.
      /// </summary>
      public desccargo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another object hosts this one: it shares the caller's context and looks the
      /// stores up there without loading them, IsMain false marks it as embedded, and no theme is
      /// set.
      /// </summary>
      public desccargo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Order matters: createObjects builds the combos before initialize and INITTRN touch them,
      /// and INITTRN reads the parameters before UserMain works with AV7CarId and the others.
      /// Nothing is drawn for Ajax calls or after a web error, and cleanup runs in every case.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            // A pending redirect or nUserReturn 1 means the response is already decided, so no
            // form is written.
            if ( ! GxWebStd.gx_redirect( context) && ( context.nUserReturn != 1 ) && ( GxWebError == 0 ) )
            {
               Draw( ) ;
               RenderHtmlCloseForm3V165( ) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Creates the area, department and level combos; init_web_controls names them and the
      /// GXA…html3V165 methods fill them.
      /// </summary>
      protected override void createObjects( )
      {
         dynDCArId = new GXCombobox();
         dynDCDepId = new GXCombobox();
         dynDCNiId = new GXCombobox();
      }

      /// <summary>
      /// Prepares the controls and, for the component opened by itself (no prefix), reads its
      /// parameters from the URL: position, validity date, area, department and mode.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // Only the stand-alone page (empty sPrefix) takes its parameters from the URL.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // GetFirstPar and the GetNextPar calls below consume the comma-separated query in
            // sequence, so swapping two reads would shift every later value into the wrong field.
            gxfirstwebparm = GetFirstPar( "CarId");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // A first value of "viewer" skips every read, leaving position, date, area, department
            // and mode as they were.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // NumberUtil.Val parses with "." as decimal point and the result is cast to short;
               // e.g. "12" gives AV7CarId 12, echoed back through LTrimStr as "12" with at most
               // four digits.
               AV7CarId = (short)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri(sPrefix, false, "AV7CarId", StringUtil.LTrimStr( (decimal)(AV7CarId), 4, 0));
               // The date goes through ParseDateParm and is echoed with the two-digit "99/99/99"
               // picture.
               AV8CoCaFecVig = context.localUtil.ParseDateParm( GetNextPar( ));
               AssignAttri(sPrefix, false, "AV8CoCaFecVig", context.localUtil.Format(AV8CoCaFecVig, "99/99/99"));
               AV28DCArId = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri(sPrefix, false, "AV28DCArId", StringUtil.LTrimStr( (decimal)(AV28DCArId), 4, 0));
               AV29DCDepId = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri(sPrefix, false, "AV29DCDepId", StringUtil.LTrimStr( (decimal)(AV29DCDepId), 4, 0));
               // Gx_mode stays as text; the IsIns, IsUpd, IsDlt and IsDsp tests compare it whole,
               // so any other value, empty included, matches none of them.
               Gx_mode = GetNextPar( );
               AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            }
         }
         // Runs in every case, whether or not parameters were read.
         init_web_controls( ) ;
      }

      /// <summary>
      /// True only when Gx_mode equals "INS"; the three helpers below work the same way for "DLT",
      /// "UPD" and "DSP".
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Every internal name is sPrefix plus a fixed upper-case id, so two instances with different
      /// prefixes on one page post distinct field names; with an empty prefix the names are the
      /// bare ids, e.g. "CARID".
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockcargo_Internalname = sPrefix+"TEXTBLOCKCARGO";
         edtCarId_Internalname = sPrefix+"CARID";
         edtCarDesc1_Internalname = sPrefix+"CARDESC1";
         lblTextblockarea_Internalname = sPrefix+"TEXTBLOCKAREA";
         dynDCArId_Internalname = sPrefix+"DCARID";
         lblTextblockdepto_Internalname = sPrefix+"TEXTBLOCKDEPTO";
         dynDCDepId_Internalname = sPrefix+"DCDEPID";
         lblTextblockvigencia_Internalname = sPrefix+"TEXTBLOCKVIGENCIA";
         edtCoCaFecVig_Internalname = sPrefix+"COCAFECVIG";
         tblTable5_Internalname = sPrefix+"TABLE5";
         lblTextblockfunape1_Internalname = sPrefix+"TEXTBLOCKFUNAPE1";
         edtDcObjetivo_Internalname = sPrefix+"DCOBJETIVO";
         lblTextblockfunnom7_Internalname = sPrefix+"TEXTBLOCKFUNNOM7";
         dynDCNiId_Internalname = sPrefix+"DCNIID";
         lblTextblockfunsexo_Internalname = sPrefix+"TEXTBLOCKFUNSEXO";
         edtCarId3_Internalname = sPrefix+"CARID3";
         edtCarDesc3_Internalname = sPrefix+"CARDESC3";
         lblTxtcargosreportan_Internalname = sPrefix+"TXTCARGOSREPORTAN";
         lblTextblockfunsexo3_Internalname = sPrefix+"TEXTBLOCKFUNSEXO3";
         lblTextblockfunnom10_Internalname = sPrefix+"TEXTBLOCKFUNNOM10";
         lblTextblockfunnom11_Internalname = sPrefix+"TEXTBLOCKFUNNOM11";
         lblTextblockfunnom8_Internalname = sPrefix+"TEXTBLOCKFUNNOM8";
         edtDCIncEnIn_Internalname = sPrefix+"DCINCENIN";
         edtDCIncAIn_Internalname = sPrefix+"DCINCAIN";
         lblTextblockfunnom9_Internalname = sPrefix+"TEXTBLOCKFUNNOM9";
         edtDCIncEnExt_Internalname = sPrefix+"DCINCENEXT";
         edtDCIncAExt_Internalname = sPrefix+"DCINCAEXT";
         tblTable1_Internalname = sPrefix+"TABLE1";
         bttButton1_Internalname = sPrefix+"BUTTON1";
         bttButton2_Internalname = sPrefix+"BUTTON2";
         tblTblbuttons_Internalname = sPrefix+"TBLBUTTONS";
         edtavHaycargos_Internalname = sPrefix+"vHAYCARGOS";
         tblOcultas_Internalname = sPrefix+"OCULTAS";
         tblTablemain2_Internalname = sPrefix+"TABLEMAIN2";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets the starting look: the position id and description, the reported-to description and
      /// HayCargos are read-only (Enabled 0), while date, objective, reported-to id and the four
      /// relation texts are editable; everything starts visible. DisplayMode 1 is later passed to
      /// gx_msg_list in Draw.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         lblTextblockcargo_Visible = 1;
         edtCarId_Enabled = 0;
         edtCarId_Visible = 1;
         edtCarDesc1_Visible = 1;
         edtCarDesc1_Enabled = 0;
         lblTextblockarea_Visible = 1;
         lblTextblockdepto_Visible = 1;
         lblTextblockvigencia_Visible = 1;
         edtCoCaFecVig_Visible = 1;
         edtCoCaFecVig_Enabled = 1;
         edtDcObjetivo_Enabled = 1;
         edtCarId3_Enabled = 1;
         edtCarDesc3_Enabled = 0;
         lblTxtcargosreportan_Visible = 1;
         WebComp_Webccarreportan_Visible = 1;
         edtDCIncEnIn_Enabled = 1;
         edtDCIncAIn_Enabled = 1;
         edtDCIncEnExt_Enabled = 1;
         edtDCIncAExt_Enabled = 1;
         tblTblbuttons_Visible = 1;
         bttButton1_Visible = 1;
         bttButton1_Enabled = 1;
         bttButton2_Visible = 1;
         tblOcultas_Visible = 1;
         edtavHaycargos_Enabled = 0;
         // This caption becomes the page title written by RenderHtmlOpenForm3V165.
         Form.Caption = "Descripción de cargo";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// The combo Name values are the bare ids without sPrefix, unlike the internal names built in
      /// init_default_properties.
      /// </summary>
      protected void init_web_controls( )
      {
         dynDCArId.Name = "DCARID";
         dynDCArId.WebTags = "";
         dynDCDepId.Name = "DCDEPID";
         dynDCDepId.WebTags = "";
         dynDCNiId.Name = "DCNIID";
         dynDCNiId.WebTags = "";
      }

      /// <summary>The departments of the area shown.</summary>
      protected void dynload_actions( )
      {
         // Uses the area held in A1315DCArId when called; a later change of area leaves the
         // department list stale until this runs again.
         GXADCDEPID_html3V165( A1315DCArId) ;
      }

      /// <summary>
      /// GXDLADCARID_data3V165 loads codes and descriptions into the shared buffers, then each code
      /// is parsed to short and re-formatted with Str(…,4,0) and Trim, so code "7" is added with
      /// value "7" and its description as text. The buffers are read 1-based, from 1 to Count
      /// inclusive.
      /// </summary>
      protected void GXADCARID_html3V165( )
      {
         short gxdynajaxvalue;
         GXDLADCARID_data3V165( ) ;
         gxdynajaxindex = 1;
         // Clearing first means a repeated call replaces the list rather than appending to it.
         dynDCArId.removeAllItems();
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynDCArId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Reads cursor 31 (T003V33) row by row until status 101 ends the data; codes are formatted
      /// with NToC to at most four digits and left-trimmed, descriptions right-trimmed. Both
      /// buffers are cleared and filled together, so item i of one pairs with item i of the other.
      /// </summary>
      protected void GXDLADCARID_data3V165( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T003V33 */
         pr_default.execute(31);
         while ( (pr_default.getStatus(31) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003V33_A1315DCArId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003V33_A1316DCArDesc[0]));
            pr_default.readNext(31);
         }
         pr_default.close(31);
      }

      /// <summary>
      /// Same steps as the area combo, for departments; the parameter shadows the A1315DCArId
      /// field, so the caller chooses which area the list belongs to.
      /// </summary>
      protected void GXADCDEPID_html3V165( short A1315DCArId )
      {
         short gxdynajaxvalue;
         GXDLADCDEPID_data3V165( A1315DCArId) ;
         gxdynajaxindex = 1;
         dynDCDepId.removeAllItems();
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynDCDepId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Cursor 32 (T003V34) takes the area as its one parameter; an area with no departments
      /// leaves both buffers empty and the combo with no items.
      /// </summary>
      protected void GXDLADCDEPID_data3V165( short A1315DCArId )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T003V34 */
         pr_default.execute(32, new Object[] {A1315DCArId});
         while ( (pr_default.getStatus(32) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003V34_A1317DCDepId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003V34_A1318DCDepDesc[0]));
            pr_default.readNext(32);
         }
         pr_default.close(32);
      }

      /// <summary>The levels, with an empty first item: a description may have no level.</summary>
      protected void GXADCNIID_html3V165( )
      {
         short gxdynajaxvalue;
         GXDLADCNIID_data3V165( ) ;
         gxdynajaxindex = 1;
         dynDCNiId.removeAllItems();
         // "(Ninguno)" with value "0" is added before the loop and is not in the buffers, so the
         // level combo holds one item more than cursor 33 returned; a stored level of 0 shows as
         // this item.
         dynDCNiId.addItem("0", "(Ninguno)", 0);
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynDCNiId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Cursor 33 (T003V35) takes no parameters and fills the same shared buffers as the other two
      /// data methods, so GXADCNIID_html3V165 must read them before any other fill clears them.
      /// </summary>
      protected void GXDLADCNIID_data3V165( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T003V35 */
         pr_default.execute(33);
         while ( (pr_default.getStatus(33) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003V35_A1319DCNiId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003V35_A1320DCNiDesc[0]));
            pr_default.readNext(33);
         }
         pr_default.close(33);
      }

      /// <summary>
      /// The six rule hooks have no body, but Update3V165 and delete call them at fixed points and
      /// test AnyError after each, so a rule that sets AnyError there stops the chain.
      /// </summary>
      protected void BeforeValidate3V165( )
      {
         /* Before Validate Rules */
      }

      protected void AfterConfirm3V165( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert3V165( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate3V165( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete3V165( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete3V165( )
      {
         /* Before Complete Rules */
      }

      protected void DeferredUpdate3V165( )
      {
      }

      /// <summary>
      /// Each step runs only while AnyError is 0: validate hook, extended-table checks, optimistic
      /// concurrency, confirm and before-update rules, then cursor 17 (T003V19) writes the row.
      /// EndLevel3V165 runs whenever the extended checks passed, to commit or roll back, and
      /// CloseExtendedTableCursors3V165 runs in every case.
      /// </summary>
      protected void Update3V165( )
      {
         BeforeValidate3V165( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3V165( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3V165( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3V165( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3V165( ) ;
                  // The write passes the changed fields first, each nullable one preceded by its
                  // n-flag, and ends with the same four key fields (position, date, area,
                  // department) that the delete and reference checks use.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003V19 */
                     pr_default.execute(17, new Object[] {A1340DCReqIdNot, A1314DcObjetivo, n1327DCIncEnIn, A1327DCIncEnIn, n1328DCIncAIn, A1328DCIncAIn, n1329DCIncEnExt, A1329DCIncEnExt, n1330DCIncAExt, A1330DCIncAExt, n1321CarId3, A1321CarId3, n1319DCNiId, A1319DCNiId, A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
                     pr_default.close(17);
                     // Marks the DescCarg table changed in the smart cache right after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("DescCarg");
                     // Status 103 is reported as a lock on DescCarg and sets AnyError, which makes
                     // EndLevel3V165 roll back.
                     if ( (pr_default.getStatus(17) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"DescCarg"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate3V165( ) ;
                     // On success the message text and code are kept for the end of the
                     // transaction and the caption is reset; otherwise the generic
                     // unexpected-error message is added.
                     if ( AnyError == 0 )
                     {
                        endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                        endTrnMsgCod = "SuccessfullyUpdated";
                        ResetCaption3V0( ) ;
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel3V165( ) ;
         }
         CloseExtendedTableCursors3V165();
      }

      /// <summary>
      /// Forces Gx_mode to DLT before the chain, so IsIns is false in EndLevel3V165 and cursor 0 is
      /// closed there. Unlike Update3V165 it skips the extended-table check and runs
      /// OnDeleteControls3V165, whose reference checks can set AnyError and stop the delete before
      /// cursor 18 (T003V20) removes the row by its four key fields.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         BeforeValidate3V165( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3V165( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3V165( ) ;
            AfterConfirm3V165( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3V165( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T003V20 */
                  pr_default.execute(18, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
                  pr_default.close(18);
                  dsDefault.SmartCacheProvider.SetUpdated("DescCarg");
                  if ( AnyError == 0 )
                  {
                     endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                     endTrnMsgCod = "SuccessfullyDeleted";
                     ResetCaption3V0( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel3V165 runs here even when validation failed and always sees DLT; the mode held
         // before it is put back afterwards.
         sMode165 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         EndLevel3V165( ) ;
         Gx_mode = sMode165;
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Before a delete: the descriptions shown, then the rows of other tables that hang on this
      /// description (attribute values, education, languages, specific requirements, main
      /// activities, competencies), each of which refuses the delete.
      /// </summary>
      protected void OnDeleteControls3V165( )
      {
         // The lookups below run only if standaloneModal left AnyError at 0.
         standaloneModal( ) ;
         // Reloads the descriptions shown on the form: cursor 19 by position, 20 by area, 21 by
         // department and area, 22 by level and 23 by reported-to position. The last two pass
         // their n-flags, and each lookup reads only the first row ([0]).
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
            /* Using cursor T003V21 */
            pr_default.execute(19, new Object[] {A95CarId});
            A116CarDesc1 = T003V21_A116CarDesc1[0];
            n116CarDesc1 = T003V21_n116CarDesc1[0];
            pr_default.close(19);
            /* Using cursor T003V22 */
            pr_default.execute(20, new Object[] {A1315DCArId});
            A1316DCArDesc = T003V22_A1316DCArDesc[0];
            pr_default.close(20);
            /* Using cursor T003V23 */
            pr_default.execute(21, new Object[] {A1317DCDepId, A1315DCArId});
            A1318DCDepDesc = T003V23_A1318DCDepDesc[0];
            pr_default.close(21);
            /* Using cursor T003V24 */
            pr_default.execute(22, new Object[] {n1319DCNiId, A1319DCNiId});
            A1320DCNiDesc = T003V24_A1320DCNiDesc[0];
            pr_default.close(22);
            /* Using cursor T003V25 */
            pr_default.execute(23, new Object[] {n1321CarId3, A1321CarId3});
            A1322CarDesc3 = T003V25_A1322CarDesc3[0];
            n1322CarDesc3 = T003V25_n1322CarDesc3[0];
            pr_default.close(23);
         }
         // All six checks run even after one fails, so every table still referencing the
         // description gets its own message, and any one of them leaves AnyError at 1.
         if ( AnyError == 0 )
         {
            CheckReferenced3V165( 24, "Valores de atributos del cargo") ;
            CheckReferenced3V165( 25, "Educación requerida") ;
            CheckReferenced3V165( 26, "Idiomas requeridos") ;
            CheckReferenced3V165( 27, "Requisitos específicos") ;
            CheckReferenced3V165( 28, "Actividades principales") ;
            CheckReferenced3V165( 29, "Competencias del cargo") ;
         }
      }

      /// <summary>
      /// Runs the given cursor with the four key fields; a status other than 101 means a row was
      /// found, which adds a "cannot delete" message naming the table and sets AnyError. Finding
      /// nothing leaves AnyError unchanged, so an earlier failure is kept.
      /// </summary>
      protected void CheckReferenced3V165( int cursor ,
                                           string table )
      {
         pr_default.execute(cursor, new Object[] {A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId});
         if ( (pr_default.getStatus(cursor) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {table}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(cursor);
      }

      /// <summary>Ends the transaction: commits when there was no error (else rolls back) and marks it ended.</summary>
      protected void EndLevel3V165( )
      {
         // Cursor 0 is left open in insert mode and closed in every other mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3V165( ) ;
         }
         if ( AnyError == 0 )
         {
            // Cursor 1 is closed on both branches before the data stores are committed or rolled
            // back.
            pr_default.close(1);
            context.CommitDataStores("desccargo",pr_default);
            /* After transaction rules */
            /* Execute 'After Trn' event if defined. */
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("desccargo",pr_default);
         }
         // IsModified is cleared either way. After an error, wjLoc and nUserReturn are reset, so
         // webExecute's nUserReturn != 1 test lets the form be drawn again with its messages.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Turns off every input, the three combos included; the visible flags are left as they are.
      /// </summary>
      protected void DisableAttributes3V165( )
      {
         edtCarId_Enabled = 0;
         edtCarDesc1_Enabled = 0;
         dynDCArId.Enabled = 0;
         dynDCDepId.Enabled = 0;
         edtCoCaFecVig_Enabled = 0;
         edtDcObjetivo_Enabled = 0;
         dynDCNiId.Enabled = 0;
         edtCarId3_Enabled = 0;
         edtCarDesc3_Enabled = 0;
         edtDCIncEnIn_Enabled = 0;
         edtDCIncAIn_Enabled = 0;
         edtDCIncEnExt_Enabled = 0;
         edtDCIncAExt_Enabled = 0;
         edtavHaycargos_Enabled = 0;
      }

      /// <summary>
      /// Writes a hidden sPrefix+"hsh" field holding a hash of the salt, the mode and DCReqIdNot.
      /// None of these has an editable field on the form. The hash is keyed with GXKey, which is
      /// the GX_SESSION_ID cookie decrypted with the server key, the same key
      /// RenderHtmlOpenForm3V165 uses.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"DescCargo");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("DCReqIdNot", StringUtil.RTrim( context.localUtil.Format( A1340DCReqIdNot, "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GXUtil.GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void define_styles( )
      {
      }

      protected void include_jscripts( )
      {
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      /// <summary>
      /// Drawing path when embedded in another page. WCStart runs once if the start has not
      /// happened yet. While drawing, the host's message list is swapped for the component's own
      /// LclMsgLst, which is then saved under sPrefix before the host's list is restored, so the
      /// two sets of messages stay apart.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WCParametersSet( ) ;
         Draw( ) ;
         RenderHtmlCloseForm3V165( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      /// <summary>
      /// Opened by itself, the page's head and a form that posts back to this URL; in a page, the
      /// component's own block.
      /// </summary>
      protected void RenderHtmlOpenForm3V165( )
      {
         // With no session cookie yet, one is created holding the encryption key encrypted with
         // the server key. It is then read back to get GXKey, which encrypts the post-back URL.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The action URL carries the five parameters in the order INITTRN reads them, followed
            // by a checksum of that text, all encrypted with GXKey. For example, position 5 in
            // update mode gives desccargo.aspx5,<date>,<area>,<dept>,UPD before encryption.
            GXEncryptionTmp = "desccargo.aspx"+UrlEncode(StringUtil.LTrimStr(AV7CarId,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV8CoCaFecVig)) + "," + UrlEncode(StringUtil.LTrimStr(AV28DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV29DCDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
            GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( Form.Caption) ;
            context.WriteHtmlTextNl( "</title>") ;
            context.CloseHtmlHeader();
            context.WriteHtmlTextNl( "<body class=\"Form\">") ;
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("desccargo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            // Only the stand-alone form writes these event fields; an embedded component writes
            // its _CMPPGM field instead.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
         else
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"\" class=\"gxwebcomponent-body\">") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "desccargo.aspx");
         }
      }

      /// <summary>
      /// Buttons, enabled states and caption are settled before the form opens, so the title
      /// written by RenderHtmlOpenForm3V165 already has the caption; then come the messages and the
      /// table.
      /// </summary>
      protected void Draw( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlOpenForm3V165( ) ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            wb_table1_2_3V165( ) ;
         }
      }

      /// <summary>
      /// Opens a row and its label cell and leaves the value cell open; the caller writes the value
      /// controls and must close the row with &lt;/td&gt;&lt;/tr&gt;.
      /// </summary>
      protected void wb_label_3V165( string name ,
                                     string caption ,
                                     int visible )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "", "", "TextBlock", 0, "", visible, 1, 0, 0, "");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// Writes one text input whose shown value is right-trimmed; length is passed to both size
      /// arguments.
      /// </summary>
      protected void wb_edit_3V165( string name ,
                                    string value ,
                                    int visible ,
                                    int enabled ,
                                    int length )
      {
         GxWebStd.gx_single_line_edit( context, name, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
      }

      /// <summary>The form: position, area, department, validity date, objective, level, the position it reports to, the four relations, the buttons.</summary>
      protected void wb_table1_2_3V165( )
      {
         GxWebStd.gx_table_start( context, tblTablemain2_Internalname, tblTablemain2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         wb_label_3V165( lblTextblockcargo_Internalname, "Cargo", lblTextblockcargo_Visible) ;
         // Numbers are shown with LTrimStr to at most four digits and the date with "99/99/99",
         // the same pictures INITTRN used to echo the parameters.
         wb_edit_3V165( edtCarId_Internalname, StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0), edtCarId_Visible, edtCarId_Enabled, 4) ;
         wb_edit_3V165( edtCarDesc1_Internalname, A116CarDesc1, edtCarDesc1_Visible, edtCarDesc1_Enabled, 20) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3V165( lblTextblockarea_Internalname, "Área", lblTextblockarea_Visible) ;
         // Each combo gets its current value in the same trimmed Str(…,4,0) form its items were
         // added with, so a stored code matches the text of its item.
         GxWebStd.gx_combobox_ctrl1( context, dynDCArId, dynDCArId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0)), 1, "", 0, "", "int", "", dynDCArId.Visible, dynDCArId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3V165( lblTextblockdepto_Internalname, "Departamento", lblTextblockdepto_Visible) ;
         GxWebStd.gx_combobox_ctrl1( context, dynDCDepId, dynDCDepId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1317DCDepId), 4, 0)), 1, "", 0, "", "int", "", dynDCDepId.Visible, dynDCDepId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3V165( lblTextblockvigencia_Internalname, "Vigencia", lblTextblockvigencia_Visible) ;
         wb_edit_3V165( edtCoCaFecVig_Internalname, context.localUtil.Format(A1261CoCaFecVig, "99/99/99"), edtCoCaFecVig_Visible, edtCoCaFecVig_Enabled, 8) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3V165( lblTextblockfunape1_Internalname, "Objetivo", 1) ;
         wb_edit_3V165( edtDcObjetivo_Internalname, A1314DcObjetivo, 1, edtDcObjetivo_Enabled, 80) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3V165( lblTextblockfunnom7_Internalname, "Nivel", 1) ;
         GxWebStd.gx_combobox_ctrl1( context, dynDCNiId, dynDCNiId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1319DCNiId), 4, 0)), 1, "", 0, "", "int", "", dynDCNiId.Visible, dynDCNiId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3V165( lblTextblockfunsexo_Internalname, "Cargo al que reporta", 1) ;
         wb_edit_3V165( edtCarId3_Internalname, StringUtil.LTrimStr( (decimal)(A1321CarId3), 4, 0), 1, edtCarId3_Enabled, 4) ;
         wb_edit_3V165( edtCarDesc3_Internalname, A1322CarDesc3, 1, edtCarDesc3_Enabled, 20) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3V165( lblTxtcargosreportan_Internalname, "Cargos que le reportan", lblTxtcargosreportan_Visible) ;
         // The reporting positions come from the nested WebComp_Webccarreportan component, drawn
         // only when its visible flag is not 0; its wrapper div is written either way.
         context.WriteHtmlText( "<div id=\""+sPrefix+"gxHTMLWrpW0052\">") ;
         if ( WebComp_Webccarreportan_Visible != 0 )
         {
            WebComp_Webccarreportan.componentdraw();
         }
         context.WriteHtmlText( "</div></td></tr>") ;
         wb_label_3V165( lblTextblockfunnom10_Internalname, "Inciden en el cargo (interno)", 1) ;
         wb_edit_3V165( edtDCIncEnIn_Internalname, A1327DCIncEnIn, 1, edtDCIncEnIn_Enabled, 80) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3V165( lblTextblockfunnom11_Internalname, "El cargo incide en (interno)", 1) ;
         wb_edit_3V165( edtDCIncAIn_Internalname, A1328DCIncAIn, 1, edtDCIncAIn_Enabled, 80) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3V165( lblTextblockfunnom8_Internalname, "Inciden en el cargo (externo)", 1) ;
         wb_edit_3V165( edtDCIncEnExt_Internalname, A1329DCIncEnExt, 1, edtDCIncEnExt_Enabled, 80) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3V165( lblTextblockfunnom9_Internalname, "El cargo incide en (externo)", 1) ;
         wb_edit_3V165( edtDCIncAExt_Internalname, A1330DCIncAExt, 1, edtDCIncAExt_Enabled, 80) ;
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
         // A visible flag of 0 hides the button and hidden-field tables with display:none instead
         // of leaving them out, so their inputs are still in the form.
         GxWebStd.gx_table_start( context, tblTblbuttons_Internalname, tblTblbuttons_Internalname, "", "Table", 0, "", "", 1, 2, (tblTblbuttons_Visible==0 ? "display:none;" : ""), "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         // Confirmar fires the server event EENTER under the component prefix, while Cerrar runs
         // ECLOSE_client in the browser; Cerrar's enabled flag is fixed at 1.
         GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar", "", StyleString, "BtnEnter", bttButton1_Visible, bttButton1_Enabled, "standard", "'"+sPrefix+"',false,'"+sPrefix+"EENTER.'", TempTags, "", context.GetButtonType( ), "");
         GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Cerrar", bttButton2_Jsonclick, 7, "Cerrar", "", StyleString, "BtnClose", bttButton2_Visible, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"ECLOSE_client'", TempTags, "", 2, "");
         context.WriteHtmlText( "</td></tr></table>") ;
         GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, (tblOcultas_Visible==0 ? "display:none;" : ""), "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         // AV16HayCargos is shown as a one-digit field that starts disabled inside the Ocultas
         // table.
         wb_edit_3V165( edtavHaycargos_Internalname, StringUtil.Str( (decimal)(AV16HayCargos), 1, 0), 1, edtavHaycargos_Enabled, 1) ;
         context.WriteHtmlText( "</td></tr></table>") ;
      }
   }

}
