/*
 * Supplies the five SQL Server cursors that hcocargo opens through its data-store provider, and
 * copies each fetched row into that caller's buffers. getCursors builds the shared static
 * definitions once and wraps each one in a ForEachCursor, so the index the caller uses is the
 * position in def: 0 lists areas, 1 an area's departments, 2 and 3 read the competency, and 4
 * reads the position's entry. getResults fills the buffers for that same index. The column order
 * of each SELECT, the order of its ParDef list and the caller's buffer layout must therefore
 * agree.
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
   /// Cursors of hcocargo: the areas (H00472) and an area's departments (H00473) of the combos,
   /// the competency's kind of evaluation (H00474), the competency when it is active (H00475), and
   /// the position's entry for the competency on a validity date, area and department (H00476).
   /// </summary>
   public class hcocargo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the first instance builds the definitions and every later instance in the
      /// process reuses them.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below; once def exists it returns at once.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         };
      }

      private void cursorDefinitions( )
      {
         // Only the first call builds the array; there is no lock, so two threads starting
         // together may both build it, and each builds the same definitions.
         if ( def == null )
         {
            Object[] prmH00472;
            // The area list takes no parameters, so its parameter array is empty.
            prmH00472 = new Object[] {
            };
            Object[] prmH00473;
            prmH00473 = new Object[] {
            new ParDef("@AV27pDCArId",GXType.Int16,4,0)
            };
            Object[] prmH00474;
            prmH00474 = new Object[] {
            new ParDef("@AV18pCoCId",GXType.Int32,8,0)
            };
            Object[] prmH00475;
            prmH00475 = new Object[] {
            new ParDef("@AV18pCoCId",GXType.Int32,8,0)
            };
            Object[] prmH00476;
            // These five names match the placeholders of H00476's WHERE clause, listed in the same
            // order.
            prmH00476 = new Object[] {
            new ParDef("@AV6pCarId",GXType.Int16,4,0) ,
            new ParDef("@AV10CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("@AV27pDCArId",GXType.Int16,4,0) ,
            new ParDef("@AV28pDCDepId",GXType.Int16,4,0) ,
            new ParDef("@AV18pCoCId",GXType.Int32,8,0)
            };
            // All five read WITH (NOLOCK), so they take no shared locks on the tables. H00476
            // joins CoDiccio to bring the competency's name with the position's entry, and it
            // filters on every column of its ORDER BY, so a row comes back only for an exact match
            // of position, competency, validity date, area and department.
            def= new CursorDef[] {
                new CursorDef("H00472", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00472,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00473", "SELECT [DCDepId], [DCDepDesc], [DCArId] FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @AV27pDCArId ORDER BY [DCDepDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00473,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00474", "SELECT [CoCId], [CoCCompTip] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @AV18pCoCId ORDER BY [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00474,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00475", "SELECT [CoCActiva], [CoCId] FROM [CoDiccio] WITH (NOLOCK) WHERE ([CoCId] = @AV18pCoCId) AND ([CoCActiva] = 1) ORDER BY [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00475,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00476", "SELECT T1.[DCDepId], T1.[DCArId], T1.[CoCaFecVig], T1.[CoCId], T1.[CarId], T2.[CoCNom] FROM ([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) WHERE T1.[CarId] = @AV6pCarId and T1.[CoCaFecVig] = @AV10CoCaFecVig and T1.[DCArId] = @AV27pDCArId and T1.[DCDepId] = @AV28pDCDepId and T1.[CoCId] = @AV18pCoCId ORDER BY T1.[CarId], T1.[CoCId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00476,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the cursor at the given index into element 0 of each buffer
      /// array; rslt's column numbers start at 1 and follow the SELECT list. The casts require the
      /// caller to have registered arrays of exactly these types.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // An index outside 0 to 4 matches no case and leaves the buffers untouched.
         switch ( cursor )
         {
               // Area row: the id and the description, read at 40 characters.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
               // Department row: the third column is the area id that the WHERE clause already
               // fixed.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // H00475 selects CoCActiva first, so buffer 0 holds the bool and buffer 1 the id,
               // the reverse of H00474's order.
               case 3 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // The six columns of H00476: department, area, validity date read as a date,
               // competency, position, and the competency's name at 50 characters.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 50);
                  return;
         }
      }

   }

}
