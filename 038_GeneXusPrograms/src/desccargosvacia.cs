/*
 * Renders a page whose only content is a sentence saying that the given position has no
 * description. webExecute runs initialize once, then hands rendering to the master page, which
 * calls back into this data area. ExecuteStartEvent reads the position from the encrypted URL and
 * fetches its name with pgetcardesc1, and RenderHtmlContent then writes the sentence. GetSelfLink
 * rebuilds the same encrypted URL, so the form posts back to this page with the same position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The page that desccargos goes to when the last validity date of a position's description
   /// has been deleted: desccargosvacia.aspx?CarId. It says that the position has no description
   /// left.
   /// </summary>
   public class desccargosvacia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// It creates its own context with IsMain set, so cleanup closes its connections.
      /// </summary>
      public desccargosvacia( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public desccargosvacia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public override void webExecute( )
      {
         // initialized is set at the end of initialize, so a second webExecute on the same
         // instance keeps the fields it already has.
         if ( initialized == 0 )
         {
            initialize();
         }
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>The position comes by position in the (encrypted) URL; its name from Cargos.</summary>
      public override short ExecuteStartEvent( )
      {
         // GXKey is kept because GetSelfLink needs it later to encrypt the self URL.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // NumberUtil.Val parses with '.' as the decimal separator, and the result is cast to
         // short to match the four-digit position key used in the URL.
         AV5CarId = (short)(NumberUtil.Val( GetFirstPar( "CarId"), "."));
         new pgetcardesc1(context ).execute(  AV5CarId, out  AV6CarDesc1) ;
         return 0 ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Descripción de cargo") ;
         context.WriteHtmlTextNl( "</title>") ;
         this.MasterPageObj.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         // Trim removes surrounding spaces from the name before it is placed inside the sentence.
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK1", "El cargo " + StringUtil.Trim( AV6CarDesc1) + " no tiene descripción.", "", "", "", "", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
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
         // The plain text is the page name followed by the position, formatted with up to 4 digits
         // and no decimals. Position 12, for example, gives desccargosvacia.aspx12; its checksum
         // is appended before the whole text is encrypted with GXKey.
         GXEncryptionTmp = "desccargosvacia.aspx"+UrlEncode(StringUtil.LTrimStr(AV5CarId,4,0));
         return formatLink("desccargosvacia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "DescCargosVacia" ;
      }

      public override String GetPgmdesc( )
      {
         return "Descripción de cargo" ;
      }

      public void cleanup( )
      {
         // Only the standalone instance closes connections; a page created with the caller's
         // context leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV6CarDesc1 = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         initialized = 1;
      }

      private short initialized ;
      private short AV5CarId ;
      private string AV6CarDesc1 ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
