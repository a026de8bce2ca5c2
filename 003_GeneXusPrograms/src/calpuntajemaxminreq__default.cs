/*
 * Provides the two read-only statements of calpuntajemaxminreq and copies their rows into its
 * buffers. Cursor 0 lists the competency rows of one CarId for one CoCaFecVig, DCArId and DCDepId;
 * cursor 1 lists the scores of one scale. Both read WITH (NOLOCK), so rows that other transactions
 * are still changing can be returned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of calpuntajemaxminreq: P006W2 reads the competencies assigned to a position (with
   /// the competency's scale from the dictionary, CoDiccio), P006W3 reads the scale's scores.
   /// </summary>
   public class calpuntajemaxminreq__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static: built on the first getCursors call and reused by every instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null ) {
            // The LEFT JOIN keeps competencies without a CoDiccio row; their CoEId is null, which
            // is why P006W3's @CoEId is nullable. The ORDER BY lists only the four filtered keys,
            // which are equal on every row, so it does not set the order within the result.
            def = new CursorDef[] {
                new CursorDef("P006W2", "SELECT T1.[CoCId], T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId], T2.[CoEId], T1.[CoCaEId1], T1.[CoCaPonder] FROM ([CoCargo] T1 WITH (NOLOCK) LEFT JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) WHERE T1.[CarId] = @CarId and T1.[CoCaFecVig] = @CoCaFecVig and T1.[DCArId] = @DCArId and T1.[DCDepId] = @DCDepId ORDER BY T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)}, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P006W3", "SELECT [CoEId], [CoENA], [CoEPuntaje], [CoEId1] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId ORDER BY [CoEId], [CoEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}}, 100, GxCacheFrequency.OFF ,false,false )
             };
          }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // CoCId is read as int, the other keys as short; the null flag for CoEId takes
               // buf[6], so column 7 lands in buf[7] and column 8 in buf[8].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  return;
               // CoENA is read as one character; rows come ordered by CoEId1 within the scale.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

   }

}
