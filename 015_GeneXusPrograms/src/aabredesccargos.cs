using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Opens a position's description: the list of positions (cargos) links each description to
   /// it with the position, area, department and date in force, and it shows that description
   /// (desccargo, in display mode).
   /// </summary>
   public class aabredesccargos : GXHttpHandler
   {
      public aabredesccargos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      public override void webExecute( )
      {
         AV5CarId = (short)(NumberUtil.Val( GetFirstPar( "CarId"), "."));
         AV6DCArId = (short)(NumberUtil.Val( GetNextPar( ), "."));
         AV7DCDepId = (short)(NumberUtil.Val( GetNextPar( ), "."));
         AV8CoCaFecVig = context.localUtil.ParseDateParm( GetNextPar( ));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "desccargo.aspx" + UrlEncode(StringUtil.LTrimStr(AV5CarId,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV8CoCaFecVig)) + "," + UrlEncode(StringUtil.LTrimStr(AV6DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV7DCDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
         context.Redirect( formatLink("desccargo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
      }

      private short AV5CarId ;
      private short AV6DCArId ;
      private short AV7DCDepId ;
      private DateTime AV8CoCaFecVig ;
      private string GXKey ;
      private string GXEncryptionTmp ;
   }

}
