/*
 * Supplies a data-store helper for the MASTER store with no queries: getCursors sets up a shared,
 * empty cursor-definition array on first use and returns zero cursors, so getResults has nothing
 * to read.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class dctraednformal__master : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         this.cursorDefinitions();
         return new Cursor[0];
      }
      private void cursorDefinitions( )
      {
         // def is static, so every instance shares it; the null check leaves it alone after the
         // first call.
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "MASTER";
      }

   }

}
