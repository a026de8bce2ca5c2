/*
 * Web page that takes an employee number and a source employment number and copies that employment
 * to a destination number typed by the user. webExecute reads the parameters through INITWEB.
 * ExecuteStartEvent then fetches the employee's name and, on a post, the destination.
 * DispatchEvents runs the pressed button, and the form is rendered unless a return was requested.
 * On Confirmar, E114Q2 checks the destination with cursors 0 and 1. It inserts through cursor 2
 * only if nothing was found, then commits and returns through S112. GetSelfLink keeps the
 * parameters in the encrypted form action so each post reaches the same page state.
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
   /// The window that the employee's work data (064's fundatoslaborables, a row's Copiar) opens:
   /// funalcopia.aspx with (employee, employment number). It asks for the destination number;
   /// Confirmar refuses one that the employee already has and otherwise copies the employment's
   /// CargosFu row to it, then returns. No part holds this page: it is written in its plainest form
   /// from its caller and its SQL helper (058's funalcopia__default).
   /// </summary>
   public class funalcopia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone page: creates its own context. IsMain makes cleanup close the connections.
      /// </summary>
      public funalcopia( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called from another object: shares its context, and cleanup leaves the connections open.
      /// </summary>
      public funalcopia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Setting nGotPars to 1 makes INITWEB keep these arguments instead of reading them from the
      /// URL.
      /// </summary>
      public void execute( int aP0_FunId ,
                           short aP1_FunAL )
      {
         this.A81FunId = aP0_FunId;
         this.AV6FunAL = aP1_FunAL;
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
      }

      /// <summary>The parameters come by position in the (encrypted) URL: employee, employment.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The URL parameters are read in order, employee then employment, which is the order
         // GetSelfLink writes them. Each is converted with NumberUtil.Val and cast.
         if ( nGotPars == 0 )
         {
            A81FunId = (int)(NumberUtil.Val( GetFirstPar( "FunId"), "."));
            AV6FunAL = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialized makes initialize run only once per instance, while INITWEB runs on every
         // request.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // GXKey, decrypted from the GX_SESSION_ID cookie with the server key, must be set
            // before rendering, because GetSelfLink encrypts the form action with it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // GxWebError is never assigned in this class, so the start event returns 0 and the
            // events are always dispatched.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // After S112 sets nUserReturn to 1, or when a redirect is pending, no HTML is written.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
               RenderHtmlContent( ) ;
               RenderHtmlCloseForm( ) ;
            }
         }
         cleanup();
      }

      /// <summary>The start: the employee's name, and the destination number that the form posts.</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         GXt_char1 = AV7FunApeNom;
         // GXt_char1 carries the out parameter of pgetfunapenom, and the result is then copied
         // into AV7FunApeNom for display.
         new pgetfunapenom(context ).execute(  A81FunId, out  GXt_char1) ;
         AV7FunApeNom = GXt_char1;
         // The destination is only read on a post. On the first GET it keeps the value set before,
         // which is 0 for a new instance.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV5FunALDestino = (short)(NumberUtil.Val( cgiGet( edtavFunaldestino_Internalname), "."));
         }
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: EENTER. or ECANCEL.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The hidden _EventName field holds the name set by the pressed button's script, such
            // as EENTER.; an empty or unknown name runs no event, and the page is rendered again.
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
            {
               /* Execute user event: Enter */
               E114Q2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "ECANCEL.") == 0 )
            {
               /* Execute user event: Cancel */
               S112 ();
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
         context.SendWebValue( "Copiar acumulación laboral") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The action comes from GetSelfLink, so a post carries the same encrypted employee and
         // employment parameters back to INITWEB.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         // Shows the GX_msglist items, such as the message that E114Q2 adds when the destination
         // already exists.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfunid_Internalname, "Funcionario", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunALCopia.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Shows "id - name": for example, employee 1234 with name "PEREZ JUAN  " becomes "1234 -
         // PEREZ JUAN".
         GxWebStd.gx_label_ctrl( context, lblFunapenom_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0))+" - "+StringUtil.RTrim( AV7FunApeNom), "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunALCopia.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfunal_Internalname, "Acumulación laboral", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunALCopia.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblFunal_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV6FunAL), 3, 0)), "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunALCopia.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfunaldestino_Internalname, "Copiar a", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunALCopia.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The destination field is 3 characters wide with picture ZZ9, which matches the short
         // values 0 to 999. Its internal name vFUNALDESTINO is the field that ExecuteStartEvent
         // reads.
         GxWebStd.gx_single_line_edit( context, edtavFunaldestino_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5FunALDestino), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV5FunALDestino), "ZZ9")), "", "", "", "", "", "", "", 0, "Attribute", "", "Attribute", "", "", 1, 1, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FunALCopia.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The button's script posts EENTER. in _EventName, the name that DispatchEvents compares.
         GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_FunALCopia.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'ECANCEL.'", "", "", context.GetButtonType( ), "HLP_FunALCopia.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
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

      /// <summary>The page's own URL with its parameters, so that its post keeps them.</summary>
      public override String GetSelfLink( )
      {
         // Joins the page name, the encoded employee and the encoded employment with a comma,
         // appends a 6-character checksum and encrypts the whole string with GXKey. For example,
         // employee 1234 and employment 2 give "funalcopia.aspx1234,2" before the checksum.
         GXEncryptionTmp = "funalcopia.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId),9,0))+","+UrlEncode(StringUtil.LTrimStr((decimal)(AV6FunAL),3,0));
         return formatLink("funalcopia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "FunALCopia" ;
      }

      public override String GetPgmdesc( )
      {
         return "Copiar acumulación laboral" ;
      }

      /// <summary>Confirmar: a number that the employee has is refused; otherwise the employment is copied to it.</summary>
      protected void E114Q2( )
      {
         /* Enter Routine */
         AV8Existe = false;
         /* Using cursor H004Q2 */
         pr_default.execute(0, new Object[] {A81FunId});
         // Nested loops: for each row that cursor 0 returns for the employee, cursor 1 is run with
         // the destination number, and any row it returns sets AV8Existe. The single-element
         // buffers hold the current row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81FunId = H004Q2_A81FunId[0];
            /* Using cursor H004Q3 */
            pr_default.execute(1, new Object[] {A81FunId, AV5FunALDestino});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A82FunAL = H004Q3_A82FunAL[0];
               AV8Existe = true;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // When the destination exists, the page adds the message and stops without inserting or
         // returning, so it renders again with the error. For example, destination 5 for employee
         // 1234 gives "Ya existe la acumulación laboral 5 del funcionario 1234".
         if ( AV8Existe )
         {
            GX_msglist.addItem("Ya existe la acumulación laboral "+StringUtil.Trim( StringUtil.Str( (decimal)(AV5FunALDestino), 3, 0))+" del funcionario "+StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0)));
            return  ;
         }
         /* Using cursor H004Q4 */
         pr_default.execute(2, new Object[] {AV5FunALDestino, A81FunId, AV6FunAL});
         pr_default.close(2);
         // Commits the insert before S112 closes the window.
         context.CommitDataStores("funalcopia",pr_default);
         S112 ();
      }

      /// <summary>Returns to the opener, as the popup does (nothing to give back).</summary>
      protected void S112( )
      {
         /* 'RETURN' Routine */
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         // Returns with no output parameters; nUserReturn 1 also stops webExecute from rendering
         // the form.
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         tblTable1_Internalname = "TABLE1";
         lblTextblockfunid_Internalname = "TEXTBLOCKFUNID";
         lblFunapenom_Internalname = "FUNAPENOM";
         lblTextblockfunal_Internalname = "TEXTBLOCKFUNAL";
         lblFunal_Internalname = "FUNAL";
         lblTextblockfunaldestino_Internalname = "TEXTBLOCKFUNALDESTINO";
         // These internal names must match the names read back from the post, for example
         // vFUNALDESTINO in ExecuteStartEvent.
         edtavFunaldestino_Internalname = "vFUNALDESTINO";
         bttBtnenter_Internalname = "BTNENTER";
         bttBtncancel_Internalname = "BTNCANCEL";
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV7FunApeNom = "";
         GXt_char1 = "";
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // Each fetch writes element 0 of these arrays, which E114Q2 reads.
         H004Q2_A81FunId = new int[1] ;
         H004Q3_A81FunId = new int[1] ;
         H004Q3_A82FunAL = new short[1] ;
         // The buffer sets are given in cursor order 0, 1 and 2. Cursor 2 only writes, so its set
         // is empty.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.funalcopia__default(),
            new Object[][] {
                new Object[] {
               H004Q2_A81FunId
               }
               , new Object[] {
               H004Q3_A81FunId, H004Q3_A82FunAL
               }
               , new Object[] {
               }
            }
         );
         Form = new GXWebForm();
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      /// <summary>
      /// The number typed on the form, as opposed to AV6FunAL, the source number from the
      /// parameters.
      /// </summary>
      private short AV5FunALDestino ;
      private short AV6FunAL ;
      private short A82FunAL ;
      private int A81FunId ;
      private string AV7FunApeNom ;
      private string GXt_char1 ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTextblockfunid_Internalname ;
      private string lblFunapenom_Internalname ;
      private string lblTextblockfunal_Internalname ;
      private string lblFunal_Internalname ;
      private string lblTextblockfunaldestino_Internalname ;
      private string edtavFunaldestino_Internalname ;
      private string bttBtnenter_Internalname ;
      private string bttBtncancel_Internalname ;
      private bool AV8Existe ;
      private int[] H004Q2_A81FunId ;
      private int[] H004Q3_A81FunId ;
      private short[] H004Q3_A82FunAL ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
