/*
 * Defines three SQL Server read cursors for one training-plan line and copies their rows into
 * buffers the caller supplies. getCursors builds the static definitions once and then wraps them
 * in ForEachCursor objects. Their array position is the cursor number used by getResults. Cursor 0
 * pages the line's people of one type and cursor 1 counts them with the same filter. Cursor 2
 * lists one person's employment rows with their descriptions.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The cursors of wccapal_r (in no part, written from its use): 0 the line's people of a type
   /// (CapaLi2) for the grid, 1 their count, 2 the employments of a person with their position,
   /// area and department (S112).
   /// </summary>
   public class wccapal_r__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // def is null until this has run, so the call must come before def is indexed.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// The field is static, so all instances reuse one set of definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH009D2;
            // The order follows the placeholders: header id, line id, then the one-character type.
            prmH009D2 = new Object[] {
            new ParDef("@CapaCabId",GXType.Int64,10,0) ,
            new ParDef("@CapaLinId",GXType.Int64,10,0) ,
            new ParDef("@AV12CapaLinTipo",GXType.NChar,1,0)
            };
            Object[] prmH009D3;
            // These parameters are identical to prmH009D2, so the count matches the rows the grid
            // query returns.
            prmH009D3 = new Object[] {
            new ParDef("@CapaCabId",GXType.Int64,10,0) ,
            new ParDef("@CapaLinId",GXType.Int64,10,0) ,
            new ParDef("@AV12CapaLinTipo",GXType.NChar,1,0)
            };
            Object[] prmH009D4;
            // The person key is Int64 with 10 digits and is compared with FunId.
            prmH009D4 = new Object[] {
            new ParDef("@AV10CapaLinGen",GXType.Int64,10,0)
            };
            // Unlike the people query in wccapal_d__default, H009D2 reads CapaLi2 alone with no
            // join to CapaLin. Its only filters are the line key and the type. The numbers 11, 1
            // and 100 after the parameter arrays pair with the paged query, the count and the
            // employment list.
            def= new CursorDef[] {
                new CursorDef("H009D2", "SELECT [CapaCabId], [CapaLinId], [CapaLinGen], [CapaIdRCD], [CapaLinTip] FROM [CapaLi2] WITH (NOLOCK) WHERE ([CapaCabId] = @CapaCabId and [CapaLinId] = @CapaLinId) AND ([CapaLinTip] = @AV12CapaLinTipo) ORDER BY [CapaCabId], [CapaLinId], [CapaIdRCD] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009D2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009D3", "SELECT COUNT(*) FROM [CapaLi2] WITH (NOLOCK) WHERE ([CapaCabId] = @CapaCabId and [CapaLinId] = @CapaLinId) AND ([CapaLinTip] = @AV12CapaLinTipo) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009D3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009D4", "SELECT T1.[FunCarId], T1.[AreaIdRel], T1.[DeptoIdRel], T1.[FunId], T2.[CarDesc1] AS FunCarDesc, T3.[DCArDesc] AS AreaIdRelD, T4.[DCDepDesc] AS DeptoRelDe, T1.[FunAL], T1.[FunFecReco], T1.[FunFecBaja] FROM ((([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[FunCarId]) LEFT JOIN [DCArea] T3 WITH (NOLOCK) ON T3.[DCArId] = T1.[AreaIdRel]) LEFT JOIN [DCDepart] T4 WITH (NOLOCK) ON T4.[DCDepId] = T1.[DeptoIdRel] AND T4.[DCArId] = T1.[AreaIdRel]) WHERE T1.[FunId] = @AV10CapaLinGen ORDER BY T1.[FunId], T1.[FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009D4,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Fills the caller's one-element arrays from the current row, using 1-based column
         // numbers. A cursor number outside 0 to 2 leaves buf untouched.
         switch ( cursor )
         {
               // Slot order follows the SELECT, not the name order. Slot 2 holds CapaLinGen and
               // slot 3 holds CapaIdRCD. Only the type is nullable, and it is read one character
               // wide.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // This single-row COUNT(*) result goes into one long.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // LEFT joins keep a row even with no matching position, area or department. Only
               // the position description (60 wide) and the two dates carry null flags.
               case 2 :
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
