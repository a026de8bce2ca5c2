/*
 * Renders a message with two buttons and passes the chosen answer back to its opener. webExecute
 * initializes an instance once, reads title, message and answer from the URL, and takes GXKey from
 * the session cookie. On a POST it runs the named button event, which sets the answer and flags a
 * return through nUserReturn. When a return is flagged nothing is rendered; otherwise the form is
 * written with an action from GetSelfLink, so the next post carries the same parameters. No data
 * store is read or written.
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
   /// The confirmation popup that the program's pages open before a deletion: confirm.aspx with
   /// (title, message, answer), the answer being the output. It shows the message with the
   /// buttons Sí and No; either one returns to the page that opened it, with the answer "S" or
   /// "N" as its return value (setWebReturnParms, nUserReturn = 1), which the opener's variable
   /// named in its SetReturnParms / PopUp takes.
   /// </summary>
   public class confirm : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone use: the instance gets a new context, and because IsMain is true, cleanup
      /// closes its connections.
      /// </summary>
      public confirm( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called with a caller's context: IsMain false keeps cleanup from closing that context's
      /// connections.
      /// </summary>
      public confirm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Server-side call: the answer starts empty and is copied out after the page has run.
      /// </summary>
      public void execute( string aP0_Titulo ,
                           string aP1_Mensaje ,
                           out string aP2_Respuesta )
      {
         this.AV5Titulo = aP0_Titulo;
         this.AV6Mensaje = aP1_Mensaje;
         this.AV7Respuesta = "" ;
         executePrivate();
         aP2_Respuesta=this.AV7Respuesta;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameters come by position in the (encrypted) URL: title, message, answer.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars makes the URL parameters be read only once per instance; the order in which
         // they are read must match the order GetSelfLink writes them.
         if ( nGotPars == 0 )
         {
            AV5Titulo = GetFirstPar( "Titulo");
            AV6Mensaje = GetNextPar( );
            AV7Respuesta = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1, so the objects are built only on an instance's first
         // run.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode nothing is dispatched or rendered; only cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            // GXKey must be set before rendering, because GetSelfLink encrypts the form's URL with
            // it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // GxWebError is never assigned in this class, so its default of 0 lets events run.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // After a button's return (nUserReturn 1) or a pending redirect, no page is written.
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

      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         // Reset on each request, so that a return flagged earlier cannot suppress this page.
         context.nUserReturn = 0;
         wbErr = false;
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'SI'. or E'NO'.</summary>
      public override void DispatchEvents( )
      {
         // A GET only shows the page; button presses arrive as POSTs.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // Accepts names longer than 2 characters that start with E and end with a dot, then
            // strips both ends: "E'SI'.", 6 characters, yields the 4 characters from position 2,
            // "'SI'". Any other name runs nothing and the page is shown again.
            if ( ( StringUtil.Len( sEvt) > 2 ) && ( StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 1), "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( sEvt, StringUtil.Len( sEvt), 1), ".") == 0 ) )
            {
               sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
               if ( StringUtil.StrCmp(sEvt, "'SI'") == 0 )
               {
                  /* Execute user event: 'Si' */
                  E11012 ();
               }
               else if ( StringUtil.StrCmp(sEvt, "'NO'") == 0 )
               {
                  /* Execute user event: 'No' */
                  E12012 ();
               }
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
         // RTrim makes a blank or all-space title fall back to the program description.
         context.SendWebValue( String.IsNullOrEmpty(StringUtil.RTrim( AV5Titulo)) ? "Confirmación" : AV5Titulo) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // Posting to GetSelfLink keeps title, message and answer in the URL, where INITWEB finds
         // them.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // The buttons' event texts, E'SI'. and E'NO'., are what DispatchEvents looks for in this
         // field.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         // The message is written as label text; besides the two buttons it is the page's only
         // content.
         GxWebStd.gx_label_ctrl( context, lblMensaje_Internalname, AV6Mensaje, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Confirm.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtnsi_Internalname, "", "Sí", "", 5, "Sí", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'SI\\'.'", "", "", context.GetButtonType( ), "HLP_Confirm.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtnno_Internalname, "", "No", "", 5, "No", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'NO\\'.'", "", "", context.GetButtonType( ), "HLP_Confirm.htm");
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
         // Joins the trimmed, URL-encoded values with commas directly after the page name, appends
         // a 6-character checksum and encrypts the result with GXKey: title "Borrar", message
         // "Seguro" and no answer give "confirm.aspxBorrar,Seguro," before checksum and
         // encryption.
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim(AV5Titulo)) + "," + UrlEncode(StringUtil.RTrim(AV6Mensaje)) + "," + UrlEncode(StringUtil.RTrim(AV7Respuesta));
         return formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "Confirm" ;
      }

      public override String GetPgmdesc( )
      {
         return "Confirmación" ;
      }

      protected void E11012( )
      {
         /* 'Si' Routine */
         AV7Respuesta = "S";
         S112 ();
      }

      protected void E12012( )
      {
         /* 'No' Routine */
         AV7Respuesta = "N";
         S112 ();
      }

      /// <summary>Returns to the opener with the answer, the page's output parameter.</summary>
      protected void S112( )
      {
         /* 'RETURN' Routine */
         context.setWebReturnParms(new Object[] {(string)AV7Respuesta});
         // Pairs the single returned value with the variable name AV7Respuesta.
         context.setWebReturnParmsMetadata(new Object[] {"AV7Respuesta"});
         context.wjLocDisableFrm = 1;
         // nUserReturn 1 makes webExecute skip rendering, so the request ends with the return.
         context.nUserReturn = 1;
      }

      /// <summary>
      /// Ids for the rendered table, label and buttons; none of these controls is read back on
      /// post.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         tblTable1_Internalname = "TABLE1";
         lblMensaje_Internalname = "MENSAJE";
         bttBtnsi_Internalname = "BTNSI";
         bttBtnno_Internalname = "BTNNO";
      }

      public override void cleanup( )
      {
         // Only a standalone instance closes connections; a called instance leaves them to its
         // caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Clears the variables and sets initialized, so that webExecute does not repeat this step.
      /// </summary>
      public override void initialize( )
      {
         AV5Titulo = "";
         AV6Mensaje = "";
         AV7Respuesta = "";
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         initialized = 1;
      }

      /// <summary>
      /// Set to 1 once INITWEB has read the URL parameters.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private bool wbErr ;
      private string AV5Titulo ;
      private string AV6Mensaje ;
      /// <summary>
      /// Output: "S" or "N" after a button press, otherwise whatever the URL brought.
      /// </summary>
      private string AV7Respuesta ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblMensaje_Internalname ;
      private string bttBtnsi_Internalname ;
      private string bttBtnno_Internalname ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
