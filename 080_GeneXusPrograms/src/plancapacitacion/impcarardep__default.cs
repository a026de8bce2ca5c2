/*
 * Holds impcarardep's SQL as eight cursors. The index of each cursor in getCursors' array is the
 * number its caller passes to run it and the number getResults switches on. Cursors 0 to 3 check
 * that the employee, the employment, the area and the area's department exist. Cursor 4 reads the
 * employment again under an update lock, and cursor 5 writes its area and department. Cursor 6
 * looks for a RelCarAr row with that position, area and department, and cursor 7 inserts one.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The SQL of impcarardep: the employee, its employment, the area and the department of a row, the
   /// employment's area and department and their update, and the position's relation with them (RelCarAr).
   /// </summary>
   public class impcarardep__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per definition, in def's order. The SELECTs get ForEachCursor, and the
      /// UPDATE (5) and INSERT (7) get UpdateCursor, so reordering def or this array changes which
      /// statement a number runs.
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
          ,new UpdateCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new UpdateCursor(def[7])
       };
    }

    /// <summary>
    /// Static, so every instance shares the definitions, and only the first call to
    /// cursorDefinitions builds them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00E42;
          // Each prm array lists its ParDef entries in the order their names appear in the
          // statement that uses it, so the two are edited together.
          prmP00E42 = new Object[] {
          new ParDef("@AV11FunId",GXType.Int32,9,0)
          };
          Object[] prmP00E43;
          prmP00E43 = new Object[] {
          new ParDef("@AV11FunId",GXType.Int32,9,0) ,
          new ParDef("@AV9FunAl",GXType.Int16,3,0)
          };
          Object[] prmP00E44;
          prmP00E44 = new Object[] {
          new ParDef("@AV18AreaIdRel",GXType.Int16,4,0)
          };
          Object[] prmP00E45;
          prmP00E45 = new Object[] {
          new ParDef("@AV26DeptoIdRel",GXType.Int16,4,0) ,
          new ParDef("@AV18AreaIdRel",GXType.Int16,4,0)
          };
          Object[] prmP00E46;
          prmP00E46 = new Object[] {
          new ParDef("@AV11FunId",GXType.Int32,9,0) ,
          new ParDef("@AV9FunAl",GXType.Int16,3,0)
          };
          // AreaIdRel and DeptoIdRel are Nullable here and in prmP00E49, so the update and the
          // insert can write a null area or department, while FunId and FunAL cannot be null.
          Object[] prmP00E47;
          prmP00E47 = new Object[] {
          new ParDef("@AreaIdRel",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DeptoIdRel",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmP00E48;
          prmP00E48 = new Object[] {
          new ParDef("@AV10FunCarId",GXType.Int16,4,0) ,
          new ParDef("@AV18AreaIdRel",GXType.Int16,4,0) ,
          new ParDef("@AV26DeptoIdRel",GXType.Int16,4,0)
          };
          Object[] prmP00E49;
          prmP00E49 = new Object[] {
          new ParDef("@RelCADId",GXType.Decimal,10,0) ,
          new ParDef("@CarIdRel",GXType.Int16,4,0) ,
          new ParDef("@AreaIdRel",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DeptoIdRel",GXType.Int16,4,0){Nullable=true}
          };
          // The existence checks read only key columns with TOP 1 and NOLOCK. P00E46 uses UPDLOCK
          // instead, on the same FunId and FunAL row that P00E47 then updates.
          def= new CursorDef[] {
             new CursorDef("P00E42", "SELECT TOP 1 [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV11FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E42,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00E43", "SELECT TOP 1 [FunAL], [FunId] FROM [CargosFu] WITH (NOLOCK) WHERE [FunId] = @AV11FunId and [FunAL] = @AV9FunAl ORDER BY [FunId], [FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E43,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00E44", "SELECT TOP 1 [DCArId] FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @AV18AreaIdRel ORDER BY [DCArId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E44,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00E45", "SELECT TOP 1 [DCDepId], [DCArId] FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @AV26DeptoIdRel and [DCArId] = @AV18AreaIdRel ORDER BY [DCDepId], [DCArId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E45,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00E46", "SELECT TOP 1 [FunAL], [FunId], [AreaIdRel], [DeptoIdRel], [FunCarId] FROM [CargosFu] WITH (UPDLOCK) WHERE [FunId] = @AV11FunId and [FunAL] = @AV9FunAl ORDER BY [FunId], [FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E46,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00E47", "UPDATE [CargosFu] SET [AreaIdRel]=@AreaIdRel, [DeptoIdRel]=@DeptoIdRel  WHERE [FunId] = @FunId AND [FunAL] = @FunAL", GxErrorMask.GX_NOMASK,prmP00E47)
            ,new CursorDef("P00E48", "SELECT TOP 1 [DeptoIdRel], [AreaIdRel], [CarIdRel], [RelCADId] FROM [RelCarAr] WITH (NOLOCK) WHERE [CarIdRel] = @AV10FunCarId and [AreaIdRel] = @AV18AreaIdRel and [DeptoIdRel] = @AV26DeptoIdRel ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E48,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00E49", "INSERT INTO [RelCarAr]([RelCADId], [CarIdRel], [AreaIdRel], [DeptoIdRel]) VALUES(@RelCADId, @CarIdRel, @AreaIdRel, @DeptoIdRel)", GxErrorMask.GX_NOMASK,prmP00E49)
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns, numbered from 1 in SELECT order, into the first slot of
    /// the caller's one-element arrays in buf. Cursors 5 and 7 return no rows and have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
             // For P00E46, each nullable column's value is followed by its wasNull flag, giving
             // value and flag pairs in slots 2 to 7 for AreaIdRel, DeptoIdRel and FunCarId.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
             // RelCADId is read as long, matching the Decimal(10,0) parameter that cursor 7
             // inserts it with.
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((long[]) buf[3])[0] = rslt.getLong(4) ;
                return;
       }
    }

 }

}
