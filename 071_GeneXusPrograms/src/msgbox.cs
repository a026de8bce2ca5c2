/*
 * Shows a small page with a title, a message and one button, and goes back to the page that opened
 * it when that button is posted. A request runs webExecute in order: one-time initialize, INITWEB
 * reading the three URL parameters, decrypting the session key from the GX_SESSION_ID cookie,
 * ExecuteStartEvent resetting the return state, then DispatchEvents. The four render steps run
 * only when no return or redirect is pending. GetSelfLink rebuilds the encrypted URL from the same
 * parameters, so the form's post carries them back. In Ajax call mode only cleanup runs.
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
   /// The message popup that the program's pages open to tell something: msgbox.aspx with
   /// (title, message[, kind]). It shows the title and the message with the button Aceptar, which
   /// returns to the page that opened it (nUserReturn = 1) with no value. The kind ("S" or "N", as
   /// its callers pass it) is kept with the page's own URL; its use is not in the program's code.
   /// </summary>
   public class msgbox : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: it creates its own context and loads the data stores, and IsMain
      /// makes cleanup close that context's connections.
      /// </summary>
      public msgbox( )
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
      /// Used when another object shares its context. With IsMain false, cleanup leaves that
      /// context's connections open for their owner.
      /// </summary>
      public msgbox( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Only stores the three values before running the page; nothing is passed back, since no
      /// parameter is ref or out.
      /// </summary>
      public void execute( string aP0_Titulo ,
                           string aP1_Mensaje ,
                           string aP2_Tipo )
      {
         this.AV5Titulo = aP0_Titulo;
         this.AV6Mensaje = aP1_Mensaje;
         this.AV7Tipo = aP2_Tipo;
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

      /// <summary>The parameters come by position in the (encrypted) URL: title, message, kind.</summary>
      protected void INITWEB( )
      {
         // Theme and control names are set on every request, before the parameters are read,
         // because RenderHtmlContent writes these names as HTML ids.
         initialize_properties( ) ;
         // nGotPars keeps the URL from being read twice in one instance; once it is 1, the values
         // stay as first read.
         if ( nGotPars == 0 )
         {
            AV5Titulo = GetFirstPar( "Titulo");
            AV6Mensaje = GetNextPar( );
            AV7Tipo = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode nothing is decrypted, dispatched or rendered.
         if ( ! isAjaxCallMode( ) )
         {
            // GXKey has to be set before rendering, because GetSelfLink encrypts the form's action
            // with it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // After 'Aceptar' sets nUserReturn to 1, no HTML is written, since the page is
            // returning to its opener.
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
         // Clears any pending return, so a new request renders unless an event sets it again.
         // GxWebError is not assigned in this class; while it stays zero, DispatchEvents runs.
         context.wjLoc = "";
         context.nUserReturn = 0;
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'ACEPTAR'.</summary>
      public override void DispatchEvents( )
      {
         // Only a POST can run the button's event; a GET just shows the message.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // The compared text must match, trailing period included, the event name written into
            // the button's script in RenderHtmlContent. Changing one requires changing the other.
            if ( StringUtil.StrCmp(sEvt, "E'ACEPTAR'.") == 0 )
            {
               /* Execute user event: 'Aceptar' */
               E11012 ();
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
         // The browser title is the caller's title as given. Unlike selfile, an empty title gets
         // no default text.
         context.SendWebValue( AV5Titulo) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to GetSelfLink, so the encrypted parameters survive the round trip
         // and the page can redraw the same message.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         // sStyleString was just reset to empty, so the table gets no inline style.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, AV5Titulo, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_MsgBox.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblMensaje_Internalname, AV6Mensaje, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MsgBox.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The script argument carries E'ACEPTAR'., the exact text DispatchEvents compares
         // against.
         GxWebStd.gx_button_ctrl( context, bttBtnaceptar_Internalname, "", "Aceptar", "", 5, "Aceptar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'ACEPTAR\\'.'", "", "", context.GetButtonType( ), "HLP_MsgBox.htm");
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
         // Example: title Aviso, message Hecho and kind S give the plain text
         // msgbox.aspxAviso,Hecho,S, with no separator after the page name and each part
         // right-trimmed and URL-encoded. Crypto.CheckSum(text, 6) is appended, and the whole
         // string is encrypted with GXKey.
         GXEncryptionTmp = "msgbox.aspx"+UrlEncode(StringUtil.RTrim(AV5Titulo)) + "," + UrlEncode(StringUtil.RTrim(AV6Mensaje)) + "," + UrlEncode(StringUtil.RTrim(AV7Tipo));
         return formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "MsgBox" ;
      }

      public override String GetPgmdesc( )
      {
         return "Mensaje" ;
      }

      /// <summary>Returns to the opener, with no value.</summary>
      protected void E11012( )
      {
         /* 'Aceptar' Routine */
         context.setWebReturnParms(new Object[] {});
         // Empty lists of return values and of their names, so the opener gets control back with
         // nothing to read.
         context.setWebReturnParmsMetadata(new Object[] {});
         // Together with nUserReturn = 1, this marks the page as returning; webExecute then skips
         // rendering.
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // These names become the HTML ids of the table, the two labels and the button.
         tblTable1_Internalname = "TABLE1";
         lblTitulo_Internalname = "TITULO";
         lblMensaje_Internalname = "MENSAJE";
         bttBtnaceptar_Internalname = "BTNACEPTAR";
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            // Only the top-level instance closes connections; an instance that shares a context
            // leaves them to that context's owner.
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         // Every value starts empty and the form object is built here. Setting initialized to 1 at
         // the end stops webExecute from repeating this on a later call of the same instance.
         AV5Titulo = "";
         AV6Mensaje = "";
         AV7Tipo = "";
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private string AV5Titulo ;
      private string AV6Mensaje ;
      private string AV7Tipo ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTitulo_Internalname ;
      private string lblMensaje_Internalname ;
      private string bttBtnaceptar_Internalname ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
