/*
 * Defines cursor P006O2, a select of CarId and CarDesc1 from Cargos filtered by @CarId, and copies
 * each fetched row into pgetcardesc1's buffers. The definition is built once into a static array
 * shared by every instance. getCursors wraps it in a ForEachCursor, and getResults writes column 1
 * as a short and column 2 as a string of length 20, together with its null flag.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public class pgetcardesc1__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Ensures def exists before it is indexed.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the definition is built on first use and then reused by all
         // instances.
         if ( def == null ) {
            def = new CursorDef[] {
                new CursorDef("P006O2", "SELECT [CarId], [CarDesc1] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId ORDER BY [CarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@CarId",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,false,true )
             };
          }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: each column goes to the buffer at the matching index in
               // pgetcardesc1.initialize's list.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
