/*
 * Holds the SQL and result mapping for reading every evaluation row of one evaluated employee and
 * position, joined to Funciona for the co-evaluator's four name parts. getCursors builds the
 * single cursor definition on first use and wraps it in a ForEachCursor. getResults copies each
 * fetched row into the buffers its procedure supplies.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursor of leecoevaluador: an employee's evaluation rows (EvResult) with the name of each
   /// one's co-evaluator (EVCFunId, an employee).
   /// </summary>
   public class leecoevaluador__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// Static and built once, then shared by every instance in the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CW2;
            // Bound by position, in this order: evaluation, evaluated employee, position.
            prmP00CW2 = new Object[] {
            new ParDef("@AV8EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV9EvOCarId",GXType.Int16,4,0)
            };
            // The LEFT JOIN keeps rows whose EVCFunId is null or has no Funciona row, and their
            // name columns then come back null. Rows are ordered by EvRFunId. WITH (NOLOCK) reads
            // without shared locks.
            def= new CursorDef[] {
                new CursorDef("P00CW2", "SELECT T1.[EVCFunId], T1.[EvOCarId], T1.[EvOFunId], T1.[EvId], T1.[EvRFunId], T2.[FunApe2] AS EVCFunApe2, T2.[FunApe1] AS EVCFunApe1, T2.[FunNom2] AS EVCFunNom2, T2.[FunNom1] AS EVCFunNom1 FROM ([EvResult] T1 WITH (NOLOCK) LEFT JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[EVCFunId]) WHERE T1.[EvId] = @AV8EvId and T1.[EvOFunId] = @AV10EvOFunId and T1.[EvOCarId] = @AV9EvOCarId ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CW2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each nullable column is followed by its null flag. buf[1] tells whether EVCFunId was
         // null, and buf[7], buf[9], buf[11] and buf[13] do the same for the second surname, first
         // surname, second name and first name.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  return;
         }
      }
   }

}
