/*
 * Supplies the SQL text, parameters and row mapping for the six cursors of cargos.
 * cursorDefinitions builds the shared def table once, and getCursors wraps each entry in a
 * ForEachCursor in the same index order, so index 3 is H00705 and index 5 is H00707. For those two
 * cursors, getDynamicStatement passes the constraint values to conditional_H00705 or
 * conditional_H00707. Each of these builds the statement text and a flag array over that cursor's
 * parameter list. After each fetch, getResults copies the row's columns into the caller's buffers
 * by cursor index.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of cargos: H00702-H00704 fill the area, department (of an area) and level
   /// filters; H00705 reads each position's area and department (RelCarAr) under the position,
   /// area and department filters; H00706 reads a position's description (DescCarg) with its
   /// level for an area and department; H00707 tells whether that description has the level of
   /// the level filter.
   /// </summary>
   public class cargos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The positions' areas and departments. A filter of 0 takes every row; the area and the
      /// department "9999" take the rows that have none (0). A department is one of an area, so
      /// its filter names both.
      /// </summary>
      protected Object[] conditional_H00705( IGxContext context ,
                                             short AV7CarIdFiltro ,
                                             short AV12DCArId ,
                                             short AV17DCDepId ,
                                             short A1486CarIdRel ,
                                             short A1485AreaIdRel ,
                                             short A1484DeptoIdRel )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One flag per parameter of prmH00705, in its order: AV7CarIdFiltro, AV12DCArId,
         // AV12DCArId1, AV17DCDepId. A 1 marks a parameter that the built text does not name, and
         // a 0 marks one it does.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // Conditions are gathered in sWhereString and appended after this base text, with the
         // ORDER BY added last.
         scmdbuf = "SELECT [RelCADId], [DeptoIdRel], [AreaIdRel], [CarIdRel] FROM [RelCarAr] WITH (NOLOCK)";
         // A position filter of 0 adds no condition and flags its parameter.
         if ( ! (0==AV7CarIdFiltro) )
         {
            AddWhere(sWhereString, "([CarIdRel] = @AV7CarIdFiltro)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         // Area 9999 compares with the literal 0, so @AV12DCArId is flagged even though a
         // condition is added.
         if ( AV12DCArId == 9999 )
         {
            AddWhere(sWhereString, "([AreaIdRel] = 0)");
            GXv_int1[1] = 1;
         }
         else if ( ! (0==AV12DCArId) )
         {
            AddWhere(sWhereString, "([AreaIdRel] = @AV12DCArId)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // Department 9999 also compares with a literal 0, and its flags cover both
         // department-clause parameters.
         if ( AV17DCDepId == 9999 )
         {
            AddWhere(sWhereString, "([DeptoIdRel] = 0)");
            GXv_int1[2] = 1;
            GXv_int1[3] = 1;
         }
         else if ( ! (0==AV17DCDepId) )
         {
            // A department filter names @AV12DCArId1 as well as @AV17DCDepId, so their two flags
            // always move together. For example, position 0, area 3 and department 7 give the text
            // ([AreaIdRel] = @AV12DCArId) and ([AreaIdRel] = @AV12DCArId1 and [DeptoIdRel] =
            // @AV17DCDepId), with flags [1,0,0,0].
            AddWhere(sWhereString, "([AreaIdRel] = @AV12DCArId1 and [DeptoIdRel] = @AV17DCDepId)");
         }
         else
         {
            GXv_int1[2] = 1;
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [RelCADId]";
         // The text is returned at index 0 and the flags at index 1.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// A position's description for an area and department at a date; with a level filter
      /// (not 0), only one of that level.
      /// </summary>
      protected Object[] conditional_H00707( IGxContext context ,
                                             short AV19DCNiId ,
                                             short A1319DCNiId ,
                                             bool n1319DCNiId ,
                                             short AV6CarId ,
                                             DateTime AV8CoCaFecVig ,
                                             short AV32AreaIdRel ,
                                             short AV33DeptoIdRel ,
                                             short A95CarId ,
                                             DateTime A1261CoCaFecVig ,
                                             short A1315DCArId ,
                                             short A1317DCDepId )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Five flags for prmH00707. The first four parameters are always named, so only index 4,
         // the level, can ever be set.
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT [DCNiId], [DCDepId], [DCArId], [CoCaFecVig], [CarId] FROM [DescCarg] WITH (NOLOCK)";
         // The position, date, area and department conditions are always added. H00706 uses the
         // same position, area and department filters, but has no date condition and no level
         // filter.
         AddWhere(sWhereString, "([CarId] = @AV6CarId and [CoCaFecVig] = @AV8CoCaFecVig)");
         AddWhere(sWhereString, "([DCArId] = @AV32AreaIdRel)");
         AddWhere(sWhereString, "([DCDepId] = @AV33DeptoIdRel)");
         // A level filter of 0 adds no condition, so any level matches and @AV19DCNiId is flagged.
         if ( ! (0==AV19DCNiId) )
         {
            AddWhere(sWhereString, "([DCNiId] = @AV19DCNiId)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Cursor numbers are indices into def. dynConstraints is cast by position into the order
      /// each conditional method takes its arguments, so a boxed value of another type throws
      /// InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 3 :
                  return conditional_H00705(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] );
               case 5 :
                  return conditional_H00707(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (bool)dynConstraints[2] , (short)dynConstraints[3] , (DateTime)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (DateTime)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] );
         }
         // Every other cursor is handled by the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // Fills def first, since the array built below reads from it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call builds the parameter lists and definitions; later calls reuse them.
       if ( def == null )
       {
          Object[] prmH00702;
          prmH00702 = new Object[] {
          };
          Object[] prmH00703;
          prmH00703 = new Object[] {
          new ParDef("@AV12DCArId",GXType.Int16,4,0)
          };
          Object[] prmH00704;
          prmH00704 = new Object[] {
          };
          Object[] prmH00706;
          prmH00706 = new Object[] {
          new ParDef("@AV6CarId",GXType.Int16,4,0) ,
          new ParDef("@AV32AreaIdRel",GXType.Int16,4,0) ,
          new ParDef("@AV33DeptoIdRel",GXType.Int16,4,0)
          };
          // This order is the order that the flag array from conditional_H00705 indexes.
          Object[] prmH00705;
          prmH00705 = new Object[] {
          new ParDef("@AV7CarIdFiltro",GXType.Int16,4,0) ,
          new ParDef("@AV12DCArId",GXType.Int16,4,0) ,
          new ParDef("@AV12DCArId1",GXType.Int16,4,0) ,
          new ParDef("@AV17DCDepId",GXType.Int16,4,0)
          };
          // This order matches both the conditions added by conditional_H00707 and its five flags.
          Object[] prmH00707;
          prmH00707 = new Object[] {
          new ParDef("@AV6CarId",GXType.Int16,4,0) ,
          new ParDef("@AV8CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@AV32AreaIdRel",GXType.Int16,4,0) ,
          new ParDef("@AV33DeptoIdRel",GXType.Int16,4,0) ,
          new ParDef("@AV19DCNiId",GXType.Int16,4,0)
          };
          // The order of these entries fixes the cursor numbers, from H00702 as 0 to H00707 as 5.
          // H00703 lists one area's departments, sorted by description.
          def= new CursorDef[] {
              new CursorDef("H00702", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00702,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00703", "SELECT [DCDepId], [DCDepDesc], [DCArId] FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @AV12DCArId ORDER BY [DCDepDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00703,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00704", "SELECT [DCNiId], [DCNiDesc] FROM [DCNivel] WITH (NOLOCK) ORDER BY [DCNiDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00704,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00705", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00705,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00706", "SELECT T1.[DCNiId], T1.[DCDepId], T1.[DCArId], T1.[CarId], T2.[DCNiDesc], T1.[CoCaFecVig] FROM ([DescCarg] T1 WITH (NOLOCK) LEFT JOIN [DCNivel] T2 WITH (NOLOCK) ON T2.[DCNiId] = T1.[DCNiId]) WHERE (T1.[CarId] = @AV6CarId) AND (T1.[DCArId] = @AV32AreaIdRel) AND (T1.[DCDepId] = @AV33DeptoIdRel) ORDER BY T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00706,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00707", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00707,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf by cursor number. Each buf slot is a one-element array of
    /// the column's type, filled in select-list order, and string columns are read at width 40.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // H00702 and H00704 (case 2) each yield an id and a description.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                return;
             // H00703 also returns the department's area, DCArId, in buf[2].
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                return;
             // For H00705, RelCADId is read as a long, followed by DeptoIdRel, AreaIdRel and
             // CarIdRel.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                return;
             // For H00706, buf[1] records whether DCNiId was null, taken right after that column
             // is read. The level description from the left join and CoCaFecVig follow.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2) ;
                ((short[]) buf[3])[0] = rslt.getShort(3) ;
                ((short[]) buf[4])[0] = rslt.getShort(4) ;
                ((string[]) buf[5])[0] = rslt.getString(5, 40) ;
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(6) ;
                return;
             // H00707 keeps the same null flag for DCNiId. Its date is column 4 and CarId is
             // column 5, as in its select list.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2) ;
                ((short[]) buf[3])[0] = rslt.getShort(3) ;
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(4) ;
                ((short[]) buf[5])[0] = rslt.getShort(5) ;
                return;
       }
    }

 }

}
