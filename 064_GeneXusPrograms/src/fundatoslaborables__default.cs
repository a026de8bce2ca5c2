/*
 * Declares the SQL queries behind an employee's work data and copies each fetched row into the
 * caller's buffers. getCursors builds the query definitions once, on first use, into a static
 * array shared by every instance. It then wraps them in eight ForEachCursor objects, whose
 * positions 0 to 7 match H002Q2 to H002Q9. For each fetched row, getResults is called with that
 * same position and writes every column into element 0 of a typed array in buf, usually followed
 * by a bool slot saying whether the column was NULL. All queries read WITH (NOLOCK), so they take
 * no shared locks and can see uncommitted rows.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of the employee's work data (fundatoslaborables), in its order: the employee's
   /// place, schedule, place of payment and schedule group with their descriptions (H002Q2); the
   /// employee's positions (CargosFu) with the position, the place of work and, for those related to
   /// an area and department, their descriptions (H002Q3), then those that have none (H002Q4); the
   /// history of a position, which forbids its deletion (H002Q5); the dates and cause of leaving of
   /// every position (H002Q6); the values of the positions' additional attributes (table "C",
   /// H002Q7); and the areas (H002Q8, H002Q9).
   /// </summary>
   public class fundatoslaborables__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order is the contract with the provider: execute(n) and getResults(n) both refer
      /// to def[n], so inserting or reordering a cursor shifts every index used by the caller.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def stays null until this first call.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and then reused by every instance and every call
      /// to getCursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls keep the existing definitions.
         if ( def == null )
         {
            // Each parameter array declares, in order, the @ placeholders of its query with their
            // type and digits; FunId is a 9-digit Int32 throughout.
            Object[] prmH002Q2 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            Object[] prmH002Q3 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            Object[] prmH002Q4 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            // H002Q5 is the only query with two parameters: the employee and a position number, a
            // 3-digit Int16 matched against Historia.HAL.
            Object[] prmH002Q5 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@AV5FunAL",GXType.Int16,3,0)};
            Object[] prmH002Q6 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            Object[] prmH002Q7 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            // The two area lists filter on nothing, so their parameter arrays are empty.
            Object[] prmH002Q8 = new Object[] {};
            Object[] prmH002Q9 = new Object[] {};
            // H002Q2 uses LEFT JOINs, so the employee row comes back even without a place,
            // schedule, place of payment or group, with those descriptions NULL. H002Q3 uses INNER
            // JOINs, so it needs both a DCArea and a DCDepart row for the position. H002Q4 keeps
            // the positions that have no DCDepart row for their area and department. H002Q8 and
            // H002Q9 run identical SQL.
            def= new CursorDef[] {
                new CursorDef("H002Q2", "SELECT TOP 1 T1.[FunId], T1.[LocId], T2.[LocDesc], T1.[HorTraId] AS HorTraId, T3.[HorDesc] AS HorTraDesc, T1.[CobId], T4.[CobDesc], T1.[GHId], T5.[GHDesc] FROM (((([Funciona] T1 WITH (NOLOCK) LEFT JOIN [Locales] T2 WITH (NOLOCK) ON T2.[LocId] = T1.[LocId]) LEFT JOIN [Horarios] T3 WITH (NOLOCK) ON T3.[HorId] = T1.[HorTraId]) LEFT JOIN [LugarCob] T4 WITH (NOLOCK) ON T4.[CobId] = T1.[CobId]) LEFT JOIN [GruposHo] T5 WITH (NOLOCK) ON T5.[GHId] = T1.[GHId]) WHERE T1.[FunId] = @FunId ORDER BY T1.[FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Q2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002Q3", "SELECT T1.[TraId], T1.[FunId], T1.[FunFecBaja], T1.[FunAL], T2.[CarDesc1] AS FunCarDesc, T1.[FunCarId] AS FunCarId, T1.[FunAdmObr], T1.[FunMenJor], T3.[TraDesc], T1.[FunContVto], T1.[FunCauBaja], T1.[AreaIdRel] AS AreaIdRel, T4.[DCArDesc] AS AreaIdRelD, T1.[DeptoIdRel] AS DeptoIdRel, T5.[DCDepDesc] AS DeptoRelDe, T1.[FunFecIngr] FROM (((([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[FunCarId]) LEFT JOIN [LugarTra] T3 WITH (NOLOCK) ON T3.[TraId] = T1.[TraId]) INNER JOIN [DCArea] T4 WITH (NOLOCK) ON T4.[DCArId] = T1.[AreaIdRel]) INNER JOIN [DCDepart] T5 WITH (NOLOCK) ON T5.[DCArId] = T1.[AreaIdRel] AND T5.[DCDepId] = T1.[DeptoIdRel]) WHERE T1.[FunId] = @FunId ORDER BY T1.[FunId], T1.[FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Q3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002Q4", "SELECT T1.[TraId], T1.[FunId], T1.[FunFecBaja], T1.[FunAL], T2.[CarDesc1] AS FunCarDesc, T1.[FunCarId] AS FunCarId, T1.[FunAdmObr], T1.[FunMenJor], T3.[TraDesc], T1.[FunContVto], T1.[FunCauBaja], T1.[FunFecIngr] FROM (([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[FunCarId]) LEFT JOIN [LugarTra] T3 WITH (NOLOCK) ON T3.[TraId] = T1.[TraId]) WHERE T1.[FunId] = @FunId AND NOT EXISTS (SELECT 1 FROM [DCDepart] T5 WITH (NOLOCK) WHERE T5.[DCArId] = T1.[AreaIdRel] AND T5.[DCDepId] = T1.[DeptoIdRel]) ORDER BY T1.[FunId], T1.[FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Q4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002Q5", "SELECT TOP 1 [HPLFch], [HCorLiq], [HCorLin], [FunId], [HAL], [HMovTipo] FROM [Historia] WITH (NOLOCK) WHERE [FunId] = @FunId and [HAL] = @AV5FunAL ORDER BY [FunId], [HPLFch], [HCorLiq], [HCorLin] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Q5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002Q6", "SELECT [FunAL], [FunId], [FunFecIngr], [FunContVto], [FunFecBaja], [FunCauBaja] FROM [CargosFu] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId], [FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Q6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H002Q7", "SELECT T1.[FunAId], T1.[FunId], T2.[FunATabla], T2.[FunADescri], T1.[FunAValor], T1.[FunAL] FROM ([FunAtrVa] T1 WITH (NOLOCK) INNER JOIN [FunAtrib] T2 WITH (NOLOCK) ON T2.[FunAId] = T1.[FunAId]) WHERE T1.[FunId] = @FunId AND T2.[FunATabla] = 'C' ORDER BY T1.[FunId], T1.[FunAL], T2.[FunADescri] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Q7,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002Q8", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmH002Q8,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002Q9", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmH002Q9,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row of the cursor at position cursor into buf. Column numbers are
      /// 1-based, and the second argument of getString is the column's length. Each wasNull call
      /// refers to the column just read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each case returns after its copies; a position with no case leaves buf untouched.
         switch ( cursor )
         {
               // H002Q2 fills 17 slots from 9 columns. FunId, the filtered key, has no null flag.
               // For example, LocDesc (column 3) goes to buf[3] with its flag in buf[4], and GHId
               // (column 8) is read as a 3-character string.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 50);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 50);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 3);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 50);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  return;
               // H002Q3 fills 28 slots from 16 columns. FunAL (column 4) and the area and
               // department descriptions (columns 13 and 15) are stored without a null flag.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 30);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 50);
                  ((short[]) buf[23])[0] = rslt.getShort(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getString(15, 50);
                  ((DateTime[]) buf[26])[0] = rslt.getGXDate(16);
                  ((bool[]) buf[27])[0] = rslt.wasNull(16);
                  return;
               // H002Q4 shares columns 1 to 11 and slots 0 to 19 with case 1. Since it selects no
               // area or department columns, FunFecIngr comes from column 12 into buf[20] and
               // buf[21], not buf[26] and buf[27] as in case 1.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 30);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  return;
               // Reads the single Historia row found by H002Q5. The first four columns are read
               // without null flags; HAL and HMovTipo carry flags in buf[5] and buf[7].
               case 3 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
               // Each position's entry, contract end and leaving dates (columns 3 to 5) are paired
               // with flags, as is FunCauBaja, which is read as a short.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // The attribute value (column 5) is read with getVarchar, with no length given.
               // FunAL (column 6) comes last and has no null flag.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 50);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  return;
               // Cases 6 and 7 read the same two columns, since H002Q8 and H002Q9 share their SQL.
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  return;
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  return;
         }
      }

   }

}
