/*
 * Supplies a single read-only cursor over FichaCur rows matching a given CapaCabId and CurId, and
 * copies each row's four columns into caller-supplied buffers. The cursor definition is built once
 * into a static array on the first getCursors call and reused afterwards.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Programs.plancapacitacion
{
    public class wcadjcurso__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
        /// <summary>
        /// Shared by every instance; stays null until cursorDefinitions first runs.
        /// </summary>
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
        public GeneXus.Data.NTier.ICursor[] getCursors( )
        {
            cursorDefinitions();
            // Index 0 is the only cursor, so getResults handles only case 0.
            return new GeneXus.Data.NTier.ICursor[]{ new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])};
        }

        private void cursorDefinitions( )
        {
            if ( def == null )
            {
               Object[] prmH009W2 ;
               prmH009W2 = new Object[] {
               new ParDef("@AV9CapaCabId",GXType.Decimal,10,0) ,
               new ParDef("@AV12CurId",GXType.Decimal,10,0)
               };
               // Parameter order in prmH009W2 matches the query placeholders; NOLOCK reads rows
               // without taking shared locks.
               def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                   new GeneXus.Data.NTier.ADO.CursorDef("H009W2", "SELECT [CorrAdjCur], [CapaCabId], [CurId], [DocAdjCur] FROM [FichaCur] WITH (NOLOCK) WHERE [CapaCabId] = @AV9CapaCabId and [CurId] = @AV12CurId ORDER BY [CapaCabId], [CurId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W2, 100, GxCacheFrequency.OFF ,false,false )
               };
            }
         }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
            int currentCursor = cursor;
            switch ( currentCursor )
            {
                  // Buffer slots follow SELECT column order; each slot must already hold an array
                  // of the cast type, or the cast throws InvalidCastException.
                  case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((string[]) buf[3])[0] = rslt.getString(4, 100);
                     break;
            }
      }

   }

}
