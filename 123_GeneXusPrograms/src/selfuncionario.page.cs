/*
 * Shows a one-employee picker page and returns the chosen employee and position to its caller.
 * webExecute runs in a fixed order: objects and defaults once, the URL parameters, the Start event
 * and the posted filters, the posted event, then the page unless a return or redirect is pending,
 * then cleanup. The filters AV8FunActEgr, AV12CarId and the name pattern feed cursor H000T2. Each
 * employment the cursor reads is written as a row whose button posts Enter with that row's number.
 * A81FunId and AV16FunCarId are shared: Load fills them from each cursor row and Posible compares
 * them. A row's Enter fills them from the posted row before E160T2 returns them.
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
   /// The choice of one employee (selfuncionario.aspx?Funcion,va,pFunId,pFunCarId), whose part holds
   /// only its events' list and its cleanup: the rest is written here in its plainest working form,
   /// from that list. It lists the employments (CargosFu) of the employees with their position,
   /// filtered by state (vFUNACTEGR), a name's words (vCOMENZANDO, made a pattern by pbusquizar, as
   /// the page's vTERMINANDO) and a position (vCARID, with its description; 'SELCARGO' opens the
   /// positions' prompt gx00j0); with va "S" only the employees and positions that the opener left
   /// in the session's "SDTFuncionariosPosibles". Each row's button posts Enter with the row's
   /// number: the row's employee and position are the page's answer (pFunId, pFunCarId), returned
   /// to the page that opened it.
   /// </summary>
   public partial class selfuncionario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public selfuncionario( )
      {
         // Serving its own request, the page makes its own context and loads the data stores
         // before taking the three it uses.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public selfuncionario( IGxContext context )
      {
         // When created by another object, the page shares that object's context and its loaded
         // data stores, and is not the main program.
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_Funcion ,
                           string aP1_va ,
                           ref int aP2_pFunId ,
                           ref short aP3_pFunCarId )
      {
         this.AV9Funcion = aP0_Funcion;
         this.AV22va = aP1_va;
         // The ref values are copied in and then copied back after the run. If no row's Enter ran,
         // the caller gets the same pFunId and pFunCarId it passed.
         this.AV5pFunId = aP2_pFunId;
         this.AV17pFunCarId = aP3_pFunCarId;
         executePrivate();
         aP2_pFunId=this.AV5pFunId;
         aP3_pFunCarId=this.AV17pFunCarId;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>The parameters come by position in the URL: Funcion, va, pFunId, pFunCarId.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            // The parameters are read strictly in order, first by name and then one by one.
            // Numbers go through Val, so "12" gives 12. nGotPars stops a second read.
            AV9Funcion = (short)(NumberUtil.Val( GetFirstPar( "Funcion"), "."));
            AV22va = GetNextPar( );
            AV5pFunId = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AV17pFunCarId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // Objects and defaults are made only once per instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // A nonzero GxWebError from the Start step skips the events, but the page is still drawn
         // unless a return is pending.
         if ( ExecuteStartEvent( ) == 0 )
         {
            DispatchEvents( ) ;
         }
         // After a row's Enter, E160T2 sets nUserReturn to 1, so no page is drawn and the answer
         // goes back to the opener.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            RenderHtmlContent( ) ;
            RenderHtmlCloseForm( ) ;
         }
         cleanup();
      }

      protected override void createObjects( )
      {
         cmbavFunactegr = new GXCombobox();
      }

      /// <summary>The Start event, then the filters as posted.</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         // Start sets the state to "A" first. On a POST, the posted filters then overwrite it, so
         // "A" shows only on the first request.
         E120T2 ();
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The state is upper-cased, so a posted "e" matches the combo's "E".
            AV8FunActEgr = StringUtil.Upper( cgiGet( cmbavFunactegr_Internalname));
            AV7comenzando = cgiGet( edtavComenzando_Internalname);
            AV12CarId = (short)(NumberUtil.Val( cgiGet( edtavCarid_Internalname), "."));
         }
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the event that the post names: a row's Enter (EENTER.nnnn) or 'SELCARGO'.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // A row's button posts "EENTER." plus four digits. "EENTER.0007" gives row "0007", and
            // the row's employee and position are read back from FUNID_0007 and vFUNCARID_0007.
            if ( StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 7), "EENTER.") == 0 )
            {
               sGXsfl_37_idx = StringUtil.Substring( sEvt, 8, 4);
               A81FunId = (int)(NumberUtil.Val( cgiGet( edtFunid_Internalname+"_"+sGXsfl_37_idx), "."));
               AV16FunCarId = (short)(NumberUtil.Val( cgiGet( edtavFuncarid_Internalname+"_"+sGXsfl_37_idx), "."));
               /* Execute user event: Enter */
               E160T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "E'SELCARGO'.") == 0 )
            {
               E110T2 ();
            }
         }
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
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts to this page with the same query string, so the four parameters are read
         // again on every post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"?"+context.GetRequestQueryString( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>The filters (the Refresh event, E130T2, shows the position's description), then a row per employment (the Load event, E150T2).</summary>
      public override void RenderHtmlContent( )
      {
         // Refresh runs before anything is written, so the position's description and the name
         // pattern are ready both for the filter row and for the Load below.
         E130T2 ();
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Estado", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_SelFuncionario.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavFunactegr, cmbavFunactegr_Internalname, StringUtil.RTrim( AV8FunActEgr), 1, "", 0, "'',false,''", "char", "", 1, 1, 0, 0, 0, "", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_SelFuncionario.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Nombre", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_SelFuncionario.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavComenzando_Internalname, StringUtil.RTrim( AV7comenzando), StringUtil.RTrim( AV7comenzando), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionario.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Cargo", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_SelFuncionario.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The position box posts as vCARID. ExecuteStartEvent reads it, and the positions' prompt
         // returns into it.
         GxWebStd.gx_single_line_edit( context, edtavCarid_Internalname, StringUtil.LTrimStr( (decimal)(AV12CarId), 4, 0), StringUtil.LTrimStr( (decimal)(AV12CarId), 4, 0), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionario.htm");
         GxWebStd.gx_button_ctrl( context, imgSelcargo_Internalname, "", "...", "", 5, "", "", "", "Image", 1, 1, "standard", "'',false,'E\\'SELCARGO\\'.'", "", "", context.GetButtonType( ), "HLP_SelFuncionario.htm");
         GxWebStd.gx_single_line_edit( context, edtavCardesc1_Internalname, StringUtil.RTrim( AV13CarDesc1), StringUtil.RTrim( AV13CarDesc1), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 40, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionario.htm");
         GxWebStd.gx_button_ctrl( context, bttBtnrefresh_Internalname, "", "Buscar", "", 5, "Buscar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'ERFR.'", "", "", context.GetButtonType( ), "HLP_SelFuncionario.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         GxWebStd.gx_table_start( context, subGrdfuncionarios_Internalname, subGrdfuncionarios_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<thead><tr><th></th><th>N°</th><th>Apellidos y nombres</th><th>Cargo</th></tr></thead><tbody>") ;
         // The row index starts at 0 because sendrow_372 adds 1 before naming the row, so the
         // first row is 0001.
         nGXsfl_37_idx = 0;
         E150T2 ();
         context.WriteHtmlText( "</tbody></table>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("selfuncionario.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "SelFuncionario" ;
      }

      public override String GetPgmdesc( )
      {
         return "Selección de funcionario" ;
      }

      /// <summary>Start: the state shown first (active) and, with va "S", the employees that the opener allows.</summary>
      protected void E120T2( )
      {
         /* Start Routine */
         AV8FunActEgr = "A";
         AV21usaSdtFuncionariosPosibles = "N";
         // Only va "S" reads the allowed list. Any other value leaves the flag "N", and Load shows
         // every row the cursor returns.
         if ( StringUtil.StrCmp(AV22va, "S") == 0 )
         {
            // The list is read from the session's "SDTFuncionariosPosibles" XML as SDTFuncionarios
            // items, into the collection that Posible scans.
            AV19SdtFuncionariosPosibles.FromXml(AV20Session.Get("SDTFuncionariosPosibles"), null, "SDTFuncionarios", "");
            AV21usaSdtFuncionariosPosibles = "S";
         }
      }

      /// <summary>Refresh: the position's description and the pattern of the name's words.</summary>
      protected void E130T2( )
      {
         /* Refresh Routine */
         GXt_char1 = AV13CarDesc1;
         // GXt_char1 carries the description out of pgetcardesc1 for the current AV12CarId. It is
         // refreshed on every draw, so a position chosen or typed shows its text.
         new pgetcardesc1(context ).execute(  AV12CarId, out  GXt_char1) ;
         AV13CarDesc1 = GXt_char1;
         // A name with text becomes pbusquizar's pattern with "%" in front. A blank name leaves
         // the pattern empty.
         if ( StringUtil.Len( StringUtil.RTrim( AV7comenzando)) != 0 )
         {
            new pbusquizar(context ).execute(  AV7comenzando, out  AV10terminando) ;
            AV10terminando = "%" + AV10terminando;
         }
         else
         {
            AV10terminando = "";
         }
      }

      /// <summary>Load: a row per employment of the filters, each with its button, number, name and position.</summary>
      protected void E150T2( )
      {
         /* Grdfuncionarios_Load Routine */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV8FunActEgr ,
                                              AV12CarId ,
                                              AV10terminando } ,
                                              new int[]{
                                              }
         });
         // The pattern is padded to 50 characters with "%", so "%JUAN" is followed by 45 "%". An
         // empty pattern becomes 50 "%".
         lV10terminando = StringUtil.PadR( StringUtil.RTrim( AV10terminando), 50, "%");
         /* Using cursor H000T2 */
         pr_default.execute(0, new Object[] {AV8FunActEgr, AV12CarId, lV10terminando});
         // Status 101 ends the read; each other step copies the current row's columns out of the
         // H000T2 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81FunId = H000T2_A81FunId[0];
            A84FunApeNom = H000T2_A84FunApeNom[0];
            A125FunCarId = H000T2_A125FunCarId[0];
            A126FunCarDesc = H000T2_A126FunCarDesc[0];
            // The row's position is copied into AV16FunCarId before Posible, which compares it,
            // and before sendrow_372, which writes it.
            AV16FunCarId = A125FunCarId;
            AV14FunCarDesc1 = A126FunCarDesc;
            // With the allowed list in use, a row is written only when its employee and position
            // pair is in the list; otherwise every row is written.
            if ( ( StringUtil.StrCmp(AV21usaSdtFuncionariosPosibles, "S") != 0 ) || Posible( ) )
            {
               sendrow_372( ) ;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>Whether the row's employee and position are among those that the opener allows.</summary>
      protected bool Posible( )
      {
         AV23GXV1 = 1;
         // The scan is linear and 1-based, and stops at the first item with the same employee and
         // position. An empty list gives false, so with va "S" it then shows no rows.
         while ( AV23GXV1 <= AV19SdtFuncionariosPosibles.Count )
         {
            AV18SdtFuncionariosPosiblesItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV19SdtFuncionariosPosibles.Item(AV23GXV1));
            if ( ( AV18SdtFuncionariosPosiblesItem.gxTpr_Funid == A81FunId ) && ( AV18SdtFuncionariosPosiblesItem.gxTpr_Funcarid == AV16FunCarId ) )
            {
               return true ;
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
         return false ;
      }

      protected void sendrow_372( )
      {
         // Rows are numbered only when written, so rows that Posible skips leave no gaps: the
         // numbers always run 0001, 0002, and so on.
         nGXsfl_37_idx = (int)(nGXsfl_37_idx+1);
         sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_37_idx), 4, 0), 4, "0");
         context.WriteHtmlText( "<tr><td>") ;
         // The button's event carries the row's number, which DispatchEvents cuts back out of
         // _EventName.
         GxWebStd.gx_button_ctrl( context, bttBtnseleccion_Internalname+"_"+sGXsfl_37_idx, "", "Seleccionar", "", 5, "Seleccionar", "", "", "BtnSelect", 1, 1, "standard", "'',false,'EENTER."+sGXsfl_37_idx+"'", "", "", context.GetButtonType( ), "HLP_SelFuncionario.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFunid_Internalname+"_"+sGXsfl_37_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9")), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelFuncionario.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFunapenom_Internalname+"_"+sGXsfl_37_idx, StringUtil.RTrim( A84FunApeNom), StringUtil.RTrim( A84FunApeNom), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionario.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The position number travels as a hidden field, so the post can return it even though
         // only its description is shown.
         GxWebStd.gx_hidden_field( context, edtavFuncarid_Internalname+"_"+sGXsfl_37_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16FunCarId), 4, 0, ",", "")));
         GxWebStd.gx_single_line_edit( context, edtavFuncardesc1_Internalname+"_"+sGXsfl_37_idx, StringUtil.RTrim( AV14FunCarDesc1), StringUtil.RTrim( AV14FunCarDesc1), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 40, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelFuncionario.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>Enter: the row's employee and position are the page's answer, returned to the page that opened it.</summary>
      protected void E160T2( )
      {
         /* Enter Routine */
         AV5pFunId = A81FunId;
         AV17pFunCarId = AV16FunCarId;
         // The answer is given as int and short, in the order of the page's ref parameters pFunId
         // and pFunCarId.
         context.setWebReturnParms(new Object[] {(int)AV5pFunId,(short)AV17pFunCarId});
         context.setWebReturnParmsMetadata(new Object[] {"AV5pFunId","AV17pFunCarId"});
         context.wjLocDisableFrm = 1;
         // A return of 1 ends the page: webExecute skips drawing it.
         context.nUserReturn = 1;
      }

      /// <summary>'SELCARGO': the positions' prompt, whose answer is the position filter.</summary>
      protected void E110T2( )
      {
         /* 'SELCARGO' Routine */
         AV15window.Url = formatLink("gx00j0.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(AV12CarId), 4, 0))}, new string[] {"pCarId"}) ;
         AV15window.SetReturnParms(new Object[] {"AV12CarId"});
         context.NewWindow(AV15window);
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // These names are used both to write the controls and, through cgiGet, to read them back
         // on the post. Changing one breaks that control's round trip.
         cmbavFunactegr_Internalname = "vFUNACTEGR";
         edtavComenzando_Internalname = "vCOMENZANDO";
         edtavCarid_Internalname = "vCARID";
         edtavCardesc1_Internalname = "vCARDESC1";
         imgSelcargo_Internalname = "SELCARGO";
         bttBtnrefresh_Internalname = "BTNREFRESH";
         bttBtnseleccion_Internalname = "vBTNSELECCION";
         edtFunid_Internalname = "FUNID";
         edtFunapenom_Internalname = "FUNAPENOM";
         edtavFuncarid_Internalname = "vFUNCARID";
         edtavFuncardesc1_Internalname = "vFUNCARDESC1";
         tblTable1_Internalname = "TABLE1";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         subGrdfuncionarios_Internalname = "GRDFUNCIONARIOS";
         Form.Caption = "Selección de funcionario";
         cmbavFunactegr.Name = "vFUNACTEGR";
         cmbavFunactegr.removeAllItems();
         // The blank value stands for all states. Start's "A" picks Activo.
         cmbavFunactegr.addItem("", "Todos...", 0);
         cmbavFunactegr.addItem("A", "Activo", 0);
         cmbavFunactegr.addItem("E", "Egresado", 0);
         cmbavFunactegr.addItem("G", "Eventual", 0);
      }

      public override void initialize( )
      {
         sEvt = "";
         sGXsfl_37_idx = "";
         AV22va = "";
         AV8FunActEgr = "";
         AV7comenzando = "";
         AV10terminando = "";
         lV10terminando = "";
         AV13CarDesc1 = "";
         AV14FunCarDesc1 = "";
         AV21usaSdtFuncionariosPosibles = "";
         GXt_char1 = "";
         A84FunApeNom = "";
         A126FunCarDesc = "";
         Form = new GXWebForm();
         AV15window = new GXWindow();
         // The session read by Start comes from this page's context.
         AV20Session = context.GetSession();
         AV19SdtFuncionariosPosibles = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>( context, "SDTFuncionariosItem", "HumanoV2");
         // One-slot buffers that the cursor fills for each row. They are handed to pr_default in
         // the same order as the cursor's columns.
         H000T2_A81FunId = new int[1] ;
         H000T2_A84FunApeNom = new string[] {""} ;
         H000T2_A125FunCarId = new short[1] ;
         H000T2_A126FunCarDesc = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new selfuncionario__default(),
            new Object[][] {
                new Object[] {
               H000T2_A81FunId, H000T2_A84FunApeNom, H000T2_A125FunCarId, H000T2_A126FunCarDesc
               }
            }
         );
         // Marks the instance as set up, so webExecute does not build it again.
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short AV9Funcion ;
      private short AV17pFunCarId ;
      private short AV12CarId ;
      private short AV16FunCarId ;
      private short A125FunCarId ;
      private short[] H000T2_A125FunCarId ;
      private int nGXsfl_37_idx ;
      private int AV23GXV1 ;
      private int AV5pFunId ;
      /// <summary>
      /// Holds the employee of the current cursor row during Load, and the posted row's employee
      /// during Enter.
      /// </summary>
      private int A81FunId ;
      private int[] H000T2_A81FunId ;
      private string sEvt ;
      private string sGXsfl_37_idx ;
      private string AV22va ;
      private string AV8FunActEgr ;
      private string AV7comenzando ;
      private string AV10terminando ;
      /// <summary>
      /// The padded LIKE value sent to the cursor. AV10terminando keeps the unpadded pattern.
      /// </summary>
      private string lV10terminando ;
      private string AV13CarDesc1 ;
      private string AV14FunCarDesc1 ;
      private string AV21usaSdtFuncionariosPosibles ;
      private string GXt_char1 ;
      private string A84FunApeNom ;
      private string A126FunCarDesc ;
      private string[] H000T2_A84FunApeNom ;
      private string[] H000T2_A126FunCarDesc ;
      private string cmbavFunactegr_Internalname ;
      private string edtavComenzando_Internalname ;
      private string edtavCarid_Internalname ;
      private string edtavCardesc1_Internalname ;
      private string imgSelcargo_Internalname ;
      private string bttBtnrefresh_Internalname ;
      private string bttBtnseleccion_Internalname ;
      private string edtFunid_Internalname ;
      private string edtFunapenom_Internalname ;
      private string edtavFuncarid_Internalname ;
      private string edtavFuncardesc1_Internalname ;
      private string tblTable1_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock3_Internalname ;
      private string subGrdfuncionarios_Internalname ;
      private GXCombobox cmbavFunactegr ;
      private GXWebForm Form ;
      private GXWindow AV15window ;
      private IGxSession AV20Session ;
      private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV19SdtFuncionariosPosibles ;
      private SdtSDTFuncionarios_SDTFuncionariosItem AV18SdtFuncionariosPosiblesItem ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }
}
