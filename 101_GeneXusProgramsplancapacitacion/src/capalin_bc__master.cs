/*
 * Declares the MASTER data store to the GeneXus n-tier data layer as one with no cursors:
 * getCursors fills the static definition array once, leaving it empty, and returns an empty cursor
 * list.
 */
using System;

namespace GeneXus.Programs.plancapacitacion{
						/// <summary>Procedure <c>procedure capalin_bc__master </c> </summary>
public class capalin_bc__master:GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   #pragma warning disable 162,219
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.Cursor[] {
       };

   }

   private void cursorDefinitions( )
   {
      // The field is static and shared by every instance, so the empty array is built only on the
      // first call.
      if ( def == null )
      {
         def = new GeneXus.Data.NTier.CursorDef[]{
         };
      }
   }

   public void getResults( int  cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   static GeneXus.Data.NTier.CursorDef[] def;

   public override string getDataStoreName( )
   {
      return "MASTER";
   }

}

}
