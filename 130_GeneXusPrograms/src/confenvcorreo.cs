/*
 * Serves a confirmation page that shows a message with two check boxes and Sí/No buttons, and
 * hands back an answer plus the state of both boxes. A GET renders the form from parameters read
 * off the URL. A POST reads the boxes and runs the named button's routine, which sets the return
 * values and nUserReturn so that the page is not drawn again. Called in-process through execute,
 * the ref parameters carry values in and results out. The form posts back to GetSelfLink, so the
 * parameters survive each round trip.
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
   /// The confirmation of an alert send that vencdoc's "Enviar alertas" opens: confenvcorreo.aspx
   /// with (title, message, answer, Adm, Fun), the last three being its output. It is in no part:
   /// written in its plainest form, as 089's confirm: the message, a check box for the employees
   /// (Fun) and one for the administration (Adm), ticked as given ("S"), and the buttons Sí and No;
   /// either one returns to the opener with the answer "S" or "N" and "S"/"N" for each box.
   /// </summary>
   public class confenvcorreo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is requested directly. It builds and loads its own context, and IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public confenvcorreo( )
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
      /// Takes the caller's context and does not call LoadDataStores; it only looks up the three
      /// stores by name in that context.
      /// </summary>
      public confenvcorreo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Respuesta, Adm and Fun go in with their current values and are copied back only after
      /// webExecute has finished, so they return whatever the page set.
      /// </summary>
      public void execute( string aP0_Titulo ,
                           string aP1_Mensaje ,
                           ref string aP2_Respuesta ,
                           ref string aP3_Adm ,
                           ref string aP4_Fun )
      {
         this.AV5Titulo = aP0_Titulo;
         this.AV6Mensaje = aP1_Mensaje;
         this.AV7Respuesta = aP2_Respuesta;
         this.AV8Adm = aP3_Adm;
         this.AV9Fun = aP4_Fun;
         executePrivate();
         aP2_Respuesta=this.AV7Respuesta;
         aP3_Adm=this.AV8Adm;
         aP4_Fun=this.AV9Fun;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameters come by position in the (encrypted) URL: title, message, answer, Adm, Fun.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is 0 until the first read and 1 after it, so a second webExecute on the same
         // instance keeps the values it already holds.
         if ( nGotPars == 0 )
         {
            AV5Titulo = GetFirstPar( "Titulo");
            AV6Mensaje = GetNextPar( );
            AV7Respuesta = GetNextPar( );
            AV8Adm = GetNextPar( );
            AV9Fun = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialized stays 1 after the first run, so a repeated webExecute does not clear the
         // variables.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Ajax calls skip the events and the rendering and go straight to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            // GXKey comes from the session cookie, decrypted with the server key. GetSelfLink
            // encrypts with it while the form is rendered, so this step must come before
            // rendering.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // After Sí or No, S112 has set nUserReturn to 1, so no HTML is written. A plain GET,
            // or a post naming no known event, renders the form.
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
         context.nUserReturn = 0;
         wbErr = false;
         // Returns GxWebError, which nothing in this class sets, so the result is 0 and
         // DispatchEvents runs.
         return (short)(GxWebError) ;
      }

      /// <summary>Reads the boxes (an unticked box posts nothing: "N") and runs the button that the post names: E'SI'. or E'NO'.</summary>
      public override void DispatchEvents( )
      {
         // On a GET nothing is read, so the boxes show the values taken from the URL.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV8Adm = ((StringUtil.StrCmp(cgiGet( chkavAdm_Internalname), "S")==0) ? "S" : "N");
            AV9Fun = ((StringUtil.StrCmp(cgiGet( chkavFun_Internalname), "S")==0) ? "S" : "N");
            // Any other event name, including the empty value the hidden field is written with,
            // runs neither routine. The page is then drawn again with the boxes as posted.
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "E'SI'.") == 0 )
            {
               /* Execute user event: 'Si' */
               E11022 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "E'NO'.") == 0 )
            {
               /* Execute user event: 'No' */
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
         // A blank title, for example "   ", trims to "" and falls back to "Confirmación".
         context.SendWebValue( String.IsNullOrEmpty(StringUtil.RTrim( AV5Titulo)) ? "Confirmación" : AV5Titulo) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The action is GetSelfLink, so the post reaches this page with the same encrypted
         // parameters.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         GxWebStd.gx_label_ctrl( context, lblMensaje_Internalname, AV6Mensaje, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConfEnvCorreo.htm");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         // "S" is passed as the checked value, the same value DispatchEvents compares each posted
         // box against.
         GxWebStd.gx_checkbox_ctrl( context, chkavFun_Internalname, StringUtil.RTrim( AV9Fun), "", "", 1, 1, "S", "Funcionarios", "", "Attribute", "", "", "");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         GxWebStd.gx_checkbox_ctrl( context, chkavAdm_Internalname, StringUtil.RTrim( AV8Adm), "", "", 1, 1, "S", "Administración", "", "Attribute", "", "", "");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtnsi_Internalname, "", "Sí", "", 5, "Sí", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'SI\\'.'", "", "", context.GetButtonType( ), "HLP_ConfEnvCorreo.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtnno_Internalname, "", "No", "", 5, "No", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'NO\\'.'", "", "", context.GetButtonType( ), "HLP_ConfEnvCorreo.htm");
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
         // The plain text is the page name followed directly by the five URL-encoded values joined
         // by commas, in the order INITWEB reads them. For example, title "A", message "B" and
         // three empty values give "confenvcorreo.aspxA,B,,,". A checksum of that text is
         // appended, and the whole is encrypted with GXKey.
         GXEncryptionTmp = "confenvcorreo.aspx"+UrlEncode(StringUtil.RTrim(AV5Titulo)) + "," + UrlEncode(StringUtil.RTrim(AV6Mensaje)) + "," + UrlEncode(StringUtil.RTrim(AV7Respuesta)) + "," + UrlEncode(StringUtil.RTrim(AV8Adm)) + "," + UrlEncode(StringUtil.RTrim(AV9Fun));
         return formatLink("confenvcorreo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "ConfEnvCorreo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Confirmación" ;
      }

      /// <summary>
      /// Both buttons end in S112; only the answer differs.
      /// </summary>
      protected void E11022( )
      {
         /* 'Si' Routine */
         AV7Respuesta = "S";
         S112 ();
      }

      protected void E12022( )
      {
         /* 'No' Routine */
         AV7Respuesta = "N";
         S112 ();
      }

      /// <summary>Returns to the opener with the answer and the two boxes, the page's output parameters.</summary>
      protected void S112( )
      {
         /* 'RETURN' Routine */
         context.setWebReturnParms(new Object[] {(string)AV7Respuesta,(string)AV8Adm,(string)AV9Fun});
         // Names each returned value after its variable, in the same order as the values above.
         context.setWebReturnParmsMetadata(new Object[] {"AV7Respuesta","AV8Adm","AV9Fun"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         // These names are set again on each INITWEB. vFUN and vADM are the request fields
         // DispatchEvents reads, so renaming either here breaks the read of that box.
         context.SetDefaultTheme("Humano");
         tblTable1_Internalname = "TABLE1";
         lblMensaje_Internalname = "MENSAJE";
         chkavFun_Internalname = "vFUN";
         chkavAdm_Internalname = "vADM";
         bttBtnsi_Internalname = "BTNSI";
         bttBtnno_Internalname = "BTNNO";
      }

      public override void cleanup( )
      {
         // Only a page that created its own context closes connections; a caller's context is left
         // open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Clears the variables to empty strings rather than null, so rendering and GetSelfLink get a
      /// string even when no parameters arrived.
      /// </summary>
      public override void initialize( )
      {
         AV5Titulo = "";
         AV6Mensaje = "";
         AV7Respuesta = "";
         AV8Adm = "";
         AV9Fun = "";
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
      private bool wbErr ;
      private string AV5Titulo ;
      private string AV6Mensaje ;
      private string AV7Respuesta ;
      private string AV8Adm ;
      private string AV9Fun ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblMensaje_Internalname ;
      private string chkavFun_Internalname ;
      private string chkavAdm_Internalname ;
      private string bttBtnsi_Internalname ;
      private string bttBtnno_Internalname ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
