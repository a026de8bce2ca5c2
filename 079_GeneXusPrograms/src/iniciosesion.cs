/*
 * Serves the sign-in form and handles its Enter button. webExecute creates and initializes the
 * page objects on the first request only, then runs the start phase (PA8Z2 sets the focus,
 * START8Z2 runs the Start event and, on a POST, reads the three fields). It then runs the event
 * dispatch, which decodes _EventName and runs Enter. If an event left a destination in wjLoc the
 * browser is redirected; otherwise the form is written out. The fields read in the start phase are
 * the state that Enter uses, so reading them must come before dispatch.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The sign-in page, where the program starts: company, user and password. Enter checks the
   /// user and password in the company's base (pvalidausuario), opens a session on a licence seat
   /// (prginisesion), keeps the session's values (set_sdtglobal) and goes on to the profiles page.
   /// Each refusal shows its own message on the page. Before sign-in there is no menu to show, so
   /// the page renders itself, without the master page.
   /// </summary>
   public class iniciosesion : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// As the main program the page creates its own context, so cleanup closes its connections.
      /// </summary>
      public iniciosesion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded in another object, the page shares that caller's context and leaves its
      /// connections open.
      /// </summary>
      public iniciosesion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1 at its end, so objects are created only on the first
         // webExecute of this instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // ExecuteStartEvent always returns 0, so events are dispatched on every request.
         if ( ExecuteStartEvent( ) == 0 )
         {
            DispatchEvents( ) ;
         }
         // START8Z2 clears wjLoc, so only a destination set during this request's events causes a
         // redirect.
         if ( StringUtil.Len( context.wjLoc) > 0 )
         {
            context.Redirect( context.wjLoc );
         }
         // Page HTML is written only when no redirect is pending; after a successful sign-in
         // nothing is rendered.
         if ( ! context.WillRedirect( ) )
         {
            context.HttpContext.Response.ContentType = "text/html; charset=utf-8";
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            RenderHtmlContent( ) ;
            RenderHtmlCloseForm( ) ;
         }
         // Unlike the procedures, cleanup here does not call ExitApp.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         PA8Z2( ) ;
         START8Z2( ) ;
         return 0 ;
      }

      public override void DispatchEvents( )
      {
         EVT8Z2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("iniciosesion.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "InicioSesion" ;
      }

      public override String GetPgmdesc( )
      {
         return "Ingreso" ;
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
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.skipLines( 1);
         // The form posts back to this same page, so each button press comes back into webExecute
         // as a POST.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("iniciosesion.aspx")+"\">") ;
         // _EventName carries the name of the event fired in the browser; EVT8Z2 reads it on the
         // next POST.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body Form");
         context.WriteHtmlText( ">") ;
         WB8Z0( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         // GX_FocusControl holds the user field's name, set in PA8Z2.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      protected void PA8Z2( )
      {
         // nDonePA keeps the focus from being set again on later passes of the same instance.
         if ( nDonePA == 0 )
         {
            GX_FocusControl = edtavUsuario_Internalname;
            nDonePA = 1;
         }
      }

      protected void START8Z2( )
      {
         Form.Meta.addItem("description", "Ingreso", 0) ;
         // Redirect target, user-return flag and error flag are reset so only this request's
         // events can set them.
         context.wjLoc = "";
         context.nUserReturn = 0;
         wbErr = false;
         STRUP8Z0( ) ;
      }

      protected void STRUP8Z0( )
      {
         // wbGlbDoneStart is 0 while the Start event runs and 1 after it.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E128Z2 ();
         context.wbGlbDoneStart = 1;
         // On a POST the typed values replace the company the Start event filled in, so the
         // company the user typed wins. On a GET the company keeps the session's base and the
         // other fields stay empty.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            AV10Empresa = cgiGet( edtavEmpresa_Internalname);
            AV8Usuario = cgiGet( edtavUsuario_Internalname);
            AV9Contrasenia = cgiGet( edtavContrasenia_Internalname);
         }
      }

      /// <summary>
      /// Runs the event that the POST names in _EventName ("EENTER." for the sign-in button).
      /// </summary>
      protected void EVT8Z2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are skipped when a redirect is pending, the user-return flag is 1 or an error
            // was flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The name is split by its first and last characters, counting from 1. Example:
                  // "EENTER." has type "E", leaving "ENTER."; its last character is ".", and
                  // stripping it gives "ENTER", which runs E118Z2. Any other name is ignored.
                  sEvtType = StringUtil.Substring( sEvt, 1, 1);
                  sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Substring( sEvt, StringUtil.Len( sEvt), 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Substring( sEvt, 1, StringUtil.Len( sEvt)-1);
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           /* Execute user event: Enter */
                           E118Z2 ();
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WB8Z0( )
      {
         sStyleString = "";
         // One table lays out the page: a row for the message list, then a label and field for
         // company, user and password, then the button.
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         // Messages added while this request ran, such as prginisesion's error, appear here above
         // the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockempresa_Internalname, "Empresa", "", "", "", "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_InicioSesion.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The company and user fields show their current values, at widths of 30 and 20
         // characters.
         GxWebStd.gx_single_line_edit( context, edtavEmpresa_Internalname, StringUtil.RTrim( AV10Empresa), StringUtil.RTrim( context.localUtil.Format( AV10Empresa, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_InicioSesion.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockusuario_Internalname, "Usuario", "", "", "", "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_InicioSesion.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavUsuario_Internalname, StringUtil.RTrim( AV8Usuario), StringUtil.RTrim( context.localUtil.Format( AV8Usuario, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_InicioSesion.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcontrasenia_Internalname, "Contraseña", "", "", "", "'"+""+"'"+",false,"+"''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_InicioSesion.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The password field is always written with an empty value, so a refused attempt does not
         // send the typed password back to the page.
         GxWebStd.gx_single_line_edit( context, edtavContrasenia_Internalname, "", "", "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 1, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_InicioSesion.htm");
         context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
         // The button's client action fires 'EENTER.', the event name that EVT8Z2 decodes.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Ingresar", "", 5, "Ingresar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_InicioSesion.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// The company field starts at the session's base, so a user signing in again finds it
      /// filled.
      /// </summary>
      protected void E128Z2( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV11sdtGlobal) ;
         // Only the base is taken from the global values; the user and password fields are not
         // prefilled.
         AV10Empresa = AV11sdtGlobal.gxTpr_Base;
      }

      /// <summary>
      /// Signs in: the company's base is made the session's base before the user is looked up in
      /// it; a refusal of pvalidausuario or of prginisesion (no seat, no licence, expired) stops
      /// here with its message. Only an open session is kept in the global values.
      /// </summary>
      protected void E118Z2( )
      {
         /* Enter Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV11sdtGlobal) ;
         // Order matters for the lookup: the connection named "default" is closed and the typed
         // company saved as the base before pvalidausuario runs, so the user is looked up in that
         // company's base.
         new desconecta(context ).execute(  "default",  "N") ;
         AV11sdtGlobal.gxTpr_Base = StringUtil.Trim( AV10Empresa);
         new set_sdtglobal(context ).execute( ref  AV11sdtGlobal) ;
         new pvalidausuario(context ).execute(  AV8Usuario,  AV9Contrasenia, out  AV12Permisos, out  AV13UsuPerfil, out  AV14PrfCorrelativo, out  AV15Cancel) ;
         // On "S" Enter stops without adding a message here, and the other values pvalidausuario
         // returned are not used. The base saved above stays in the global values after a refusal.
         if ( StringUtil.StrCmp(AV15Cancel, "S") == 0 )
         {
            returnInSub = true;
            if (true) return;
         }
         // The client's remote address is passed to prginisesion as the PC that opens the session.
         AV19Pc = context.GetRemoteAddress( );
         // The user goes to prginisesion upper-cased and trimmed, the same form that is stored in
         // the global values below.
         new prginisesion(context ).execute(  "GEN",  StringUtil.Upper( StringUtil.Trim( AV8Usuario)),  AV19Pc,  StringUtil.Trim( AV10Empresa), out  AV16Identificador, out  AV17retorno, out  AV18MsgError) ;
         // On a nonzero retorno the message comes from prginisesion itself, and no session values
         // beyond the base are saved.
         if ( AV17retorno != 0 )
         {
            GX_msglist.addItem(AV18MsgError);
            returnInSub = true;
            if (true) return;
         }
         AV11sdtGlobal.gxTpr_Usunombre = StringUtil.Upper( StringUtil.Trim( AV8Usuario));
         AV11sdtGlobal.gxTpr_Permisos = AV12Permisos;
         AV11sdtGlobal.gxTpr_Prfcorrelativo = AV14PrfCorrelativo;
         AV11sdtGlobal.gxTpr_Empresa = StringUtil.Trim( AV10Empresa);
         AV11sdtGlobal.gxTpr_Identificador = AV16Identificador;
         AV11sdtGlobal.gxTpr_Aplicacion = "GEN";
         // This second save stores the open session's values; only this path reaches it.
         new set_sdtglobal(context ).execute( ref  AV11sdtGlobal) ;
         // CallWebObject sends the browser to the profiles page once the values are saved;
         // wjLocDisableFrm is set with it.
         CallWebObject(formatLink("abmperfiles.aspx") );
         context.wjLocDisableFrm = 1;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this page created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         Form = new GXWebForm();
         Form.Caption = "Ingreso";
         GX_FocusControl = "";
         sEvt = "";
         sEvtType = "";
         sStyleString = "";
         AV8Usuario = "";
         AV9Contrasenia = "";
         AV10Empresa = "";
         AV11sdtGlobal = new SdtsdtGlobal(context);
         AV12Permisos = "";
         AV13UsuPerfil = "";
         AV15Cancel = "";
         AV16Identificador = "";
         AV18MsgError = "";
         AV19Pc = "";
         // These internal names are the HTML names of the controls: cgiGet reads the posted values
         // by them, so changing one here also changes which posted value is read.
         tblTablemain_Internalname = "TABLEMAIN";
         lblTextblockempresa_Internalname = "TEXTBLOCKEMPRESA";
         edtavEmpresa_Internalname = "vEMPRESA";
         lblTextblockusuario_Internalname = "TEXTBLOCKUSUARIO";
         edtavUsuario_Internalname = "vUSUARIO";
         lblTextblockcontrasenia_Internalname = "TEXTBLOCKCONTRASENIA";
         edtavContrasenia_Internalname = "vCONTRASENIA";
         bttBtn_enter_Internalname = "BTN_ENTER";
         // Marks the objects as ready so that webExecute does not initialize them again.
         initialized = 1;
      }

      private short nDonePA ;
      private short initialized ;
      private short AV14PrfCorrelativo ;
      private short AV17retorno ;
      private bool wbErr ;
      private bool returnInSub ;
      private string GX_FocusControl ;
      private string sEvt ;
      private string sEvtType ;
      private string sStyleString ;
      private string AV8Usuario ;
      private string AV9Contrasenia ;
      private string AV10Empresa ;
      private string AV12Permisos ;
      private string AV13UsuPerfil ;
      private string AV15Cancel ;
      private string AV16Identificador ;
      private string AV18MsgError ;
      private string AV19Pc ;
      private string tblTablemain_Internalname ;
      private string lblTextblockempresa_Internalname ;
      private string edtavEmpresa_Internalname ;
      private string lblTextblockusuario_Internalname ;
      private string edtavUsuario_Internalname ;
      private string lblTextblockcontrasenia_Internalname ;
      private string edtavContrasenia_Internalname ;
      private string bttBtn_enter_Internalname ;
      private GXWebForm Form ;
      private SdtsdtGlobal AV11sdtGlobal ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
