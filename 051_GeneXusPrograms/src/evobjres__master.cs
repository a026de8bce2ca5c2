/*
 * Data store helper for MASTER with no cursors: getCursors builds an empty static definition table
 * once and returns an empty cursor array, and getResults reads nothing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class evobjres__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // The static table is shared by every instance, so it is built on the first call only.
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

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

}
