/*
 * Defines one cursor that reads the Perfiles table in key order, with no parameters, and copies
 * each row into the caller's one-element buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL helper of ProfilePermissionsUpgrade (the upgrade to version 4): cursor 0 reads every
   /// profile's key, data and correlative. In no part: written from its caller.
   /// </summary>
   public class cv004__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009A2;
            prmP009A2 = new Object[] {
            } ;
            // The query takes no parameters, so it always reads the whole table.
            def= new CursorDef[] {
                new CursorDef("P009A2", "SELECT [PrfClave], [PrfDatos], [PrfCorrela] FROM [Perfiles] WITH (NOLOCK) ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009A2, 100,GxCacheFrequency.OFF,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The key is read as up to 20 characters, the data as up to 282, and the
               // correlative as a short.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 282);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  break;
         }
      }

   }

}
