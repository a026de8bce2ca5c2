using System;
using System.IO;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The window that chooses a file to upload (selfile.aspx?filter,title,upload,name, the last two
   /// as input and output): the one that funlegajomodif's image to attach a document opens. It is in
   /// no part: written in its plainest form, as confirm: it shows its title and a file field;
   /// Confirmar keeps the file sent in the temporary folder (gettemp) and returns to the page that
   /// opened it with that copy's path and the file's own name; Cancelar returns them as they came.
   /// </summary>
   public class selfile : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public selfile( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public selfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Filtro ,
                           string aP1_Titulo ,
                           ref string aP2_ArchUpload ,
                           ref string aP3_Select )
      {
         this.AV5Filtro = aP0_Filtro;
         this.AV6Titulo = aP1_Titulo;
         this.AV7ArchUpload = aP2_ArchUpload;
         this.AV8Select = aP3_Select;
         executePrivate();
         aP2_ArchUpload=this.AV7ArchUpload;
         aP3_Select=this.AV8Select;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The parameters come by position in the (encrypted) URL: filter, title, upload, name.</summary>
      protected void INITWEB( )
      {
         if ( nGotPars == 0 )
         {
            AV5Filtro = GetFirstPar( "Filtro");
            AV6Titulo = GetNextPar( );
            AV7ArchUpload = GetNextPar( );
            AV8Select = GetNextPar( );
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
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         DispatchEvents( ) ;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            RenderHtmlContent( ) ;
            RenderHtmlCloseForm( ) ;
         }
         cleanup();
      }

      /// <summary>Runs the button that the post names in _EventName: E'CONFIRMAR'. or E'CANCELAR'.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "E'CONFIRMAR'.") == 0 )
            {
               /* Execute user event: 'Confirmar' */
               E11SF2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "E'CANCELAR'.") == 0 )
            {
               /* Execute user event: 'Cancelar' */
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
         context.SendWebValue( String.IsNullOrEmpty(StringUtil.RTrim( AV6Titulo)) ? "Seleccione archivo" : AV6Titulo) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" enctype=\"multipart/form-data\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "center", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
         GxWebStd.gx_label_ctrl( context, "TITULO", AV6Titulo, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_SelFile.htm");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         context.WriteHtmlText( "<input type=\"file\" name=\"vARCHIVO\" id=\"vARCHIVO\""+((StringUtil.StrCmp(StringUtil.Trim( AV5Filtro), "*")==0)||String.IsNullOrEmpty(StringUtil.RTrim( AV5Filtro)) ? "" : " accept=\""+HttpUtility.HtmlAttributeEncode( StringUtil.Trim( AV5Filtro))+"\"")+"/>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, "BTNCONFIRMAR", "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CONFIRMAR\\'.'", "", "", context.GetButtonType( ), "HLP_SelFile.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_button_ctrl( context, "BTNCANCELAR", "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_SelFile.htm");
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
         GXEncryptionTmp = "selfile.aspx"+UrlEncode(StringUtil.RTrim(AV5Filtro)) + "," + UrlEncode(StringUtil.RTrim(AV6Titulo)) + "," + UrlEncode(StringUtil.RTrim(AV7ArchUpload)) + "," + UrlEncode(StringUtil.RTrim(AV8Select));
         return formatLink("selfile.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "SelFile" ;
      }

      public override String GetPgmdesc( )
      {
         return "Seleccione archivo" ;
      }

      /// <summary>
      /// 'Confirmar': the file sent is kept in the temporary folder under a unique name; its path
      /// and its own name are what the window returns. Without a file nothing changes.
      /// </summary>
      protected void E11SF2( )
      {
         /* 'Confirmar' Routine */
         HttpPostedFile posted = ((context.HttpContext == null) ? null : context.HttpContext.Request.Files["vARCHIVO"]);
         if ( ( posted != null ) && ! String.IsNullOrEmpty(StringUtil.RTrim( posted.FileName)) )
         {
            GXt_char1 = "";
            new gettemp(context ).execute( out  GXt_char1) ;
            AV9Carpeta = GXt_char1;
            AV10directory.Source = AV9Carpeta;
            if ( ! AV10directory.Exists() )
            {
               AV10directory.Create();
            }
            GXt_char1 = "";
            new idunico(context ).execute( out  GXt_char1) ;
            AV8Select = Path.GetFileName( StringUtil.Trim( posted.FileName).Replace('\\', '/'));
            AV7ArchUpload = AV9Carpeta+"\\"+GXt_char1+"_"+AV8Select;
            posted.SaveAs( GxFileIO.LocalPath( AV7ArchUpload));
         }
         S112 ();
      }

      /// <summary>Returns to the opener with the upload's path and name, the page's output parameters.</summary>
      protected void S112( )
      {
         /* 'RETURN' Routine */
         context.setWebReturnParms(new Object[] {(string)AV7ArchUpload,(string)AV8Select});
         context.setWebReturnParmsMetadata(new Object[] {"AV7ArchUpload","AV8Select"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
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
         AV5Filtro = "";
         AV6Titulo = "";
         AV7ArchUpload = "";
         AV8Select = "";
         AV9Carpeta = "";
         AV10directory = new GxDirectory(context.GetPhysicalPath());
         GXt_char1 = "";
         sEvt = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Form = new GXWebForm();
         initialized = 1;
      }

      private short nGotPars ;
      private short initialized ;
      private string AV5Filtro ;
      private string AV6Titulo ;
      private string AV7ArchUpload ;
      private string AV8Select ;
      private string AV9Carpeta ;
      private string GXt_char1 ;
      private string sEvt ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private GxDirectory AV10directory ;
      private GXWebForm Form ;
   }

}
