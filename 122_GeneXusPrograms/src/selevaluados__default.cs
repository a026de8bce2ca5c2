/*
 * Supplies the SQL and row layouts for the selevaluados data store. getCursors builds one cursor
 * per statement, and getDynamicStatement assembles the text of the employment query (cursor 1)
 * from the filters the caller passes. getResults copies each fetched row into the caller's
 * single-element buffers. The statement definitions live in a static array built on first use and
 * shared by every instance, so cursor numbers, parameter lists and buffer layouts must stay in
 * step across all three methods.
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
   /// The cursors of selevaluados: H004G2 the evaluation's start date and method; H004G3 the
   /// employments (CargosFu) of employees (Funciona) in force at the evaluation's start, with the
   /// position's description, filtered by name, position, place of work, place of payment, schedule
   /// group and branch; H004G4 whether an employment has a cost centre; H004G5/H004G6 an employee's
   /// forms of the evaluation for a position; H004G7 those of one evaluator; H004G8-H004G11 the
   /// areas and departments of the grid's lists.
   /// </summary>
   public class selevaluados__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_H004G3( IGxContext context ,
                                             string AV44terminando ,
                                             short AV26FunCarId ,
                                             short AV46TraId ,
                                             short AV5CobId ,
                                             string AV33GHId ,
                                             short AV36LocId )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[7];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T2.[FunActEgr], T1.[FunFecBaja], T2.[LocId], T2.[GHId], T2.[CobId], T1.[TraId], T1.[FunCarId], T2.[FunApeNom], T1.[FunId], T1.[FunAL], T1.[DeptoIdRel], T1.[AreaIdRel], T3.[CarDesc1] AS FunCarDesc, T2.[FunNom2], T2.[FunNom1], T2.[FunApe2], T2.[FunApe1] FROM (([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) LEFT JOIN [Cargos] T3 WITH (NOLOCK) ON T3.[CarId] = T1.[FunCarId])";
         AddWhere(sWhereString, "((T2.[FunActEgr] = 'A') or (T1.[FunFecBaja] >= @AV49EvFecIni))");
         // A blank or all-space name adds no LIKE and marks the pattern parameter as unused.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44terminando)) )
         {
            AddWhere(sWhereString, "(T2.[FunApeNom] like @lV44terminando)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // For the numeric filters 0 means no filter, so an id of 0 cannot be selected through
         // them.
         if ( ! (0==AV26FunCarId) )
         {
            AddWhere(sWhereString, "(T1.[FunCarId] = @AV26FunCarId)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV46TraId) )
         {
            AddWhere(sWhereString, "(T1.[TraId] = @AV46TraId)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (0==AV5CobId) )
         {
            AddWhere(sWhereString, "(T2.[CobId] = @AV5CobId)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33GHId)) )
         {
            AddWhere(sWhereString, "(T2.[GHId] = @AV33GHId)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! (0==AV36LocId) )
         {
            AddWhere(sWhereString, "(T2.[LocId] = @AV36LocId)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Sorting by name, then FunId and FunAL, keeps each employee's employments next to each
         // other.
         scmdbuf = scmdbuf + " ORDER BY T2.[FunApeNom], T1.[FunId], T1.[FunAL]";
         // The returned pair is the SQL text followed by the flags, which is the shape
         // getDynamicStatement hands back.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 1 has run-time SQL; any other number falls back to the base class.
      /// dynConstraints must hold, in order, the name (string), FunCarId, TraId and CobId (short),
      /// GHId (string) and LocId (short). A value of another type makes the cast throw.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                  return conditional_H004G3(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Builds the definitions if needed and wraps each one in a ForEachCursor. The position in
      /// the array is the cursor number used by getDynamicStatement and getResults, so the order of
      /// def must not change.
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
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
       };
    }

    /// <summary>
    /// Static: built once on first use and shared by every instance of the class.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Later calls reuse the existing definitions, so the parameter lists are created only once.
       if ( def == null )
       {
          Object[] prmH004G2 = new Object[] {
          new ParDef("@AV6EvId",GXType.Int32,8,0)
          };
          Object[] prmH004G3 = new Object[] {
          new ParDef("@AV49EvFecIni",GXType.Date,8,0) ,
          new ParDef("@lV44terminando",GXType.Char,40,0) ,
          new ParDef("@AV26FunCarId",GXType.Int16,4,0) ,
          new ParDef("@AV46TraId",GXType.Int16,3,0) ,
          new ParDef("@AV5CobId",GXType.Int16,3,0) ,
          new ParDef("@AV33GHId",GXType.Char,10,0) ,
          new ParDef("@AV36LocId",GXType.Int16,3,0)
          };
          Object[] prmH004G4 = new Object[] {
          new ParDef("@AV8FunId",GXType.Int32,9,0) ,
          new ParDef("@AV7FunAl",GXType.Int16,3,0) ,
          new ParDef("@AV30FunCCId",GXType.Char,12,0)
          };
          // Shared by H004G5 and H004G6, which take the same three parameters in the same order.
          Object[] prmH004G5 = new Object[] {
          new ParDef("@AV6EvId",GXType.Int32,8,0) ,
          new ParDef("@AV8FunId",GXType.Int32,9,0) ,
          new ParDef("@AV27FunCarId1",GXType.Int16,4,0)
          };
          Object[] prmH004G7 = new Object[] {
          new ParDef("@AV6EvId",GXType.Int32,8,0) ,
          new ParDef("@AV8FunId",GXType.Int32,9,0) ,
          new ParDef("@AV27FunCarId1",GXType.Int16,4,0) ,
          new ParDef("@AV22EvRFunId",GXType.Int32,9,0)
          };
          // The area and department lists take no parameters.
          Object[] prmNone = new Object[] {
          };
          // The entry for H004G3 carries the placeholder text "scmdbuf"; its real SQL comes from
          // conditional_H004G3 through getDynamicStatement. H004G8 and H004G10 are the same
          // statement, as are H004G9 and H004G11.
          def= new CursorDef[] {
              new CursorDef("H004G2", "SELECT [EvId], [EvFecIni], [EvMetodo] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @AV6EvId ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004G2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H004G3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004G3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H004G4", "SELECT COUNT(*) FROM [CargosCC] WITH (NOLOCK) WHERE [FunId] = @AV8FunId and [FunAL] = @AV7FunAl and [FunCCId] = @AV30FunCCId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004G4,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H004G5", "SELECT [EvOCarId], [EvOFunId], [EvId], [EvRFunId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV6EvId and [EvOFunId] = @AV8FunId and [EvOCarId] = @AV27FunCarId1 ORDER BY [EvId], [EvOFunId], [EvOCarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004G5,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H004G6", "SELECT TOP 1 [EvRFunId], [EvOCarId], [EvOFunId], [EvId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV6EvId and [EvOFunId] = @AV8FunId and [EvOCarId] = @AV27FunCarId1 ORDER BY [EvId], [EvOFunId], [EvOCarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004G5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H004G7", "SELECT TOP 1 [EvRFunId], [EvOCarId], [EvOFunId], [EvId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV6EvId and [EvOFunId] = @AV8FunId and [EvOCarId] = @AV27FunCarId1 and [EvRFunId] = @AV22EvRFunId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004G7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H004G8", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H004G9", "SELECT [DCArId], [DCDepId], [DCDepDesc] FROM [DCDepart] WITH (NOLOCK) ORDER BY [DCDepDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H004G10", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H004G11", "SELECT [DCArId], [DCDepId], [DCDepDesc] FROM [DCDepart] WITH (NOLOCK) ORDER BY [DCDepDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,0, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf by column position, one value per single-element array. Each
    /// nullable column is followed by a bool array that receives wasNull, so buffer indices run
    /// ahead of column numbers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // H004G2: EvId, EvFecIni and EvMetodo, none with a null flag.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                return;
             // H004G3: 17 columns fill 31 buffers. FunApeNom, FunId and FunAL (columns 8 to 10)
             // have no null flag, and every other column is followed by one. Example: column 11
             // (DeptoIdRel) lands in buf[17] and its flag in buf[18].
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(2) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((short[]) buf[4])[0] = rslt.getShort(3) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getString(4, 10) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((short[]) buf[8])[0] = rslt.getShort(5) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((short[]) buf[10])[0] = rslt.getShort(6) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((short[]) buf[12])[0] = rslt.getShort(7) ;
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((string[]) buf[14])[0] = rslt.getString(8, 50) ;
                ((int[]) buf[15])[0] = rslt.getInt(9) ;
                ((short[]) buf[16])[0] = rslt.getShort(10) ;
                ((short[]) buf[17])[0] = rslt.getShort(11) ;
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((short[]) buf[19])[0] = rslt.getShort(12) ;
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                ((string[]) buf[21])[0] = rslt.getString(13, 40) ;
                ((bool[]) buf[22])[0] = rslt.wasNull(13);
                ((string[]) buf[23])[0] = rslt.getString(14, 20) ;
                ((bool[]) buf[24])[0] = rslt.wasNull(14);
                ((string[]) buf[25])[0] = rslt.getString(15, 20) ;
                ((bool[]) buf[26])[0] = rslt.wasNull(15);
                ((string[]) buf[27])[0] = rslt.getString(16, 20) ;
                ((bool[]) buf[28])[0] = rslt.wasNull(16);
                ((string[]) buf[29])[0] = rslt.getString(17, 20) ;
                ((bool[]) buf[30])[0] = rslt.wasNull(17);
                return;
             // H004G4's COUNT(*) is read as a short; a count of zero means the employment has no
             // row in CargosCC for that FunCCId.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                return;
             case 3 :
             case 4 :
             case 5 :
                // H004G5 selects EvOCarId first, while H004G6 and H004G7 select EvRFunId first, so
                // the types of buf[0] and buf[1] swap. Cursor 3 uses short then int; cursors 4 and
                // 5 use int then short. The caller's buffers must match.
                if ( cursor == 3 )
                {
                   ((short[]) buf[0])[0] = rslt.getShort(1) ;
                   ((int[]) buf[1])[0] = rslt.getInt(2) ;
                   ((int[]) buf[2])[0] = rslt.getInt(3) ;
                   ((int[]) buf[3])[0] = rslt.getInt(4) ;
                }
                else
                {
                   ((int[]) buf[0])[0] = rslt.getInt(1) ;
                   ((short[]) buf[1])[0] = rslt.getShort(2) ;
                   ((int[]) buf[2])[0] = rslt.getInt(3) ;
                   ((int[]) buf[3])[0] = rslt.getInt(4) ;
                }
                return;
             // H004G8 and H004G10 both return DCArId and DCArDesc.
             case 6 :
             case 8 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 30) ;
                return;
             // H004G9 and H004G11 both return DCArId, DCDepId and DCDepDesc.
             case 7 :
             case 9 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 30) ;
                return;
       }
    }

 }

}
