/*
 * Serves the form for one grade scale: a header with its name and comments, and a grid of grades
 * with order, grade, note, N/A flag and score. A request enters through webExecute, either
 * directly or through execute, which supplies the mode and scale id first. webExecute creates the
 * page's objects once, reads the parameters in INITTRN and hands the page to the master page,
 * which draws it through Draw and the grid writer. Gx_mode is state that all of these share: the
 * grid loop sets it to "UPD" or "INS" for each row and then restores the header's mode.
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
   /// The pieces of the grade scale page that its other files call and that no part holds: its
   /// constructors and run (webExecute, with its parameters Mode and CoEId: "coescala.aspx?UPD,3"),
   /// the start (standaloneStartup), the form body (Draw) with the grades grid, and the page's
   /// fields. The menu opens the page without a mode: it then adds a new scale.
   /// </summary>
   public partial class coescala : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is opened on its own. It builds its own context, loads the data stores,
      /// marks the page as main and sets the theme. The constructor below differs only in reusing
      /// the caller's context and setting no theme.
      /// </summary>
      public coescala( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another object hosts the page: its context is shared, IsMain is false and the
      /// theme is left as the host set it.
      /// </summary>
      public coescala( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Setting nGotPars to 1 makes INITTRN skip the request's parameters. For example,
      /// execute("UPD", 3) behaves as if the page were opened as "coescala.aspx?UPD,3".
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           short aP1_CoEId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV7CoEId = aP1_CoEId;
         nGotPars = 1;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // createObjects runs only the first time webExecute runs on an instance, so the N/A
         // checkbox is built once.
         chkCoENA = new GXCheckbox();
      }

      /// <summary>
      /// Reads the page's parameters, the mode and the scale's id ("UPD,3"), unless execute gave
      /// them. Without a mode (as the menu opens it) the page adds a new scale.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // nGotPars is 0 when execute was not called, so the mode and id come from the request
         // itself.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "Mode");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // When the first parameter is "viewer", neither the mode nor the id is read. Gx_mode
            // then keeps its earlier value and, if that is blank, becomes "INS" below.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               Gx_mode = gxfirstwebparm;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // The next parameter is parsed with "." as the decimal point and cast to short. For
               // "UPD,3", Gx_mode becomes "UPD" and AV7CoEId becomes 3. The id is sent back as
               // text up to 4 wide with no decimals.
               AV7CoEId = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri("", false, "AV7CoEId", StringUtil.LTrimStr( (decimal)(AV7CoEId), 4, 0));
            }
         }
         // RTrim makes a mode of only spaces count as empty, so both a missing mode and a blank
         // one fall back to insert.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Keeps a copy of the mode as it was settled at the start of the request, before any
         // per-row changes made by the grid.
         wcpOGx_mode = Gx_mode;
      }

      public override void webExecute( )
      {
         // The initialized flag ensures createObjects and initialize run only once per instance,
         // even if webExecute runs again.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         // INITTRN has to run before the master page, so that the mode and id are already set when
         // the page is drawn.
         INITTRN( ) ;
         // The master page is loaded by name and given this page as its data area. It then runs
         // the request, and cleanup follows once it returns.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>
      /// The start of a request: reads the scale (or the posted form), then locks the fields in
      /// display and delete modes. A post that the security check refused runs no event.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         if ( GxWebError != 0 )
         {
            ChangePostValue( "_EventName", "") ;
         }
      }

      /// <summary>
      /// The form body: the messages, the scale's name and comments, its grades grid and the
      /// buttons. Confirm posts the ENTER event; cancel and help are the browser's (no script here).
      /// </summary>
      protected void Draw( )
      {
         // The message list is written first, so that errors appear above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         sStyleString = "";
         // Table1 is the outer table, with three rows: Table2 holding the name and comments, then
         // the grades grid, then Table3 holding the buttons. Table2 is closed after the comments
         // field and Table1 at the very end.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcoenom_Internalname, "Nombre", "", "", lblTextblockcoenom_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CoEscala.htm");
         context.WriteHtmlText( "</td><td>") ;
         // TempTags stays empty and is passed, unchanged, to both edit fields and all three
         // buttons.
         TempTags = "";
         // The name field is 30 wide with a length of 30. Whether it can be edited comes from
         // edtCoENom_Enabled.
         GxWebStd.gx_single_line_edit( context, edtCoENom_Internalname, StringUtil.RTrim( A1244CoENom), StringUtil.RTrim( context.localUtil.Format( A1244CoENom, "")), TempTags, "'"+""+"'"+",false,"+"''", "", "", "", "", edtCoENom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCoENom_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CoEscala.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcoedes_Internalname, "Comentarios", "", "", lblTextblockcoedes_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CoEscala.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The comments field is drawn 80 wide and accepts up to 500 characters. Its editability
         // comes from edtCoEComenta_Enabled.
         GxWebStd.gx_single_line_edit( context, edtCoEComenta_Internalname, StringUtil.RTrim( A1245CoEComenta), StringUtil.RTrim( context.localUtil.Format( A1245CoEComenta, "")), TempTags, "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtCoEComenta_Enabled, 0, "text", "", 80, "chr", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CoEscala.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         wb_grid_3I157( ) ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // ClassString is reset before each button, while StyleString stays empty for all three.
         ClassString = "BtnEnter";
         StyleString = "";
         // Both the visibility and the enabled state of confirm come from fields. Cancel and help
         // pass a fixed 1 for enabled, so only their visibility can change.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_CoEscala.htm");
         context.WriteHtmlText( "</td><td>") ;
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'',true,'ECANCEL_client'", TempTags, "", context.GetButtonType( ), "HLP_CoEscala.htm");
         context.WriteHtmlText( "</td><td>") ;
         ClassString = "BtnHelp";
         GxWebStd.gx_button_ctrl( context, bttBtn_help_Internalname, "", "Ayuda", bttBtn_help_Jsonclick, 3, "Ayuda", "", StyleString, ClassString, bttBtn_help_Visible, 1, "standard", "'',false,'EHELP_client'", TempTags, "", context.GetButtonType( ), "HLP_CoEscala.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// The grades grid. After a post that failed, its rows are the posted ones, as the user left
      /// them; else the scale's stored grades (not in insert mode), then empty rows for new grades
      /// in insert and update modes. Each row is sent by SendRow3I157.
      /// </summary>
      protected void wb_grid_3I157( )
      {
         String sHeaderMode ;
         short nEmptyRow ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, subGridcoescala_coe_Internalname, subGridcoescala_coe_Internalname, "", subGridcoescala_coe_Class, 0, "", "", 1, 2, sStyleString, "", "", 0);
         // The title row's class is the grid's class followed by "Title"; for a grid class "Grid",
         // the header row uses "GridTitle".
         subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Title";
         context.WriteHtmlText( "<tr class=\""+subGridcoescala_coe_Linesclass+"\"><th>Orden</th><th>Grado</th><th>Aclaración</th><th>N/A</th><th>Puntaje</th></tr>") ;
         // The header's mode is saved here because setting up each row changes Gx_mode, and it
         // must be put back after every row.
         sHeaderMode = Gx_mode;
         nGXsfl_18_idx = 0;
         // Posted rows are replayed only for a POST with AnyError set. nRC_GXsfl_18 is the row
         // count the form posted back, read with "," as the thousands separator and "." as the
         // decimal point.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            nRC_GXsfl_18 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_18"), ",", "."));
            // Nothing in this loop changes nGXsfl_18_idx, so ReadRow3I157 or SendRow3I157 must
            // advance it for the loop to end.
            while ( nGXsfl_18_idx < nRC_GXsfl_18 )
            {
               ReadRow3I157( ) ;
               SendRow3I157( ) ;
            }
         }
         else
         {
            // Stored grades are read in every mode except insert. The scan keeps going while
            // RcdFound157 is nonzero.
            if ( ! IsIns( ) )
            {
               ScanStart3I157( ) ;
               while ( RcdFound157 != 0 )
               {
                  getByPrimaryKey3I157( ) ;
                  // Only in editable modes is each stored row set up under "UPD". In display and
                  // delete modes the row keeps the header's mode.
                  if ( ! ( IsDsp( ) || IsDlt( ) ) )
                  {
                     Gx_mode = "UPD";
                     standaloneModal3I157( ) ;
                     Gx_mode = sHeaderMode;
                  }
                  // These flags describe the row that AddRow3I157 adds: it exists in storage, it
                  // has not been modified and it has not been deleted.
                  nRcdExists_157 = 1;
                  nIsMod_157 = 0;
                  nRcdDeleted_157 = 0;
                  AddRow3I157( ) ;
                  ScanNext3I157( ) ;
               }
               // The scan is ended only after the last record, once RcdFound157 has become 0.
               ScanEnd3I157( ) ;
            }
            if ( IsIns( ) || IsUpd( ) )
            {
               /* Empty rows for new grades */
               nEmptyRow = 1;
               // Exactly five blank rows are added, with nEmptyRow running from 1 to 5, in both
               // insert and update modes.
               while ( nEmptyRow <= 5 )
               {
                  Gx_mode = "INS";
                  InitAll3I157( ) ;
                  // Z1408CoEId1 is cleared for each blank row after InitAll3I157, so that no
                  // stored row's value carries over into it.
                  Z1408CoEId1 = 0;
                  standaloneModal3I157( ) ;
                  Gx_mode = sHeaderMode;
                  // nRcdExists_157 = 0 is what separates these blank rows from the stored ones
                  // added above.
                  nRcdExists_157 = 0;
                  nIsMod_157 = 0;
                  nRcdDeleted_157 = 0;
                  AddRow3I157( ) ;
                  nEmptyRow = (short)(nEmptyRow+1);
               }
            }
         }
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Set to 1 by execute. When it is 0, INITTRN reads the mode and id from the request instead.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Becomes 1 after the first webExecute, which guards the one-time setup.
      /// </summary>
      private short initialized ;
      private bool entryPointCalled ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private GXCheckbox chkCoENA ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      private GXWebColumn Gridcoescala_coeColumn ;
      private GXWebForm Form ;
      private GXWebGrid Gridcoescala_coeContainer ;
      private GXWebRow Gridcoescala_coeRow ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_master ;
      private IDataStoreProvider pr_tellavio_master ;
      private IGxDataStore dsDefault ;
      private SdtsdtGlobal AV8sdtGlobal ;
      private bool bGXsfl_18_Refreshing ;
      private bool n1251CoECanNA ;
      private bool n1407CoEId ;
      private bool n1414CoECanGrad ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool[] T003I12_n1251CoECanNA ;
      private bool[] T003I12_n1407CoEId ;
      private bool[] T003I12_n1414CoECanGrad ;
      private bool[] T003I13_n1407CoEId ;
      private bool[] T003I14_n1407CoEId ;
      private bool[] T003I15_n1407CoEId ;
      private bool[] T003I16_n1407CoEId ;
      private bool[] T003I21_n1414CoECanGrad ;
      private bool[] T003I23_n1251CoECanNA ;
      private bool[] T003I24_n1407CoEId ;
      private bool[] T003I25_n1407CoEId ;
      private bool[] T003I26_n1407CoEId ;
      private bool[] T003I2_n1407CoEId ;
      private bool[] T003I30_n1407CoEId ;
      private bool[] T003I3_n1407CoEId ;
      private bool[] T003I5_n1414CoECanGrad ;
      private bool[] T003I7_n1251CoECanNA ;
      private bool[] T003I8_n1407CoEId ;
      private bool[] T003I9_n1407CoEId ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_help_Visible ;
      private int defedtCoEId1_Enabled ;
      private int edtCoEAclarac_Enabled ;
      private int edtCoEComenta_Enabled ;
      private int edtCoEGrado_Enabled ;
      private int edtCoEId1_Enabled ;
      private int edtCoENom_Enabled ;
      private int edtCoEPuntaje_Enabled ;
      private int idxLst ;
      /// <summary>
      /// The position of the current row in the grades grid. It starts at 0 each time the grid is
      /// written.
      /// </summary>
      private int nGXsfl_18_idx ;
      /// <summary>
      /// The number of grid rows the form posted back. It is read only when a failed post is being
      /// redrawn.
      /// </summary>
      private int nRC_GXsfl_18 ;
      private int subGridcoescala_coe_Allbackcolor ;
      private int subGridcoescala_coe_Allowcollapsing ;
      private int subGridcoescala_coe_Allowselection ;
      private int subGridcoescala_coe_Backcolor ;
      private int subGridcoescala_coe_Backcolorstyle ;
      private int subGridcoescala_coe_Backstyle ;
      private int subGridcoescala_coe_Sortable ;
      private int[] T003I19_A1253CoCId ;
      private short A1251CoECanNA ;
      private short A1407CoEId ;
      private short A1408CoEId1 ;
      private short A1413CoEPuntaje ;
      private short A1414CoECanGrad ;
      /// <summary>
      /// The id of the scale being shown. It comes from execute or from the parameter that follows
      /// the mode.
      /// </summary>
      private short AV7CoEId ;
      private short AnyError ;
      private short GXt_int1 ;
      private short GxWebError ;
      private short Gx_BScreen ;
      private short IsConfirmed ;
      private short IsModified ;
      private short RcdFound156 ;
      /// <summary>
      /// Nonzero while the grid scan has a current grade record; the stored-row loop stops when it
      /// becomes 0.
      /// </summary>
      private short RcdFound157 ;
      private short Z1407CoEId ;
      private short Z1408CoEId1 ;
      private short Z1413CoEPuntaje ;
      private short gxajaxcallmode ;
      private short nIsDirty_156 ;
      private short nIsDirty_157 ;
      /// <summary>
      /// A per-row flag, set to 0 for every row the grid adds, whether stored or blank.
      /// </summary>
      private short nIsMod_157 ;
      private short nKeyPressed ;
      /// <summary>
      /// A per-row flag, set to 0 for every row the grid adds.
      /// </summary>
      private short nRcdDeleted_157 ;
      /// <summary>
      /// 1 for rows read from storage and 0 for the blank rows offered for new grades.
      /// </summary>
      private short nRcdExists_157 ;
      private short trnEnded ;
      private short[] T003I12_A1251CoECanNA ;
      private short[] T003I12_A1407CoEId ;
      private short[] T003I12_A1414CoECanGrad ;
      private short[] T003I13_A1407CoEId ;
      private short[] T003I14_A1407CoEId ;
      private short[] T003I15_A1407CoEId ;
      private short[] T003I16_A1407CoEId ;
      private short[] T003I21_A1414CoECanGrad ;
      private short[] T003I23_A1251CoECanNA ;
      private short[] T003I24_A1407CoEId ;
      private short[] T003I25_A1407CoEId ;
      private short[] T003I25_A1408CoEId1 ;
      private short[] T003I25_A1413CoEPuntaje ;
      private short[] T003I26_A1407CoEId ;
      private short[] T003I26_A1408CoEId1 ;
      private short[] T003I2_A1407CoEId ;
      private short[] T003I2_A1408CoEId1 ;
      private short[] T003I2_A1413CoEPuntaje ;
      private short[] T003I30_A1407CoEId ;
      private short[] T003I30_A1408CoEId1 ;
      private short[] T003I3_A1407CoEId ;
      private short[] T003I3_A1408CoEId1 ;
      private short[] T003I3_A1413CoEPuntaje ;
      private short[] T003I5_A1414CoECanGrad ;
      private short[] T003I7_A1251CoECanNA ;
      private short[] T003I8_A1407CoEId ;
      private short[] T003I9_A1407CoEId ;
      private string A1244CoENom ;
      private string A1245CoEComenta ;
      private string A1246CoENA ;
      private string A1411CoEGrado ;
      private string A1412CoEAclarac ;
      private string AV10ACoENom ;
      private string AV11AudDescripcion ;
      private string AV9ACoEComentarios ;
      private string B1244CoENom ;
      private string B1245CoEComenta ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// The page's mode, for example "INS" or "UPD". The grid loop changes it for each row and
      /// restores it from sHeaderMode afterwards.
      /// </summary>
      private string Gx_mode ;
      private string Gx_msg ;
      private string O1244CoENom ;
      private string O1245CoEComenta ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string Z1244CoENom ;
      private string Z1245CoEComenta ;
      private string Z1246CoENA ;
      private short Z1251CoECanNA ;
      private string Z1411CoEGrado ;
      private string Z1412CoEAclarac ;
      private short Z1414CoECanGrad ;
      private string ZV10ACoENom ;
      private string ZV9ACoEComentarios ;
      private string bodyStyle ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private string chkCoENA_Internalname ;
      private string edtCoEAclarac_Internalname ;
      private string edtCoEAclarac_Jsonclick ;
      private string edtCoEComenta_Internalname ;
      private string edtCoEGrado_Internalname ;
      private string edtCoEGrado_Jsonclick ;
      private string edtCoEId1_Internalname ;
      private string edtCoEId1_Jsonclick ;
      private string edtCoENom_Internalname ;
      private string edtCoENom_Jsonclick ;
      private string edtCoEPuntaje_Internalname ;
      private string edtCoEPuntaje_Jsonclick ;
      private string endTrnMsgCod ;
      private string endTrnMsgTxt ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string hsh2 ;
      private string i1246CoENA ;
      private string lblTextblockcoedes_Internalname ;
      private string lblTextblockcoedes_Jsonclick ;
      private string lblTextblockcoenom_Internalname ;
      private string lblTextblockcoenom_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_18_fel_idx ;
      private string sGXsfl_18_idx ;
      private string sMode156 ;
      private string sMode157 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGridcoescala_coe_Class ;
      private string subGridcoescala_coe_Header ;
      private string subGridcoescala_coe_Internalname ;
      private string subGridcoescala_coe_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      /// <summary>
      /// A copy of Gx_mode taken at the end of INITTRN.
      /// </summary>
      private string wcpOGx_mode ;
      private string[] T003I12_A1244CoENom ;
      private string[] T003I12_A1245CoEComenta ;
      private string[] T003I25_A1246CoENA ;
      private string[] T003I25_A1411CoEGrado ;
      private string[] T003I25_A1412CoEAclarac ;
      private string[] T003I2_A1246CoENA ;
      private string[] T003I2_A1411CoEGrado ;
      private string[] T003I2_A1412CoEAclarac ;
      private string[] T003I3_A1246CoENA ;
      private string[] T003I3_A1411CoEGrado ;
      private string[] T003I3_A1412CoEAclarac ;
      private string[] T003I8_A1244CoENom ;
      private string[] T003I8_A1245CoEComenta ;
      private string[] T003I9_A1244CoENom ;
      private string[] T003I9_A1245CoEComenta ;
   }

}
