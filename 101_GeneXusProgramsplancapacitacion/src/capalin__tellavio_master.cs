using System;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// Data-store helper bound to the TELLAVIO_MASTER store; it declares no cursors, so callers always
   /// receive an empty cursor array.
   /// </summary>
   public class capalin__tellavio_master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         // The null check builds the shared static definitions only once; concurrent first calls
         // may each assign an equally empty array.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.CursorDef[] {
          };
         }
      }

      /// <summary>
      /// With no cursors declared, no cursor index is valid and this never reads fields into buf.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

}
