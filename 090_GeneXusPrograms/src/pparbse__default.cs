/*
 * Supplies the SQL and the result mapping for pparbse's three cursors. getCursors returns them in
 * the index order pparbse uses: 0 and 1 read rows, and 2 is an update. The definitions are built
 * once into a static array and reused by every instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// pparbse's cursors on the settings row (Configur): P008L2 reads the eight BSE codes, P008L3
   /// reads them to change and P008L4 writes them back. The buffers follow pparbse's arrays.
   /// </summary>
   public class pparbse__default : DataStoreHelperBase, IDataStoreHelper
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
          Object[] prmP008L2;
          prmP008L2 = new Object[] {
          };
          Object[] prmP008L3;
          prmP008L3 = new Object[] {
          };
          Object[] prmP008L4;
          // pparbse passes 17 values for these nine parameters: a null flag and a value for each
          // of the eight nullable codes, then CfId.
          prmP008L4 = new Object[] {
          new ParDef("@CfBSE1",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@CfBSE2",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@CfBSE3",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@CfBSE4",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@CfBSE5",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@CfBSE6",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@CfBSE7",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@CfBSE8",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@CfId",GXType.Int16,1,0)
          };
          // P008L2 reads the lowest-CfId row with NOLOCK and TOP 1. P008L3 has no TOP but takes
          // update locks, and pparbse stops after its first row.
          def= new CursorDef[] {
              new CursorDef("P008L2", "SELECT TOP 1 [CfId], [CfBSE1], [CfBSE2], [CfBSE3], [CfBSE4], [CfBSE5], [CfBSE6], [CfBSE7], [CfBSE8] FROM [Configur] WITH (NOLOCK) ORDER BY [CfId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008L2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P008L3", "SELECT [CfId], [CfBSE1], [CfBSE2], [CfBSE3], [CfBSE4], [CfBSE5], [CfBSE6], [CfBSE7], [CfBSE8] FROM [Configur] WITH (UPDLOCK) ORDER BY [CfId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP008L3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P008L4", "UPDATE [Configur] SET [CfBSE1]=@CfBSE1, [CfBSE2]=@CfBSE2, [CfBSE3]=@CfBSE3, [CfBSE4]=@CfBSE4, [CfBSE5]=@CfBSE5, [CfBSE6]=@CfBSE6, [CfBSE7]=@CfBSE7, [CfBSE8]=@CfBSE8  WHERE [CfId] = @CfId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008L4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Both selects list the same columns, so one mapping serves both. Column 1 is CfId in
             // buf[0], and each code column k (2 to 9) puts its value in buf[2k-3] and its null
             // flag in buf[2k-2]; CfBSE3, column 4, lands in buf[5] and buf[6].
             case 0 :
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((int[]) buf[5])[0] = rslt.getInt(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((int[]) buf[7])[0] = rslt.getInt(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((int[]) buf[9])[0] = rslt.getInt(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((int[]) buf[11])[0] = rslt.getInt(7);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((int[]) buf[13])[0] = rslt.getInt(8);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((int[]) buf[15])[0] = rslt.getInt(9);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                // Cursor 2 returns no rows, so it has no case here.
                return;
       }
    }

 }

}
