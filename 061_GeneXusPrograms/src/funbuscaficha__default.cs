using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// funbuscaficha's SQL helpers (in no part), written from the procedure: after its search has put
   /// the employees found into WBusqued under the session's identifier, it reads them back with each
   /// one's state (P005Q2), reads the employee's employments with their places of work, active ones
   /// only unless the leavers are searched too (P005Q3), and takes out a row whose places of work the
   /// profile may not see (P005Q4).
   /// </summary>
   public class funbuscaficha__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005Q2 = new Object[] {new ParDef("@AV20SdtGlobal__Identificador",GXType.NChar,8,0)};
            Object[] prmP005Q3 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@AV41FiltroEgresados",GXType.Boolean,4,0)};
            Object[] prmP005Q4 = new Object[] {new ParDef("@WBId",GXType.Int64,10,0)};
            def= new CursorDef[] {
                new CursorDef("P005Q2", "SELECT T1.[FunId], T1.[Identifica], T2.[FunActEgr], T1.[WBId] FROM ([WBusqued] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) WHERE T1.[Identifica] = @AV20SdtGlobal__Identificador ORDER BY T1.[WBId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Q2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005Q3", "SELECT [FunId], [FunFecBaja], [TraId], [FunAL] FROM [CargosFu] WITH (NOLOCK) WHERE [FunId] = @FunId and ([FunFecBaja] IS NULL or [FunFecBaja] <= '1753-01-01' or @AV41FiltroEgresados = 1) ORDER BY [FunId], [FunAL] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Q3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005Q4", "DELETE FROM [WBusqued]  WHERE [WBId] = @WBId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005Q4)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  return;
         }
      }

   }

   /// <summary>funbuscaficha's helper of the Master store: the procedure runs no cursor there.</summary>
   public class funbuscaficha__master : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return "MASTER";
      }

      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

   }

   /// <summary>funbuscaficha's helper of the TELLAVIO_MASTER store: the procedure runs no cursor there.</summary>
   public class funbuscaficha__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

   }

}
