/*
 * Builds the controls of a web form for a competency record and a grid of its rows, and handles
 * their AJAX refreshes and field checks. Three dropdowns (group, scale, development scale) are
 * filled from database cursors by shared data methods into the parallel lists gxdynajaxctrlcodr
 * and gxdynajaxctrldescr. Those lists are then written out as a JSON reply or as control items.
 * The Valid_ methods copy the current dropdown values into the A-prefixed attributes and look each
 * key up with a cursor. A missing key adds a message, sets AnyError and moves focus to the field.
 */
namespace GeneXus.Programs {
   using System;
   using System.Linq;
   using System.Web.UI;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Data.NTier;

   public partial class codicciodelete : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region Properties

      /// <summary>
      /// Sets the default caption, colours, visibility and enabled flags of every form control
      /// before the page is built; edtCoEGrado and edtCoEId1 start disabled while the other
      /// editable fields start enabled.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // On SPA requests JS output is turned off while the defaults are assigned and turned back
         // on at the end, so the two calls must stay paired around the assignments.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         // 0xFFFFFF is the RGB value for white.
         Form.Backcolor = (int)(0x0FFFFFF);
         Form.Caption = "Competencia";
         edtCoCGDes_Jsonclick = "";
         edtCoEGrado_Jsonclick = "";
         edtCoEId1_Jsonclick = "";
         subGridcodiccio_co_Class = "Grid";
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtnoculto_Visible = 1;
         subGridcodiccio_co_Rows = 0;
         subGridcodiccio_co_Allowcollapsing = 0;
         subGridcodiccio_co_Allowselection = 0;
         edtCoCGDes_Enabled = 1;
         edtCoEGrado_Enabled = 0;
         edtCoEId1_Enabled = 0;
         subGridcodiccio_co_Backcolorstyle = 2;
         subGridcodiccio_co_Header = "";
         dynConEId_Jsonclick = "";
         dynConEId.Visible = 1;
         dynConEId.Enabled = 1;
         lblTextblockconeid_Visible = 1;
         dynCoEId_Jsonclick = "";
         dynCoEId.Visible = 1;
         dynCoEId.Enabled = 1;
         lblTextblockcoeid_Visible = 1;
         radCoCCompTip_Jsonclick = "";
         radCoCCompTip.Enabled = 1;
         dynCoGId_Jsonclick = "";
         dynCoGId.Enabled = 1;
         edtCoCDes_Enabled = 1;
         chkCoCActiva.Enabled = 1;
         edtCoCNom_Jsonclick = "";
         edtCoCNom_Enabled = 1;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      #endregion

      #region GX Methods

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers an AJAX request for the group dropdown by writing its code/description pairs as a
      /// nested JSON array.
      /// </summary>
      protected void GXDLACOGID3M1( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // no-store is added only when the request is not AJAX.
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACOGID_data3M1( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each pair becomes {"c":code,"d":description}. The first item is prefixed with
            // gxwrpcisep's value at entry, and every later item with a comma. For two rows the
            // output is [[{"c":"1","d":"A"},{"c":"2","d":"B"}]].
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         // With no rows the reply becomes [[],101], so the client can tell the list is empty; 101
         // is the same status the cursors return when no row is left.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Loads the group codes into the dynCoGId control itself rather than into a JSON reply.
      /// </summary>
      protected void GXACOGID_html3M1( )
      {
         GXDLACOGID_data3M1( ) ;
         gxdynajaxindex = 1;
         // Existing items are kept only when controls are being refreshed during an AJAX request;
         // otherwise the list is rebuilt from scratch.
         if ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) )
         {
         }
         else
         {
            dynCoGId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code is parsed to a short and reformatted to at most four digits, so the item
            // value matches the text that init_web_controls produces for the same key.
            dynCoGId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."))), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Fills the shared code and description lists from cursor 29; the loop reads until the
      /// status turns 101, meaning no further row.
      /// </summary>
      protected void GXDLACOGID_data3M1( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T003M31 */
         pr_default.execute(29);
         while ( (pr_default.getStatus(29) != 101) )
         {
            // The numeric id is formatted with four digits and no decimals, then left-trimmed, so
            // 12 becomes "12".
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003M31_A1257CoGId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003M31_A1258CoGNom[0]));
            pr_default.readNext(29);
         }
         pr_default.close(29);
      }

      protected void GXDLACOEID3M123( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACOEID_data3M123( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      protected void GXACOEID_html3M123( )
      {
         GXDLACOEID_data3M123( ) ;
         gxdynajaxindex = 1;
         if ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) )
         {
         }
         else
         {
            dynCoEId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynCoEId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."))), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      protected void GXDLACOEID_data3M123( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // A leading code "0" with an empty description gives the scale dropdown a blank choice.
         // Because of it the list is never empty, so the ",101" marker in GXDLACOEID3M123 is never
         // written.
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("");
         /* Using cursor T003M32 */
         pr_default.execute(30);
         while ( (pr_default.getStatus(30) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003M32_A1407CoEId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003M32_A1244CoENom[0]));
            pr_default.readNext(30);
         }
         pr_default.close(30);
      }

      protected void GXDLACONEID3M123( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACONEID_data3M123( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Same flow as the scale dropdown, but for dynConEId, using the data from
      /// GXDLACONEID_data3M123.
      /// </summary>
      protected void GXACONEID_html3M123( )
      {
         GXDLACONEID_data3M123( ) ;
         gxdynajaxindex = 1;
         if ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) )
         {
         }
         else
         {
            dynConEId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynConEId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."))), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      protected void GXDLACONEID_data3M123( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // As with the scale list, a blank "0" entry comes first; Valid_Coneid treats 0 as "none
         // chosen" and does not report it.
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("");
         /* Using cursor T003M33 */
         pr_default.execute(31);
         while ( (pr_default.getStatus(31) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T003M33_A1243ConEId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T003M33_A1409ConENom[0]));
            pr_default.readNext(31);
         }
         pr_default.close(31);
      }

      /// <summary>
      /// Renders new, empty grid rows in insert mode for the indexes from nGXsfl_46_idx up to
      /// nRC_GXsfl_46, then appends the grid container as JSON.
      /// </summary>
      protected void gxnrGridcodiccio_co_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_46154( ) ;
         // Nothing is rendered if the start index already exceeds nRC_GXsfl_46, and only the
         // container JSON is sent.
         while ( nGXsfl_46_idx <= nRC_GXsfl_46 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal3M154( ) ;
            standaloneModal3M154( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow3M154( ) ;
            nGXsfl_46_idx = (int)(nGXsfl_46_idx+1);
            // The row index text is zero-padded to four digits (7 becomes "0007").
            // SubsflControlProps_46154 is called again after it so the next row's control names
            // use the new index.
            sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
            SubsflControlProps_46154( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridcodiccio_coContainer)) ;
      }

      /// <summary>
      /// Sets names and captions of the form controls and fills the group dropdown and the type
      /// radio button. dynCoEId and dynConEId only get names here; their items come from the
      /// GXA..._html methods.
      /// </summary>
      protected void init_web_controls( )
      {
         chkCoCActiva.Name = "COCACTIVA";
         chkCoCActiva.WebTags = "";
         chkCoCActiva.Caption = "Activa";
         AssignProp("", false, chkCoCActiva_Internalname, "TitleCaption", chkCoCActiva.Caption, true);
         chkCoCActiva.CheckedValue = "false";
         // In insert mode, after this block A1259CoCActiva is always true.
         if ( IsIns( ) && ! ( A1259CoCActiva ) )
         {
            A1259CoCActiva = true;
            AssignAttri("", false, "A1259CoCActiva", A1259CoCActiva);
         }
         dynCoGId.Name = "COGID";
         dynCoGId.WebTags = "";
         dynCoGId.removeAllItems();
         /* Using cursor T003M34 */
         pr_default.execute(32);
         while ( (pr_default.getStatus(32) != 101) )
         {
            dynCoGId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T003M34_A1257CoGId[0]), 4, 0)), T003M34_A1258CoGNom[0], 0);
            pr_default.readNext(32);
         }
         pr_default.close(32);
         // The stored group id is run through getValidValue and written back only when the
         // dropdown has items.
         if ( dynCoGId.ItemCount > 0 )
         {
            A1257CoGId = (short)(NumberUtil.Val( dynCoGId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1257CoGId), 4, 0))), "."));
            AssignAttri("", false, "A1257CoGId", StringUtil.LTrimStr( (decimal)(A1257CoGId), 4, 0));
         }
         radCoCCompTip.Name = "COCCOMPTIP";
         radCoCCompTip.WebTags = "";
         // The competency type is stored as "1" or "2".
         radCoCCompTip.addItem("1", "Evaluación por grado de desarrollo", 0);
         radCoCCompTip.addItem("2", "Evaluación por conductas", 0);
         dynCoEId.Name = "COEID";
         dynCoEId.WebTags = "";
         dynConEId.Name = "CONEID";
         dynConEId.WebTags = "";
      }

      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Copies all three dropdown values into their attributes, clearing their null flags, then
      /// checks that the chosen group exists.
      /// </summary>
      public void Valid_Cogid( )
      {
         n1407CoEId = false;
         A1407CoEId = (short)(NumberUtil.Val( dynCoEId.CurrentValue, "."));
         n1407CoEId = false;
         n1243ConEId = false;
         A1243ConEId = (short)(NumberUtil.Val( dynConEId.CurrentValue, "."));
         n1243ConEId = false;
         A1257CoGId = (short)(NumberUtil.Val( dynCoGId.CurrentValue, "."));
         /* Using cursor T003M35 */
         pr_default.execute(33, new Object[] {A1257CoGId});
         // Unlike the scale checks, this one has no exemption for 0, so any group id without a
         // matching row is reported.
         if ( (pr_default.getStatus(33) == 101) )
         {
            GX_msglist.addItem("No existe 'Co Grupo'.", "ForeignKeyNotFound", 1, "COGID");
            AnyError = 1;
            GX_FocusControl = dynCoGId_Internalname;
         }
         pr_default.close(33);
         dynload_actions( ) ;
      }

      public void Valid_Coeid( )
      {
         n1407CoEId = false;
         A1407CoEId = (short)(NumberUtil.Val( dynCoEId.CurrentValue, "."));
         n1407CoEId = false;
         n1243ConEId = false;
         A1243ConEId = (short)(NumberUtil.Val( dynConEId.CurrentValue, "."));
         n1243ConEId = false;
         A1257CoGId = (short)(NumberUtil.Val( dynCoGId.CurrentValue, "."));
         /* Using cursor T003M36 */
         pr_default.execute(34, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(34) == 101) )
         {
            // A missing row is only an error when a scale other than the blank 0 entry was chosen.
            if ( ! ( (0==A1407CoEId) ) )
            {
               GX_msglist.addItem("No existe 'Escala de grados de competencias'.", "ForeignKeyNotFound", 1, "COEID");
               AnyError = 1;
               GX_FocusControl = dynCoEId_Internalname;
            }
         }
         pr_default.close(34);
         dynload_actions( ) ;
      }

      public void Valid_Coneid( )
      {
         n1407CoEId = false;
         A1407CoEId = (short)(NumberUtil.Val( dynCoEId.CurrentValue, "."));
         n1407CoEId = false;
         n1243ConEId = false;
         A1243ConEId = (short)(NumberUtil.Val( dynConEId.CurrentValue, "."));
         n1243ConEId = false;
         A1257CoGId = (short)(NumberUtil.Val( dynCoGId.CurrentValue, "."));
         /* Using cursor T003M37 */
         pr_default.execute(35, new Object[] {n1243ConEId, A1243ConEId});
         if ( (pr_default.getStatus(35) == 101) )
         {
            if ( ! ( (0==A1243ConEId) ) )
            {
               GX_msglist.addItem("No existe 'Escala de grados de desarrollo de competencias'.", "ForeignKeyNotFound", 1, "CONEID");
               AnyError = 1;
               GX_FocusControl = dynConEId_Internalname;
            }
         }
         pr_default.close(35);
         dynload_actions( ) ;
      }

      /// <summary>
      /// Checks the scale/grade pair (A1407CoEId, A1408CoEId1) and returns the grade text for it.
      /// </summary>
      public void Valid_Coeid1( )
      {
         n1407CoEId = false;
         A1407CoEId = (short)(NumberUtil.Val( dynCoEId.CurrentValue, "."));
         n1407CoEId = false;
         n1243ConEId = false;
         A1243ConEId = (short)(NumberUtil.Val( dynConEId.CurrentValue, "."));
         n1243ConEId = false;
         A1257CoGId = (short)(NumberUtil.Val( dynCoGId.CurrentValue, "."));
         /* Using cursor T003M29 */
         pr_default.execute(27, new Object[] {n1407CoEId, A1407CoEId, A1408CoEId1});
         if ( (pr_default.getStatus(27) == 101) )
         {
            // The pair is not checked when either part is 0, so a blank scale or grade is
            // accepted.
            if ( ! ( A1407CoEId == 0 || 0==A1408CoEId1 ) )
            {
               GX_msglist.addItem("No existe 'Grados'.", "ForeignKeyNotFound", 1, "COEID1");
               AnyError = 1;
               GX_FocusControl = edtCoEId1_Internalname;
            }
         }
         // The grade is read from the cursor buffer before the cursor is closed, then trimmed and
         // sent back to the client.
         A1411CoEGrado = T003M29_A1411CoEGrado[0];
         pr_default.close(27);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A1411CoEGrado", StringUtil.RTrim( A1411CoEGrado));
      }

      /// <summary>
      /// Always true, so this page accepts AJAX events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// "Warn" is the reply this page gives for an AJAX call after the session has timed out.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      #endregion
   }
}
