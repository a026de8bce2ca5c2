/*
 * Supplies the SQL Server statements and result mapping for seven cursors over the Pais and
 * Departam tables. cursorDefinitions builds the static def array once, and getCursors wraps each
 * entry in a ForEachCursor. That array position is the cursor number used by getDynamicStatement
 * and getResults. Cursors 2 and 3 have no fixed text: getDynamicStatement builds them at run time
 * from the filter values, returning the SQL plus a flag array that marks which declared parameters
 * the statement left out. getResults then copies each fetched row into caller-supplied one-element
 * arrays by column position.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security.NTier;
using GeneXus.Security.NTier.HttpHandlerFactory;
using GeneXus.Security.NTier.Manager.STI;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data.SqlTypes;
using System.Text;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public class departamentos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share it, and it is filled on first use and never rebuilt.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds a paged list of departments with their country name, optionally filtered by
      /// department name and country id.
      /// </summary>
      protected Object[] conditional_H00164( IGxContext context ,
                                             String AV8comenzando ,
                                             String AV9PaiId ,
                                             String A1116DptNom ,
                                             String AV12terminando ,
                                             String A1113PaiId )
      {
         StringBuilder sWhereString = new StringBuilder();
         string sSelectString;
         short[] GXv_int10 ;
         Object[] tmpHV10 ;
         // Holds six flags, one per parameter in prmH00164. Index 0 tracks the name filter and
         // index 1 the country filter, while the four paging entries stay 0 because paging is
         // always in the text.
         GXv_int10 = new short [6] ;
         tmpHV10 = new Object [2] ;
         string sColumnsString = " T1.[PaiId], T2.[PaiNom], T1.[DptNom], T1.[DptId]";
         // NOLOCK reads take no shared locks, so a page can include rows from uncommitted
         // transactions.
         string sFromString = " FROM ([Departam] T1 WITH (NOLOCK) INNER JOIN [Pais] T2 WITH (NOLOCK) ON T2.[PaiId] = T1.[PaiId])";
         string sOrderString = "";
         // A non-blank AV8comenzando, after right trim, turns on the LIKE filter, whose pattern is
         // bound from @lV12terminando. A blank one sets flag 0 instead.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8comenzando))) )
         {
            AddWhere(sWhereString, "(T1.[DptNom] like @lV12terminando)");
         }
         else
         {
            GXv_int10[0] = 1;
         }
         // A blank country id drops the equality filter and sets flag 1, listing departments of
         // every country.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9PaiId))) )
         {
            AddWhere(sWhereString, "(T1.[PaiId] = @AV9PaiId)");
         }
         else
         {
            GXv_int10[1] = 1;
         }
         // The ordering sits inside ROW_NUMBER, so page boundaries follow country id and then
         // department name.
         sOrderString += " ORDER BY T1.[PaiId], T1.[DptNom]";
         // Rows are kept from @GXPagingFrom2 through @GXPagingTo2 inclusive, so from 1 and to 10
         // return rows 1 to 10. A "to" below the "from", such as from 11 and to 0, replaces the
         // upper bound with the largest bigint and returns every row from 11 on.
         sSelectString = "SELECT * FROM (SELECT " + sColumnsString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS " + "bigint" + ") ELSE @GXPagingTo2 END)";
         // The FAST hint asks SQL Server to plan for returning the first 11 rows quickly.
         sSelectString += " OPTION (FAST 11)";
         // The caller receives the statement text at index 0 and the parameter flags at index 1.
         tmpHV10[0] = (Object) (sSelectString);
         tmpHV10[1] = (Object) (GXv_int10);
         return tmpHV10 ;
      }

      /// <summary>
      /// Counts the rows the list query would match under the same two filters, without paging or
      /// ordering.
      /// </summary>
      protected Object[] conditional_H00165( IGxContext context ,
                                             String AV8comenzando ,
                                             String AV9PaiId ,
                                             String A1116DptNom ,
                                             String AV12terminando ,
                                             String A1113PaiId )
      {
         StringBuilder sWhereString = new StringBuilder();
         string sSelectString;
         short[] GXv_int11 ;
         Object[] tmpHV11 ;
         // Holds two flags, one per parameter in prmH00165, set the same way as in
         // conditional_H00164.
         GXv_int11 = new short [2] ;
         tmpHV11 = new Object [2] ;
         sSelectString = "SELECT COUNT(*) FROM ([Departam] T1 WITH (NOLOCK) INNER JOIN [Pais] T2 WITH (NOLOCK) ON T2.[PaiId] = T1.[PaiId])";
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8comenzando))) )
         {
            AddWhere(sWhereString, "(T1.[DptNom] like @lV12terminando)");
         }
         else
         {
            GXv_int11[0] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9PaiId))) )
         {
            AddWhere(sWhereString, "(T1.[PaiId] = @AV9PaiId)");
         }
         else
         {
            GXv_int11[1] = 1;
         }
         // An empty builder adds nothing, leaving an unfiltered count of all department and
         // country pairs.
         sSelectString += sWhereString;
         tmpHV11[0] = (Object) (sSelectString);
         tmpHV11[1] = (Object) (GXv_int11);
         return tmpHV11 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // The constraints arrive as comenzando, country id, department name, terminando and the
         // row's country id, and only the first two decide which filters are added.
         switch ( cursor )
         {
               case 2 :
                     return conditional_H00164(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] );
               case 3 :
                     return conditional_H00165(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] );
         }
         // Every other cursor has fixed text and goes to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order here must match def, because the array index is the cursor number.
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

    private void cursorDefinitions( )
    {
       // After the first call the static array is reused as it is.
       if ( def != null )
       {
          return  ;
       }
       Object[] prmH00162;
       prmH00162 = new Object[] {
       new ParDef("@l1114PaiNom",GXType.NVarChar,50,0)
       };
       Object[] prmH00163;
       prmH00163 = new Object[] {
       new ParDef("@PaiNom",GXType.NVarChar,50,0)
       };
       Object[] prmH00164;
       // @GXPagingFrom2 and @GXPagingTo2 are each declared twice, matching the two places each
       // appears in the statement text.
       prmH00164 = new Object[] {
       new ParDef("@lV12terminando",GXType.NVarChar,40,0) ,
       new ParDef("@AV9PaiId",GXType.NVarChar,2,0) ,
       new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
       new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
       new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
       new ParDef("@GXPagingTo2",GXType.Int32,9,0)
       };
       Object[] prmH00165;
       prmH00165 = new Object[] {
       new ParDef("@lV12terminando",GXType.NVarChar,40,0) ,
       new ParDef("@AV9PaiId",GXType.NVarChar,2,0)
       };
       Object[] prmH00166;
       prmH00166 = new Object[] {
       new ParDef("@PaiNom",GXType.NVarChar,50,0)
       };
       Object[] prmH00167;
       prmH00167 = new Object[] {
       new ParDef("@AV9PaiId",GXType.NVarChar,2,0)
       };
       Object[] prmH00168;
       prmH00168 = new Object[] {
       new ParDef("@PaiNom",GXType.NVarChar,50,0)
       };
       // H00162 returns at most five distinct country names matching a pattern without regard to
       // case. H00163, H00166 and H00168 fetch a country by exact name, and H00167 fetches it by
       // id. Entries 2 and 3 carry "scmdbuf" as text because their SQL comes from
       // getDynamicStatement.
       def= new CursorDef[] {
           new CursorDef("H00162", "SELECT DISTINCT TOP 5 [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE UPPER([PaiNom]) like UPPER(@l1114PaiNom) ORDER BY [PaiNom] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00162,0,GxCacheFrequency.OFF,true,false )
          ,new CursorDef("H00163", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00163,0,GxCacheFrequency.OFF,true,false )
          ,new CursorDef("H00164", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00164,11,GxCacheFrequency.OFF,true,false )
          ,new CursorDef("H00165", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00165,1,GxCacheFrequency.OFF,true,false )
          ,new CursorDef("H00166", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00166,0,GxCacheFrequency.OFF,true,false )
          ,new CursorDef("H00167", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @AV9PaiId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00167,0,GxCacheFrequency.OFF,true,false )
          ,new CursorDef("H00168", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00168,0,GxCacheFrequency.OFF,true,false )
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
      // Each buf entry is a one-element array whose type must match the column read, or the cast
      // fails.
      switch ( cursor )
      {
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 50);
               return;
            // Cursors 1, 4, 5 and 6 all return a country's name (50 chars) and then its id (2
            // chars).
            case 1 :
               ((String[]) buf[0])[0] = rslt.getString(1, 50);
               ((String[]) buf[1])[0] = rslt.getString(2, 2);
               return;
            // The list row gives country id, country name, department name and the numeric
            // department id, in the SELECT column order.
            case 2 :
               ((String[]) buf[0])[0] = rslt.getString(1, 2);
               ((String[]) buf[1])[0] = rslt.getString(2, 50);
               ((String[]) buf[2])[0] = rslt.getString(3, 30);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               return;
            // The COUNT(*) result is read as a long.
            case 3 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
            case 4 :
               ((String[]) buf[0])[0] = rslt.getString(1, 50);
               ((String[]) buf[1])[0] = rslt.getString(2, 2);
               return;
            case 5 :
               ((String[]) buf[0])[0] = rslt.getString(1, 50);
               ((String[]) buf[1])[0] = rslt.getString(2, 2);
               return;
            case 6 :
               ((String[]) buf[0])[0] = rslt.getString(1, 50);
               ((String[]) buf[1])[0] = rslt.getString(2, 2);
               return;
      }
   }

   void IDataStoreHelper.setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] parms )
   {
      // Has no parameter handling of its own and leaves binding to the base class, which uses the
      // ParDef arrays.
      base.setParameters(cursor, stmt, parms);
   }

}

}
