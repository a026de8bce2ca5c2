using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The event of the "Requisitos adicionales" section's image ('MODADICIONALES', E20652), which
   /// no part holds: it opens the window of the attribute values of the position's description
   /// shown (dcatrvalores, part 030) to change them, as the other sections' images open theirs.
   /// </summary>
   public partial class desccargos
   {
      protected void E20652( )
      {
         /* Imgmodreqadic_Onclick Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // dcatrvalores takes the validity date from the session's "CoCaFecVig" (as day/month/
         // two-digit year, the form it reads), as E12652 keeps it when the date shown changes.
         AV39WebSession.Set("CoCaFecVig", context.localUtil.Format( AV16CoCaFecVig, "99/99/99"));
         GXEncryptionTmp = "dcatrvalores.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV16CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(AV52DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV55DCDepId,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"));
         AV48window.Url = formatLink("dcatrvalores.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV48window.SetReturnParms(new Object[] {});
         context.NewWindow(AV48window);
         context.DoAjaxRefresh();
      }
   }
}
