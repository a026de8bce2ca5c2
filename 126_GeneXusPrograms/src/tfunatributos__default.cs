/*
 * Supplies the statements and column mappings that the additional-attribute page runs against
 * FunAtrib and the tables that refer to it. getCursors builds the definitions once into the static
 * def and returns twelve cursors at indices 0 to 11: nine ForEach cursors that return rows and
 * three Update cursors at 6, 7 and 8 for insert, update and delete. A caller picks a statement by
 * its index, and getResults uses the same index to decide which columns to copy into the caller's
 * buffer arrays. Buffer order in getResults must therefore match each SELECT's column list.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// SQL of the additional attribute page (tfunatributos), written from its calls: the attribute
   /// of a key (FunAtrib) read to change it, to show it and to check that it exists, the next and
   /// previous keys, its insert, update and delete, the values that keep it from being deleted
   /// (descriptions of positions, DCAtrVal; employees, FunAtrVa) and the keys in order.
   /// </summary>
   public class tfunatributos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor index used by callers and by getResults, so reordering
      /// entries would send rows to the wrong buffers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check builds def only on the first call; later instances reuse it.
       if ( def == null )
       {
          // Cursors 0 to 5 each take only the key.
          Object[] prmT002W2 = new Object[] {new ParDef("@FunAId",GXType.Int16,4,0)};
          Object[] prmT002W3 = new Object[] {new ParDef("@FunAId",GXType.Int16,4,0)};
          Object[] prmT002W4 = new Object[] {new ParDef("@FunAId",GXType.Int16,4,0)};
          Object[] prmT002W5 = new Object[] {new ParDef("@FunAId",GXType.Int16,4,0)};
          Object[] prmT002W6 = new Object[] {new ParDef("@FunAId",GXType.Int16,4,0)};
          Object[] prmT002W7 = new Object[] {new ParDef("@FunAId",GXType.Int16,4,0)};
          Object[] prmT002W8;
          // Insert parameters follow the column list of T002W8 one to one: the key first and never
          // null, then every other column nullable, with sizes matching the NChar and Int16
          // lengths.
          prmT002W8 = new Object[] {
          new ParDef("@FunAId",GXType.Int16,4,0) ,
          new ParDef("@FunALongit",GXType.Int16,4,0){Nullable=true},
          new ParDef("@FunAValida",GXType.NChar,100,0){Nullable=true},
          new ParDef("@FunAValIni",GXType.NChar,200,0){Nullable=true},
          new ParDef("@FunATipo",GXType.NChar,2,0){Nullable=true},
          new ParDef("@FunADecima",GXType.Int16,2,0){Nullable=true},
          new ParDef("@FunAClasif",GXType.NChar,20,0){Nullable=true},
          new ParDef("@FunADescri",GXType.NChar,50,0){Nullable=true},
          new ParDef("@FunAAyuda",GXType.NChar,200,0){Nullable=true},
          new ParDef("@FunATabla",GXType.NChar,1,0){Nullable=true},
          new ParDef("@FunAMayusc",GXType.NChar,1,0){Nullable=true},
          new ParDef("@FunAObliga",GXType.NChar,1,0){Nullable=true}
          };
          Object[] prmT002W9;
          // Same values as the insert, but FunAId moves last because it binds to the WHERE clause
          // after the SET list.
          prmT002W9 = new Object[] {
          new ParDef("@FunALongit",GXType.Int16,4,0){Nullable=true},
          new ParDef("@FunAValida",GXType.NChar,100,0){Nullable=true},
          new ParDef("@FunAValIni",GXType.NChar,200,0){Nullable=true},
          new ParDef("@FunATipo",GXType.NChar,2,0){Nullable=true},
          new ParDef("@FunADecima",GXType.Int16,2,0){Nullable=true},
          new ParDef("@FunAClasif",GXType.NChar,20,0){Nullable=true},
          new ParDef("@FunADescri",GXType.NChar,50,0){Nullable=true},
          new ParDef("@FunAAyuda",GXType.NChar,200,0){Nullable=true},
          new ParDef("@FunATabla",GXType.NChar,1,0){Nullable=true},
          new ParDef("@FunAMayusc",GXType.NChar,1,0){Nullable=true},
          new ParDef("@FunAObliga",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("@FunAId",GXType.Int16,4,0)
          };
          Object[] prmT002W10 = new Object[] {new ParDef("@FunAId",GXType.Int16,4,0)};
          Object[] prmT002W11 = new Object[] {new ParDef("@FunAId",GXType.Int16,4,0)};
          Object[] prmT002W12 = new Object[] {new ParDef("@FunAId",GXType.Int16,4,0)};
          // The last cursor lists every key and takes no parameters.
          Object[] prmT002W13 = new Object[] {};
          // T002W2 reads with UPDLOCK for a change, and T002W3 reads without locks for display.
          // T002W6 and T002W7 take the TOP 1 key above or below the given one; with keys 3, 5 and
          // 8 and FunAId 5, they return 8 and 3. T002W11 and T002W12 fetch at most one referencing
          // row, so finding any row is enough to block a delete.
          def= new CursorDef[] {
              new CursorDef("T002W2", "SELECT [FunAId], [FunALongit], [FunAValida], [FunAValIni], [FunATipo], [FunADecima], [FunAClasif], [FunADescri], [FunAAyuda], [FunATabla], [FunAMayusc], [FunAObliga] FROM [FunAtrib] WITH (UPDLOCK) WHERE [FunAId] = @FunAId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W3", "SELECT [FunAId], [FunALongit], [FunAValida], [FunAValIni], [FunATipo], [FunADecima], [FunAClasif], [FunADescri], [FunAAyuda], [FunATabla], [FunAMayusc], [FunAObliga] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunAId] = @FunAId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W4", "SELECT TM1.[FunAId], TM1.[FunALongit], TM1.[FunAValida], TM1.[FunAValIni], TM1.[FunATipo], TM1.[FunADecima], TM1.[FunAClasif], TM1.[FunADescri], TM1.[FunAAyuda], TM1.[FunATabla], TM1.[FunAMayusc], TM1.[FunAObliga] FROM [FunAtrib] TM1 WITH (NOLOCK) WHERE TM1.[FunAId] = @FunAId ORDER BY TM1.[FunAId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W5", "SELECT [FunAId] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunAId] = @FunAId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W6", "SELECT TOP 1 [FunAId] FROM [FunAtrib] WITH (NOLOCK) WHERE ( [FunAId] > @FunAId) ORDER BY [FunAId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T002W7", "SELECT TOP 1 [FunAId] FROM [FunAtrib] WITH (NOLOCK) WHERE ( [FunAId] < @FunAId) ORDER BY [FunAId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T002W8", "INSERT INTO [FunAtrib]([FunAId], [FunALongit], [FunAValida], [FunAValIni], [FunATipo], [FunADecima], [FunAClasif], [FunADescri], [FunAAyuda], [FunATabla], [FunAMayusc], [FunAObliga]) VALUES(@FunAId, @FunALongit, @FunAValida, @FunAValIni, @FunATipo, @FunADecima, @FunAClasif, @FunADescri, @FunAAyuda, @FunATabla, @FunAMayusc, @FunAObliga)", GxErrorMask.GX_NOMASK,prmT002W8)
             ,new CursorDef("T002W9", "UPDATE [FunAtrib] SET [FunALongit]=@FunALongit, [FunAValida]=@FunAValida, [FunAValIni]=@FunAValIni, [FunATipo]=@FunATipo, [FunADecima]=@FunADecima, [FunAClasif]=@FunAClasif, [FunADescri]=@FunADescri, [FunAAyuda]=@FunAAyuda, [FunATabla]=@FunATabla, [FunAMayusc]=@FunAMayusc, [FunAObliga]=@FunAObliga  WHERE [FunAId] = @FunAId", GxErrorMask.GX_NOMASK,prmT002W9)
             ,new CursorDef("T002W10", "DELETE FROM [FunAtrib]  WHERE [FunAId] = @FunAId", GxErrorMask.GX_NOMASK,prmT002W10)
             ,new CursorDef("T002W11", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [FunAId] FROM [DCAtrVal] WITH (NOLOCK) WHERE [FunAId] = @FunAId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W11,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T002W12", "SELECT TOP 1 [FunId], [FunAL], [FunAId] FROM [FunAtrVa] WITH (NOLOCK) WHERE [FunAId] = @FunAId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W12,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T002W13", "SELECT [FunAId] FROM [FunAtrib] WITH (NOLOCK) ORDER BY [FunAId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W13,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into one-element arrays inside buf; cursors 6 to
    /// 8 return no rows and have no case here.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursors 0 to 2 share one column list. Each nullable column is followed by its
             // wasNull flag, so buf holds 23 entries: the key at 0, then value and flag pairs. For
             // example FunADescri, column 8, goes to buf[13] with its flag in buf[14], and string
             // lengths match the NChar sizes.
             case 0 :
             case 1 :
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 100);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 200);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getString(5, 2);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((short[]) buf[9])[0] = rslt.getShort(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((string[]) buf[11])[0] = rslt.getString(7, 20);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((string[]) buf[13])[0] = rslt.getString(8, 50);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getString(9, 200);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((string[]) buf[17])[0] = rslt.getString(10, 1);
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((string[]) buf[19])[0] = rslt.getString(11, 1);
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((string[]) buf[21])[0] = rslt.getString(12, 1);
                ((bool[]) buf[22])[0] = rslt.wasNull(12);
                return;
             // These cursors select only FunAId, so a single short is copied.
             case 3 :
             case 4 :
             case 5 :
             case 11 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // A DCAtrVal row: CarId, the CoCaFecVig date, DCArId, DCDepId and FunAId, in SELECT
             // order.
             case 9 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             // A FunAtrVa row: FunId as an int, then FunAL and FunAId as shorts.
             case 10 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
       }
    }

 }

}
