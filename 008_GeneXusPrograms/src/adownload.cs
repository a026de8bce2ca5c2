using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Sends a file to the browser. Pages link to adownload.aspx with the name the browser saves it
   /// under, its content type ("" takes it from the name) and the file's path on the server
   /// (encrypted, as their other links), and download runs it by name with the same three values.
   /// A file that isn't there is answered "not found".
   /// </summary>
   public class adownload : GXHttpHandler
   {
      public adownload( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      public adownload( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The link's parameters come encrypted with the session's key and signed (as the pages
      /// build it); any other query is refused (403), so no file is sent that a page didn't offer.
      /// </summary>
      public override void webExecute( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( GXKey)) || ( StringUtil.Len( GXDecQS) <= 6 ) || ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) != 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "adownload.aspx")), "adownload.aspx") != 0 ) )
         {
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            return  ;
         }
         SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "adownload.aspx"))));
         AV2NomArch = GetFirstPar( "NomArch");
         AV3tipo = GetNextPar( );
         AV4arch = GetNextPar( );
         executePrivate();
      }

      public void execute( ref string aP0_NomArch ,
                           string aP1_tipo ,
                           string aP2_arch )
      {
         this.AV2NomArch = aP0_NomArch;
         this.AV3tipo = aP1_tipo;
         this.AV4arch = aP2_arch;
         executePrivate();
         aP0_NomArch=this.AV2NomArch;
      }

      void executePrivate( )
      {
         if ( context.HttpContext == null )
         {
            return  ;
         }
         if ( context.FileExists( AV4arch) == 0 )
         {
            context.HttpContext.Response.StatusCode = 404;
            context.GX_webresponse.AddString( "No existe el archivo "+StringUtil.Trim( AV2NomArch));
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV2NomArch)) )
         {
            AV2NomArch = Path.GetFileName( GxFileIO.LocalPath( StringUtil.Trim( AV4arch)));
         }
         context.GX_webresponse.ContentType = (String.IsNullOrEmpty(StringUtil.RTrim( AV3tipo)) ? System.Web.MimeMapping.GetMimeMapping( StringUtil.Trim( AV2NomArch)) : StringUtil.Trim( AV3tipo));
         context.GX_webresponse.AppendHeader("Content-Disposition", "attachment; filename=\""+StringUtil.Trim( AV2NomArch).Replace("\"", "")+"\"; filename*=UTF-8''"+Uri.EscapeDataString( StringUtil.Trim( AV2NomArch)));
         context.GX_webresponse.AddFile( StringUtil.Trim( AV4arch));
      }

      private string GXKey ;
      private string GXDecQS ;
      private string AV2NomArch ;
      private string AV3tipo ;
      private string AV4arch ;
   }

}
