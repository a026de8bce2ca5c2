/*
 * Web page for editing a text list of employee numbers, which it receives and gives back as its
 * one parameter. webExecute reads the list from the encrypted URL through INITWEB and dispatches a
 * posted button through DispatchEvents. Unless a return is pending, it renders a textarea with the
 * list and two buttons. Confirmar takes the posted textarea text and Cancelar keeps the received
 * text. Both return that text through S112, which also stops the form from rendering. GetSelfLink
 * puts the list in the form action, so a post reaches the page with the same initial value.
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
   /// The list of employees that funanotaciones adds (its button 'INGRESARLISTAFUNCIONARIOS'):
   /// ingfunlis.aspx with the list (in and out), in no part. The employees' numbers are typed
   /// separated by commas; Confirmar returns them to the opener (its AV20ListaFuncionarios),
   /// which reads the numbers (S132); Cancelar returns the list as it was given.
   /// </summary>
   public class ingfunlis : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone page: creates its own context, and IsMain makes cleanup close the connections.
      /// </summary>
      public ingfunlis( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public ingfunlis( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The list is both input and output: the caller gets back whatever AV5ListaFuncionarios
      /// holds after the page has run.
      /// </summary>
      public void execute( ref string aP0_ListaFuncionarios )
      {
         this.AV5ListaFuncionarios = aP0_ListaFuncionarios;
         executePrivate();
         aP0_ListaFuncionarios=this.AV5ListaFuncionarios;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameters come by position in the (encrypted) URL: the list.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // While nGotPars is 0, the list is taken from the first URL parameter, so on a post it is
         // the value encoded by GetSelfLink.
         if ( nGotPars == 0 )
         {
            AV5ListaFuncionarios = GetFirstPar( "ListaFuncionarios");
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
         // Ajax calls skip the session key, the events and the rendering, and go straight to
         // cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            // GXKey must be decrypted before rendering, because GetSelfLink uses it to encrypt the
            // form action.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // After S112 sets nUserReturn to 1, no HTML is written and control goes back to the
            // opener.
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
         // Only resets the return state. GxWebError is never assigned in this class, so events are
         // always dispatched.
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'CONFIRMAR'. or E'CANCELAR'.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // Only Confirmar reads the posted vLISTAFUNCIONARIOS textarea. Cancelar returns
            // AV5ListaFuncionarios as INITWEB read it from the URL, so edits made in the textarea
            // are dropped.
            if ( StringUtil.StrCmp(sEvt, "E'CONFIRMAR'.") == 0 )
            {
               /* Execute user event: 'Confirmar' */
               AV5ListaFuncionarios = cgiGet( edtavListafuncionarios_Internalname);
               S112 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "E'CANCELAR'.") == 0 )
            {
               /* Execute user event: 'Cancelar': the text as it was given */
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
         context.SendWebValue( "Lista de funcionarios") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         GxWebStd.gx_label_ctrl( context, lblTexto_Internalname, "Números de funcionario, separados por comas", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_IngFunLis.htm");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         // The textarea shows the right-trimmed list under the name vLISTAFUNCIONARIOS, which
         // Confirmar reads back.
         GxWebStd.gx_html_textarea( context, edtavListafuncionarios_Internalname, StringUtil.RTrim( AV5ListaFuncionarios), 1, 1, 80, 6, 2000, "", "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The escaped quotes make the client script post E'CONFIRMAR'. in _EventName, the exact
         // string that DispatchEvents compares. Cancelar likewise posts E'CANCELAR'.
         GxWebStd.gx_button_ctrl( context, bttBtnconfirmar_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CONFIRMAR\\'.'", "", "", context.GetButtonType( ), "HLP_IngFunLis.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtncancelar_Internalname, "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_IngFunLis.htm");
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
         // The whole right-trimmed list is URL-encoded into the link, followed by a 6-character
         // checksum, and then encrypted with GXKey. A longer list therefore gives a longer form
         // action.
         GXEncryptionTmp = "ingfunlis.aspx"+UrlEncode(StringUtil.RTrim(AV5ListaFuncionarios));
         return formatLink("ingfunlis.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "IngFunLis" ;
      }

      public override String GetPgmdesc( )
      {
         return "Lista de funcionarios" ;
      }

      /// <summary>Returns to the opener with the text, the page's output parameter.</summary>
      protected void S112( )
      {
         /* 'RETURN' Routine */
         context.setWebReturnParms(new Object[] {(string)AV5ListaFuncionarios});
         // The metadata names AV5ListaFuncionarios as the one returned value, given in the same
         // position as setWebReturnParms.
         context.setWebReturnParmsMetadata(new Object[] {"AV5ListaFuncionarios"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         tblTable1_Internalname = "TABLE1";
         lblTexto_Internalname = "TEXTO";
         // Must match the name that DispatchEvents reads with cgiGet on Confirmar.
         edtavListafuncionarios_Internalname = "vLISTAFUNCIONARIOS";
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
         // Starts the list empty; INITWEB then fills it from the URL.
         AV5ListaFuncionarios = "";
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
      private string AV5ListaFuncionarios ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTexto_Internalname ;
      private string edtavListafuncionarios_Internalname ;
      private string bttBtnconfirmar_Internalname ;
      private string bttBtncancelar_Internalname ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
