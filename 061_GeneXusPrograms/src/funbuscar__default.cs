using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// funbuscar's SQL helper (in no part), written from its callers: the results grid reads the rows
   /// of WBusqued (the employees that funbuscaficha found) with the employee's name, in the order they
   /// were found (H003E2, no parameter: the grid's load keeps the session's rows), counts them for its
   /// pages (H003E3), and reads an employee's employments with their places of work (H003E4).
   /// </summary>
   public class funbuscar__default : DataStoreHelperBase, IDataStoreHelper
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

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH003E2 = new Object[] {};
            Object[] prmH003E3 = new Object[] {};
            Object[] prmH003E4 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            def= new CursorDef[] {
                new CursorDef("H003E2", "SELECT T2.[FunApeNom], T1.[Identifica], T1.[FunId], T1.[WBId] FROM ([WBusqued] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) ORDER BY T1.[WBId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003E2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H003E3", "SELECT COUNT(*) FROM ([WBusqued] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003E3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H003E4", "SELECT T1.[TraId], T1.[FunId], T1.[FunAL], T2.[TraDesc] FROM ([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [LugarTra] T2 WITH (NOLOCK) ON T2.[TraId] = T1.[TraId]) WHERE T1.[FunId] = @FunId ORDER BY T1.[FunId], T1.[FunAL] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003E4,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

}
