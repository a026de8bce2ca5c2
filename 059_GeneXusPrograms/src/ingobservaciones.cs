/*
 * A web page for typing an employee's note. Its title and label read "Anotación" when the type of
 * notes is blank and "Observaciones" otherwise, and it returns the note to its caller. It can be
 * called in-process through execute or opened by URL, where INITWEB takes the two positional
 * parameters. webExecute then gets the session key, runs the posted button and renders the form
 * unless a return is pending. Confirmar returns the text in the text area, and Cancelar returns
 * the note as it came in. GetSelfLink rebuilds the encrypted URL, so each post carries both
 * parameters again.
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
   /// The note of an employee that funanotaciones writes (its row button 'OBSERVACIONES'):
   /// ingobservaciones.aspx with the type of notes (empty for an annotation) and the note (in and
   /// out), in no part. Confirmar returns the note typed to the opener (its AV33EdObservaciones),
   /// which puts it on the row's employee; Cancelar returns the note as it was given.
   /// </summary>
   public class ingobservaciones : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's main object: it makes its own context and data stores,
      /// and IsMain true lets cleanup close the connections.
      /// </summary>
      public ingobservaciones( )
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
      /// Used when another object calls this one with its own context; IsMain false keeps cleanup
      /// from closing that caller's connections.
      /// </summary>
      public ingobservaciones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP1_EdObservaciones is in and out: after the page runs it receives AV6EdObservaciones,
      /// which Confirmar replaces with the posted text and Cancelar leaves as given.
      /// </summary>
      public void execute( string aP0_Tipoedu ,
                           ref string aP1_EdObservaciones )
      {
         this.AV5Tipoedu = aP0_Tipoedu;
         this.AV6EdObservaciones = aP1_EdObservaciones;
         executePrivate();
         aP1_EdObservaciones=this.AV6EdObservaciones;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameters come by position in the (encrypted) URL: type of notes, note.</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars set to 1 makes the URL be read only once, even if INITWEB runs again on the
         // same object.
         if ( nGotPars == 0 )
         {
            AV5Tipoedu = GetFirstPar( "Tipoedu");
            AV6EdObservaciones = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize runs only on the first webExecute, because it sets initialized to 1.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // GXKey must be set before rendering, because GetSelfLink encrypts the form's action
            // URL with it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // ExecuteStartEvent returns GxWebError, so the buttons run only when it is 0.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // S112 sets nUserReturn to 1, so after either button the page is not drawn and the
            // return to the caller happens instead.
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
         // Clears any redirect target and return flag, so the render check in webExecute starts
         // from "no return".
         context.wjLoc = "";
         context.nUserReturn = 0;
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'CONFIRMAR'. or E'CANCELAR'.</summary>
      public override void DispatchEvents( )
      {
         // Only a post can carry a button event; a GET just renders the page with the given note.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // _EventName is the hidden field that RenderHtmlOpenForm writes empty and the clicked
            // button fills; the value must match exactly, with its quotes and final dot.
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "E'CONFIRMAR'.") == 0 )
            {
               /* Execute user event: 'Confirmar' */
               AV6EdObservaciones = cgiGet( edtavEdobservaciones_Internalname);
               // The text area's posted value is copied first, so S112 returns the edited note.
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
         // A type made only of spaces also counts as blank after RTrim; the label and GetPgmdesc
         // follow the same rule.
         context.SendWebValue( (String.IsNullOrEmpty(StringUtil.RTrim( AV5Tipoedu)) ? "Anotación" : "Observaciones")) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The action is GetSelfLink, so the post comes back with the same type and note in its
         // encrypted URL.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         GxWebStd.gx_label_ctrl( context, lblTexto_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV5Tipoedu)) ? "Anotación" : "Observaciones"), "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_IngObservaciones.htm");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         // The control's name, vEDOBSERVACIONES, is the one DispatchEvents reads back on
         // Confirmar.
         GxWebStd.gx_html_textarea( context, edtavEdobservaciones_Internalname, StringUtil.RTrim( AV6EdObservaciones), 1, 1, 80, 6, 200, "", "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The button's script posts E'CONFIRMAR'., the string DispatchEvents compares against.
         GxWebStd.gx_button_ctrl( context, bttBtnconfirmar_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CONFIRMAR\\'.'", "", "", context.GetButtonType( ), "HLP_IngObservaciones.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtncancelar_Internalname, "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_IngObservaciones.htm");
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
         // Builds the page name followed by both trimmed values, URL-encoded and joined by a
         // comma, then appends a checksum and encrypts the result with GXKey. Example: a blank
         // type and the note "abc" give "ingobservaciones.aspx,abc" before the checksum.
         GXEncryptionTmp = "ingobservaciones.aspx"+UrlEncode(StringUtil.RTrim(AV5Tipoedu)) + "," + UrlEncode(StringUtil.RTrim(AV6EdObservaciones));
         return formatLink("ingobservaciones.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "IngObservaciones" ;
      }

      public override String GetPgmdesc( )
      {
         return (String.IsNullOrEmpty(StringUtil.RTrim( AV5Tipoedu)) ? "Anotación" : "Observaciones") ;
      }

      /// <summary>Returns to the opener with the text, the page's output parameter.</summary>
      protected void S112( )
      {
         /* 'RETURN' Routine */
         context.setWebReturnParms(new Object[] {(string)AV6EdObservaciones});
         // Names the variable that the single return value belongs to.
         context.setWebReturnParmsMetadata(new Object[] {"AV6EdObservaciones"});
         context.wjLocDisableFrm = 1;
         // A return flag of 1 stops webExecute from rendering the page.
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // These names tie the rendered controls to the values read back from the post.
         tblTable1_Internalname = "TABLE1";
         lblTexto_Internalname = "TEXTO";
         edtavEdobservaciones_Internalname = "vEDOBSERVACIONES";
         bttBtnconfirmar_Internalname = "BTNCONFIRMAR";
         bttBtncancelar_Internalname = "BTNCANCELAR";
      }

      public override void cleanup( )
      {
         // Only a main object owns its context, so only it closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV5Tipoedu = "";
         AV6EdObservaciones = "";
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         // initialized set to 1 keeps a later webExecute from resetting the note, the type and the
         // form.
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private string AV5Tipoedu ;
      private string AV6EdObservaciones ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTexto_Internalname ;
      private string edtavEdobservaciones_Internalname ;
      private string bttBtnconfirmar_Internalname ;
      private string bttBtncancelar_Internalname ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
