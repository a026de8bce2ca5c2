/*
 * Defines five SQL Server read cursors over training-plan lines and their people, and copies each
 * fetched row into buffers the caller supplies. getCursors first makes sure the static definitions
 * exist, then wraps each one in a ForEachCursor. The array position of each cursor is the number
 * that getResults switches on. Cursor 1 pages the people of a line that match a department, an
 * area and a type, and cursor 2 counts the same rows. Cursors 0 and 3 run one identical single-row
 * query, and cursor 4 lists a person's employment rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The cursors of wccapal_d (in no part, written from its use): 0 and 3 the line's area,
   /// department and state (CapaLin), 1 the line's people of a type (CapaLi2 with its line) for the
   /// grid, 2 their count, 4 the employments of a person with their position, area and department
   /// (S112).
   /// </summary>
   public class wccapal_d__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // This must run before def is indexed, because def stays null until the first call builds
         // it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      /// <summary>
      /// The field is static, so every instance shares the definitions and they are built only on a
      /// call that finds the field null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH009F2;
            // Each ParDef gives a name, a type, a length and a scale, for example Int64 with 10
            // digits. The order follows the @ placeholders in the query.
            prmH009F2 = new Object[] {
            new ParDef("@CapaCabId",GXType.Int64,10,0) ,
            new ParDef("@CapaLinId",GXType.Int64,10,0)
            };
            Object[] prmH009F3;
            prmH009F3 = new Object[] {
            new ParDef("@CapaCabId",GXType.Int64,10,0) ,
            new ParDef("@CapaLinId",GXType.Int64,10,0) ,
            new ParDef("@CapaLinDep",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@AV15CapaLinTipo",GXType.NChar,1,0)
            };
            Object[] prmH009F4;
            // These are the same parameters in the same order as prmH009F3, so the count from
            // cursor 2 covers exactly the rows that cursor 1 returns.
            prmH009F4 = new Object[] {
            new ParDef("@CapaCabId",GXType.Int64,10,0) ,
            new ParDef("@CapaLinId",GXType.Int64,10,0) ,
            new ParDef("@CapaLinDep",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@AV15CapaLinTipo",GXType.NChar,1,0)
            };
            Object[] prmH009F5;
            // This matches prmH009F2, because cursors 0 and 3 run the same SELECT TOP 1 on the
            // same key. Each of the two can then be opened and read on its own.
            prmH009F5 = new Object[] {
            new ParDef("@CapaCabId",GXType.Int64,10,0) ,
            new ParDef("@CapaLinId",GXType.Int64,10,0)
            };
            Object[] prmH009F6;
            // The person key is declared here as Int64 with 15 digits. It is compared with FunId
            // in the employment query.
            prmH009F6 = new Object[] {
            new ParDef("@AV13CapaLinGen",GXType.Int64,15,0)
            };
            // The number after each parameter array is 1 for the TOP 1 and COUNT queries, 11 for
            // the paged people query and 100 for the employment list. NOLOCK lets these reads
            // proceed without waiting on locks held by other writers.
            def= new CursorDef[] {
                new CursorDef("H009F2", "SELECT TOP 1 [CapaLinDep], [CapaLinArI], [EstadoOrde] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId and [CapaLinId] = @CapaLinId ORDER BY [CapaCabId], [CapaLinId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009F2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009F3", "SELECT T1.[CapaCabId], T1.[CapaLinId], T2.[CapaLinDep], T2.[CapaLinArI], T1.[CapaIdRCD], T1.[CapaLinGen], T1.[CapaLinAsi], T2.[EstadoOrde], T1.[CapaLinTip] FROM ([CapaLi2] T1 WITH (NOLOCK) INNER JOIN [CapaLin] T2 WITH (NOLOCK) ON T2.[CapaCabId] = T1.[CapaCabId] AND T2.[CapaLinId] = T1.[CapaLinId]) WHERE (T1.[CapaCabId] = @CapaCabId and T1.[CapaLinId] = @CapaLinId) AND (T2.[CapaLinDep] = @CapaLinDep) AND (T2.[CapaLinArI] = @CapaLinArI) AND (T1.[CapaLinTip] = @AV15CapaLinTipo) ORDER BY T1.[CapaCabId], T1.[CapaLinId], T1.[CapaIdRCD] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009F3,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009F4", "SELECT COUNT(*) FROM ([CapaLi2] T1 WITH (NOLOCK) INNER JOIN [CapaLin] T2 WITH (NOLOCK) ON T2.[CapaCabId] = T1.[CapaCabId] AND T2.[CapaLinId] = T1.[CapaLinId]) WHERE (T1.[CapaCabId] = @CapaCabId and T1.[CapaLinId] = @CapaLinId) AND (T2.[CapaLinDep] = @CapaLinDep) AND (T2.[CapaLinArI] = @CapaLinArI) AND (T1.[CapaLinTip] = @AV15CapaLinTipo) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009F4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009F5", "SELECT TOP 1 [CapaLinDep], [CapaLinArI], [EstadoOrde] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId and [CapaLinId] = @CapaLinId ORDER BY [CapaCabId], [CapaLinId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009F5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009F6", "SELECT T1.[FunCarId], T1.[AreaIdRel], T1.[DeptoIdRel], T1.[FunId], T2.[CarDesc1] AS FunCarDesc, T3.[DCArDesc] AS AreaIdRelD, T4.[DCDepDesc] AS DeptoRelDe, T1.[FunAL], T1.[FunFecReco], T1.[FunFecBaja] FROM ((([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[FunCarId]) LEFT JOIN [DCArea] T3 WITH (NOLOCK) ON T3.[DCArId] = T1.[AreaIdRel]) LEFT JOIN [DCDepart] T4 WITH (NOLOCK) ON T4.[DCDepId] = T1.[DeptoIdRel] AND T4.[DCArId] = T1.[AreaIdRel]) WHERE T1.[FunId] = @AV13CapaLinGen ORDER BY T1.[FunId], T1.[FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009F6,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Copies the current row into buf. Each slot is a one-element array whose element type
         // must match the column, and columns are numbered from 1. A null flag follows each
         // nullable column. A cursor number with no case writes nothing.
         switch ( cursor )
         {
               case 0 :
               // Both cursors select department, area and state. Department and area each get a
               // null flag, but the state does not.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  return;
               // The slots follow the SELECT order across 13 slots: the two ids; department and
               // area with their flags; CapaIdRCD; CapaLinGen; the attendance bool with its flag;
               // the state; and the type, read one character wide, with its flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  ((bool[]) buf[8])[0] = rslt.getBool(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((short[]) buf[10])[0] = rslt.getShort(8);
                  ((string[]) buf[11])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  return;
               // COUNT(*) always returns one row, so a single long is written.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // The joins are LEFT joins, so an employment row is kept even when the position,
               // area or department is absent. The position description (60 wide) gets a null
               // flag, while the area and department descriptions (40 wide) do not. Both dates are
               // read with getGXDate and carry null flags.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 40);
                  ((string[]) buf[10])[0] = rslt.getString(7, 40);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  return;
         }
      }

   }

}
