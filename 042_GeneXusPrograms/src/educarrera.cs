/*
 * Runs a single-record maintenance page for careers inside the appmasterpage frame. Each request
 * rebuilds its state from the posted form: ExecuteStartEvent restores the mode, code and
 * description from hidden and edit fields, or starts a blank insert on a get. DispatchEvents then
 * acts on the _EventName field set by the clicked button. Navigation loads a career through
 * getByPrimaryKey, which switches to update mode when it finds one. Confirmar inserts or updates
 * according to the mode, and Eliminar first runs two reference checks; all statements go through
 * pr_default, whose cursor indexes must match the buffer positions set up in initialize.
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
   /// The careers and courses (EduCarre), the page of the menu's "Carreras y cursos" (CARRERA). It is
   /// in no part: written on its SQL helper (educarrera__default), as a transaction: it opens on a new
   /// career (INS, its code typed); First, Previous, Next and Last walk the careers (UPD); Confirmar
   /// adds or changes the career shown, Eliminar deletes it unless a description's required education
   /// (DCReqEdu) or an employee's education (Educacio) names it.
   /// </summary>
   public class educarrera : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone use: the page owns a new context, so cleanup closes its connections.
      /// </summary>
      public educarrera( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public educarrera( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         // The flag set by initialize keeps later calls from rebuilding the buffers.
         if ( initialized == 0 )
         {
            initialize();
         }
         // The master page is loaded by name and given this page as its data area before it
         // executes; cleanup runs afterwards.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         context.wbHandled = 0;
         // On a post, the state comes back from the form: Mode from the hidden field written in
         // RenderHtmlOpenForm, and CARRID and CARRDESC from the edit boxes.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            Gx_mode = cgiGet( "Mode");
            A1171CarrId = cgiGet( "CARRID");
            A1172CarrDesc = cgiGet( "CARRDESC");
         }
         else
         {
            StandaloneModalInsert( ) ;
         }
         return 0 ;
      }

      public override void DispatchEvents( )
      {
         // A get carries no event, so only the start state applies.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         // The value is the clicked button's event string with its trailing dot, such as EFIRST.,
         // and must match one of the literals below exactly.
         sEvt = cgiGet( "_EventName");
         context.wbHandled = 1;
         if ( StringUtil.StrCmp(sEvt, "EFIRST.") == 0 )
         {
            /* Using cursor T003313 */
            pr_default.execute(11);
            // Only the first row of cursor 11 is used; with no careers, the current code is kept
            // and nothing is loaded.
            if ( pr_default.getStatus(11) != 101 )
            {
               A1171CarrId = T003313_A1171CarrId[0];
               getByPrimaryKey( ) ;
            }
            pr_default.close(11);
         }
         else if ( StringUtil.StrCmp(sEvt, "ELAST.") == 0 )
         {
            /* Using cursor T003313 */
            pr_default.execute(11);
            // Reads cursor 11 to its end, overwriting the code at each row, so the last row's code
            // remains; with no rows, getByPrimaryKey runs with the code unchanged.
            while ( pr_default.getStatus(11) != 101 )
            {
               A1171CarrId = T003313_A1171CarrId[0];
               pr_default.readNext(11);
            }
            pr_default.close(11);
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "ENEXT.") == 0 )
         {
            /* Using cursor T00336 */
            pr_default.execute(4, new Object[] {false, A1171CarrId});
            // The current code is passed to cursor 4, and the row it returns becomes the current
            // career; with no row, the page stays as it was.
            if ( pr_default.getStatus(4) != 101 )
            {
               A1171CarrId = T00336_A1171CarrId[0];
               getByPrimaryKey( ) ;
            }
            pr_default.close(4);
         }
         else if ( StringUtil.StrCmp(sEvt, "EPREVIOUS.") == 0 )
         {
            /* Using cursor T00337 */
            pr_default.execute(5, new Object[] {false, A1171CarrId});
            // Works like Next, but with cursor 5.
            if ( pr_default.getStatus(5) != 101 )
            {
               A1171CarrId = T00337_A1171CarrId[0];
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

      /// <summary>A new career: no code, no description.</summary>
      protected void StandaloneModalInsert( )
      {
         Gx_mode = "INS";
         A1171CarrId = "";
         A1172CarrDesc = "";
      }

      /// <summary>
      /// Loads the description for A1171CarrId from cursor 1 and switches to UPD; when no row is
      /// found, the mode and description are left as they were.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00333 */
         pr_default.execute(1, new Object[] {false, A1171CarrId});
         if ( pr_default.getStatus(1) != 101 )
         {
            A1172CarrDesc = T00333_A1172CarrDesc[0];
            Gx_mode = "UPD";
         }
         pr_default.close(1);
      }

      protected void btn_enter( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Using cursor T00338 */
            pr_default.execute(6, new Object[] {false, A1171CarrId, A1172CarrDesc});
            // Status 1 from the insert is treated as a duplicate key: the message is tied to
            // CARRID, and the method returns without committing, so the typed values stay on
            // screen.
            if ( pr_default.getStatus(6) == 1 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CARRID");
               return  ;
            }
            // After a successful insert, the page is committed and then reset to a blank new
            // career.
            context.CommitDataStores("educarrera",pr_default);
            StandaloneModalInsert( ) ;
         }
         else
         {
            /* Using cursor T00339 */
            pr_default.execute(7, new Object[] {A1172CarrDesc, false, A1171CarrId});
            // The update passes the description before the key; after the commit the page stays on
            // the same career.
            context.CommitDataStores("educarrera",pr_default);
         }
      }

      protected void btn_delete( )
      {
         /* Using cursor T003311 */
         pr_default.execute(9, new Object[] {false, A1171CarrId});
         // Cursor 9 checks for a requirement row that names this career; any such row blocks the
         // delete, and the cursor is closed before returning.
         if ( pr_default.getStatus(9) != 101 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Requisito - Educación"}), "CannotDeleteReferencedRecord", 1, "");
            pr_default.close(9);
            return  ;
         }
         pr_default.close(9);
         /* Using cursor T003312 */
         pr_default.execute(10, new Object[] {false, A1171CarrId});
         // Cursor 10 does the same for employee education rows, and runs only after the first
         // check passes.
         if ( pr_default.getStatus(10) != 101 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Educacio"}), "CannotDeleteReferencedRecord", 1, "");
            pr_default.close(10);
            return  ;
         }
         pr_default.close(10);
         /* Using cursor T003310 */
         pr_default.execute(8, new Object[] {false, A1171CarrId});
         // Cursor 8 deletes only after both checks find nothing; the change is committed, and the
         // page returns to a new, empty career.
         context.CommitDataStores("educarrera",pr_default);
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
         // The form posts back to this same page, so each button click runs ExecuteStartEvent and
         // DispatchEvents on the next request.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("educarrera.aspx")+"\">") ;
         // _EventName and Mode are the hidden fields read back on the next post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
         // The message list is drawn here, so duplicate-key and blocked-delete messages appear
         // above the buttons.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<p>") ;
         GxWebStd.gx_button_ctrl( context, "BTN_FIRST", "", "|<", "", 5, "Primero", "", "", "BtnFirst", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EFIRST."+"'", "", "", context.GetButtonType( ), "HLP_EduCarrera.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_PREVIOUS", "", "<", "", 5, "Anterior", "", "", "BtnPrevious", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EPREVIOUS."+"'", "", "", context.GetButtonType( ), "HLP_EduCarrera.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_NEXT", "", ">", "", 5, "Siguiente", "", "", "BtnNext", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ENEXT."+"'", "", "", context.GetButtonType( ), "HLP_EduCarrera.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_LAST", "", ">|", "", 5, "Último", "", "", "BtnLast", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ELAST."+"'", "", "", context.GetButtonType( ), "HLP_EduCarrera.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_NEW", "", "Nuevo", "", 5, "Nuevo", "", "", "BtnNew", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ENEW."+"'", "", "", context.GetButtonType( ), "HLP_EduCarrera.htm");
         context.WriteHtmlText( "</p><p>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCARRID", "Código", "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduCarrera.htm");
         // The code box is enabled only in INS mode, so an existing career's key cannot be
         // changed; it accepts up to 6 characters.
         GxWebStd.gx_single_line_edit( context, "CARRID", StringUtil.RTrim( A1171CarrId), StringUtil.RTrim( A1171CarrId), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? 1 : 0), 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EduCarrera.htm");
         context.WriteHtmlText( "<br/>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCARRDESC", "Nombre", "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduCarrera.htm");
         // The description box is always enabled and accepts up to 60 characters.
         GxWebStd.gx_single_line_edit( context, "CARRDESC", StringUtil.RTrim( A1172CarrDesc), StringUtil.RTrim( A1172CarrDesc), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EduCarrera.htm");
         context.WriteHtmlText( "</p><p>") ;
         GxWebStd.gx_button_ctrl( context, "BTN_ENTER", "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_EduCarrera.htm");
         // The delete button is visible only in UPD mode, that is, once a career has been loaded.
         GxWebStd.gx_button_ctrl( context, "BTN_DELETE", "", "Eliminar", "", 5, "Eliminar", "", "", "BtnDelete", ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? 1 : 0), 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", "", "", context.GetButtonType( ), "HLP_EduCarrera.htm");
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
         return "EduCarrera" ;
      }

      public override string GetPgmdesc( )
      {
         return "Carreras y cursos" ;
      }

      public override void cleanup( )
      {
         // Connections are closed only when this page owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         initialized = 1;
         Form = new GXWebForm();
         Form.Caption = "Carreras y cursos";
         Gx_mode = "";
         A1171CarrId = "";
         A1172CarrDesc = "";
         sEvt = "";
         T00333_A1171CarrId = new string[] {""} ;
         T00333_A1172CarrDesc = new string[] {""} ;
         T00336_A1171CarrId = new string[] {""} ;
         T00337_A1171CarrId = new string[] {""} ;
         T003311_A95CarId = new short[1] ;
         T003311_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T003311_A1315DCArId = new short[1] ;
         T003311_A1317DCDepId = new short[1] ;
         T003311_A1355DCEduId = new short[1] ;
         T003312_A1182EdId = new int[1] ;
         T003312_A81FunId = new int[1] ;
         T003313_A1171CarrId = new string[] {""} ;
         // Position n of this array holds the result buffers of cursor n; the empty entries (0, 2,
         // 3, 6, 7, 8) are cursors whose rows this page does not read. The order must stay aligned
         // with the cursor list of educarrera__default.
         pr_default = new DataStoreProvider(context, new educarrera__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               T00333_A1171CarrId, T00333_A1172CarrDesc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T00336_A1171CarrId
               }
               , new Object[] {
               T00337_A1171CarrId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003311_A95CarId, T003311_A1261CoCaFecVig, T003311_A1315DCArId, T003311_A1317DCDepId, T003311_A1355DCEduId
               }
               , new Object[] {
               T003312_A1182EdId, T003312_A81FunId
               }
               , new Object[] {
               T003313_A1171CarrId
               }
            }
         );
      }

      private int initialized ;
      /// <summary>
      /// Key of the career shown; it is set from the form or by navigation, and cleared for a new
      /// career.
      /// </summary>
      private string A1171CarrId ;
      /// <summary>
      /// Holds INS or UPD; it chooses between insert and update in btn_enter and decides which
      /// field and button are enabled or shown.
      /// </summary>
      private string Gx_mode ;
      private string A1172CarrDesc ;
      private string sEvt ;
      private GXWebForm Form ;
      private IDataStoreProvider pr_default ;
      private string[] T00333_A1171CarrId ;
      private string[] T00333_A1172CarrDesc ;
      private string[] T00336_A1171CarrId ;
      private string[] T00337_A1171CarrId ;
      private short[] T003311_A95CarId ;
      private DateTime[] T003311_A1261CoCaFecVig ;
      private short[] T003311_A1315DCArId ;
      private short[] T003311_A1317DCDepId ;
      private short[] T003311_A1355DCEduId ;
      private int[] T003312_A1182EdId ;
      private int[] T003312_A81FunId ;
      private string[] T003313_A1171CarrId ;
   }

}
