/*
 * Supplies the SQL, parameters and result mapping for the cursors named in the class summary, all
 * of them reads taken WITH (NOLOCK). A caller executes a cursor by its index. getResults then
 * copies each fetched row into that caller's buffer arrays, using the same index to choose the
 * column layout.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The cursors of wccapal_c (in no part, written from its use): 0 the line's people of a type
   /// (CapaLi2) for the grid, 1 their count, 2 the employments of an employee with their position
   /// (S112).
   /// </summary>
   public class wccapal_c__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Built on the first call and kept in a static field, so all instances share one set of
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH009E2;
            prmH009E2 = new Object[] {
            new ParDef("@CapaCabId",GXType.Int64,10,0) ,
            new ParDef("@CapaLinId",GXType.Int64,10,0) ,
            new ParDef("@AV11CapaLinTipo",GXType.NChar,1,0)
            };
            Object[] prmH009E3;
            // The grid cursor and the count cursor take the same three parameters in the same
            // order. The count is therefore taken over the same filter as the rows shown.
            prmH009E3 = new Object[] {
            new ParDef("@CapaCabId",GXType.Int64,10,0) ,
            new ParDef("@CapaLinId",GXType.Int64,10,0) ,
            new ParDef("@AV11CapaLinTipo",GXType.NChar,1,0)
            };
            Object[] prmH009E4;
            prmH009E4 = new Object[] {
            new ParDef("@AV9CapaLinGen",GXType.Int64,10,0)
            };
            // H009E4 uses a LEFT JOIN on Cargos, so an employment whose FunCarId has no matching
            // position still comes back, with a null description.
            def= new CursorDef[] {
                new CursorDef("H009E2", "SELECT [CapaCabId], [CapaLinId], [CapaIdRCD], [CapaLinGen], [CapaLinTip] FROM [CapaLi2] WITH (NOLOCK) WHERE ([CapaCabId] = @CapaCabId and [CapaLinId] = @CapaLinId) AND ([CapaLinTip] = @AV11CapaLinTipo) ORDER BY [CapaCabId], [CapaLinId], [CapaIdRCD] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009E2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009E3", "SELECT COUNT(*) FROM [CapaLi2] WITH (NOLOCK) WHERE ([CapaCabId] = @CapaCabId and [CapaLinId] = @CapaLinId) AND ([CapaLinTip] = @AV11CapaLinTipo) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009E3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009E4", "SELECT T1.[FunCarId], T1.[FunId], T2.[CarDesc1] AS FunCarDesc, T1.[FunAL], T1.[FunFecReco], T1.[FunFecBaja] FROM ([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[FunCarId]) WHERE T1.[FunId] = @AV9CapaLinGen ORDER BY T1.[FunId], T1.[FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009E4,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer 5 holds the null flag of CapaLinTip (column 5) and is read right after
               // that column.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // The count query returns a single row with one column.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Each nullable column is followed by its null flag, so buffer numbers run ahead of
               // column numbers. CarDesc1, column 3, goes to buffer 3 with its flag in buffer 4.
               // FunAL, column 4, lands in buffer 5, and FunFecBaja, column 6, fills buffers 8 and
               // 9.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
         }
      }

   }

}
