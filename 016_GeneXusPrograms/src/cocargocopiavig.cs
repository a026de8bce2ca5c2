/*
 * Handles a web request on one instance in this order: webExecute, INITWEB, ExecuteStartEvent,
 * DispatchEvents, then rendering. Parameters arrive in one of two ways. execute sets them and
 * marks nGotPars so INITWEB skips the URL; otherwise they come from the encrypted query string
 * that GetSelfLink writes into the form's action, so every post carries them back. A button posts
 * its event name in the hidden _EventName field, and the handler either adds a message and lets
 * the form render again or calls S112. S112 sets nUserReturn = 1, which stops rendering and hands
 * the new date to the opener. GXKey, read from the session cookie, must be set before GetSelfLink
 * encrypts the link.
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
   /// The popup that the descriptions of positions (desccargos) open to copy a validity period:
   /// cocargocopiavig.aspx with (position, area, department, validity date, new date), the new
   /// date being the output. It shows the position and its validity date and asks for the new
   /// date; Copiar copies the description and its competencies to it (pcocargocopiavig) and
   /// returns to the opener with the new date. No part holds this page: it is written in its
   /// plainest form from what its caller hands it.
   /// </summary>
   public class cocargocopiavig : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone page: own context and data stores, with IsMain = true so that cleanup closes
      /// the connections.
      /// </summary>
      public cocargocopiavig( )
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
      /// Runs in the caller's context; IsMain = false leaves the caller's connections open.
      /// </summary>
      public cocargocopiavig( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_CarId ,
                           short aP1_DCArId ,
                           short aP2_DCDepId ,
                           DateTime aP3_CoCaFecVig ,
                           out DateTime aP4_CoCaFecVigN )
      {
         this.AV5CarId = aP0_CarId;
         this.AV6DCArId = aP1_DCArId;
         this.AV7DCDepId = aP2_DCDepId;
         this.AV8CoCaFecVig = aP3_CoCaFecVig;
         // The output starts as DateTime.MinValue, the value this page treats as "no new date".
         this.AV9CoCaFecVigN = DateTime.MinValue ;
         // Tells INITWEB the parameters are already set, so it does not read them from the URL.
         nGotPars = 1;
         executePrivate();
         aP4_CoCaFecVigN=this.AV9CoCaFecVigN;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameters come by position in the (encrypted) URL: position, area, department, date.</summary>
      protected void INITWEB( )
      {
         // The control names are set on every request, before anything renders or reads posted
         // fields by them.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            // GetFirstPar takes the first query parameter and each GetNextPar takes the next, so
            // this order must match the one GetSelfLink writes: position, area, department, date.
            AV5CarId = (short)(NumberUtil.Val( GetFirstPar( "CarId"), "."));
            AV6DCArId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AV7DCDepId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AV8CoCaFecVig = context.localUtil.ParseDateParm( GetNextPar( ));
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1, so the objects are built only once per instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The key is decrypted from the GX_SESSION_ID cookie with the server key; GetSelfLink
            // uses it later to encrypt the form's action URL, so this must come before rendering.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Events are dispatched only when the start event returns 0.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // Nothing is rendered once S112 has set nUserReturn to 1 or a redirect is pending.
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

      /// <summary>The start: the position's description, and the new date that the form posts.</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         GXt_char1 = AV10CarDesc1;
         // The description is fetched on every request, GET or POST, so the position label below
         // always has it.
         new pgetcardesc1(context ).execute(  AV5CarId, out  GXt_char1) ;
         AV10CarDesc1 = GXt_char1;
         // Only a post carries the new date the user typed; on a GET it keeps the MinValue set by
         // initialize or execute.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Reads the posted field by the same internal name that the edit control was rendered
            // with.
            AV9CoCaFecVigN = context.localUtil.CToD( cgiGet( edtavCocafecvign_Internalname), 2);
         }
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'COPIAR'. or ECANCEL.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The buttons' client code fills the hidden _EventName field before posting; any other
            // value, including empty, runs no handler and the page simply renders again.
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "E'COPIAR'.") == 0 )
            {
               /* Execute user event: 'Copiar' */
               E11692 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "ECANCEL.") == 0 )
            {
               /* Execute user event: Cancel */
               AV9CoCaFecVigN = DateTime.MinValue;
               // Cancel sends back DateTime.MinValue, so the opener gets no new date even if one
               // was typed.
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
         context.SendWebValue( "Copiar vigencia") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts to GetSelfLink, so the parameters survive each round trip.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // Rendered empty; a button's client code sets it to the event name before submitting.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         // Shows messages added through GX_msglist, such as the missing-date warning from E11692.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcarid_Internalname, "Cargo", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CoCargoCopiaVig.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Example: CarId 12 and CarDesc1 "Jefe   " display as "12 - Jefe"; Str pads the id to 4
         // characters, Trim removes that padding and RTrim removes the trailing blanks of the
         // description.
         GxWebStd.gx_label_ctrl( context, lblCardesc1_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV5CarId), 4, 0))+" - "+StringUtil.RTrim( AV10CarDesc1), "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CoCargoCopiaVig.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcocafecvig_Internalname, "Vigencia", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CoCargoCopiaVig.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Both dates are shown with the picture 99/99/99, three two-digit parts.
         GxWebStd.gx_single_line_edit( context, edtavCocafecvig_Internalname, context.localUtil.Format(AV8CoCaFecVig, "99/99/99"), context.localUtil.Format( AV8CoCaFecVig, "99/99/99"), "", "", "", "", "", "", "", 0, "Attribute", "", "Attribute", "", "", 1, 0, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargoCopiaVig.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcocafecvign_Internalname, "Nueva vigencia", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CoCargoCopiaVig.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Its internal name vCOCAFECVIGN is the one ExecuteStartEvent reads back on a post.
         GxWebStd.gx_single_line_edit( context, edtavCocafecvign_Internalname, context.localUtil.Format(AV9CoCaFecVigN, "99/99/99"), context.localUtil.Format( AV9CoCaFecVigN, "99/99/99"), "", "", "", "", "", "", "", 0, "Attribute", "", "Attribute", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CoCargoCopiaVig.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The last string carries the event name E'COPIAR'. that DispatchEvents compares against;
         // the two must stay identical.
         GxWebStd.gx_button_ctrl( context, bttBtncopiar_Internalname, "", "Copiar", "", 5, "Copiar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'COPIAR\\'.'", "", "", context.GetButtonType( ), "HLP_CoCargoCopiaVig.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Carries ECANCEL., the other name DispatchEvents checks.
         GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'ECANCEL.'", "", "", context.GetButtonType( ), "HLP_CoCargoCopiaVig.htm");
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
         // The page name is joined to the comma-separated parameters, the fifth one empty for the
         // output date; e.g. position 12, area 3, department 5 gives "cocargocopiavig.aspx12,3,5,"
         // followed by the formatted date and a final comma.
         GXEncryptionTmp = "cocargocopiavig.aspx"+UrlEncode(StringUtil.LTrimStr(AV5CarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV6DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV7DCDepId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV8CoCaFecVig))+","+UrlEncode(StringUtil.RTrim(""));
         // A 6-character checksum of that text is appended, and the whole is encrypted with GXKey,
         // the key taken from the session cookie.
         return formatLink("cocargocopiavig.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "CoCargoCopiaVig" ;
      }

      public override String GetPgmdesc( )
      {
         return "Copiar vigencia" ;
      }

      protected void E11692( )
      {
         /* 'Copiar' Routine */
         if ( DateTime.MinValue == AV9CoCaFecVigN )
         {
            GX_msglist.addItem("Falta indicar la nueva vigencia");
            return  ;
         }
         // The copy runs synchronously in this page's context, so S112 hands the date back only
         // after it has returned.
         new pcocargocopiavig(context ).execute(  AV5CarId,  AV6DCArId,  AV7DCDepId,  AV8CoCaFecVig,  AV9CoCaFecVigN) ;
         S112 ();
      }

      /// <summary>Returns to the opener with the new date, the page's output parameter.</summary>
      protected void S112( )
      {
         /* 'RETURN' Routine */
         context.setWebReturnParms(new Object[] {(DateTime)AV9CoCaFecVigN});
         // Names the variable that each returned value belongs to, in the same order as the
         // values.
         context.setWebReturnParmsMetadata(new Object[] {"AV9CoCaFecVigN"});
         // nUserReturn = 1 is what makes webExecute skip rendering this page.
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // These are the HTML ids and field names used when rendering and when reading posted
         // values.
         tblTable1_Internalname = "TABLE1";
         lblTextblockcarid_Internalname = "TEXTBLOCKCARID";
         lblCardesc1_Internalname = "CARDESC1";
         lblTextblockcocafecvig_Internalname = "TEXTBLOCKCOCAFECVIG";
         edtavCocafecvig_Internalname = "vCOCAFECVIG";
         lblTextblockcocafecvign_Internalname = "TEXTBLOCKCOCAFECVIGN";
         edtavCocafecvign_Internalname = "vCOCAFECVIGN";
         bttBtncopiar_Internalname = "BTNCOPIAR";
         bttBtncancel_Internalname = "BTNCANCEL";
      }

      public override void cleanup( )
      {
         // Connections are closed only when this page owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV8CoCaFecVig = DateTime.MinValue;
         AV9CoCaFecVigN = DateTime.MinValue;
         AV10CarDesc1 = "";
         GXt_char1 = "";
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         // Marks the instance as initialized, so webExecute does not call initialize again.
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short AV5CarId ;
      private short AV6DCArId ;
      private short AV7DCDepId ;
      private string AV10CarDesc1 ;
      private string GXt_char1 ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string tblTable1_Internalname ;
      private string lblTextblockcarid_Internalname ;
      private string lblCardesc1_Internalname ;
      private string lblTextblockcocafecvig_Internalname ;
      private string edtavCocafecvig_Internalname ;
      private string lblTextblockcocafecvign_Internalname ;
      private string edtavCocafecvign_Internalname ;
      private string bttBtncopiar_Internalname ;
      private string bttBtncancel_Internalname ;
      private DateTime AV8CoCaFecVig ;
      private DateTime AV9CoCaFecVigN ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
