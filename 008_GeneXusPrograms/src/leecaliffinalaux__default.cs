/*
 * Reads EvResult rows that match four keys through one read-only cursor, and copies each fetched
 * row into typed one-element buffers. getCursors makes sure the cursor definitions exist, then
 * wraps definition 0 in a ForEachCursor. getResults copies columns into buf[0]..buf[4] in the
 * SELECT's column order. setParameters hands binding to the base helper. The definitions live in a
 * static field, so every instance shares them once they are built.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class leecaliffinalaux__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      /// <summary>
      /// Shared by all instances; it is filled on the first getCursors call and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls keep the existing array.
         if ( def == null )
         {
            Object[] prmP00DK2;
            // The values must be passed in this order (EvId, EvOFunId, EvOCarId, EvRFunId), which
            // is the order of the placeholders in the WHERE clause.
            prmP00DK2 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV11EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV10EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV18EvRFunId",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00DK2", "SELECT [EvRFunId], [EvOCarId], [EvOFunId], [EvId], [EvCalifAEv] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV11EvOFunId and [EvOCarId] = @AV10EvOCarId and [EvRFunId] = @AV18EvRFunId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DK2, 1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column numbers are 1-based and follow the SELECT list, so buf[0] gets EvRFunId
               // and buf[4] gets EvCalifAEv. Each buffer's element type must match: short for
               // EvOCarId and decimal for EvCalifAEv.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
