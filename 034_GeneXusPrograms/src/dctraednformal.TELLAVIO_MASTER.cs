/*
 * Repeats the MASTER helper's pattern under a second store name: getCursors fills the static
 * definition array once with an empty array and returns zero cursors.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Binds the program to the TELLAVIO_MASTER store; it defines no cursors.
   /// </summary>
   public class dctraednformal__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         this.cursorDefinitions();
         return new Cursor[0];
      }
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      /// <summary>
      /// Left empty because no cursor index can be valid when getCursors returns none.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         // Apart from the class name, this returned name is what sets this helper apart from the
         // MASTER one.
         return "TELLAVIO_MASTER";
      }

   }

}
