/*
 * Serves the competency dictionary page. webExecute reads the key from the URL once, then hands
 * this page to the appmasterpage master, whose webExecute renders it. On a post back,
 * ExecuteStartEvent reads the key back from the hidden field vCOCID and builds the header
 * component. DispatchEvents then sends the posted event either to the header or to one of the
 * page's three button events, which may build the header again for another key. RenderHtmlContent
 * lists one row per competency from the list cursor and draws the header, and RenderHtmlOpenForm
 * writes the current key into vCOCID for the next post.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The competency dictionary (codiccio.aspx?CoCId), which no part holds, written plainly: the
   /// competencies listed by name (the list's own SQL, codiccios__default), each with Modificar
   /// (shows it in the header below) and Eliminar (opens codicciodelete in delete mode), the button
   /// Nueva competencia, and the header component codicciocab (prefix W0002), which adds or changes
   /// the competency: in insert mode for key 0, else in update mode for the key. The page keeps the
   /// key that the header shows in its field vCOCID.
   /// </summary>
   public class codiccio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone page: makes its own context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public codiccio( )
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
      /// Used inside another object: shares the caller's context and leaves its connections open.
      /// </summary>
      public codiccio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_CoCId )
      {
         this.AV7CoCId = aP0_CoCId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameter comes by position in the (encrypted) URL: the competency's key.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars keeps the URL from being read again once the parameter has been taken.
         if ( nGotPars == 0 )
         {
            AV7CoCId = (int)(NumberUtil.Val( GetFirstPar( "CoCId"), "."));
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize runs only on the first pass, since it sets initialized to 1.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // The master page is loaded by name and given this page as its data area; its webExecute
         // produces the response, and cleanup follows.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>Takes the key that the header shows (the posted one on a post back) and prepares the header.</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         // Only a post carries vCOCID; on a first GET the key stays the one taken from the URL.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV7CoCId = (int)(context.localUtil.CToN( cgiGet( "vCOCID"), ",", "."));
         }
         S112 ();
         return (short)(GxWebError) ;
      }

      /// <summary>
      /// Runs the event that the post names in _EventName: the header's own (prefix W0002), or
      /// E'NUEVA'., E'MODIFICAR'.nnnn and E'ELIMINAR'.nnnn, nnnn being the list's row.
      /// </summary>
      public override void DispatchEvents( )
      {
         // A plain GET has no event to run.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         // Events of the header component start with its prefix W0002; the name without its first
         // five characters is passed on to the component.
         if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "W0002") == 0 )
         {
            WebComp_Wccab.componentprocess("W0002", "", StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-5)));
            return  ;
         }
         // Page events start with E; any other name is ignored.
         if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 )
         {
            return  ;
         }
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         sEvtRow = "";
         // Example: E'MODIFICAR'.0003 loses its E and then ends in 3, not a dot, so sEvtRow
         // becomes 0003 and sEvt keeps 'MODIFICAR' with its dot; E'NUEVA'. ends in a dot, so it
         // carries no row.
         if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 )
         {
            sEvtRow = StringUtil.Right( sEvt, 4);
            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
         }
         // Drops the trailing dot, which leaves the quoted event name such as 'NUEVA'.
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( StringUtil.StrCmp(sEvt, "'NUEVA'") == 0 )
         {
            /* Execute user event: 'Nueva' */
            E11012 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
         {
            /* Execute user event: 'Modificar' */
            E12012 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
         {
            /* Execute user event: 'Eliminar' */
            E13012 ();
         }
      }

      /// <summary>
      /// Key 0 makes S122 build the header in insert mode.
      /// </summary>
      protected void E11012( )
      {
         /* 'Nueva' Routine */
         AV7CoCId = 0;
         S122 ();
      }

      /// <summary>
      /// Reads the key from the clicked row's posted field, COCID_ followed by sEvtRow (COCID_0003
      /// for row 3), then builds the header for it in update mode.
      /// </summary>
      protected void E12012( )
      {
         /* 'Modificar' Routine */
         AV7CoCId = (int)(context.localUtil.CToN( cgiGet( "COCID_"+sEvtRow), ",", "."));
         S122 ();
      }

      /// <summary>Opens the competency in delete mode; the header goes back to a new competency.</summary>
      protected void E13012( )
      {
         /* 'Eliminar' Routine */
         AV9CoCIdEliminar = (int)(context.localUtil.CToN( cgiGet( "COCID_"+sEvtRow), ",", "."));
         // The page key goes back to 0, the value that vCOCID carries once the form is written
         // from it.
         AV7CoCId = 0;
         AssignAttri("", false, "AV7CoCId", StringUtil.LTrimStr( (decimal)(AV7CoCId), 8, 0));
         // GXKey is the GX_SESSION_ID cookie decrypted with the server key; it encrypts the link's
         // parameters below.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The link carries the mode DLT and the key to delete, separated by a comma, then a
         // 6-character checksum, all encrypted together and opened in a popup.
         GXEncryptionTmp = "codicciodelete.aspx"+UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV9CoCIdEliminar),8,0));
         context.PopUp(formatLink("codicciodelete.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
      }

      /// <summary>The header for the key: a new competency for 0, else the competency to change.</summary>
      protected void S112( )
      {
         /* 'PREPARARCABEZAL' Routine */
         Gx_mode = ((AV7CoCId==0) ? "INS" : "UPD");
         WebComp_Wccab = new codicciocab(context);
         WebComp_Wccab.ComponentInit();
         // componentprepare gets the prefix W0002, the mode and the key; the same prefix names the
         // div that holds the header and the events that DispatchEvents passes on to it.
         WebComp_Wccab.componentprepare(new Object[] {(string)"W0002",(string)"",(string)Gx_mode,(int)AV7CoCId});
         WebComp_Wccab.componentbind(new Object[] {(string)"",(string)""});
      }

      /// <summary>The header starts anew for the key that an event chose.</summary>
      protected void S122( )
      {
         /* 'CAMBIARCABEZAL' Routine */
         Gx_mode = ((AV7CoCId==0) ? "INS" : "UPD");
         WebComp_Wccab = new codicciocab(context);
         WebComp_Wccab.ComponentInit();
         // The setjustcreated call on the new component is the only step that S112 does not have.
         WebComp_Wccab.setjustcreated();
         WebComp_Wccab.componentprepare(new Object[] {(string)"W0002",(string)"",(string)Gx_mode,(int)AV7CoCId});
         WebComp_Wccab.componentbind(new Object[] {(string)"",(string)""});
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
         // The form posts back to this same page, where DispatchEvents reads the hidden
         // _EventName.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("codiccio.aspx")+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         // The hidden vCOCID carries the header's key to the next post, where ExecuteStartEvent
         // reads it back.
         GxWebStd.gx_hidden_field( context, "vCOCID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CoCId), 8, 0, ",", "")));
      }

      /// <summary>The list of the competencies, then the header.</summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
         GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, Form.Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_CoDiccio.htm");
         GxWebStd.gx_table_start( context, subGridcompetencias_Internalname, subGridcompetencias_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><th>") ;
         context.SendWebValue( "Id") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Competencia") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Grupo") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Activa") ;
         context.WriteHtmlTextNl( "</th><th></th></tr>") ;
         // The row index restarts at 0, so the first row is numbered 0001.
         nGXsfl_12_idx = 0;
         /* Using cursor H003Z4 */
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV10CoCNom ,
                                              AV11CoGId ,
                                              AV14CoEId ,
                                              AV12activas ,
                                              AV17CoVisuHU ,
                                              AV18CoVisuAG ,
                                              A1254CoCNom ,
                                              AV13CoCNomB ,
                                              A1257CoGId ,
                                              A1407CoEId ,
                                              A1259CoCActiva ,
                                              A1582CoVisuHU ,
                                              A1583CoVisuAG ,
                                              AV15ordenado }
         });
         // The paging bounds are passed twice, as the statement's parameter list expects.
         pr_default.execute(2, new Object[] {AV13CoCNomB, AV11CoGId, AV14CoEId, AV17CoVisuHU, AV18CoVisuAG, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1253CoCId = H003Z4_A1253CoCId[0];
            A1254CoCNom = H003Z4_A1254CoCNom[0];
            A1258CoGNom = H003Z4_A1258CoGNom[0];
            A1259CoCActiva = H003Z4_A1259CoCActiva[0];
            // Example: the third row gives index 3 and sGXsfl_12_idx 0003, the four digits that
            // DispatchEvents cuts back off the event name.
            nGXsfl_12_idx = (int)(nGXsfl_12_idx+1);
            sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
            sendrow_122( ) ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         context.WriteHtmlTextNl( "</table>") ;
         GxWebStd.gx_button_ctrl( context, bttBtnnueva_Internalname, "", "Nueva competencia", "", 5, "Nueva competencia", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'NUEVA\\'.'", "", "", context.GetButtonType( ), "HLP_CoDiccio.htm");
         // The header is drawn inside a div whose id is its prefix W0002.
         context.WriteHtmlText( "<div id=\"W0002\">") ;
         WebComp_Wccab.componentdraw();
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>A row of the list: the key (read-only, posted as COCID_nnnn), the name, the group, whether it is active, and the row's buttons.</summary>
      protected void sendrow_122( )
      {
         // Rows alternate classes by index: row 1 is GridOdd and row 2 is GridEven.
         context.WriteHtmlText( "<tr class=\"Grid"+(((nGXsfl_12_idx%2)==0) ? "Even" : "Odd")+"\"><td>") ;
         // The field name, COCID_ plus the row index, is what E12012 and E13012 read back on a
         // post.
         GxWebStd.gx_single_line_edit( context, "COCID_"+sGXsfl_12_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1253CoCId), 8, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A1253CoCId), 8, 0, ",", "")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "1", 8, "chr", 1, "row", 8, 0, 0, 12, 1, -1, 0, true, "", "right", false, "", "HLP_CoDiccio.htm");
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( A1254CoCNom)) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( A1258CoGNom)) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( (A1259CoCActiva ? "Sí" : "No")) ;
         context.WriteHtmlText( "</td><td>") ;
         // Each button posts its event with the row index, such as E'MODIFICAR'.0003 for row 3.
         GxWebStd.gx_button_ctrl( context, "BTNMODIFICAR_"+sGXsfl_12_idx, "", "Modificar", "", 5, "Modificar", "", "", "BtnText", 1, 1, "standard", "'',false,'E\\'MODIFICAR\\'."+sGXsfl_12_idx+"'", "", "", context.GetButtonType( ), "HLP_CoDiccio.htm");
         GxWebStd.gx_button_ctrl( context, "BTNELIMINAR_"+sGXsfl_12_idx, "", "Eliminar", "", 5, "Eliminar", "", "", "BtnText", 1, 1, "standard", "'',false,'E\\'ELIMINAR\\'."+sGXsfl_12_idx+"'", "", "", context.GetButtonType( ), "HLP_CoDiccio.htm");
         context.WriteHtmlTextNl( "</td></tr>") ;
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
         return formatLink("codiccio.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "CoDiccio" ;
      }

      public override String GetPgmdesc( )
      {
         return "Diccionario de competencias" ;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         lblTitulo_Internalname = "TITULO";
         subGridcompetencias_Internalname = "GRIDCOMPETENCIAS";
         bttBtnnueva_Internalname = "BTNNUEVA";
         Form.Caption = "Diccionario de competencias";
      }

      public override void cleanup( )
      {
         // Connections close only when this page made its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         sEvt = "";
         sEvtRow = "";
         Gx_mode = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // The row suffix starts as 0001, the first row's number.
         sGXsfl_12_idx = "0001";
         lblTitulo_Internalname = "";
         subGridcompetencias_Internalname = "";
         bttBtnnueva_Internalname = "";
         Form = new GXWebForm();
         AV10CoCNom = "";
         AV12activas = "";
         AV13CoCNomB = "";
         AV15ordenado = "A";
         AV17CoVisuHU = "";
         AV18CoVisuAG = "";
         A1254CoCNom = "";
         A1258CoGNom = "";
         A1582CoVisuHU = "";
         A1583CoVisuAG = "";
         /* The whole list: from row 1, and an upper bound below it means no bound. */
         GXPagingFrom2 = 1;
         GXPagingTo2 = 0;
         H003Z2_A1257CoGId = new short[1] ;
         H003Z2_A1258CoGNom = new string[] {""} ;
         H003Z3_A1407CoEId = new short[1] ;
         H003Z3_A1244CoENom = new string[] {""} ;
         H003Z4_A1583CoVisuAG = new string[] {""} ;
         H003Z4_n1583CoVisuAG = new bool[] {false} ;
         H003Z4_A1582CoVisuHU = new string[] {""} ;
         H003Z4_n1582CoVisuHU = new bool[] {false} ;
         H003Z4_A1259CoCActiva = new bool[] {false} ;
         H003Z4_A1407CoEId = new short[1] ;
         H003Z4_n1407CoEId = new bool[] {false} ;
         H003Z4_A1257CoGId = new short[1] ;
         H003Z4_A1258CoGNom = new string[] {""} ;
         H003Z4_A1254CoCNom = new string[] {""} ;
         H003Z4_A1253CoCId = new int[1] ;
         H003Z5_ACount = new long[1] ;
         pr_default = new DataStoreProvider(context, new codiccios__default(),
            new Object[][] {
                new Object[] {
               H003Z2_A1257CoGId, H003Z2_A1258CoGNom
               }
               , new Object[] {
               H003Z3_A1407CoEId, H003Z3_A1244CoENom
               }
               , new Object[] {
               H003Z4_A1583CoVisuAG, H003Z4_n1583CoVisuAG, H003Z4_A1582CoVisuHU, H003Z4_n1582CoVisuHU, H003Z4_A1259CoCActiva, H003Z4_A1407CoEId, H003Z4_n1407CoEId, H003Z4_A1257CoGId, H003Z4_A1258CoGNom, H003Z4_A1254CoCNom,
               H003Z4_A1253CoCId
               }
               , new Object[] {
               H003Z5_ACount
               }
            }
         );
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short AV11CoGId ;
      private short AV14CoEId ;
      private short A1257CoGId ;
      private short A1407CoEId ;
      /// <summary>
      /// Key of the competency that the header shows; 0 means a new one.
      /// </summary>
      private int AV7CoCId ;
      /// <summary>
      /// Key that Eliminar opens in delete mode, kept apart from the header's key, which is
      /// cleared.
      /// </summary>
      private int AV9CoCIdEliminar ;
      private int A1253CoCId ;
      private int nGXsfl_12_idx ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private bool A1259CoCActiva ;
      private string sEvt ;
      private string sEvtRow ;
      private string Gx_mode ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string sGXsfl_12_idx ;
      private string lblTitulo_Internalname ;
      private string subGridcompetencias_Internalname ;
      private string bttBtnnueva_Internalname ;
      private string AV10CoCNom ;
      private string AV12activas ;
      private string AV13CoCNomB ;
      private string AV15ordenado ;
      private string AV17CoVisuHU ;
      private string AV18CoVisuAG ;
      private string A1254CoCNom ;
      private string A1258CoGNom ;
      private string A1582CoVisuHU ;
      private string A1583CoVisuAG ;
      private GXWebForm Form ;
      private GXWebComponent WebComp_Wccab ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] H003Z2_A1257CoGId ;
      private string[] H003Z2_A1258CoGNom ;
      private short[] H003Z3_A1407CoEId ;
      private string[] H003Z3_A1244CoENom ;
      private string[] H003Z4_A1583CoVisuAG ;
      private bool[] H003Z4_n1583CoVisuAG ;
      private string[] H003Z4_A1582CoVisuHU ;
      private bool[] H003Z4_n1582CoVisuHU ;
      private bool[] H003Z4_A1259CoCActiva ;
      private short[] H003Z4_A1407CoEId ;
      private bool[] H003Z4_n1407CoEId ;
      private short[] H003Z4_A1257CoGId ;
      private string[] H003Z4_A1258CoGNom ;
      private string[] H003Z4_A1254CoCNom ;
      private int[] H003Z4_A1253CoCId ;
      private long[] H003Z5_ACount ;
   }

}
