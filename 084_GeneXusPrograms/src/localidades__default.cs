/*
 * Holds the SQL behind a search over localities joined to their country and department, plus the
 * lookups that support it. Cursors 0, 1, 4, 5 and 6 are fixed queries on countries. Cursors 2 and
 * 3 are built at run time from the optional filters: getDynamicStatement sends them to
 * conditional_H00174, which returns one page of rows, or to conditional_H00175, which counts every
 * matching row. getCursors wraps the cursor definitions that are built once, and getResults copies
 * each fetched row into the caller's buffers by cursor number.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Programs.Common;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class localidades__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the paged row query and returns the SQL text together with flags that mark which of
      /// the seven declared parameters are left out. The filter arguments come in the order used by
      /// getDynamicStatement.
      /// </summary>
      protected Object[] conditional_H00174(IGxContext context ,
                                            String AV7comenzando ,
                                            String AV8PaiId ,
                                            short AV10DptId ,
                                            String A1118LclNom ,
                                            String AV14terminando ,
                                            String A1113PaiId ,
                                            short A1115DptId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf ;
         // One flag for each parameter in prmH00174; a 1 marks a parameter whose filter was not
         // added, so it must not be bound.
         short[] GXv_int1 = new short[7] ;
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = " T1.[PaiId], T1.[DptId], T2.[PaiNom], T3.[DptNom], T1.[LclNom], T1.[LclId]" ;
         String sFromString ;
         sFromString = " FROM (([Localida] T1 WITH (NOLOCK) INNER JOIN [Pais] T2 WITH (NOLOCK) ON T2.[PaiId] = T1."+"[PaiId]) INNER JOIN [Departam] T3 WITH (NOLOCK) ON T3.[PaiId] = T1.[PaiId] AND T3.[D"+"ptId] = T1.[DptId])";
         String sOrderString;
         sOrderString = "";
         // The name filter is added only when AV7comenzando is not blank after right trimming, and
         // it binds the value @lV14terminando, compared against the upper-cased locality name.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7comenzando ))) )
         {
            AddWhere(sWhereString, "(UPPER(T1.[LclNom]) like @lV14terminando)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8PaiId ))) )
         {
            AddWhere(sWhereString, "(T1.[PaiId] = @AV8PaiId)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // A department id of 0 means no department filter.
         if ( ! (0==AV10DptId) )
         {
            AddWhere(sWhereString, "(T1.[DptId] = @AV10DptId)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // The row numbers follow this order (country id, department name, locality name), so each
         // page is a slice of the same sorted list.
         sOrderString += " ORDER BY T1.[PaiId], T3.[DptNom], T1.[LclNom]";
         // Returns the rows numbered from @GXPagingFrom2 to @GXPagingTo2, both included. With From
         // 11 and To 20 the result is rows 11 to 20; with From 11 and To 0 the CASE makes the
         // upper bound the largest bigint, so every row from 11 on is returned.
         scmdbuf = "SELECT * FROM (SELECT " + scmdbuf + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= " + "(CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
         // Asks SQL Server to plan for returning the first 11 rows quickly, the same count given
         // to this cursor's definition.
         scmdbuf = scmdbuf + " OPTION (FAST 11)";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Counts the rows that match the same optional filters as conditional_H00174, with no
      /// paging, so the count and the pages agree on the filters.
      /// </summary>
      protected Object[] conditional_H00175(IGxContext context ,
                                            String AV7comenzando ,
                                            String AV8PaiId ,
                                            short AV10DptId ,
                                            String A1118LclNom ,
                                            String AV14terminando ,
                                            String A1113PaiId ,
                                            short A1115DptId )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf ;
         short[] GXv_int3 = new short[3] ;
         Object[] GXv_Object4 = new Object[2] ;
         scmdbuf = "SELECT COUNT(*) FROM (([Localida] T1 WITH (NOLOCK) INNER JOIN [Pais] T2 WITH (NOLOCK) ON T2."+"[PaiId] = T1.[PaiId]) INNER JOIN [Departam] T3 WITH (NOLOCK) ON T3.[PaiId] = T1.[PaiId] AND T3."+"[DptId] = T1.[DptId])";
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7comenzando ))) )
         {
            AddWhere(sWhereString, "(UPPER(T1.[LclNom]) like @lV14terminando)");
         }
         else
         {
            GXv_int3[0] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8PaiId ))) )
         {
            AddWhere(sWhereString, "(T1.[PaiId] = @AV8PaiId)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! (0==AV10DptId) )
         {
            AddWhere(sWhereString, "(T1.[DptId] = @AV10DptId)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         // With no active filter the builder stays empty and every joined row is counted.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Cursors 2 and 3 take their SQL from the builders above; dynConstraints holds the seven
      /// filter values in the order the builders expect.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_H00174(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (short)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (short)dynConstraints[6] );
               case 3 :
                     return conditional_H00175(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (short)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (short)dynConstraints[6] );
         }
         // Any other cursor uses its fixed statement through the base helper.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The order of this array fixes each cursor's number, which must match the cases in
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
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first call and then shared by every instance of
    /// this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00172;
          prmH00172 = new Object[] {
          new ParDef("@l1114PaiNom",GXType.NVarChar,50,0)
          };
          Object[] prmH00173;
          prmH00173 = new Object[] {
          new ParDef("@PaiNom",GXType.NVarChar,50,0)
          };
          // The paging parameters are listed twice, for a total of seven entries, which matches
          // the seven flags of conditional_H00174.
          Object[] prmH00174;
          prmH00174 = new Object[] {
          new ParDef("@lV14terminando",GXType.NVarChar,40,0) ,
          new ParDef("@AV8PaiId",GXType.NVarChar,2,0) ,
          new ParDef("@AV10DptId",GXType.Int16,3,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0)
          };
          Object[] prmH00175;
          prmH00175 = new Object[] {
          new ParDef("@lV14terminando",GXType.NVarChar,40,0) ,
          new ParDef("@AV8PaiId",GXType.NVarChar,2,0) ,
          new ParDef("@AV10DptId",GXType.Int16,3,0)
          };
          Object[] prmH00176;
          prmH00176 = new Object[] {
          new ParDef("@PaiNom",GXType.NVarChar,50,0)
          };
          Object[] prmH00177;
          prmH00177 = new Object[] {
          new ParDef("@AV8PaiId",GXType.NVarChar,2,0)
          };
          Object[] prmH00178;
          prmH00178 = new Object[] {
          new ParDef("@PaiNom",GXType.NVarChar,50,0)
          };
          // Cursor 0 suggests up to five distinct country names matching a pattern, cursors 1, 4
          // and 6 find a country by exact name, and cursor 5 finds one by id. WITH (NOLOCK) reads
          // without taking shared locks, so uncommitted rows may be seen.
          def = new CursorDef[] {
              new CursorDef("H00172", "SELECT DISTINCT TOP 5 [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE UPPER([PaiNom]) like UPPER(@l1114PaiNom) ORDER BY [PaiNom] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00172,0,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("H00173", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00173,0,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("H00174", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00174,11,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("H00175", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00175,1,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("H00176", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00176,0,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("H00177", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @AV8PaiId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00177,0,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("H00178", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00178,0,GxCacheFrequency.OFF,true,false )
          };
       }
    }

    /// <summary>
    /// Each case reads the columns in select order and writes them into the first element of the
    /// matching buffer array; the string lengths match the column sizes, such as 2 for a country id
    /// and 50 for a name.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                break;
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                break;
             // Cursor 2 takes six columns: country id, department id, country name, department
             // name, locality name and locality id.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 50);
                ((String[]) buf[3])[0] = rslt.getString(4, 30);
                ((String[]) buf[4])[0] = rslt.getString(5, 50);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                break;
             // Cursor 3 returns the single COUNT(*) value, read as a long.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                break;
             case 4 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                break;
             case 5 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                break;
             case 6 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                break;
       }
    }

 }

}
