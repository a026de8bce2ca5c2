/*
 * Data-store helper for the MASTER store that declares no cursors: getCursors builds the shared,
 * empty cursor definition table once and returns an empty cursor array, and getResults reads
 * nothing.
 */
using System;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   public class capalin__master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         // The table is static, so it is built on the first call and shared by every instance.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.CursorDef[] {
          };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "MASTER";
      }

   }

}
