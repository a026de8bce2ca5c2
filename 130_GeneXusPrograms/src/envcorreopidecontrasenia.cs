/*
 * Shows a page that asks for one value, the mail server password, and hands it back to its caller
 * as the output of execute. execute clears the value and runs webExecute. On a post, webExecute
 * reads the typed text into AV5ServidorContrasenia before the Confirmar handler runs, or empties
 * it for Cancelar. Both handlers end in S112, which registers that value as the return parameter
 * and sets nUserReturn so no HTML is written. On a plain GET no event runs and the form is drawn
 * with an empty box.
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
   /// The mail server's password that vencdoc and 129's venccumple ask before a send when the server
   /// needs one that the preferences do not keep: envcorreopidecontrasenia.aspx, its one parameter
   /// (the password) being its output. It is in no part: written in its plainest form, as 089's
   /// confirm: a password box; Confirmar returns to the opener with the password typed, Cancelar
   /// with none (the opener then sends nothing).
   /// </summary>
   public class envcorreopidecontrasenia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections at the end of the request.
      /// </summary>
      public envcorreopidecontrasenia( )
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
      /// Used when a caller already holds a context: the page shares it, and with IsMain false
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public envcorreopidecontrasenia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The output starts empty, so a run that handles no recognized event returns an empty
      /// string; whatever the handlers left in AV5ServidorContrasenia is copied out after the page
      /// has run.
      /// </summary>
      public void execute( out string aP0_ServidorContrasenia )
      {
         this.AV5ServidorContrasenia = "" ;
         executePrivate();
         aP0_ServidorContrasenia=this.AV5ServidorContrasenia;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1, so the form object and the start values are created
         // once per instance, not on every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // Runs on each request before DispatchEvents, because the input's internal name set here
         // is the key under which DispatchEvents reads the posted password.
         initialize_properties( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // GXKey has to be set before RenderHtmlOpenForm, whose GetSelfLink encrypts the form's
            // action URL with it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Only a zero result from ExecuteStartEvent lets the posted event be dispatched.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // S112 sets nUserReturn to 1, so after Confirmar or Cancelar nothing is rendered and
            // control goes back to the opener; a GET, or a post with any other event name, draws
            // the form.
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
         // Reset on every request so the test after DispatchEvents sees only what this request's
         // handler set.
         context.nUserReturn = 0;
         wbErr = false;
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'CONFIRMAR'. or E'CANCELAR'.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "E'CONFIRMAR'.") == 0 )
            {
               // The text is read only for Confirmar, and it must be in AV5ServidorContrasenia
               // before E11022 runs, since S112 returns that field as it stands.
               AV5ServidorContrasenia = cgiGet( edtavServidorcontrasenia_Internalname);
               /* Execute user event: 'Confirmar' */
               E11022 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "E'CANCELAR'.") == 0 )
            {
               /* Execute user event: 'Cancelar' */
               E12022 ();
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
         context.SendWebValue( "Contraseña del servidor de correo") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to the page's own encrypted URL, so the next request arrives at
         // this same page with the chosen event.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // DispatchEvents reads the event name back from this hidden field on the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTbcontrasenia_Internalname, "Contraseña", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_EnvCorreoPideContrasenia.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The edit is named by edtavServidorcontrasenia_Internalname, the same key DispatchEvents
         // passes to cgiGet, so renaming one without the other loses the typed value.
         GxWebStd.gx_single_line_edit( context, edtavServidorcontrasenia_Internalname, "", "", "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 1, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EnvCorreoPideContrasenia.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The quoted event E'CONFIRMAR'. must match, character for character, the string
         // DispatchEvents compares with, or the click posts but no handler runs.
         GxWebStd.gx_button_ctrl( context, bttBtnconfirmar_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CONFIRMAR\\'.'", "", "", context.GetButtonType( ), "HLP_EnvCorreoPideContrasenia.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtncancelar_Internalname, "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_EnvCorreoPideContrasenia.htm");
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

      /// <summary>The page's own URL, as its opener gives it (its output parameter empty).</summary>
      public override String GetSelfLink( )
      {
         // No parameter value is encoded, so the protected text is just the page name followed by
         // an empty string; a checksum of length 6 is appended before encrypting with GXKey.
         GXEncryptionTmp = "envcorreopidecontrasenia.aspx"+UrlEncode(StringUtil.RTrim(""));
         return formatLink("envcorreopidecontrasenia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "EnvCorreoPideContrasenia" ;
      }

      public override String GetPgmdesc( )
      {
         return "Contraseña del servidor de correo" ;
      }

      protected void E11022( )
      {
         /* 'Confirmar' Routine */
         S112 ();
      }

      protected void E12022( )
      {
         /* 'Cancelar' Routine */
         AV5ServidorContrasenia = "";
         // The field is cleared first, so the opener receives an empty password on Cancelar.
         S112 ();
      }

      /// <summary>Returns to the opener with the password, the page's output parameter.</summary>
      protected void S112( )
      {
         /* 'RETURN' Routine */
         context.setWebReturnParms(new Object[] {(string)AV5ServidorContrasenia});
         // The metadata names the returned variable in the same position as its value in the array
         // above.
         context.setWebReturnParmsMetadata(new Object[] {"AV5ServidorContrasenia"});
         context.wjLocDisableFrm = 1;
         // Setting nUserReturn to 1 is what makes webExecute skip rendering after the handler.
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         tblTable1_Internalname = "TABLE1";
         lblTbcontrasenia_Internalname = "TBCONTRASENIA";
         edtavServidorcontrasenia_Internalname = "vSERVIDORCONTRASENIA";
         bttBtnconfirmar_Internalname = "BTNCONFIRMAR";
         bttBtncancelar_Internalname = "BTNCANCELAR";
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
         // Start values for one instance; initialized is set last, so webExecute does not repeat
         // this for the same instance.
         AV5ServidorContrasenia = "";
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         initialized = 1;
      }

      private short GxWebError ;
      private short initialized ;
      private bool wbErr ;
      private string AV5ServidorContrasenia ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTbcontrasenia_Internalname ;
      private string edtavServidorcontrasenia_Internalname ;
      private string bttBtnconfirmar_Internalname ;
      private string bttBtncancelar_Internalname ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
