/*
 * Defines two SQL cursors over CapaEsta, filtered by a LIKE pattern on the trimmed, upper-cased
 * EstadoDesc. One returns a page of EstadoDesc and EstadoOrde, numbered in EstadoOrde order; the
 * other counts all matching rows. getCursors builds the definitions once and wraps each in a
 * ForEachCursor. getResults copies the fetched columns into caller buffers by cursor index.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.plancapacitacion {
   public class capaestadosw__default : DataStoreHelperBase , IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances and built only on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH009B2;
          // The parameter order follows the @ placeholders in the page query: pattern, first row,
          // last row.
          prmH009B2 = new Object[] {
          new ParDef("@lV8terminando",GXType.NVarChar,40,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0)
          };
          Object[] prmH009B3;
          prmH009B3 = new Object[] {
          new ParDef("@lV8terminando",GXType.NVarChar,40,0)
          };
          // Rows are numbered from 1 by EstadoOrde. From 11 to 20 returns rows 11 through 20. When
          // To is less than From, the upper bound becomes the largest bigint, so every row from
          // From onward is returned.
          def= new CursorDef[] {
              new CursorDef("H009B2", "SELECT * FROM (SELECT  [EstadoDesc], [EstadoOrde], ROW_NUMBER() OVER ( ORDER BY [EstadoOrde] ) AS GX_ROW_NUMBER FROM [CapaEsta] WITH (NOLOCK) WHERE UPPER(RTRIM(LTRIM([EstadoDesc]))) like UPPER(RTRIM(LTRIM(@lV8terminando)))) AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH009B2,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H009B3", "SELECT COUNT(*) FROM [CapaEsta] WITH (NOLOCK) WHERE UPPER(RTRIM(LTRIM([EstadoDesc]))) like UPPER(RTRIM(LTRIM(@lV8terminando))) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH009B3,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 fills buf[0] with EstadoDesc read at length 20 and buf[1] with EstadoOrde.
             // Cursor 1 fills buf[0] with the count. Any other index writes nothing.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] buf )
    {
       // Parameter binding is left entirely to the base class, using the ParDef lists given to
       // each cursor.
       base.setParameters(cursor, stmt, buf);
    }

 }

}
