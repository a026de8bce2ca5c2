/*
 * Names the Master data store for limpiawbusq. It defines no cursors, so getResults has nothing to
 * fill, and the procedure's Master provider gets an empty buffer list.
 */
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class limpiawbusq__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }
    public override string getDataStoreName( )
    {
       return "Master";
    }

    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
    }

  }

}
