/*
 * Serves the page for the levels as a form that keeps its state only in the request. Gx_mode,
 * A1319DCNiId and A1320DCNiDesc are filled from the POST fields in ExecuteStartEvent, or set to a
 * new level on a GET. DispatchEvents then changes them, and RenderHtmlOpenForm and
 * RenderHtmlContent write them back into the form. DispatchEvents runs the single event named in
 * the hidden _EventName field, and each event works through numbered cursors of pr_default,
 * committing after each insert, update or delete. The global structure loaded first supplies the
 * permissions that enable or disable the editing controls.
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
   /// The levels of the position descriptions (DCNivel), the page of the menu's "Niveles de
   /// cargos" (DCNivel). It is in no part: written on its SQL helper (dcnivel__default) and
   /// calcdcniid, as a transaction: it opens on a new level (INS, numbered by calcdcniid); First,
   /// Previous, Next and Last walk the levels (UPD); Confirm adds or changes the level shown, Delete
   /// deletes it unless a position description has it.
   /// </summary>
   public class dcnivel : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone use: its own context, so cleanup closes the connections.
      /// </summary>
      public dcnivel( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public dcnivel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         // initialize runs once per instance, so a second webExecute does not rebuild the form and
         // cursors.
         if ( initialized == 0 )
         {
            initialize();
         }
         // The page is rendered through appmasterpage, which receives this page as its data area.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         context.wbHandled = 0;
         // Loaded on every request because RenderHtmlContent reads the permissions from it.
         new get_sdtglobal(context ).execute( out  AV8sdtGlobal) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // On a post back the mode and level come from the form's own fields, so a level shown
            // in UPD mode is still in UPD when its buttons post.
            Gx_mode = cgiGet( "Mode");
            A1319DCNiId = (short)(context.localUtil.CToN( cgiGet( "DCNIID"), ",", "."));
            A1320DCNiDesc = cgiGet( "DCNIDESC");
         }
         else
         {
            // A first visit (GET) starts on a new level.
            StandaloneModalInsert( ) ;
         }
         return 0 ;
      }

      public override void DispatchEvents( )
      {
         // A GET carries no event to run.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         context.wbHandled = 1;
         if ( StringUtil.StrCmp(sEvt, "EFIRST.") == 0 )
         {
            /* Using cursor T003Y12 */
            pr_default.execute(10);
            // With no levels nothing changes; otherwise the first row's number is loaded.
            if ( pr_default.getStatus(10) != 101 )
            {
               A1319DCNiId = T003Y12_A1319DCNiId[0];
               getByPrimaryKey( ) ;
            }
            pr_default.close(10);
         }
         else if ( StringUtil.StrCmp(sEvt, "ELAST.") == 0 )
         {
            /* Using cursor T003Y12 */
            pr_default.execute(10);
            // Walks every row and keeps the last number. With no rows the current number stays,
            // and getByPrimaryKey just reloads it.
            while ( pr_default.getStatus(10) != 101 )
            {
               A1319DCNiId = T003Y12_A1319DCNiId[0];
               pr_default.readNext(10);
            }
            pr_default.close(10);
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "ENEXT.") == 0 )
         {
            /* Using cursor T003Y6 */
            pr_default.execute(4, new Object[] {false, A1319DCNiId});
            // With no next level the page stays on the current one.
            if ( pr_default.getStatus(4) != 101 )
            {
               A1319DCNiId = T003Y6_A1319DCNiId[0];
               getByPrimaryKey( ) ;
            }
            pr_default.close(4);
         }
         else if ( StringUtil.StrCmp(sEvt, "EPREVIOUS.") == 0 )
         {
            /* Using cursor T003Y7 */
            pr_default.execute(5, new Object[] {false, A1319DCNiId});
            // With no previous level the page stays on the current one.
            if ( pr_default.getStatus(5) != 101 )
            {
               A1319DCNiId = T003Y7_A1319DCNiId[0];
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
      }

      /// <summary>A new level: the number that calcdcniid gives, no description.</summary>
      protected void StandaloneModalInsert( )
      {
         Gx_mode = "INS";
         GXt_int1 = A1319DCNiId;
         new calcdcniid(context ).execute( out  GXt_int1) ;
         A1319DCNiId = GXt_int1;
         A1320DCNiDesc = "";
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T003Y3 */
         pr_default.execute(1, new Object[] {false, A1319DCNiId});
         // A number that is not found leaves the description and the mode as they were.
         if ( pr_default.getStatus(1) != 101 )
         {
            A1320DCNiDesc = T003Y3_A1320DCNiDesc[0];
            Gx_mode = "UPD";
         }
         pr_default.close(1);
      }

      protected void btn_enter( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Using cursor T003Y8 */
            pr_default.execute(6, new Object[] {false, A1319DCNiId, A1320DCNiDesc});
            // Status 1 means the insert was refused, as when the number already exists. The
            // message names the level, e.g. "Ya existe el nivel 3.", and is tied to the DCNIID
            // field. The return skips the commit and keeps the typed values on the page.
            if ( pr_default.getStatus(6) == 1 )
            {
               GX_msglist.addItem("Ya existe el nivel "+StringUtil.LTrimStr( (decimal)(A1319DCNiId), 4, 0)+".", 1, "DCNIID");
               return  ;
            }
            context.CommitDataStores("dcnivel",pr_default);
            // After a saved insert the page moves on to the next new level.
            StandaloneModalInsert( ) ;
         }
         else
         {
            /* Using cursor T003Y9 */
            pr_default.execute(7, new Object[] {A1320DCNiDesc, false, A1319DCNiId});
            // After an update the same level stays shown in UPD mode.
            context.CommitDataStores("dcnivel",pr_default);
         }
      }

      protected void btn_delete( )
      {
         /* Using cursor T003Y11 */
         pr_default.execute(9, new Object[] {false, A1319DCNiId});
         // Any row from cursor 9 means a position description uses this level, so nothing is
         // deleted.
         if ( pr_default.getStatus(9) != 101 )
         {
            GX_msglist.addItem("Hay descripciones de cargos con este nivel: no se puede eliminar.", 1, "");
            pr_default.close(9);
            return  ;
         }
         pr_default.close(9);
         /* Using cursor T003Y10 */
         pr_default.execute(8, new Object[] {false, A1319DCNiId});
         // Commits the delete, then moves to a new level, since the deleted one can no longer be
         // shown.
         context.CommitDataStores("dcnivel",pr_default);
         StandaloneModalInsert( ) ;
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
         // The form posts back to this page; the event strings given to the buttons below are the
         // names DispatchEvents compares with _EventName.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("dcnivel.aspx")+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         // Carries the mode to the next POST, where ExecuteStartEvent reads it back.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
      }

      public override void RenderHtmlContent( )
      {
         // Changes need an "M" at character 118 of the permissions (as the menu's tables entry).
         bttBtn_Enabled = (short)((StringUtil.StrCmp(StringUtil.Substring( AV8sdtGlobal.gxTpr_Permisos, 118, 1), "M") == 0) ? 1 : 0);
         context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<p>") ;
         // The four navigation buttons stay enabled without the permission, so a level can be
         // browsed without it.
         GxWebStd.gx_button_ctrl( context, "BTN_FIRST", "", "|<", "", 5, "Primero", "", "", "BtnFirst", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EFIRST."+"'", "", "", context.GetButtonType( ), "HLP_DCNivel.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_PREVIOUS", "", "<", "", 5, "Anterior", "", "", "BtnPrevious", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EPREVIOUS."+"'", "", "", context.GetButtonType( ), "HLP_DCNivel.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_NEXT", "", ">", "", 5, "Siguiente", "", "", "BtnNext", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ENEXT."+"'", "", "", context.GetButtonType( ), "HLP_DCNivel.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_LAST", "", ">|", "", 5, "Último", "", "", "BtnLast", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ELAST."+"'", "", "", context.GetButtonType( ), "HLP_DCNivel.htm");
         // Nuevo, the description field, Confirmar and Eliminar all follow bttBtn_Enabled.
         GxWebStd.gx_button_ctrl( context, "BTN_NEW", "", "Nuevo", "", 5, "Nuevo", "", "", "BtnNew", 1, bttBtn_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"ENEW."+"'", "", "", context.GetButtonType( ), "HLP_DCNivel.htm");
         context.WriteHtmlText( "</p><p>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKDCNIID", "Nivel", "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCNivel.htm");
         // NToC writes the number with up to 4 digits, so 12 is shown as "12" after LTrim.
         GxWebStd.gx_single_line_edit( context, "DCNIID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319DCNiId), 4, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319DCNiId), 4, 0, ",", "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DCNivel.htm");
         context.WriteHtmlText( "<br/>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKDCNIDESC", "Descripción", "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCNivel.htm");
         GxWebStd.gx_single_line_edit( context, "DCNIDESC", StringUtil.RTrim( A1320DCNiDesc), StringUtil.RTrim( A1320DCNiDesc), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, bttBtn_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DCNivel.htm");
         context.WriteHtmlText( "</p><p>") ;
         GxWebStd.gx_button_ctrl( context, "BTN_ENTER", "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, bttBtn_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_DCNivel.htm");
         // Eliminar is visible only in UPD mode, that is, on a level that was loaded; a new level
         // cannot be deleted.
         GxWebStd.gx_button_ctrl( context, "BTN_DELETE", "", "Eliminar", "", 5, "Eliminar", "", "", "BtnDelete", ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? 1 : 0), bttBtn_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", "", "", context.GetButtonType( ), "HLP_DCNivel.htm");
         context.WriteHtmlText( "</p></div>") ;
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
         return "DCNivel" ;
      }

      public override string GetPgmdesc( )
      {
         return "Niveles de cargos" ;
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            // Only the instance that created the context closes its connections.
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         initialized = 1;
         Form = new GXWebForm();
         Form.Caption = "Niveles de cargos";
         Gx_mode = "";
         A1320DCNiDesc = "";
         sEvt = "";
         AV8sdtGlobal = new SdtsdtGlobal(context);
         T003Y3_A1319DCNiId = new short[1] ;
         T003Y3_A1320DCNiDesc = new string[] {""} ;
         T003Y6_A1319DCNiId = new short[1] ;
         T003Y7_A1319DCNiId = new short[1] ;
         T003Y11_A95CarId = new short[1] ;
         T003Y11_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T003Y11_A1315DCArId = new short[1] ;
         T003Y11_A1317DCDepId = new short[1] ;
         T003Y12_A1319DCNiId = new short[1] ;
         // The inner arrays follow cursor numbers 0 to 10. Only cursors 1, 4, 5, 9 and 10 return
         // columns, so only they get buffers.
         pr_default = new DataStoreProvider(context, new dcnivel__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               T003Y3_A1319DCNiId, T003Y3_A1320DCNiDesc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003Y6_A1319DCNiId
               }
               , new Object[] {
               T003Y7_A1319DCNiId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003Y11_A95CarId, T003Y11_A1261CoCaFecVig, T003Y11_A1315DCArId, T003Y11_A1317DCDepId
               }
               , new Object[] {
               T003Y12_A1319DCNiId
               }
            }
         );
      }

      private int initialized ;
      private short bttBtn_Enabled ;
      private short A1319DCNiId ;
      /// <summary>
      /// Receives the number that calcdcniid returns for a new level.
      /// </summary>
      private short GXt_int1 ;
      /// <summary>
      /// "INS" while a new level is shown, "UPD" once a level has been loaded.
      /// </summary>
      private string Gx_mode ;
      private string A1320DCNiDesc ;
      private string sEvt ;
      private GXWebForm Form ;
      private SdtsdtGlobal AV8sdtGlobal ;
      private IDataStoreProvider pr_default ;
      private short[] T003Y3_A1319DCNiId ;
      private string[] T003Y3_A1320DCNiDesc ;
      private short[] T003Y6_A1319DCNiId ;
      private short[] T003Y7_A1319DCNiId ;
      private short[] T003Y11_A95CarId ;
      private DateTime[] T003Y11_A1261CoCaFecVig ;
      private short[] T003Y11_A1315DCArId ;
      private short[] T003Y11_A1317DCDepId ;
      private short[] T003Y12_A1319DCNiId ;
   }

}
