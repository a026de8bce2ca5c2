using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Read-only lookups: an employee by id, then that employee's assignment for a given destination
   /// value.
   /// </summary>
   public class funalcopia__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so one set of cursor definitions is shared by every instance and built only on first
    /// use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH004Q2 ;
          prmH004Q2 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0)
          } ;
          Object[] prmH004Q3 ;
          prmH004Q3 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@AV5FunALDestino",GXType.Int16,3,0)
          } ;
          // Both queries read WITH (NOLOCK), so they may see uncommitted rows.
          def= new CursorDef[] {
              new CursorDef("H004Q2", "SELECT [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004Q2, 1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("H004Q3", "SELECT [FunId], [FunAL] FROM [CargosFu] WITH (NOLOCK) WHERE [FunId] = @FunId and [FunAL] = @AV5FunALDestino ORDER BY [FunId], [FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004Q3, 1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// Buffer slots follow each query's column order; cursor 1 fills an int then a short, matching
    /// FunId and FunAL.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

 }

}
