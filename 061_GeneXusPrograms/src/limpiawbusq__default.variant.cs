/*
 * Describes the default-store statements for limpiawbusq, with the SQL text kept in def.
 * cursorDefinitions builds that text once. getCursors wraps only def[0], the P005U2 query for the
 * single highest WBId, as a ForEachCursor. getResults copies that column into the buffer the
 * procedure supplied.
 */
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class limpiawbusq__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    public override string getDataStoreName( )
    {
       return "Default";
    }

    /// <summary>
    /// This returns true for every cursor index.
    /// </summary>
    public override bool getPrecommitStmt( int cursor )
    {
       return true ;
    }

    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
       switch ( cursor )
       {
             // buf[0] is the procedure's P005U2_A1235WBId array, and column 1 is the selected
             // WBId.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                return;
       }
    }

    public override void cursorDefinitions( )
    {
        // The null check means the definitions are built on the first call only.
        if ( statement == null )
        {
          Object[] prmP005U2;
          prmP005U2 = new Object[] {
          };
          Object[] prmP005U3;
          prmP005U3 = new Object[] {
          };
          Object[] prmP005U4;
          prmP005U4 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("P005U2", "SELECT `WBId` FROM `WBUSQUED` ORDER BY `WBId` DESC LIMIT 1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005U2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P005U3", "  DBCC CHECKIDENT (WBUSQUED, RESEED, 0) ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005U3, 0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P005U4", "DELETE FROM `WBUSQUED`", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005U4, 0, GxCacheFrequency.OFF ,false,false )
          };
       }
    }
 }

}
