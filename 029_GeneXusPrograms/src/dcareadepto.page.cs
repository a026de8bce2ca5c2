/*
 * Serves the areas-and-departments page. An area grid drives a department grid through the chosen
 * area id AV13DCArId, which the departments load and the department popups all use. webExecute
 * creates the combos once, then renders the page through the appmasterpage master. On a POST,
 * EVT632 reads the event name and row, restores that row's values from the posted fields, and runs
 * one handler. Each handler only opens a dcarea or dcdepart popup, using a link encrypted with
 * GXKey, so PA632 must have set GXKey first. The close of the form writes row counts and paging
 * positions as hidden fields for the next request.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the areas-and-departments page that its other files call and that no part
   /// holds: the constructors and start (PA632, START632), the event dispatch (EVT632) with the
   /// page's events (add, change and delete an area or a department, each through its popup, dcarea
   /// or dcdepart; selecting an area), the departments load (E19633), the form body (WB630) and the
   /// page's variables. The form is plain HTML: a button posts its event in _EventName ("E" + event
   /// + "." and, for a row's button, the row's index).
   /// </summary>
   public partial class dcareadepto
   {
      /// <summary>
      /// Used when the page is the main object: it makes its own context, loads the data stores,
      /// takes the default store and sets the theme.
      /// </summary>
      public dcareadepto( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another object hosts the page: it shares that caller's context, sets no theme
      /// and marks itself as not main.
      /// </summary>
      public dcareadepto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      protected override void createObjects( )
      {
         dynDCArId = new GXCombobox();
         dynavDcarid = new GXCombobox();
      }

      /// <summary>
      /// createObjects and initialize run only while initialized is 0, but initialize_properties
      /// runs on every call. cleanup always runs after the master has executed.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         initialize_properties( ) ;
         // The master page is loaded by name and given this same context; setDataArea makes this
         // page its content area.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         PA632( ) ;
         START632( ) ;
         return 0 ;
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
         this.MasterPageObj.master_styles();
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to dcareadepto.aspx. The three hidden fields start empty and carry
         // a pressed button's event name, grid and row, which EVT632 reads.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("dcareadepto.aspx")+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body Form-fx");
         context.WriteHtmlText( ">") ;
         // While a redirect is pending, Refresh is skipped and the body div stays empty.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
         }
         context.WriteHtmlText( "</div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "GXH_vCOMENZANDO", StringUtil.RTrim( AV5comenzando));
         // The row counts are written as index - 1 because the indexes start at 1. With no rows
         // sent, nGXsfl_43_idx is 1 and "0" is written. NToC formats to 8 digits, and LTrim drops
         // the padding.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_43", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_43_idx-1), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_59", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_59_idx-1), 8, 0, ",", "")));
         // Each grid's first record is sent back, so the next request pages from the same place.
         GxWebStd.gx_hidden_field( context, "GRDAREAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDAREAS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDEPTOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDEPTOS_nFirstRecordOnPage), 15, 0, ",", "")));
         // One digit: 1 when E19633 ran the departments cursor to its end, otherwise 0.
         GxWebStd.gx_hidden_field( context, "GRDDEPTOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDEPTOS_nEOF), 1, 0, ",", "")));
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void DispatchEvents( )
      {
         EVT632( ) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         return "DCAreaDepto" ;
      }

      public override string GetPgmdesc( )
      {
         return "Áreas y departamentos" ;
      }

      /// <summary>
      /// GXKey is the session cookie decrypted with the server key. PopupLink encrypts every popup
      /// link with it, so this must run before any handler.
      /// </summary>
      protected void PA632( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
      }

      /// <summary>
      /// Resetting wbLoad and wbEnd makes WB630 start again at its first step. wbHandled stays 0
      /// unless EVT632 takes an event.
      /// </summary>
      protected void START632( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         STRUP630( ) ;
      }

      /// <summary>
      /// Runs the event that the POST names: "E" + event + "." for the page's buttons, followed by
      /// the row's index for a row's button (4 digits, as the grids name their rows).
      /// </summary>
      protected void EVT632( )
      {
         // Only a POST can carry an event. A pending redirect, or nUserReturn set to 1, also skips
         // dispatch entirely.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 || context.WillRedirect( ) || ( context.nUserReturn == 1 ) )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         // A name shorter than 2 characters, or one not starting with "E", is ignored, and
         // wbHandled stays 0.
         if ( ( StringUtil.Len( sEvt) < 2 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) )
         {
            return  ;
         }
         // This drops the leading "E". For example, "E'AGREGARAREA'." (15 characters) becomes the
         // 14 characters from position 2, "'AGREGARAREA'.", which matches the comparison below.
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
         context.wbHandled = 1;
         if ( StringUtil.StrCmp(sEvt, "'AGREGARAREA'.") == 0 )
         {
            /* Execute user event: 'AgregarArea' */
            E11632 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'AGREGARDEP'.") == 0 )
         {
            /* Execute user event: 'AgregarDep' */
            E12632 ();
         }
         else if ( StringUtil.Len( sEvt) > 5 )
         {
            // For a row's button the last 4 characters are the row. For example,
            // "'MODIFICARAREA'.0003" gives sEvtType "0003" and leaves sEvt "'MODIFICARAREA'.". The
            // length check above keeps short names out of this split.
            sEvtType = StringUtil.Right( sEvt, 4);
            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
            if ( ( StringUtil.StrCmp(sEvt, "'MODIFICARAREA'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'ELIMINARAREA'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "GRDAREAS.ONLINEACTIVATE.") == 0 ) )
            {
               // Val turns "0003" into 3. Both the number and the text form are set, so the row's
               // control names below are built for that row.
               nGXsfl_43_idx = (int)(NumberUtil.Val( sEvtType, "."));
               sGXsfl_43_idx = sEvtType;
               SubsflControlProps_432( ) ;
               // The row's area id and description are taken from its posted fields, not from the
               // database. The area handlers act on these values.
               A1315DCArId = (short)(NumberUtil.Val( cgiGet( dynDCArId_Internalname), "."));
               A1316DCArDesc = cgiGet( edtDCArDesc_Internalname);
               if ( StringUtil.StrCmp(sEvt, "'MODIFICARAREA'.") == 0 )
               {
                  /* Execute user event: 'ModificarArea' */
                  E16632 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'ELIMINARAREA'.") == 0 )
               {
                  /* Execute user event: 'EliminarArea' */
                  E17632 ();
               }
               else
               {
                  /* Execute user event: Grdareas.Onlineactivate */
                  E18632 ();
               }
            }
            else if ( ( StringUtil.StrCmp(sEvt, "'MODIFICARDEP'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'ELIMINARDEP'.") == 0 ) )
            {
               // The same split for the departments grid: the row's controls are renamed and its
               // id and description read back.
               nGXsfl_59_idx = (int)(NumberUtil.Val( sEvtType, "."));
               sGXsfl_59_idx = sEvtType;
               SubsflControlProps_593( ) ;
               // The department id is read back as a number with CToN, which takes "," and "." as
               // its separator characters.
               AV11DCDepId = (short)(context.localUtil.CToN( cgiGet( edtavDcdepid_Internalname), ",", "."));
               AV12DCDepDesc = cgiGet( edtavDcdepdesc_Internalname);
               if ( StringUtil.StrCmp(sEvt, "'MODIFICARDEP'.") == 0 )
               {
                  /* Execute user event: 'ModificarDep' */
                  E20632 ();
               }
               else
               {
                  /* Execute user event: 'EliminarDep' */
                  E21632 ();
               }
            }
         }
         // After any event both grids' row indexes go back to the first row, so row output that
         // follows starts at "0001".
         nGXsfl_43_idx = 1;
         sGXsfl_43_idx = "0001";
         nGXsfl_59_idx = 1;
         sGXsfl_59_idx = "0001";
      }

      /// <summary>The popup (its page and parameters) as the program's links are built: encrypted with the session key.</summary>
      protected string PopupLink( string page ,
                                  string parms )
      {
         // The text encrypted is the page, ".aspx" and the parameters, with no "?". For example,
         // "dcarea" with "INS,0" gives "dcarea.aspxINS,0".
         GXEncryptionTmp = page+".aspx"+parms;
         // Only the page name stays readable. The query string is that text plus a checksum of it,
         // encrypted with GXKey, so the popup needs the same session key to read it.
         return formatLink(page+".aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      /// <summary>
      /// Adding an area passes mode INS and 0 as the id; LTrimStr(0,1,0) yields "0". The popup is
      /// tied to AV13DCArId.
      /// </summary>
      protected void E11632( )
      {
         /* 'AgregarArea' Routine */
         context.PopUp(PopupLink( "dcarea", UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0))), new Object[] {"AV13DCArId"});
      }

      /// <summary>
      /// The clicked row's id is passed trimmed, for example 12 as "12" and not padded to 4 places.
      /// </summary>
      protected void E16632( )
      {
         /* 'ModificarArea' Routine */
         context.PopUp(PopupLink( "dcarea", UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(A1315DCArId,4,0))), new Object[] {"A1315DCArId"});
      }

      /// <summary>
      /// Deleting also goes through the dcarea popup, in mode DLT, with the row's id.
      /// </summary>
      protected void E17632( )
      {
         /* 'EliminarArea' Routine */
         context.PopUp(PopupLink( "dcarea", UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode(StringUtil.LTrimStr(A1315DCArId,4,0))), new Object[] {"A1315DCArId"});
         // The deleted area can't stay chosen: back from the popup, the first area listed is.
         if ( A1315DCArId == AV13DCArId )
         {
            AV13DCArId = 0;
            // The cleared choice is sent to the client in the same trimmed 4-digit form used when
            // an area is selected.
            AssignAttri("", false, "AV13DCArId", StringUtil.LTrimStr( (decimal)(AV13DCArId), 4, 0));
         }
      }

      /// <summary>
      /// Makes the clicked row the chosen area. EVT632 has already loaded A1315DCArId and
      /// A1316DCArDesc from that row.
      /// </summary>
      protected void E18632( )
      {
         /* Grdareas_Onlineactivate Routine */
         AV13DCArId = A1315DCArId;
         AssignAttri("", false, "AV13DCArId", StringUtil.LTrimStr( (decimal)(AV13DCArId), 4, 0));
         // For an area described as "Ventas", the caption becomes "Departamentos del área Ventas".
         lblTxtdeptos_Caption = "Departamentos del área " + A1316DCArDesc;
         AssignProp("", false, lblTxtdeptos_Internalname, "Caption", lblTxtdeptos_Caption, true);
         // The departments grid goes back to its first record, so the new area's list does not
         // open at the old area's page.
         GRDDEPTOS_nFirstRecordOnPage = 0;
      }

      /// <summary>
      /// The new department goes into the chosen area. With no area chosen, AV13DCArId is 0 and the
      /// popup receives "0" as the area.
      /// </summary>
      protected void E12632( )
      {
         /* 'AgregarDep' Routine */
         context.PopUp(PopupLink( "dcdepart", UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.LTrimStr(AV13DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0))), new Object[] {});
      }

      /// <summary>
      /// AV11DCDepId is the clicked row's id that EVT632 read back. The area comes from the current
      /// choice, not from the row.
      /// </summary>
      protected void E20632( )
      {
         /* 'ModificarDep' Routine */
         context.PopUp(PopupLink( "dcdepart", UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV13DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV11DCDepId,4,0))), new Object[] {"AV11DCDepId"});
      }

      /// <summary>
      /// This uses the same parameters as changing a department but in mode DLT. The popup is tied
      /// to AV11DCDepId.
      /// </summary>
      protected void E21632( )
      {
         /* 'EliminarDep' Routine */
         context.PopUp(PopupLink( "dcdepart", UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode(StringUtil.LTrimStr(AV13DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV11DCDepId,4,0))), new Object[] {"AV11DCDepId"});
      }

      /// <summary>Loads the departments of the chosen area, a page of them from GRDDEPTOS_nFirstRecordOnPage.</summary>
      protected void E19633( )
      {
         /* Grddeptos_Load Routine */
         GRDDEPTOS_nCurrentRecord = 0;
         /* Using cursor H00636 */
         pr_default.execute(4, new Object[] {AV13DCArId});
         // The cursor is run for the chosen area only. The loop ends when it reports 101 (no more
         // rows) or when nGXsfl_59_idx passes the grid's records per page.
         while ( (pr_default.getStatus(4) != 101) && ( nGXsfl_59_idx <= subGrddeptos_fnc_Recordsperpage( ) ) )
         {
            // Records before the page's start are read and skipped, counting from 0. For example,
            // with GRDDEPTOS_nFirstRecordOnPage at 10, records 0 to 9 are skipped and the 11th
            // becomes the page's first row.
            if ( GRDDEPTOS_nCurrentRecord >= GRDDEPTOS_nFirstRecordOnPage )
            {
               // Element 0 of the cursor's buffers holds the current row; it is copied into the
               // row variables that sendrow_593 writes out.
               A1317DCDepId = H00636_A1317DCDepId[0];
               A1318DCDepDesc = H00636_A1318DCDepDesc[0];
               AV11DCDepId = A1317DCDepId;
               AV12DCDepDesc = A1318DCDepDesc;
               // The row's button images are resolved against the current theme. The _GXI twins
               // keep their URL form.
               AV8BtnModificarDep = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
               AV21Btnmodificardep_GXI = GXDbFile.PathToUrl( AV8BtnModificarDep);
               AV9BtnEliminarDep = context.GetImagePath( "a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme( ));
               AV22Btneliminardep_GXI = GXDbFile.PathToUrl( AV9BtnEliminarDep);
               sendrow_593( ) ;
            }
            // Skipped and sent records are both counted, so the counter tracks the position in the
            // whole cursor.
            GRDDEPTOS_nCurrentRecord = (long)(GRDDEPTOS_nCurrentRecord+1);
            pr_default.readNext(4);
         }
         // The flag is 1 only when the cursor ran out. If the page filled first it stays 0, even
         // when the page's last row was also the cursor's last.
         GRDDEPTOS_nEOF = (short)(((pr_default.getStatus(4) == 101) ? 1 : 0));
         // Closing the cursor makes the next load execute it again from its first row.
         pr_default.close(4);
      }

      /// <summary>
      /// Redraws the areas grid through RF632; the parameters share names with fields and do not
      /// set them.
      /// </summary>
      protected void gxgrGrdareas_refresh( int subGrdareas_Rows ,
                                           int subGrddeptos_Rows ,
                                           string AV5comenzando ,
                                           short AV13DCArId )
      {
         RF632( ) ;
      }

      /// <summary>
      /// Redraws the departments grid through RF633.
      /// </summary>
      protected void gxgrGrddeptos_refresh( int subGrdareas_Rows ,
                                            int subGrddeptos_Rows ,
                                            string AV5comenzando ,
                                            string A1318DCDepDesc ,
                                            short A1315DCArId ,
                                            short AV13DCArId ,
                                            short A1317DCDepId )
      {
         RF633( ) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void send_integrity_footer_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Builds one areas-grid row's control names from its 4-digit index. For example, "0003"
      /// gives "DCARID_0003" and "DCARDESC_0003", which cgiGet reads in EVT632.
      /// </summary>
      protected void SubsflControlProps_432( )
      {
         dynDCArId_Internalname = "DCARID_"+sGXsfl_43_idx;
         edtDCArDesc_Internalname = "DCARDESC_"+sGXsfl_43_idx;
         edtavBtnmodificar_Internalname = "vBTNMODIFICAR_"+sGXsfl_43_idx;
         edtavBtneliminar_Internalname = "vBTNELIMINAR_"+sGXsfl_43_idx;
      }

      /// <summary>
      /// The form body, written in three steps as the grids are loaded: the filter, the add-area
      /// button and the areas grid's head (first call); on the areas grid's end (wbEnd 43), its
      /// close, the departments caption, the add-department button and that grid's head; on the
      /// departments grid's end (wbEnd 59), its close and the hidden table with the area chosen.
      /// </summary>
      protected void WB630( )
      {
         // The first step runs only once per request, because wbLoad stays true until START632
         // resets it.
         if ( ! wbLoad )
         {
            wbLoad = true;
            // The message list is written first, so messages appear above the page title.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Áreas y departamentos", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlockTitle", 0, "", 1, 1, 0, (short)(0), "HLP_DCAreaDepto.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Comenzando con", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_DCAreaDepto.htm");
            GxWebStd.gx_single_line_edit( context, edtavComenzando_Internalname, StringUtil.RTrim( AV5comenzando), StringUtil.RTrim( context.localUtil.Format( AV5comenzando, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavComenzando_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DCAreaDepto.htm");
            GxWebStd.gx_button_ctrl( context, "BTN_REFRESH", "", "Buscar", "", 5, "Buscar", "", "", "BtnRefresh", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", "", "", context.GetButtonType( ), "HLP_DCAreaDepto.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Áreas", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_DCAreaDepto.htm");
            // The add-area button posts "E'AGREGARAREA'.". The escaped quotes keep the quotes that
            // EVT632 compares against.
            GxWebStd.gx_button_ctrl( context, imgImgagregar_Internalname, "", "Agregar área", imgImgagregar_Jsonclick, 5, "Agregar área", "", "", "Image", imgImgagregar_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'AGREGARAREA\\'."+"'", "", "", context.GetButtonType( ), "HLP_DCAreaDepto.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GrdareasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdareas_Allowselection), 1, 0, ".", "")));
            context.WriteHtmlText( "<table id=\""+subGrdareas_Internalname+"\" class=\""+subGrdareas_Class+"\">") ;
         }
         if ( wbEnd == 43 )
         {
            // Clearing wbEnd keeps a later call from writing this part a second time.
            wbEnd = 0;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtdeptos_Internalname, lblTxtdeptos_Caption, "", "", lblTxtdeptos_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_DCAreaDepto.htm");
            GxWebStd.gx_button_ctrl( context, imgImgagregardepto_Internalname, "", "Agregar departamento", imgImgagregardepto_Jsonclick, 5, "Agregar departamento", "", "", "Image", imgImgagregardepto_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'AGREGARDEP\\'."+"'", "", "", context.GetButtonType( ), "HLP_DCAreaDepto.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            context.WriteHtmlText( "<table id=\""+subGrddeptos_Internalname+"\" class=\""+subGrddeptos_Class+"\">") ;
         }
         if ( wbEnd == 59 )
         {
            wbEnd = 0;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The hidden table gets display:none while tblOcultas_Visible is 0.
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, (tblOcultas_Visible==0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The combo holds the chosen area as a trimmed 4-digit number, for example 7 as "7".
            GxWebStd.gx_combobox_ctrl1( context, dynavDcarid, dynavDcarid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV13DCArId), 4, 0)), 1, dynavDcarid_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_DCAreaDepto.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// True once WB630 has written its first step in this request.
      /// </summary>
      private bool wbLoad ;
      private bool returnInSub ;
      private bool gxdyncontrolsrefreshing ;
      private bool bGXsfl_43_Refreshing ;
      private bool bGXsfl_59_Refreshing ;
      private bool AV6BtnModificar_IsBlob ;
      private bool AV7BtnEliminar_IsBlob ;
      private bool AV8BtnModificarDep_IsBlob ;
      private bool AV9BtnEliminarDep_IsBlob ;
      /// <summary>
      /// Set to a grid's number (43 or 59) when that grid has ended, so WB630 writes what follows
      /// it; otherwise 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short AV11DCDepId ;
      /// <summary>
      /// The chosen area; 0 means none is chosen. The departments load and all department popups
      /// use it.
      /// </summary>
      private short AV13DCArId ;
      private short GRDAREAS_nEOF ;
      private short GRDDEPTOS_nEOF ;
      private short GRDDEPTOS_nGridOutOfScope ;
      private short subGrdareas_Backcolorstyle ;
      private short subGrdareas_Backstyle ;
      private short subGrdareas_Allowcollapsing ;
      private short subGrdareas_Allowselection ;
      private short subGrdareas_Allowhovering ;
      private short subGrdareas_Islastpage ;
      private short subGrddeptos_Backcolorstyle ;
      private short subGrddeptos_Backstyle ;
      private short subGrddeptos_Allowcollapsing ;
      private short subGrddeptos_Allowselection ;
      private short subGrddeptos_Islastpage ;
      private int initialized ;
      /// <summary>
      /// 1-based index of the areas grid's current row. Its text twin sGXsfl_43_idx is the same
      /// number in 4 digits.
      /// </summary>
      private int nGXsfl_43_idx=1 ;
      private int nGXsfl_59_idx=1 ;
      private int nRC_GXsfl_43 ;
      private int nRC_GXsfl_59 ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int subGrdareas_Rows ;
      private int subGrddeptos_Rows ;
      private int subGrdareas_Backcolor ;
      private int subGrdareas_Allbackcolor ;
      private int subGrdareas_Hoveringcolor ;
      private int subGrdareas_Selectioncolor ;
      private int subGrddeptos_Backcolor ;
      private int subGrddeptos_Allbackcolor ;
      private int subGrddeptos_Recordcount ;
      private int edtavBtneliminar_Enabled ;
      private int edtavBtneliminar_Visible ;
      private int edtavBtnmodificar_Enabled ;
      private int edtavBtnmodificar_Visible ;
      private int edtavBtneliminardep_Enabled ;
      private int edtavBtneliminardep_Visible ;
      private int edtavBtnmodificardep_Enabled ;
      private int edtavBtnmodificardep_Visible ;
      private int edtavDcdepdesc_Enabled ;
      private int edtavDcdepdesc_Visible ;
      private int edtavDcdepid_Enabled ;
      private int edtavDcdepid_Visible ;
      private int imgImgagregar_Visible ;
      private int imgImgagregardepto_Visible ;
      private int tblOcultas_Visible ;
      private long GRDAREAS_nCurrentRecord ;
      private long GRDAREAS_nFirstRecordOnPage ;
      private long GRDAREAS_nRecordCount ;
      private long GRDDEPTOS_nCurrentRecord ;
      /// <summary>
      /// 0-based position in the departments cursor where the shown page starts.
      /// </summary>
      private long GRDDEPTOS_nFirstRecordOnPage ;
      private string A1316DCArDesc ;
      private string A1318DCDepDesc ;
      private string AV5comenzando ;
      private string AV10terminando ;
      private string lV10terminando ;
      private string AV12DCDepDesc ;
      private string AV6BtnModificar ;
      private string AV7BtnEliminar ;
      private string AV8BtnModificarDep ;
      private string AV9BtnEliminarDep ;
      private string AV18Btnmodificar_GXI ;
      private string AV19Btneliminar_GXI ;
      private string AV21Btnmodificardep_GXI ;
      private string AV22Btneliminardep_GXI ;
      private string ClassString ;
      private string StyleString ;
      private string ROClassString ;
      private string TempTags ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// Session key decrypted in PA632; every popup link is encrypted with it.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string bodyStyle ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string sDynURL ;
      private string sEvt ;
      /// <summary>
      /// The last 4 characters of a row event's name, that is, the row's index as text.
      /// </summary>
      private string sEvtType ;
      private string sGXsfl_43_idx="0001" ;
      private string sGXsfl_59_idx="0001" ;
      private string sGXsfl_59_fel_idx="0001" ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string lblTxtdeptos_Caption ;
      private string subGrdareas_Linesclass ;
      private string subGrdareas_Class ;
      private string subGrdareas_Header ;
      private string subGrddeptos_Linesclass ;
      private string subGrddeptos_Class ;
      private string subGrddeptos_Header ;
      private string dynDCArId_Internalname ;
      private string dynDCArId_Jsonclick ;
      private string dynavDcarid_Internalname ;
      private string dynavDcarid_Jsonclick ;
      private string edtDCArDesc_Internalname ;
      private string edtDCArDesc_Jsonclick ;
      private string edtavBtneliminar_Internalname ;
      private string edtavBtneliminar_Jsonclick ;
      private string edtavBtnmodificar_Internalname ;
      private string edtavBtnmodificar_Jsonclick ;
      private string edtavBtneliminardep_Internalname ;
      private string edtavBtneliminardep_Jsonclick ;
      private string edtavBtnmodificardep_Internalname ;
      private string edtavBtnmodificardep_Jsonclick ;
      private string edtavComenzando_Internalname ;
      private string edtavComenzando_Jsonclick ;
      private string edtavDcdepdesc_Internalname ;
      private string edtavDcdepdesc_Jsonclick ;
      private string edtavDcdepid_Internalname ;
      private string edtavDcdepid_Jsonclick ;
      private string grpGroup1_Internalname ;
      private string imgImgagregar_Internalname ;
      private string imgImgagregar_Jsonclick ;
      private string imgImgagregardepto_Internalname ;
      private string imgImgagregardepto_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTxtdeptos_Internalname ;
      private string lblTxtdeptos_Jsonclick ;
      private string subGrdareas_Internalname ;
      private string subGrddeptos_Internalname ;
      private string tblOcultas_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTableborde_Internalname ;
      private string tblTablemain_Internalname ;
      private GXWebForm Form ;
      private GXWebGrid GrdareasContainer ;
      private GXWebGrid GrddeptosContainer ;
      private GXWebRow GrdareasRow ;
      private GXWebRow GrddeptosRow ;
      private GXWebColumn GrdareasColumn ;
      private GXWebColumn GrddeptosColumn ;
      private GXCombobox dynDCArId ;
      private GXCombobox dynavDcarid ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXWindow AV15window ;
      private SdtsdtGlobal AV14sdtGlobal ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] H00632_A1315DCArId ;
      private string[] H00632_A1316DCArDesc ;
      private short[] H00633_A1315DCArId ;
      private string[] H00633_A1316DCArDesc ;
      private string[] H00634_A1316DCArDesc ;
      private short[] H00634_A1315DCArId ;
      private long[] H00635_AGRDAREAS_nRecordCount ;
      /// <summary>
      /// Buffers that cursor 4 fills on each read; E19633 reads element 0 as the current
      /// department.
      /// </summary>
      private short[] H00636_A1315DCArId ;
      private short[] H00636_A1317DCDepId ;
      private string[] H00636_A1318DCDepDesc ;
      private short[] H00637_A1315DCArId ;
      private string[] H00637_A1316DCArDesc ;
      private short[] H00638_A1315DCArId ;
      private string[] H00638_A1316DCArDesc ;
      private short[] H00639_A1315DCArId ;
      private string[] H00639_A1316DCArDesc ;
   }
}
