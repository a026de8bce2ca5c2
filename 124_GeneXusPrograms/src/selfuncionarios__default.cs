/*
 * Supplies the SQL and row layouts for the selfuncionarios data store. Cursor 0 is assembled from
 * nine optional filters and a sort choice, and cursor 1 is fixed. Cursors 2 to 4 share
 * conditional_range, which ties a range on one column to a single FunId. getDynamicStatement
 * decides which builder each cursor uses, and getResults unpacks each row into the caller's
 * single-element buffers. The definitions are built once into a static array, so cursor numbers,
 * parameter lists and layouts must stay aligned.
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
   /// The cursors of selfuncionarios: H00532 the employments (CargosFu) of the employees
   /// (Funciona) with the position's description, filtered by state, administrative/worker,
   /// monthly/daily, and the ranges of place of payment, schedule group and branch, in the order
   /// chosen (number or name); H00533 an employee's employments; H00534 those of their cost
   /// centres in the range; H00535 those whose position is in the range; H00536 those whose place
   /// of work is in the range.
   /// </summary>
   public class selfuncionarios__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_H00532( IGxContext context ,
                                             string AV19FunActEgr ,
                                             string AV20FunAdmObr ,
                                             string AV21FunMenJor ,
                                             short AV16CobIdDesde ,
                                             short AV32CobIdHasta ,
                                             string AV14GHIdDesde ,
                                             string AV34GHIdHasta ,
                                             short AV12LocIdDesde ,
                                             short AV36LocIdHasta ,
                                             short AV100Orden )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[9];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[FunAL], T2.[LocId], T2.[GHId], T2.[CobId], T1.[FunMenJor], T1.[FunAdmObr], T2.[FunActEgr], T1.[FunCarId], T3.[CarDesc1] AS FunCarDesc, T2.[FunApeNom], T1.[FunId] FROM (([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) LEFT JOIN [Cargos] T3 WITH (NOLOCK) ON T3.[CarId] = T1.[FunCarId])";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19FunActEgr)) )
         {
            AddWhere(sWhereString, "(T2.[FunActEgr] = @AV19FunActEgr)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20FunAdmObr)) )
         {
            AddWhere(sWhereString, "(T1.[FunAdmObr] = @AV20FunAdmObr)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21FunMenJor)) )
         {
            AddWhere(sWhereString, "(T1.[FunMenJor] = @AV21FunMenJor)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // A bound of 0 counts as unset, for both ends of each numeric range.
         if ( ! (0==AV16CobIdDesde) )
         {
            AddWhere(sWhereString, "(T2.[CobId] >= @AV16CobIdDesde)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (0==AV32CobIdHasta) )
         {
            AddWhere(sWhereString, "(T2.[CobId] <= @AV32CobIdHasta)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // GHId bounds are compared as strings, so the range follows the column's text order.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14GHIdDesde)) )
         {
            AddWhere(sWhereString, "(T2.[GHId] >= @AV14GHIdDesde)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34GHIdHasta)) )
         {
            AddWhere(sWhereString, "(T2.[GHId] <= @AV34GHIdHasta)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! (0==AV12LocIdDesde) )
         {
            AddWhere(sWhereString, "(T2.[LocId] >= @AV12LocIdDesde)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ! (0==AV36LocIdHasta) )
         {
            AddWhere(sWhereString, "(T2.[LocId] <= @AV36LocIdHasta)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Orden 2 sorts by name; any other value, including 0, sorts by FunId then FunAL.
         if ( AV100Orden == 2 )
         {
            scmdbuf = scmdbuf + " ORDER BY T2.[FunApeNom], T1.[FunId], T1.[FunAL]";
         }
         else
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[FunId], T1.[FunAL]";
         }
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>An employee's employments with a condition on a column between two bounds (either one left out when empty).</summary>
      protected Object[] conditional_range( string sSelect ,
                                            string sColumn ,
                                            bool lFromEmpty ,
                                            bool lToEmpty )
      {
         // Used by cursors 2 to 4. The FunId condition is always present (flag 0 is never set),
         // and flags 1 and 2 drop @Desde and @Hasta when their bound is empty. Example: lFromEmpty
         // false and lToEmpty true on FunCarId give the FunId condition and FunCarId >= @Desde,
         // with the flags {0,0,1}.
         StringBuilder sWhereString = new StringBuilder();
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         AddWhere(sWhereString, "([FunId] = @AV56FunId)");
         if ( ! lFromEmpty )
         {
            // sColumn is pasted into the SQL as a bracketed name; the only values passed in are
            // the literals in getDynamicStatement.
            AddWhere(sWhereString, "(["+sColumn+"] >= @Desde)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! lToEmpty )
         {
            AddWhere(sWhereString, "(["+sColumn+"] <= @Hasta)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // The caller's SELECT is followed by the conditions and a fixed sort by FunId and FunAL.
         GXv_Object2[0] = sSelect + sWhereString + " ORDER BY [FunId], [FunAL]";
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Cursor 0 takes its sort from dynConstraints[15], skipping entries 9 to 14. Cursors 2 to 4
      /// only test whether the first two constraints are blank (cursor 2) or zero (cursors 3 and
      /// 4), and build the rest from fixed text. Cursor 1 has fixed SQL and falls through to the
      /// base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_H00532(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[15] );
               case 2 :
                  // Cost-centre codes are strings, so an empty or blank bound means no bound.
                  return conditional_range("SELECT [FunAL], [FunCCId], [FunId] FROM [CargosCC] WITH (NOLOCK)", "FunCCId", String.IsNullOrEmpty(StringUtil.RTrim( (string)dynConstraints[0])), String.IsNullOrEmpty(StringUtil.RTrim( (string)dynConstraints[1])));
               case 3 :
                  // Position bounds are shorts, and 0 means no bound.
                  return conditional_range("SELECT [FunId], [FunCarId], [FunAL], [FunFecReco], [FunFecBaja] FROM [CargosFu] WITH (NOLOCK)", "FunCarId", (0==(short)dynConstraints[0]), (0==(short)dynConstraints[1]));
               case 4 :
                  // Same as cursor 3 but on TraId, bound through the three-digit parameters of
                  // prmH00536.
                  return conditional_range("SELECT [FunId], [TraId], [FunAL], [FunFecReco], [FunFecBaja] FROM [CargosFu] WITH (NOLOCK)", "TraId", (0==(short)dynConstraints[0]), (0==(short)dynConstraints[1]));
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// One ForEachCursor per def entry; the array index is the cursor number used by
      /// getDynamicStatement and getResults.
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
       };
    }

    /// <summary>
    /// Static, built on first use and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00532 = new Object[] {
          new ParDef("@AV19FunActEgr",GXType.Char,1,0) ,
          new ParDef("@AV20FunAdmObr",GXType.Char,1,0) ,
          new ParDef("@AV21FunMenJor",GXType.Char,1,0) ,
          new ParDef("@AV16CobIdDesde",GXType.Int16,3,0) ,
          new ParDef("@AV32CobIdHasta",GXType.Int16,3,0) ,
          new ParDef("@AV14GHIdDesde",GXType.Char,10,0) ,
          new ParDef("@AV34GHIdHasta",GXType.Char,10,0) ,
          new ParDef("@AV12LocIdDesde",GXType.Int16,3,0) ,
          new ParDef("@AV36LocIdHasta",GXType.Int16,3,0)
          };
          Object[] prmH00533 = new Object[] {
          new ParDef("@AV56FunId",GXType.Int32,9,0)
          };
          // The three range cursors reuse the names @Desde and @Hasta with different types:
          // 12-character strings here, and shorts of 4 and 3 digits in the next two lists.
          Object[] prmH00534 = new Object[] {
          new ParDef("@AV56FunId",GXType.Int32,9,0) ,
          new ParDef("@Desde",GXType.Char,12,0) ,
          new ParDef("@Hasta",GXType.Char,12,0)
          };
          Object[] prmH00535 = new Object[] {
          new ParDef("@AV56FunId",GXType.Int32,9,0) ,
          new ParDef("@Desde",GXType.Int16,4,0) ,
          new ParDef("@Hasta",GXType.Int16,4,0)
          };
          Object[] prmH00536 = new Object[] {
          new ParDef("@AV56FunId",GXType.Int32,9,0) ,
          new ParDef("@Desde",GXType.Int16,3,0) ,
          new ParDef("@Hasta",GXType.Int16,3,0)
          };
          // Entries 0 and 2 to 4 hold the placeholder "scmdbuf", and their SQL comes from
          // getDynamicStatement. Only H00533 has fixed text.
          def= new CursorDef[] {
              new CursorDef("H00532", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00532,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00533", "SELECT [FunId], [FunAL], [FunFecReco], [FunFecBaja] FROM [CargosFu] WITH (NOLOCK) WHERE [FunId] = @AV56FunId ORDER BY [FunId], [FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00533,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00534", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00534,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00535", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00535,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00536", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00536,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies a row into the caller's single-element arrays by column position; each nullable
    /// column is followed by its wasNull flag.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // H00532: FunAL, FunApeNom and FunId have no flag, so 11 columns fill 19 buffers.
             // FunId, selected last, lands in buf[18].
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 10) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getString(5, 1) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((string[]) buf[9])[0] = rslt.getString(6, 1) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((string[]) buf[11])[0] = rslt.getString(7, 1) ;
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((short[]) buf[13])[0] = rslt.getShort(8) ;
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getString(9, 40) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((string[]) buf[17])[0] = rslt.getString(10, 50) ;
                ((int[]) buf[18])[0] = rslt.getInt(11) ;
                return;
             // H00533: FunFecReco and FunFecBaja may be null, and each is followed by its flag.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             // H00534: FunAL, FunCCId and FunId, with no flags.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 12) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                return;
             // H00535 and H00536 share a layout. The second column is FunCarId for cursor 3 and
             // TraId for cursor 4; both are shorts with a null flag.
             case 3 :
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3) ;
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(5) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
       }
    }

 }

}
