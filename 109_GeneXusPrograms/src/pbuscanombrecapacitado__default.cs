/*
 * Holds the two lookups for a trainee number. Cursor 0 looks for an employee with that FunId, and
 * cursor 1 looks for an outside trainer whose document equals that number. Both bind the single
 * AV8CapaLinGen parameter, and getResults writes each row into the caller's buffers by cursor
 * index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of pbuscanombrecapacitado (in no part, written from its use): 0 the employee of
   /// the trainee's number, 1 the outside trainer whose document is that number.
   /// </summary>
   public class pbuscanombrecapacitado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Created on the first call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EZ2;
            prmP00EZ2 = new Object[] {
            new ParDef("@AV8CapaLinGen",GXType.Int64,10,0)
            };
            Object[] prmP00EZ3;
            prmP00EZ3 = new Object[] {
            new ParDef("@AV8CapaLinGen",GXType.Int64,10,0)
            };
            // P00EZ2 returns at most one row through TOP 1, while P00EZ3 has no row limit in its
            // SQL.
            def= new CursorDef[] {
                new CursorDef("P00EZ2", "SELECT TOP 1 [FunId], [FunApeNom] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV8CapaLinGen ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EZ2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00EZ3", "SELECT [CapacExtDo], [CapacExtNo] FROM [CapacExt] WITH (NOLOCK) WHERE [CapacExtDo] = @AV8CapaLinGen ORDER BY [CapacExtDo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EZ3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // FunId is read as an int and the name as a string of length 60.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  return;
               // Both trainer columns, the document and the name, come back as strings of length
               // 60.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  return;
         }
      }

   }

}
