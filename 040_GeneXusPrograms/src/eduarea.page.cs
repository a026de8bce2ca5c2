/*
 * Edits one EduArea row at a time on a web form. webExecute initializes once, lets the master page
 * render this page, then calls cleanup. On a POST, ExecuteStartEvent reads mode, number and
 * description back from the form, and DispatchEvents runs the action named in the hidden
 * _EventName field. Any other request starts a blank new area. Gx_mode carries state across
 * requests through the hidden Mode field: in INS the number is editable and Confirmar inserts, and
 * in UPD Confirmar updates and Eliminar is shown. Every statement runs through pr_default by
 * cursor number.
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
   /// The areas of knowledge (EduArea), the page of the menu's "Áreas de conocimiento" (AREA). It is
   /// in no part: written on its SQL helper (eduarea__default), as a transaction: it opens on a new
   /// area (INS, its number typed); First, Previous, Next and Last walk the areas (UPD); Confirmar
   /// adds or changes the area shown, Eliminar deletes it unless a description's required education
   /// (DCReqEdu) or an employee's education (Educacio) names it.
   /// </summary>
   public class eduarea : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public eduarea( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public eduarea( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         // initialized guards initialize, so the buffers and pr_default are built once per
         // instance however many times webExecute runs.
         if ( initialized == 0 )
         {
            initialize();
         }
         // The master page is loaded by class name and given this page as its data area before it
         // renders.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            Gx_mode = cgiGet( "Mode");
            // The posted text is converted with the two separator characters given and then cast
            // to int, so any fraction is dropped.
            A1196ArId = (int)(context.localUtil.CToN( cgiGet( "ARID"), ",", "."));
            A1197ArDesc = cgiGet( "ARDESC");
         }
         else
         {
            // Any request that is not a POST opens on a blank new area.
            StandaloneModalInsert( ) ;
         }
         return 0 ;
      }

      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         // The event names match the strings in the button scripts of RenderHtmlContent, trailing
         // dot included. An unknown name matches no branch and does nothing.
         sEvt = cgiGet( "_EventName");
         context.wbHandled = 1;
         if ( StringUtil.StrCmp(sEvt, "EFIRST.") == 0 )
         {
            /* Using cursor T003813 */
            pr_default.execute(11);
            // Cursor 11 lists the areas in ascending number order, so its first row is the lowest.
            // With no areas, the fields stay as posted.
            if ( pr_default.getStatus(11) != 101 )
            {
               A1196ArId = T003813_A1196ArId[0];
               getByPrimaryKey( ) ;
            }
            pr_default.close(11);
         }
         else if ( StringUtil.StrCmp(sEvt, "ELAST.") == 0 )
         {
            /* Using cursor T003813 */
            pr_default.execute(11);
            // Reads every row and keeps the number of the last one: with areas 3, 7 and 9, the
            // loop ends on 9. With no rows, the posted number stays and getByPrimaryKey looks it
            // up.
            while ( pr_default.getStatus(11) != 101 )
            {
               A1196ArId = T003813_A1196ArId[0];
               pr_default.readNext(11);
            }
            pr_default.close(11);
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "ENEXT.") == 0 )
         {
            /* Using cursor T00386 */
            pr_default.execute(4, new Object[] {false, A1196ArId});
            // Cursor 4 returns the next higher number: from 7 among 3, 7 and 9 it gives 9. From 9
            // it returns nothing, and the page keeps the current area.
            if ( pr_default.getStatus(4) != 101 )
            {
               A1196ArId = T00386_A1196ArId[0];
               getByPrimaryKey( ) ;
            }
            pr_default.close(4);
         }
         else if ( StringUtil.StrCmp(sEvt, "EPREVIOUS.") == 0 )
         {
            /* Using cursor T00387 */
            pr_default.execute(5, new Object[] {false, A1196ArId});
            // Cursor 5 is the mirror image and returns the next lower number in descending order:
            // from 7 it gives 3.
            if ( pr_default.getStatus(5) != 101 )
            {
               A1196ArId = T00387_A1196ArId[0];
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

      /// <summary>A new area: no number, no description.</summary>
      protected void StandaloneModalInsert( )
      {
         Gx_mode = "INS";
         A1196ArId = 0;
         A1197ArDesc = "";
      }

      /// <summary>
      /// Loads the description for A1196ArId and switches to UPD. When no row has that number, the
      /// description and mode keep their previous values.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00383 */
         pr_default.execute(1, new Object[] {false, A1196ArId});
         if ( pr_default.getStatus(1) != 101 )
         {
            A1197ArDesc = T00383_A1197ArDesc[0];
            Gx_mode = "UPD";
         }
         pr_default.close(1);
      }

      protected void btn_enter( )
      {
         // In INS, an insert is tried with the typed number. In any other mode, UPD included, the
         // row with that number gets the new description.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Using cursor T00388 */
            pr_default.execute(6, new Object[] {false, A1196ArId, A1197ArDesc});
            // Status 1 is taken as a duplicate key: the message is tied to the ARID field, nothing
            // is committed, and the typed values stay for another try.
            if ( pr_default.getStatus(6) == 1 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "ARID");
               return  ;
            }
            context.CommitDataStores("eduarea",pr_default);
            // After a committed insert, the form is cleared back to a new area, so the inserted
            // row is not shown in UPD.
            StandaloneModalInsert( ) ;
         }
         else
         {
            /* Using cursor T00389 */
            pr_default.execute(7, new Object[] {A1197ArDesc, false, A1196ArId});
            context.CommitDataStores("eduarea",pr_default);
         }
      }

      /// <summary>
      /// Deletion is refused while any DCReqEdu or Educacio row points at the area. Each check
      /// closes its cursor before returning, and the row is deleted and committed only when both
      /// checks find nothing.
      /// </summary>
      protected void btn_delete( )
      {
         /* Using cursor T003811 */
         pr_default.execute(9, new Object[] {false, A1196ArId});
         if ( pr_default.getStatus(9) != 101 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Requisito - Educación"}), "CannotDeleteReferencedRecord", 1, "");
            pr_default.close(9);
            return  ;
         }
         pr_default.close(9);
         /* Using cursor T003812 */
         pr_default.execute(10, new Object[] {false, A1196ArId});
         if ( pr_default.getStatus(10) != 101 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Educacio"}), "CannotDeleteReferencedRecord", 1, "");
            pr_default.close(10);
            return  ;
         }
         pr_default.close(10);
         /* Using cursor T003810 */
         pr_default.execute(8, new Object[] {false, A1196ArId});
         context.CommitDataStores("eduarea",pr_default);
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
         // The form posts back to the same page, which then reads _EventName and Mode from the
         // hidden fields written below.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("eduarea.aspx")+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         // Mode is written trimmed so that the next POST restores Gx_mode through
         // ExecuteStartEvent.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<p>") ;
         GxWebStd.gx_button_ctrl( context, "BTN_FIRST", "", "|<", "", 5, "Primero", "", "", "BtnFirst", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EFIRST."+"'", "", "", context.GetButtonType( ), "HLP_EduArea.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_PREVIOUS", "", "<", "", 5, "Anterior", "", "", "BtnPrevious", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EPREVIOUS."+"'", "", "", context.GetButtonType( ), "HLP_EduArea.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_NEXT", "", ">", "", 5, "Siguiente", "", "", "BtnNext", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ENEXT."+"'", "", "", context.GetButtonType( ), "HLP_EduArea.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_LAST", "", ">|", "", 5, "Último", "", "", "BtnLast", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ELAST."+"'", "", "", context.GetButtonType( ), "HLP_EduArea.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_NEW", "", "Nuevo", "", 5, "Nuevo", "", "", "BtnNew", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ENEW."+"'", "", "", context.GetButtonType( ), "HLP_EduArea.htm");
         context.WriteHtmlText( "</p><p>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKARID", "Área", "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduArea.htm");
         // The number is editable only in INS, so an existing area's number cannot be changed from
         // this page. It is shown with up to 6 digits, left-trimmed.
         GxWebStd.gx_single_line_edit( context, "ARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1196ArId), 6, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A1196ArId), 6, 0, ",", "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? 1 : 0), 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EduArea.htm");
         context.WriteHtmlText( "<br/>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKARDESC", "Nombre", "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_EduArea.htm");
         // Up to 25 characters, the same length as the ArDesc parameter of the insert and update
         // statements.
         GxWebStd.gx_single_line_edit( context, "ARDESC", StringUtil.RTrim( A1197ArDesc), StringUtil.RTrim( A1197ArDesc), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 25, "chr", 1, "row", 25, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EduArea.htm");
         context.WriteHtmlText( "</p><p>") ;
         GxWebStd.gx_button_ctrl( context, "BTN_ENTER", "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_EduArea.htm");
         // Eliminar is shown only in UPD, that is, after an area was loaded.
         GxWebStd.gx_button_ctrl( context, "BTN_DELETE", "", "Eliminar", "", 5, "Eliminar", "", "", "BtnDelete", ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? 1 : 0), 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", "", "", context.GetButtonType( ), "HLP_EduArea.htm");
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
         return "EduArea" ;
      }

      public override string GetPgmdesc( )
      {
         return "Áreas de conocimiento" ;
      }

      public override void cleanup( )
      {
         // Only a standalone page closes connections; a page sharing a caller's context leaves
         // them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         initialized = 1;
         Form = new GXWebForm();
         Form.Caption = "Áreas de conocimiento";
         Gx_mode = "";
         A1197ArDesc = "";
         sEvt = "";
         // One-slot buffers that getResults fills; each set is registered under its cursor number
         // below.
         T00383_A1196ArId = new int[1] ;
         T00383_A1197ArDesc = new string[] {""} ;
         T00386_A1196ArId = new int[1] ;
         T00387_A1196ArId = new int[1] ;
         T003811_A95CarId = new short[1] ;
         T003811_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         T003811_A1315DCArId = new short[1] ;
         T003811_A1317DCDepId = new short[1] ;
         T003811_A1355DCEduId = new short[1] ;
         T003812_A1182EdId = new int[1] ;
         T003812_A81FunId = new int[1] ;
         T003813_A1196ArId = new int[1] ;
         // Entry n holds the buffers for cursor n, in the order of getCursors in eduarea__default.
         // The insert, update and delete cursors 6 to 8 return no rows and so have no buffers.
         pr_default = new DataStoreProvider(context, new eduarea__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               T00383_A1196ArId, T00383_A1197ArDesc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T00386_A1196ArId
               }
               , new Object[] {
               T00387_A1196ArId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003811_A95CarId, T003811_A1261CoCaFecVig, T003811_A1315DCArId, T003811_A1317DCDepId, T003811_A1355DCEduId
               }
               , new Object[] {
               T003812_A1182EdId, T003812_A81FunId
               }
               , new Object[] {
               T003813_A1196ArId
               }
            }
         );
      }

      private int initialized ;
      private int A1196ArId ;
      /// <summary>
      /// INS for a new area and UPD for a loaded one; empty until the first request sets it.
      /// </summary>
      private string Gx_mode ;
      private string A1197ArDesc ;
      private string sEvt ;
      private GXWebForm Form ;
      private IDataStoreProvider pr_default ;
      private int[] T00383_A1196ArId ;
      private string[] T00383_A1197ArDesc ;
      private int[] T00386_A1196ArId ;
      private int[] T00387_A1196ArId ;
      private short[] T003811_A95CarId ;
      private DateTime[] T003811_A1261CoCaFecVig ;
      private short[] T003811_A1315DCArId ;
      private short[] T003811_A1317DCDepId ;
      private short[] T003811_A1355DCEduId ;
      private int[] T003812_A1182EdId ;
      private int[] T003812_A81FunId ;
      private int[] T003813_A1196ArId ;
   }

}
