/*
 * Handles a request that reads a position, area, department and date from the URL, fills in area,
 * department and date from the latest DescCarg row when the area parameter is empty, and redirects
 * to desccargos.aspx with five values in an encrypted query string. The fifth value,
 * MuestraBotones, is 1 when the area came in the URL and 0 when the position alone was given.
 * aabredesccargos__default supplies the one lookup query and copies its row into the three buffers
 * declared on the handler.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Opens a position's description: the list of positions (cargos) links each description to
   /// it with the position, area, department and date in force, and it shows that description
   /// (desccargos, with its buttons). The employee's work data (fundatoslaborables) links each
   /// position with the position only: then the position's latest description is shown, without buttons.
   /// </summary>
   public class aabredesccargos : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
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
         // Parameters are positional: CarId, DCArId, DCDepId, CoCaFecVig. The area is also kept as
         // text, because an empty text, not a zero value, marks a call that gives the position
         // only.
         AV5CarId = (short)(NumberUtil.Val( GetFirstPar( "CarId"), "."));
         AV9DCArIdTxt = GetNextPar( );
         AV6DCArId = (short)(NumberUtil.Val( AV9DCArIdTxt, "."));
         AV7DCDepId = (short)(NumberUtil.Val( GetNextPar( ), "."));
         AV8CoCaFecVig = context.localUtil.ParseDateParm( GetNextPar( ));
         AV10MuestraBotones = 1;
         // Example: a URL with only CarId 12 leaves the area text empty, so the buttons are turned
         // off and the latest description of position 12 supplies area, department and date.
         if ( StringUtil.Len( AV9DCArIdTxt) == 0 )
         {
            AV10MuestraBotones = 0;
            // The provider is built only on this path, since the other path runs no query.
            pr_default = new DataStoreProvider(context, new aabredesccargos__default(), new Object[][] {new Object[] {P00AB2_A1315DCArId, P00AB2_A1317DCDepId, P00AB2_A1261CoCaFecVig}});
            pr_default.execute(0, new Object[] {AV5CarId});
            // Status 101 means the position has no description row; the values parsed from the URL
            // are then kept.
            if ( pr_default.getStatus(0) != 101 )
            {
               AV6DCArId = P00AB2_A1315DCArId[0];
               AV7DCDepId = P00AB2_A1317DCDepId[0];
               AV8CoCaFecVig = P00AB2_A1261CoCaFecVig[0];
            }
            pr_default.close(0);
         }
         // The encryption key is taken from this session's cookie, decrypted with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Plain text is the page name followed by the five values joined by commas: position 12,
         // area 3, department 5 and buttons on give desccargos.aspx12,3,5, then the formatted
         // date, then ,1. Numbers are trimmed with room for 4 digits, 1 for the flag.
         GXEncryptionTmp = "desccargos.aspx" + UrlEncode(StringUtil.LTrimStr(AV5CarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV6DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV7DCDepId,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV8CoCaFecVig)) + "," + UrlEncode(StringUtil.LTrimStr(AV10MuestraBotones,1,0));
         // A 6-character checksum of that text is appended before encrypting, and the result goes
         // after ? in the redirect to desccargos.aspx.
         context.Redirect( formatLink("desccargos.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
      }

      private short AV5CarId ;
      private short AV6DCArId ;
      private short AV7DCDepId ;
      private short AV10MuestraBotones ;
      private DateTime AV8CoCaFecVig ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string AV9DCArIdTxt ;
      private IDataStoreProvider pr_default ;
      private short[] P00AB2_A1315DCArId = new short[1] ;
      private short[] P00AB2_A1317DCDepId = new short[1] ;
      private DateTime[] P00AB2_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
   }

   /// <summary>The latest description of a position, of any area and department.</summary>
   public class aabredesccargos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so it is built once on the first getCursors call and shared by every handler.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The only parameter is the position id, declared as Int16 of 4 digits.
            Object[] prmP00AB2 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0)};
            // TOP 1 with the date descending returns one row at most, the one with the latest date
            // in force.
            def= new CursorDef[] {
                new CursorDef("P00AB2", "SELECT TOP 1 [DCArId], [DCDepId], [CoCaFecVig] FROM [DescCarg] WITH (NOLOCK) WHERE [CarId] = @CarId ORDER BY [CoCaFecVig] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AB2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffers are filled in the order area, department, date, matching the array order
               // given where the provider is built.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  return;
         }
      }
   }

}
