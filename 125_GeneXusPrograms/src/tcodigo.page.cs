/*
 * A web page for adding, browsing, changing and deleting the FicCod codes, run inside the
 * appmasterpage master page. On POST, ExecuteStartEvent reads the form fields, including the
 * hidden Mode, into the current-record fields. DispatchEvents then acts on the posted _EventName
 * through the numbered cursors of pr_default; on any other request the page starts on a blank new
 * code. RenderHtmlContent draws the form from those same fields plus a grid of every code, so what
 * an event leaves in A228FicCod and Gx_mode decides what is shown next.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The codes of the entries of the employees' files (FicCod), the page of the menu's "Códigos de
   /// anotación" (CODIGOS). It is in no part: written on its SQL helper (tcodigo__default), as a
   /// transaction, as 040's eduarea: it opens on a new code (INS); First, Previous, Next and Last
   /// walk the codes, and the list of the codes under the form opens one (UPD); Confirmar adds or
   /// changes the code shown, Eliminar deletes it unless a concept (Concept) or an employee's file
   /// entry (Ficha) names it.
   /// </summary>
   public class tcodigo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level use: owns a new context, loads the data stores and sets the theme. IsMain true
      /// makes cleanup close the connections.
      /// </summary>
      public tcodigo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded use: shares the caller's context. IsMain false means cleanup leaves its
      /// connections open.
      /// </summary>
      public tcodigo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Initializes once, then lets the appmasterpage master page, loaded by name, drive the
      /// request with this page as its data area. cleanup runs afterwards.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            initialize();
         }
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         context.wbHandled = 0;
         // A POST carries the record being edited, so the mode and every field are restored from
         // the form and events act on what was posted.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Mode comes from the hidden field written in RenderHtmlOpenForm; without it a posted
            // form would lose whether it holds a new or a stored code.
            Gx_mode = cgiGet( "Mode");
            // Codes are upper-cased here, as is the code read from a grid row in DispatchEvents.
            A228FicCod = StringUtil.Upper( cgiGet( "FICCOD"));
            A229FicDesc = cgiGet( "FICDESC");
            // Numeric fields are parsed with CToN and then cast to short.
            A1238FicAutoges = (short)(context.localUtil.CToN( cgiGet( "FICAUTOGES"), ",", "."));
            A1240FicReConf = (short)(context.localUtil.CToN( cgiGet( "FICRECONF"), ",", "."));
            A1239FicPerCons = (short)(context.localUtil.CToN( cgiGet( "FICPERCONS"), ",", "."));
         }
         else
         {
            // A request that is not a POST starts on a blank new code.
            StandaloneModalInsert( ) ;
         }
         return 0 ;
      }

      /// <summary>
      /// Acts only on POST. The name read from _EventName is compared against the event names given
      /// to the buttons in RenderHtmlContent.
      /// </summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         context.wbHandled = 1;
         if ( StringUtil.StrCmp(sEvt, "EFIRST.") == 0 )
         {
            /* Using cursor T000P13 */
            pr_default.execute(11);
            // Status 101 means cursor 11 returned no row; with no codes, the form stays as posted.
            if ( pr_default.getStatus(11) != 101 )
            {
               A228FicCod = T000P13_A228FicCod[0];
               getByPrimaryKey( ) ;
            }
            pr_default.close(11);
         }
         else if ( StringUtil.StrCmp(sEvt, "ELAST.") == 0 )
         {
            /* Using cursor T000P13 */
            pr_default.execute(11);
            // Reads every code to the end, keeping the last one seen.
            while ( pr_default.getStatus(11) != 101 )
            {
               A228FicCod = T000P13_A228FicCod[0];
               pr_default.readNext(11);
            }
            pr_default.close(11);
            // Runs even when no code was read; A228FicCod then still holds the posted code, which
            // is looked up again.
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "ENEXT.") == 0 )
         {
            /* Using cursor T000P6 */
            pr_default.execute(4, new Object[] {false, A228FicCod});
            // Cursor 4 is given the current code; when it returns no row, the current record
            // stays.
            if ( pr_default.getStatus(4) != 101 )
            {
               A228FicCod = T000P6_A228FicCod[0];
               getByPrimaryKey( ) ;
            }
            pr_default.close(4);
         }
         else if ( StringUtil.StrCmp(sEvt, "EPREVIOUS.") == 0 )
         {
            /* Using cursor T000P7 */
            pr_default.execute(5, new Object[] {false, A228FicCod});
            // Works like Next, using cursor 5.
            if ( pr_default.getStatus(5) != 101 )
            {
               A228FicCod = T000P7_A228FicCod[0];
               getByPrimaryKey( ) ;
            }
            pr_default.close(5);
         }
         else if ( StringUtil.StrCmp(sEvt, "ENEW.") == 0 )
         {
            StandaloneModalInsert( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "EDELETE.") == 0 )
         {
            btn_delete( ) ;
         }
         else if ( StringUtil.StringSearch( sEvt, "ESELECT.", 1) == 1 )
         {
            /* A code of the list: its row's index follows the event. */
            A228FicCod = StringUtil.Upper( cgiGet( "FICCOD_"+StringUtil.Substring( sEvt, 9, 4)));
            // Example: the event ESELECT.0003 gives 0003 from position 9, so FICCOD_0003, the code
            // in the grid's third row, is read and loaded.
            getByPrimaryKey( ) ;
         }
      }

      /// <summary>A new code: no code, no description, no flags.</summary>
      protected void StandaloneModalInsert( )
      {
         // Called on the first request, on Nuevo and after each insert or delete, so the form is
         // ready for another code.
         Gx_mode = "INS";
         A228FicCod = "";
         A229FicDesc = "";
         A1238FicAutoges = 0;
         A1240FicReConf = 0;
         A1239FicPerCons = 0;
      }

      /// <summary>
      /// Loads the code in A228FicCod through cursor 1. If it is found, every field is replaced and
      /// the mode becomes UPD. If it is not found, the fields and the mode are left as they were.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000P3 */
         pr_default.execute(1, new Object[] {false, A228FicCod});
         if ( pr_default.getStatus(1) != 101 )
         {
            A228FicCod = T000P3_A228FicCod[0];
            A229FicDesc = T000P3_A229FicDesc[0];
            A1238FicAutoges = T000P3_A1238FicAutoges[0];
            A1240FicReConf = T000P3_A1240FicReConf[0];
            A1239FicPerCons = T000P3_A1239FicPerCons[0];
            Gx_mode = "UPD";
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Inserts in INS mode and updates otherwise, using the fields restored in ExecuteStartEvent.
      /// </summary>
      protected void btn_enter( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Using cursor T000P8 */
            pr_default.execute(6, new Object[] {false, A228FicCod, false, A229FicDesc, false, A1238FicAutoges, false, A1240FicReConf, false, A1239FicPerCons});
            // Status 1 from the insert is reported as a duplicate key on FICCOD. Nothing is
            // committed, and the typed values stay on the form.
            if ( pr_default.getStatus(6) == 1 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "FICCOD");
               return  ;
            }
            // After the commit the form is reset to a blank new code.
            context.CommitDataStores("tcodigo",pr_default);
            StandaloneModalInsert( ) ;
         }
         else
         {
            /* Using cursor T000P9 */
            pr_default.execute(7, new Object[] {false, A229FicDesc, false, A1238FicAutoges, false, A1240FicReConf, false, A1239FicPerCons, false, A228FicCod});
            // The update passes the code last, as the key, and the record stays on the form after
            // the commit.
            context.CommitDataStores("tcodigo",pr_default);
         }
      }

      /// <summary>
      /// Deletes only when no Concept row and no Ficha row names the code. Cursors 9 and 10 are
      /// checked in that order, and the first one that returns a row stops the delete with a
      /// message. Each cursor is closed on both paths.
      /// </summary>
      protected void btn_delete( )
      {
         /* Using cursor T000P11 */
         pr_default.execute(9, new Object[] {false, A228FicCod});
         if ( pr_default.getStatus(9) != 101 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Conceptos"}), "CannotDeleteReferencedRecord", 1, "");
            pr_default.close(9);
            return  ;
         }
         pr_default.close(9);
         /* Using cursor T000P12 */
         pr_default.execute(10, new Object[] {false, A228FicCod});
         if ( pr_default.getStatus(10) != 101 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Ficha"}), "CannotDeleteReferencedRecord", 1, "");
            pr_default.close(10);
            return  ;
         }
         pr_default.close(10);
         /* Using cursor T000P10 */
         pr_default.execute(8, new Object[] {false, A228FicCod});
         // The delete (cursor 8) is committed, and then the form goes back to a blank new code.
         context.CommitDataStores("tcodigo",pr_default);
         StandaloneModalInsert( ) ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, the styles and the opening form tag; the form posts back to
      /// tcodigo.aspx, so every button's event returns to this page.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         this.MasterPageObj.master_styles();
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("tcodigo.aspx")+"\">") ;
         // Starts empty and is read by DispatchEvents on the next POST.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         // Carries Gx_mode to the next request, where ExecuteStartEvent restores it.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
      }

      /// <summary>
      /// Draws a label and a one-line edit named sName; the names must match those read by cgiGet
      /// in ExecuteStartEvent. nLength is passed for both length arguments, and nEnabled 0 draws
      /// the edit disabled.
      /// </summary>
      protected void wb_edit0P2( string sLabel ,
                                 string sName ,
                                 string sValue ,
                                 int nLength ,
                                 int nEnabled )
      {
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+sName, sLabel, "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_TCodigo.htm");
         GxWebStd.gx_single_line_edit( context, sName, sValue, sValue, "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCodigo.htm");
         context.WriteHtmlText( "<br/>") ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
         // Messages added by btn_enter or btn_delete are shown here, above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<p>") ;
         GxWebStd.gx_button_ctrl( context, "BTN_FIRST", "", "|<", "", 5, "Primero", "", "", "BtnFirst", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EFIRST."+"'", "", "", context.GetButtonType( ), "HLP_TCodigo.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_PREVIOUS", "", "<", "", 5, "Anterior", "", "", "BtnPrevious", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EPREVIOUS."+"'", "", "", context.GetButtonType( ), "HLP_TCodigo.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_NEXT", "", ">", "", 5, "Siguiente", "", "", "BtnNext", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ENEXT."+"'", "", "", context.GetButtonType( ), "HLP_TCodigo.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_LAST", "", ">|", "", 5, "Último", "", "", "BtnLast", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ELAST."+"'", "", "", context.GetButtonType( ), "HLP_TCodigo.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_NEW", "", "Nuevo", "", 5, "Nuevo", "", "", "BtnNew", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ENEW."+"'", "", "", context.GetButtonType( ), "HLP_TCodigo.htm");
         context.WriteHtmlText( "</p><p>") ;
         // The code can be typed only in INS mode; a loaded code is shown but is not editable.
         wb_edit0P2( "Código", "FICCOD", StringUtil.RTrim( A228FicCod), 6, ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? 1 : 0)) ;
         wb_edit0P2( "Descripción", "FICDESC", StringUtil.RTrim( A229FicDesc), 30, 1) ;
         // The numbers are drawn with LTrimStr at 1, 1 and 3 digits, the same widths as their
         // edits.
         wb_edit0P2( "Autogestión", "FICAUTOGES", StringUtil.LTrimStr( (decimal)(A1238FicAutoges), 1, 0), 1, 1) ;
         wb_edit0P2( "Requiere confirmación de lectura", "FICRECONF", StringUtil.LTrimStr( (decimal)(A1240FicReConf), 1, 0), 1, 1) ;
         wb_edit0P2( "Período de consulta", "FICPERCONS", StringUtil.LTrimStr( (decimal)(A1239FicPerCons), 3, 0), 3, 1) ;
         context.WriteHtmlText( "</p><p>") ;
         GxWebStd.gx_button_ctrl( context, "BTN_ENTER", "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_TCodigo.htm");
         // Eliminar is enabled only for a loaded code (UPD).
         GxWebStd.gx_button_ctrl( context, "BTN_DELETE", "", "Eliminar", "", 5, "Eliminar", "", "", "BtnDelete", ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? 1 : 0), 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", "", "", context.GetButtonType( ), "HLP_TCodigo.htm");
         context.WriteHtmlText( "</p>") ;
         /* The codes, each with the button that opens it. */
         context.WriteHtmlText( "<table id=\"GRIDCODIGOS\" class=\"Grid\"><tr><th>Código</th><th>Descripción</th><th></th></tr>") ;
         // The grid restarts its row count on every render, and rows are numbered from 1.
         nGXsfl_idx = 0;
         /* Using cursor T000P13 */
         pr_default.execute(11);
         // Cursor 11 yields the codes, and for each one cursor 2 fetches its description.
         while ( pr_default.getStatus(11) != 101 )
         {
            AV8FicCod = T000P13_A228FicCod[0];
            /* Using cursor T000P4 */
            pr_default.execute(2, new Object[] {false, AV8FicCod});
            // A code with no row in cursor 2 shows an empty description.
            AV9FicDesc = ((pr_default.getStatus(2) != 101) ? T000P4_A229FicDesc[0] : "");
            pr_default.close(2);
            nGXsfl_idx = (int)(nGXsfl_idx+1);
            // Row numbers are padded to four digits: row 3 becomes 0003, which gives the edit
            // FICCOD_0003 and the event ESELECT.0003 that DispatchEvents parses.
            sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_single_line_edit( context, "FICCOD_"+sGXsfl_idx, StringUtil.RTrim( AV8FicCod), StringUtil.RTrim( AV8FicCod), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCodigo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, "FICDESC_"+sGXsfl_idx, StringUtil.RTrim( AV9FicDesc), StringUtil.RTrim( AV9FicDesc), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCodigo.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The button's event name ends with the row number, which is how DispatchEvents finds
            // the code in that row.
            GxWebStd.gx_button_ctrl( context, "BTNSELECT_"+sGXsfl_idx, "", "Seleccionar", "", 5, "Seleccionar", "", "", "BtnSelect", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ESELECT."+sGXsfl_idx+"'", "", "", context.GetButtonType( ), "HLP_TCodigo.htm");
            context.WriteHtmlTextNl( "</td></tr>") ;
            pr_default.readNext(11);
         }
         pr_default.close(11);
         context.WriteHtmlText( "</table></div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         return "TCodigo" ;
      }

      public override string GetPgmdesc( )
      {
         return "Códigos de anotación" ;
      }

      /// <summary>
      /// Closes the connections only for a top-level page, never for a context shared with a
      /// caller.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Sets every field to its empty value and builds pr_default. The outer array of result
      /// buffers is indexed by cursor number, so entry k receives the columns of cursor k. The
      /// T000P arrays given here are the ones read after each execute.
      /// </summary>
      public override void initialize( )
      {
         initialized = 1;
         Form = new GXWebForm();
         Form.Caption = "Códigos de anotación";
         Gx_mode = "";
         A228FicCod = "";
         A229FicDesc = "";
         AV8FicCod = "";
         AV9FicDesc = "";
         sEvt = "";
         sGXsfl_idx = "0000";
         T000P3_A228FicCod = new string[] {""} ;
         T000P3_A229FicDesc = new string[] {""} ;
         T000P3_n229FicDesc = new bool[] {false} ;
         T000P3_A1238FicAutoges = new short[1] ;
         T000P3_n1238FicAutoges = new bool[] {false} ;
         T000P3_A1240FicReConf = new short[1] ;
         T000P3_n1240FicReConf = new bool[] {false} ;
         T000P3_A1239FicPerCons = new short[1] ;
         T000P3_n1239FicPerCons = new bool[] {false} ;
         T000P4_A228FicCod = new string[] {""} ;
         T000P4_A229FicDesc = new string[] {""} ;
         T000P4_n229FicDesc = new bool[] {false} ;
         T000P4_A1238FicAutoges = new short[1] ;
         T000P4_n1238FicAutoges = new bool[] {false} ;
         T000P4_A1240FicReConf = new short[1] ;
         T000P4_n1240FicReConf = new bool[] {false} ;
         T000P4_A1239FicPerCons = new short[1] ;
         T000P4_n1239FicPerCons = new bool[] {false} ;
         T000P6_A228FicCod = new string[] {""} ;
         T000P7_A228FicCod = new string[] {""} ;
         T000P11_A1243ConId = new short[1] ;
         T000P12_A81FunId = new int[1] ;
         T000P12_A476FicCorrel = new int[1] ;
         T000P13_A228FicCod = new string[] {""} ;
         // Entries 0 and 3 get unnamed arrays whose values are never read. Entries 6 to 8 (the
         // insert, update and delete) return no columns.
         pr_default = new DataStoreProvider(context, new tcodigo__default(),
            new Object[][] {
                new Object[] {
               new string[] {""}, new string[] {""}, new bool[] {false}, new short[1], new bool[] {false}, new short[1], new bool[] {false}, new short[1], new bool[] {false}
               }
               , new Object[] {
               T000P3_A228FicCod, T000P3_A229FicDesc, T000P3_n229FicDesc, T000P3_A1238FicAutoges, T000P3_n1238FicAutoges, T000P3_A1240FicReConf, T000P3_n1240FicReConf, T000P3_A1239FicPerCons, T000P3_n1239FicPerCons
               }
               , new Object[] {
               T000P4_A228FicCod, T000P4_A229FicDesc, T000P4_n229FicDesc, T000P4_A1238FicAutoges, T000P4_n1238FicAutoges, T000P4_A1240FicReConf, T000P4_n1240FicReConf, T000P4_A1239FicPerCons, T000P4_n1239FicPerCons
               }
               , new Object[] {
               new string[] {""}
               }
               , new Object[] {
               T000P6_A228FicCod
               }
               , new Object[] {
               T000P7_A228FicCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000P11_A1243ConId
               }
               , new Object[] {
               T000P12_A81FunId, T000P12_A476FicCorrel
               }
               , new Object[] {
               T000P13_A228FicCod
               }
            }
         );
      }

      /// <summary>
      /// Set by initialize, so webExecute initializes each instance only once.
      /// </summary>
      private int initialized ;
      /// <summary>
      /// Grid row counter used to build the row suffix in sGXsfl_idx.
      /// </summary>
      private int nGXsfl_idx ;
      private short A1238FicAutoges ;
      private short A1240FicReConf ;
      private short A1239FicPerCons ;
      /// <summary>
      /// INS for a new code and UPD for a loaded one; it decides which statement btn_enter runs and
      /// which controls are enabled.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// The current record: filled from the form on POST, from cursor 1 by getByPrimaryKey, or
      /// blanked by StandaloneModalInsert.
      /// </summary>
      private string A228FicCod ;
      private string A229FicDesc ;
      /// <summary>
      /// Per-row values of the grid, kept apart from the record being edited.
      /// </summary>
      private string AV8FicCod ;
      private string AV9FicDesc ;
      private string sEvt ;
      private string sGXsfl_idx ;
      private GXWebForm Form ;
      /// <summary>
      /// Runs the cursors of tcodigo__default by number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that cursor 1 fills; getByPrimaryKey copies them into the A fields.
      /// </summary>
      private string[] T000P3_A228FicCod ;
      private string[] T000P3_A229FicDesc ;
      private bool[] T000P3_n229FicDesc ;
      private short[] T000P3_A1238FicAutoges ;
      private bool[] T000P3_n1238FicAutoges ;
      private short[] T000P3_A1240FicReConf ;
      private bool[] T000P3_n1240FicReConf ;
      private short[] T000P3_A1239FicPerCons ;
      private bool[] T000P3_n1239FicPerCons ;
      /// <summary>
      /// Buffers of cursor 2; the grid reads only the description.
      /// </summary>
      private string[] T000P4_A228FicCod ;
      private string[] T000P4_A229FicDesc ;
      private bool[] T000P4_n229FicDesc ;
      private short[] T000P4_A1238FicAutoges ;
      private bool[] T000P4_n1238FicAutoges ;
      private short[] T000P4_A1240FicReConf ;
      private bool[] T000P4_n1240FicReConf ;
      private short[] T000P4_A1239FicPerCons ;
      private bool[] T000P4_n1239FicPerCons ;
      private string[] T000P6_A228FicCod ;
      private string[] T000P7_A228FicCod ;
      /// <summary>
      /// Only whether cursors 9 and 10 return a row is used; their values are not read.
      /// </summary>
      private short[] T000P11_A1243ConId ;
      private int[] T000P12_A81FunId ;
      private int[] T000P12_A476FicCorrel ;
      /// <summary>
      /// The code in the current row of cursor 11, used by First, Last and the grid.
      /// </summary>
      private string[] T000P13_A228FicCod ;
   }

}
