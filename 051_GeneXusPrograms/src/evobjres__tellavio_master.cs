using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper with no cursors: getCursors always yields an empty array, so no query runs
   /// against TELLAVIO_MASTER.
   /// </summary>
   public class evobjres__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Lazy, unsynchronized init of a static shared by all instances; concurrent first calls
         // may both assign, harmlessly, since each assigns an empty array.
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
         return "TELLAVIO_MASTER";
      }

   }

}
