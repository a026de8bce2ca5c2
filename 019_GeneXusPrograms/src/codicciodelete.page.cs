/*
 * Serves a web form for one competency record and its grade lines, and lets the user confirm or
 * cancel depending on the mode passed in the URL. A request starts in webExecute, which reads the
 * positional URL parameters and then renders the page inside the application master page. The
 * framework calls ExecuteStartEvent to load state, either from the posted hidden fields or from
 * the database by key, and DispatchEvents to run the posted button. Draw writes the header fields
 * and scans the grade lines into grid rows, each carrying its own hidden state fields under a
 * four-digit suffix. SendCloseFormHiddens writes the header state that the next POST reads back,
 * so each round trip carries both the current values and the Z copies as last read.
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
   /// The pieces of the competency page with its grade lines (codicciodelete.aspx?Mode,CoCId) that
   /// its other files call and that no part holds: the constructors, the start of a request (the
   /// posted values, or the competency of the key with its lines), the event dispatch, the
   /// header's load and initial values, the grid rows read and written, and the form in plain
   /// HTML (each control posted under its internal name, the state in hidden fields). In delete
   /// mode the fields are read-only and Confirmar deletes the lines and the competency.
   /// </summary>
   public partial class codicciodelete : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is requested directly: it builds its own context, loads the data
      /// stores, sets IsMain to true and sets the theme, unlike the constructor that takes a
      /// context.
      /// </summary>
      public codicciodelete( )
      {
         context = new GxContext(  );
         // Loads the data stores into the new context so the lookups by name below can find them.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program runs this page inside its own context: the context is shared
      /// rather than created, so LoadDataStores and the theme call are skipped and IsMain is false.
      /// </summary>
      public codicciodelete( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Sets the mode and the competency key from the caller's arguments, then runs the page as a
      /// web request.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           int aP1_CoCId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.A1253CoCId = aP1_CoCId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The controls that later code reads and configures are created here, before initialize,
         // because standaloneStartupServer, standaloneModal and Draw dereference them.
         chkCoCActiva = new GXCheckbox();
         dynCoGId = new GXCombobox();
         radCoCCompTip = new GXRadio();
         dynCoEId = new GXCombobox();
         dynConEId = new GXCombobox();
      }

      /// <summary>The parameters come by position in the URL: the mode, then the competency's key.</summary>
      protected void INITENV( )
      {
         initialize_properties( ) ;
         // nGotPars keeps the URL from being read twice in one instance. Example: for
         // codicciodelete.aspx?DSP,42 the mode becomes DSP and the key 42, and wcpOGx_mode keeps
         // DSP so GetSelfLink can rebuild the same link.
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetFirstPar( "Mode");
            Gx_mode = gxfirstwebparm;
            // The cast to int drops any decimal part of the parsed number, so 42.7 becomes 42.
            A1253CoCId = (int)(NumberUtil.Val( GetNextPar( ), "."));
            wcpOGx_mode = Gx_mode;
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // Controls are created and initialized only while initialized is zero, so an instance
         // that is reused keeps the controls it already has.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         init_web_controls( ) ;
         // On a full request the page is rendered inside the application master page, which is
         // given this object as its data area; Ajax calls skip the master page, and cleanup runs
         // in both cases.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Returns 1 for an Ajax call and 0 otherwise, after the start-up state has been loaded.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      protected void standaloneStartup( )
      {
         // Order matters: on a post, standaloneStartupServer sets Gx_mode from the form, and
         // disable_std_buttons reads Gx_mode, so the state must be loaded first.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      /// <summary>
      /// On a post back, the values that the form holds (the Z copies as read from the database,
      /// the state, the header's controls); else, out of insert mode, the competency of the key.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         // Nothing is loaded once AnyError is already nonzero.
         if ( AnyError == 0 )
         {
            // On a post back the database is not read here: the Z values come from the hidden
            // fields written by SendCloseFormHiddens, and the current values come from the
            // controls' internal names.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z1253CoCId = (int)(context.localUtil.CToN( cgiGet( "Z1253CoCId"), ",", "."));
               Z1254CoCNom = cgiGet( "Z1254CoCNom");
               Z1256CoCDes = cgiGet( "Z1256CoCDes");
               Z1259CoCActiva = StringUtil.StrToBool( cgiGet( "Z1259CoCActiva"));
               Z1416CoCCompTip = (short)(context.localUtil.CToN( cgiGet( "Z1416CoCCompTip"), ",", "."));
               Z1257CoGId = (short)(context.localUtil.CToN( cgiGet( "Z1257CoGId"), ",", "."));
               Z1243ConEId = (short)(context.localUtil.CToN( cgiGet( "Z1243ConEId"), ",", "."));
               Z1407CoEId = (short)(context.localUtil.CToN( cgiGet( "Z1407CoEId"), ",", "."));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The mode is read from the hidden field rather than the URL, so the mode the page
               // was rendered in is the one that holds for this post.
               Gx_mode = cgiGet( "Mode");
               // The number of grid rows Draw wrote on the previous render.
               nRC_GXsfl_46 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_46"), ",", "."));
               A1253CoCId = (int)(context.localUtil.CToN( cgiGet( "COCID"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               /* Read variables values. */
               A1254CoCNom = cgiGet( edtCoCNom_Internalname);
               A1259CoCActiva = StringUtil.StrToBool( cgiGet( chkCoCActiva_Internalname));
               A1256CoCDes = cgiGet( edtCoCDes_Internalname);
               dynCoGId.CurrentValue = cgiGet( dynCoGId_Internalname);
               // Dropdowns and the radio keep the raw posted text in CurrentValue and the parsed
               // number in the attribute.
               A1257CoGId = (short)(NumberUtil.Val( cgiGet( dynCoGId_Internalname), "."));
               radCoCCompTip.CurrentValue = cgiGet( radCoCCompTip_Internalname);
               A1416CoCCompTip = (short)(NumberUtil.Val( cgiGet( radCoCCompTip_Internalname), "."));
               dynCoEId.CurrentValue = cgiGet( dynCoEId_Internalname);
               A1407CoEId = (short)(NumberUtil.Val( cgiGet( dynCoEId_Internalname), "."));
               // The n flags for both scale ids are cleared on every post, so whatever was posted,
               // even 0, counts as a value.
               n1407CoEId = false;
               dynConEId.CurrentValue = cgiGet( dynConEId_Internalname);
               A1243ConEId = (short)(NumberUtil.Val( cgiGet( dynConEId_Internalname), "."));
               n1243ConEId = false;
               // Only standaloneNotModal runs on a post, so standaloneModal's insert defaults are
               // not applied over the posted values.
               standaloneNotModal( ) ;
            }
            else
            {
               // A first request applies both standalone set-ups, then loads the record by key
               // unless the mode is insert.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               // In insert mode there is no stored row, so the key is not looked up.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound123 != 1 )
                  {
                     /* The key names no competency: nothing to delete or change. */
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
      }

      /// <summary>Runs the button that the post names: EENTER. confirms, ECANCEL. leaves without saving.</summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // These fields are written empty in RenderHtmlOpenForm and filled by the button
            // pressed; only _EventName is used below.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Worked example: EENTER. loses its leading E to give ENTER.; the trailing point
               // marks a user event and is cut off to give ENTER. Names without the leading E or
               // the trailing point are ignored.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        // wbHandled marks the event as consumed whether or not the handler runs.
                        context.wbHandled = 1;
                        // In display mode a posted Enter does nothing: no save is attempted even
                        // though the event is marked handled.
                        if ( ! IsDsp( ) )
                        {
                           /* Execute user event: Enter */
                           btn_enter( ) ;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                     {
                        context.wbHandled = 1;
                        /* Cancel returns to the caller without saving. */
                        context.nUserReturn = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Acts only when trnEnded is 1: it shows the closing message once, then reapplies the
      /// standalone set-up, and in insert mode clears all fields for the next record.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // RTrim makes a message of only spaces count as empty, so no blank message is added.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // Reset first, so the message and the reset happen only once per finished transaction.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll3M123( ) ;
               // The defaults are applied again after InitAll3M123, which puts active and type
               // back to their i values and empties the rest.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // Cleared in every case, so a message that was set while trnEnded is not 1 is discarded.
         endTrnMsgTxt = "";
      }

      protected void disable_std_buttons( )
      {
         // Display mode hides the confirm button; both display and delete make the header fields
         // read-only through DisableAttributes3M123. Other modes leave the controls as
         // standaloneModal sets them.
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes3M123( ) ;
         }
      }

      protected void standaloneNotModal( )
      {
         // Gx_BScreen is zeroed on every start-up, and standaloneModal applies its insert defaults
         // only while it is 0.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      /// <summary>
      /// The type is fixed once the competency exists; display mode disables the confirm button;
      /// a new competency starts active and of type 1.
      /// </summary>
      protected void standaloneModal( )
      {
         // For a competency that already exists, in update or delete mode, the type radio is
         // rendered disabled.
         if ( IsUpd( ) || IsDlt( ) )
         {
            radCoCCompTip.Enabled = 0;
         }
         else
         {
            radCoCCompTip.Enabled = 1;
         }
         AssignProp("", false, radCoCCompTip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radCoCCompTip.Enabled), 5, 0), true);
         // Enabled is turned off here for DSP, and Visible in disable_std_buttons, so in display
         // mode the button is both hidden and disabled.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
         }
         else
         {
            bttBtn_enter_Enabled = 1;
         }
         AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         // A default is applied only in insert mode, only to a field that is still false or 0, and
         // only while Gx_BScreen is 0, so values already set are kept.
         if ( IsIns( )  && ( A1259CoCActiva == false ) && ( Gx_BScreen == 0 ) )
         {
            A1259CoCActiva = true;
            AssignAttri("", false, "A1259CoCActiva", A1259CoCActiva);
         }
         // A type of 0 means none has been chosen yet; the default is taken from i1416CoCCompTip.
         if ( IsIns( )  && (0==A1416CoCCompTip) && ( Gx_BScreen == 0 ) )
         {
            A1416CoCCompTip = i1416CoCCompTip;
            AssignAttri("", false, "A1416CoCCompTip", StringUtil.LTrimStr( (decimal)(A1416CoCCompTip), 2, 0));
         }
      }

      /// <summary>Reads the competency of the key into the header's fields (status 101: none).</summary>
      protected void Load3M123( )
      {
         /* Using cursor T003M10 */
         pr_default.execute(8, new Object[] {A1253CoCId});
         // Fields are copied only when the cursor finds the row; otherwise RcdFound123 keeps its
         // previous value and the header keeps its current values.
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound123 = 1;
            A1254CoCNom = T003M10_A1254CoCNom[0];
            A1256CoCDes = T003M10_A1256CoCDes[0];
            A1259CoCActiva = T003M10_A1259CoCActiva[0];
            A1416CoCCompTip = T003M10_A1416CoCCompTip[0];
            A1257CoGId = T003M10_A1257CoGId[0];
            A1243ConEId = T003M10_A1243ConEId[0];
            n1243ConEId = T003M10_n1243ConEId[0];
            A1407CoEId = T003M10_A1407CoEId[0];
            n1407CoEId = T003M10_n1407CoEId[0];
            // -9 copies the loaded values into the Z fields, so the next post carries them as the
            // originals.
            ZM3M123( -9) ;
         }
         // The cursor is closed on both paths before the visibility that depends on the type is
         // set.
         pr_default.close(8);
         // Runs even when no row was found, so visibility follows whatever type the header
         // currently holds.
         OnLoadActions3M123( ) ;
      }

      /// <summary>Shows the scale that the competency's type uses (1: grades, 2: behaviours).</summary>
      protected void OnLoadActions3M123( )
      {
         // Draw passes these flags to the labels and dropdowns of the two scales. A type other
         // than 1 or 2 leaves all four flags as they were.
         if ( A1416CoCCompTip == 2 )
         {
            lblTextblockcoeid_Visible = 0;
            dynCoEId.Visible = 0;
            lblTextblockconeid_Visible = 1;
            dynConEId.Visible = 1;
         }
         else if ( A1416CoCCompTip == 1 )
         {
            lblTextblockcoeid_Visible = 1;
            dynCoEId.Visible = 1;
            lblTextblockconeid_Visible = 0;
            dynConEId.Visible = 0;
         }
      }

      /// <summary>
      /// Keeps the Z copies that the concurrency check compares with the stored row: 9 or 0 take
      /// them from the row just read (or from the form when inserting), -9 from the values loaded.
      /// </summary>
      protected void ZM3M123( short GX_JID )
      {
         // The key is not copied in this branch; only -9 sets Z1253CoCId. The T003M6 buffers hold
         // the row last read by that cursor.
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1254CoCNom = T003M6_A1254CoCNom[0];
               Z1256CoCDes = T003M6_A1256CoCDes[0];
               Z1259CoCActiva = T003M6_A1259CoCActiva[0];
               Z1416CoCCompTip = T003M6_A1416CoCCompTip[0];
               Z1257CoGId = T003M6_A1257CoGId[0];
               Z1243ConEId = T003M6_A1243ConEId[0];
               Z1407CoEId = T003M6_A1407CoEId[0];
            }
            else
            {
               Z1254CoCNom = A1254CoCNom;
               Z1256CoCDes = A1256CoCDes;
               Z1259CoCActiva = A1259CoCActiva;
               Z1416CoCCompTip = A1416CoCCompTip;
               Z1257CoGId = A1257CoGId;
               Z1243ConEId = A1243ConEId;
               Z1407CoEId = A1407CoEId;
            }
         }
         // This is a separate test, not an else: 9 or 0 never match here, and -9 never matches the
         // branch above.
         if ( GX_JID == -9 )
         {
            Z1253CoCId = A1253CoCId;
            Z1254CoCNom = A1254CoCNom;
            Z1256CoCDes = A1256CoCDes;
            Z1259CoCActiva = A1259CoCActiva;
            Z1416CoCCompTip = A1416CoCCompTip;
            Z1257CoGId = A1257CoGId;
            Z1243ConEId = A1243ConEId;
            Z1407CoEId = A1407CoEId;
         }
      }

      /// <summary>
      /// Resets every non-key header field, current values to their i, empty or 0 value and Z
      /// copies to empty, false or 0; the key is left to InitAll3M123.
      /// </summary>
      protected void InitializeNonKey3M123( )
      {
         A1254CoCNom = "";
         A1256CoCDes = "";
         // Active and type go back to their i values rather than to false and 0.
         A1259CoCActiva = i1259CoCActiva;
         A1416CoCCompTip = i1416CoCCompTip;
         A1257CoGId = 0;
         A1243ConEId = 0;
         n1243ConEId = false;
         A1407CoEId = 0;
         n1407CoEId = false;
         Z1254CoCNom = "";
         Z1256CoCDes = "";
         Z1259CoCActiva = false;
         Z1416CoCCompTip = 0;
         Z1257CoGId = 0;
         Z1243ConEId = 0;
         Z1407CoEId = 0;
      }

      protected void InitAll3M123( )
      {
         A1253CoCId = 0;
         InitializeNonKey3M123( ) ;
      }

      protected void InitializeNonKey3M154( )
      {
         A1411CoEGrado = "";
         A1260CoCGDes = "";
         Z1260CoCGDes = "";
      }

      /// <summary>
      /// Clears one grade line: the grade key and, through InitializeNonKey3M154, the grade name,
      /// the description and the description's Z copy. Z1408CoEId1 is left as it was.
      /// </summary>
      protected void InitAll3M154( )
      {
         A1408CoEId1 = 0;
         InitializeNonKey3M154( ) ;
      }

      protected void ConfirmValues3M0( )
      {
      }

      /// <summary>Reads the next grid row that the form posted: its values, Z copies and state flags.</summary>
      protected void ReadRow3M154( )
      {
         // The index is advanced before reading, so starting from 0 the first call reads row 0001.
         nGXsfl_46_idx = (int)(nGXsfl_46_idx+1);
         // PadL gives a four-character suffix, for example 7 becomes 0007, which matches the names
         // that SendRow3M154 writes.
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         // Called after the suffix is set and before the row's internal names are used to read its
         // values.
         SubsflControlProps_46154( ) ;
         A1408CoEId1 = (short)(context.localUtil.CToN( cgiGet( edtCoEId1_Internalname), ",", "."));
         A1411CoEGrado = cgiGet( edtCoEGrado_Internalname);
         A1260CoCGDes = cgiGet( edtCoCGDes_Internalname);
         // The Z copies and the three state flags come from hidden fields named with the row
         // suffix, for example nIsMod_154_0003 for the third row.
         Z1408CoEId1 = (short)(context.localUtil.CToN( cgiGet( "ZT_Z1408CoEId1_"+sGXsfl_46_idx), ",", "."));
         Z1260CoCGDes = cgiGet( "ZT_Z1260CoCGDes_"+sGXsfl_46_idx);
         nRcdDeleted_154 = (short)(context.localUtil.CToN( cgiGet( "nRcdDeleted_154_"+sGXsfl_46_idx), ",", "."));
         nRcdExists_154 = (short)(context.localUtil.CToN( cgiGet( "nRcdExists_154_"+sGXsfl_46_idx), ",", "."));
         nIsMod_154 = (short)(context.localUtil.CToN( cgiGet( "nIsMod_154_"+sGXsfl_46_idx), ",", "."));
      }

      /// <summary>Writes a grade line: its grade (read-only), the grade's name and its description, with the row's state.</summary>
      protected void SendRow3M154( )
      {
         // Rows alternate styles by index: an even index appends Even to the grid class and an odd
         // one appends Odd.
         context.WriteHtmlText( "<tr class=\""+subGridcodiccio_co_Class+(((nGXsfl_46_idx%2)==0) ? "Even" : "Odd")+"\">") ;
         context.WriteHtmlText( "<td>") ;
         // The grade is shown with the picture Z9, so 5 appears as 5 without a leading zero.
         GxWebStd.gx_single_line_edit( context, edtCoEId1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1408CoEId1), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1408CoEId1), "Z9")), "", "", "", "", "", "", edtCoEId1_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCoEId1_Enabled, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 46, 1, -1, 0, true, "", "right", false, "", "HLP_CoDiccioDelete.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCoEGrado_Internalname, StringUtil.RTrim( A1411CoEGrado), StringUtil.RTrim( A1411CoEGrado), "", "", "", "", "", "", edtCoEGrado_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCoEGrado_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 46, 1, -1, -1, true, "", "left", true, "", "HLP_CoDiccioDelete.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_html_textarea( context, edtCoCGDes_Internalname, StringUtil.RTrim( A1260CoCGDes), 1, edtCoCGDes_Enabled, 60, 3, 2000, "", "Attribute");
         // The row's Z copies and state flags are written under the same suffixed names that
         // ReadRow3M154 reads, so each row keeps its state across the post.
         GxWebStd.gx_hidden_field( context, "ZT_Z1408CoEId1_"+sGXsfl_46_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1408CoEId1), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ZT_Z1260CoCGDes_"+sGXsfl_46_idx, StringUtil.RTrim( Z1260CoCGDes));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_154_"+sGXsfl_46_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_154), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_154_"+sGXsfl_46_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_154), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_154_"+sGXsfl_46_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_154), 4, 0, ",", "")));
         context.WriteHtmlTextNl( "</td></tr>") ;
      }

      /// <summary>
      /// Sets the names under which each control is written and posted; standaloneStartupServer
      /// reads the header values by these same fields, so the names must stay in step with Draw.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockcocnom_Internalname = "TEXTBLOCKCOCNOM";
         edtCoCNom_Internalname = "COCNOM";
         chkCoCActiva_Internalname = "COCACTIVA";
         lblTextblockcocdes_Internalname = "TEXTBLOCKCOCDES";
         edtCoCDes_Internalname = "COCDES";
         lblTextblockcogid_Internalname = "TEXTBLOCKCOGID";
         dynCoGId_Internalname = "COGID";
         lblTextblockevmetodo2_Internalname = "TEXTBLOCKEVMETODO2";
         radCoCCompTip_Internalname = "COCCOMPTIP";
         lblTextblockcoeid_Internalname = "TEXTBLOCKCOEID";
         dynCoEId_Internalname = "COEID";
         lblTextblockconeid_Internalname = "TEXTBLOCKCONEID";
         dynConEId_Internalname = "CONEID";
         edtCoEId1_Internalname = "COEID1";
         edtCoEGrado_Internalname = "COEGRADO";
         edtCoCGDes_Internalname = "COCGDES";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         Form.Internalname = "FORM";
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
         MasterPageObj?.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to GetSelfLink, so the same mode and key come back on the next
         // request.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // The three event fields start empty; Process reads them on the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // Uses Form.Class when it is set, else Form, with -fx appended, for example gx-ct-body
         // Form-fx.
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden state is written inside the form before it closes, so the next post carries
         // it.
         SendCloseFormHiddens( ) ;
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override bool HasEnterEvent( )
      {
         return true;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The parameters are encrypted with a key obtained by decrypting the GX_SESSION_ID cookie
         // with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Example: with mode DSP and key 42 the text is codicciodelete.aspxDSP,42. A checksum
         // built with length 6 is appended, and the result is encrypted after the question mark.
         // The mode comes from wcpOGx_mode, the mode as requested.
         GXEncryptionTmp = "codicciodelete.aspx"+UrlEncode(StringUtil.RTrim(wcpOGx_mode)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A1253CoCId),8,0));
         return formatLink("codicciodelete.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "CoDiccioDelete" ;
      }

      public override String GetPgmdesc( )
      {
         return "Competencia" ;
      }

      /// <summary>
      /// The form: the messages, the competency's fields (the scale that its type does not use is
      /// hidden), its grade lines, and the buttons.
      /// </summary>
      protected void Draw( )
      {
         GXACOEID_html3M123( ) ;
         GXACONEID_html3M123( ) ;
         // Messages, such as the one raised when the key matches no record, are shown above the
         // fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         wb_label_3M123( lblTextblockcocnom_Internalname, "Nombre", 1) ;
         GxWebStd.gx_single_line_edit( context, edtCoCNom_Internalname, StringUtil.RTrim( A1254CoCNom), StringUtil.RTrim( A1254CoCNom), "", "", "", "", "", "", edtCoCNom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCoCNom_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CoDiccioDelete.htm");
         // The active checkbox shares the row of the name field, so that row is closed only after
         // it.
         GxWebStd.gx_checkbox_ctrl( context, chkCoCActiva_Internalname, StringUtil.BoolToStr( A1259CoCActiva), "", "", 1, chkCoCActiva.Enabled, "true", chkCoCActiva.Caption, "", "AttributeCheckBox", "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3M123( lblTextblockcocdes_Internalname, "Descripción", 1) ;
         GxWebStd.gx_html_textarea( context, edtCoCDes_Internalname, StringUtil.RTrim( A1256CoCDes), 1, edtCoCDes_Enabled, 80, 6, 2000, "", "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3M123( lblTextblockcogid_Internalname, "Grupo", 1) ;
         // Numbers are passed to the dropdowns as trimmed text, so group 3 becomes 3 rather than a
         // four-character padded value.
         GxWebStd.gx_combobox_ctrl1( context, dynCoGId, dynCoGId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1257CoGId), 4, 0)), 1, dynCoGId_Jsonclick, 0, "", "int", "", 1, dynCoGId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_CoDiccioDelete.htm");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3M123( lblTextblockevmetodo2_Internalname, "Tipo de evaluación", 1) ;
         GxWebStd.gx_radio_ctrl( context, radCoCCompTip, radCoCCompTip_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1416CoCCompTip), 2, 0)), 1, radCoCCompTip.Enabled, "", "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         // The label visibility comes from OnLoadActions3M123, which also sets the Visible flags
         // the dropdowns use.
         wb_label_3M123( lblTextblockcoeid_Internalname, "Escala de grados", lblTextblockcoeid_Visible) ;
         GxWebStd.gx_combobox_ctrl1( context, dynCoEId, dynCoEId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1407CoEId), 4, 0)), 1, dynCoEId_Jsonclick, 0, "", "int", "", dynCoEId.Visible, dynCoEId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_CoDiccioDelete.htm");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_3M123( lblTextblockconeid_Internalname, "Escala de conductas", lblTextblockconeid_Visible) ;
         GxWebStd.gx_combobox_ctrl1( context, dynConEId, dynConEId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1243ConEId), 4, 0)), 1, dynConEId_Jsonclick, 0, "", "int", "", dynConEId.Visible, dynConEId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_CoDiccioDelete.htm");
         context.WriteHtmlText( "</td></tr>") ;
         /* The grade lines */
         context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
         GxWebStd.gx_table_start( context, "GRIDCODICCIO_CO", "GRIDCODICCIO_CO", "", subGridcodiccio_co_Class, 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><th>") ;
         context.SendWebValue( "Grado") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Nombre del grado") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Descripción") ;
         context.WriteHtmlTextNl( "</th></tr>") ;
         // The row index restarts at 0 on each render, so rows are numbered from the first line
         // the scan returns.
         nGXsfl_46_idx = 0;
         // No lines are read in insert mode or for key 0, so a new competency shows an empty grid.
         if ( ! IsIns( ) && ( A1253CoCId != 0 ) )
         {
            ScanStart3M154( ) ;
            // Each line is marked as existing, unmodified and not deleted before it is added as a
            // row, so the next post reads it as an untouched stored line.
            while ( RcdFound154 != 0 )
            {
               getByPrimaryKey3M154( ) ;
               nRcdExists_154 = 1;
               nIsMod_154 = 0;
               nRcdDeleted_154 = 0;
               AddRow3M154( ) ;
               ScanNext3M154( ) ;
            }
            ScanEnd3M154( ) ;
         }
         // Records how many rows were written, for example 3 after three lines; the value is
         // posted back through SendCloseFormHiddens.
         nRC_GXsfl_46 = nGXsfl_46_idx;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td></tr>") ;
         /* Buttons */
         context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
         // The confirm button raises EENTER. and the cancel button raises ECANCEL., the names that
         // Process decodes. Cancel is always enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_CoDiccioDelete.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", "", "BtnCancel", bttBtn_cancel_Visible, 1, "standard", "'',true,'ECANCEL.'", "", "", context.GetButtonType( ), "HLP_CoDiccioDelete.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
      }

      /// <summary>Opens a row of the form with its label.</summary>
      protected void wb_label_3M123( string sLabelName ,
                                     string sCaption ,
                                     int nVisible )
      {
         // Leaves a cell open: the caller writes the control and then closes the row with
         // </td></tr>.
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", nVisible, 1, 0, 0, "HLP_CoDiccioDelete.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>The state that the next post reads back (standaloneStartupServer).</summary>
      protected void SendCloseFormHiddens( )
      {
         // Each name here must match what standaloneStartupServer reads. COCID carries the current
         // key, while Z1253CoCId carries the key as last read.
         GxWebStd.gx_hidden_field( context, "Z1253CoCId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1253CoCId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1254CoCNom", StringUtil.RTrim( Z1254CoCNom));
         GxWebStd.gx_hidden_field( context, "Z1256CoCDes", StringUtil.RTrim( Z1256CoCDes));
         GxWebStd.gx_boolean_hidden_field( context, "Z1259CoCActiva", Z1259CoCActiva);
         GxWebStd.gx_hidden_field( context, "Z1416CoCCompTip", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1416CoCCompTip), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1257CoGId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1257CoGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1243ConEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1243ConEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1407CoEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1407CoEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode is posted so the next request keeps the mode the page was rendered in.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_46", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_46), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "COCID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1253CoCId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }


      /// <summary>
      /// Header attributes: the A fields hold the current values and the Z fields the values as
      /// last read.
      /// </summary>
      private short A1243ConEId ;
      private short A1257CoGId ;
      private short A1407CoEId ;
      private short A1408CoEId1 ;
      private short A1416CoCCompTip ;
      private short AnyError ;
      private short Gx_BScreen ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 1 when the last load by key found the row; standaloneStartupServer raises an error on a
      /// first request otherwise.
      /// </summary>
      private short RcdFound123 ;
      /// <summary>
      /// Nonzero while the grade-line scan in Draw still has a row to add.
      /// </summary>
      private short RcdFound154 ;
      private short Z1243ConEId ;
      private short Z1257CoGId ;
      private short Z1407CoEId ;
      private short Z1408CoEId1 ;
      private short Z1416CoCCompTip ;
      private short initialized ;
      private short nBlankRcdUsr154 ;
      private short nGotPars ;
      private short nIsDirty_123 ;
      private short nIsDirty_154 ;
      private short nIsMod_154 ;
      private short nKeyPressed ;
      private short nRcdDeleted_154 ;
      private short nRcdExists_154 ;
      /// <summary>
      /// AfterTrn acts only when this is 1 and then resets it to 0.
      /// </summary>
      private short trnEnded ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtnoculto_Visible ;
      private int edtCoCDes_Enabled ;
      private int edtCoCGDes_Enabled ;
      private int edtCoCNom_Enabled ;
      private int edtCoEGrado_Enabled ;
      private int edtCoEId1_Enabled ;
      private int gxdynajaxindex ;
      private int lblTextblockcoeid_Visible ;
      private int lblTextblockconeid_Visible ;
      /// <summary>
      /// Index of the grid row being written or read; sGXsfl_46_idx holds its four-digit text form.
      /// </summary>
      private int nGXsfl_46_idx ;
      private int nRC_GXsfl_46 ;
      private int subGridcodiccio_co_Rows ;
      private bool Gx_longc ;
      private bool bGXsfl_46_Refreshing ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// The page mode as text; standaloneModal compares it with DSP, and the posted value replaces
      /// it on each post.
      /// </summary>
      private string Gx_mode ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string chkCoCActiva_Internalname ;
      private string dynCoEId_Internalname ;
      private string dynCoEId_Jsonclick ;
      private string dynCoGId_Internalname ;
      private string dynCoGId_Jsonclick ;
      private string dynConEId_Internalname ;
      private string dynConEId_Jsonclick ;
      private string edtCoCDes_Internalname ;
      private string edtCoCGDes_Internalname ;
      private string edtCoCGDes_Jsonclick ;
      private string edtCoCNom_Internalname ;
      private string edtCoCNom_Jsonclick ;
      private string edtCoEGrado_Internalname ;
      private string edtCoEGrado_Jsonclick ;
      private string edtCoEId1_Internalname ;
      private string edtCoEId1_Jsonclick ;
      private string lblTextblockcocdes_Internalname ;
      private string lblTextblockcocnom_Internalname ;
      private string lblTextblockcoeid_Internalname ;
      private string lblTextblockcogid_Internalname ;
      private string lblTextblockconeid_Internalname ;
      private string lblTextblockevmetodo2_Internalname ;
      private string radCoCCompTip_Internalname ;
      private string radCoCCompTip_Jsonclick ;
      private string sGXsfl_46_fel_idx ;
      private string sGXsfl_46_idx ;
      private string subGridcodiccio_co_Class ;
      private string subGridcodiccio_co_Header ;
      private GXCheckbox chkCoCActiva ;
      private GXCombobox dynCoEId ;
      private GXCombobox dynCoGId ;
      private GXCombobox dynConEId ;
      private GXRadio radCoCCompTip ;
      /// <summary>
      /// Data stores looked up by name in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsTELLAVIO_MASTER ;
   }

}
