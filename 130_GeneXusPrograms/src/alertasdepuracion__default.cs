/*
 * Supplies the three SQL cursors that alertasdepuracion runs, which callers address by index:
 * cursor 0 reads batches, and cursors 1 and 2 delete by ECoId. The definitions are built once into
 * a static array shared by every instance. getResults copies each row of cursor 0 into the
 * caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// alertasdepuracion's SQL, written from its use: the mail batches older than the date given
   /// (P00822), and the deletion of a batch's lines (P00823) and of the batch (P00824).
   /// </summary>
   public class alertasdepuracion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order must match def: index 0 is a ForEachCursor over P00822, and indexes 1 and
      /// 2 are UpdateCursors for the two deletes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the first call from any instance builds it and every later call
         // reuses it.
         if ( def == null )
         {
            Object[] prmP00822;
            prmP00822 = new Object[] {
            new ParDef("@AV9fecDepuracion",GXType.DateTime,8,5)
            };
            Object[] prmP00823;
            prmP00823 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0)
            };
            Object[] prmP00824;
            prmP00824 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00822", "SELECT [ECoId], [ECoFec] FROM [EnvCorre] WITH (UPDLOCK) WHERE [ECoFec] < @AV9fecDepuracion ORDER BY [ECoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00822,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00823", "DELETE FROM [EnvCorr1]  WHERE [ECoId] = @ECoId", GxErrorMask.GX_NOMASK,prmP00823)
               ,new CursorDef("P00824", "DELETE FROM [EnvCorre]  WHERE [ECoId] = @ECoId", GxErrorMask.GX_NOMASK,prmP00824)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 (ECoId) goes into buf[0] and column 2 (ECoFec) into buf[1]. Other cursor
               // numbers fill nothing, since the two deletes return no rows.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  return;
         }
      }

   }

}
