/*
 * Supplies the data layer with the SQL and parameters of seven cursors and copies each fetched row
 * into the caller's buffers. Cursors 0 and 1, the attribute page and its count, are built at run
 * time by getDynamicStatement. Both take the same WHERE from S_where, so the count covers exactly
 * the rows that the pages are drawn from. Cursors 2 to 6 are fixed text in the static def table.
 * The caller's cursor number indexes def, getCursors, getDynamicStatement and getResults alike, so
 * the def entries must keep their order unless all four change together.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// SQL of the list of additional attributes (atribadicionales), written from its calls: the
   /// page of attributes of one table (FunAtrib) filtered by the start of the description and the
   /// type, with its count; the number of values stored for an attribute (FunAtrVa); and the
   /// report fields (Informe1 to Informe4, with the report's name from Informe) that name the
   /// attribute's field, CamId = 800 + FunAId, which keep it from being deleted.
   /// </summary>
   public class atribadicionales__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the page's SQL text and its null-parameter flags for cursor 0. The filtered rows
      /// are numbered by description and then FunAId, and only the numbers between the two paging
      /// parameters are kept.
      /// </summary>
      protected Object[] conditional_H00182( IGxContext context ,
                                             string AV8comenzando ,
                                             string AV10FunATipo ,
                                             string AV19FunATabla ,
                                             string A1135FunADescri ,
                                             string AV14terminando ,
                                             string A1141FunATipo ,
                                             string A1140FunATabla )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // One flag per parameter of prmH00182, in the same order: the three filters, then the
         // four paging values, which are never flagged and so are always sent.
         short[] nullParameters = new short[7];
         Object[] statement = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " [FunATabla], [FunAId], [FunADecima], [FunALongit], [FunATipo], [FunAClasif], [FunADescri]";
         sFromString = " FROM [FunAtrib] WITH (NOLOCK)";
         // FunAId breaks ties between equal descriptions, so each row keeps the same number on
         // every request and no row repeats or falls between pages.
         sOrderString = " ORDER BY [FunADescri], [FunAId]";
         S_where(sWhereString, nullParameters, AV8comenzando, AV10FunATipo, AV19FunATabla);
         // The upper bound falls back to the largest bigint when @GXPagingTo2 is below
         // @GXPagingFrom2: from 11 and to 20 give rows 11 to 20, while from 11 and to 0 give every
         // row from 11 on.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END) ORDER BY GX_ROW_NUMBER";
         statement[0] = scmdbuf;
         statement[1] = nullParameters;
         return statement ;
      }

      /// <summary>
      /// Returns the count's SQL for cursor 1; with no filter set the WHERE is empty and every
      /// FunAtrib row is counted.
      /// </summary>
      protected Object[] conditional_H00183( IGxContext context ,
                                             string AV8comenzando ,
                                             string AV10FunATipo ,
                                             string AV19FunATabla ,
                                             string A1135FunADescri ,
                                             string AV14terminando ,
                                             string A1141FunATipo ,
                                             string A1140FunATabla )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Three flags, matching the three parameters of prmH00183, since the count has no paging.
         short[] nullParameters = new short[3];
         Object[] statement = new Object[2];
         S_where(sWhereString, nullParameters, AV8comenzando, AV10FunATipo, AV19FunATabla);
         statement[0] = "SELECT COUNT(*) FROM [FunAtrib] WITH (NOLOCK)" + sWhereString;
         statement[1] = nullParameters;
         return statement ;
      }

      /// <summary>The filters: a description that starts as typed, a type, a table; an empty one filters nothing.</summary>
      void S_where( System.Text.StringBuilder sWhereString ,
                    short[] nullParameters ,
                    string AV8comenzando ,
                    string AV10FunATipo ,
                    string AV19FunATabla )
      {
         // A value of only spaces counts as empty, so its condition is left out and its flag is
         // set.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8comenzando)) )
         {
            // The pattern bound here is the value passed for @lV14terminando; AV8comenzando only
            // decides whether the condition is added.
            AddWhere(sWhereString, "([FunADescri] like @lV14terminando)");
         }
         else
         {
            // A flag of 1 marks @lV14terminando as absent from the SQL text, keeping the parameter
            // list in step with the placeholders; indexes 1 and 2 below do the same for type and
            // table.
            nullParameters[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FunATipo)) )
         {
            AddWhere(sWhereString, "([FunATipo] = @AV10FunATipo)");
         }
         else
         {
            nullParameters[1] = 1;
         }
         // Each filter that is present adds one condition through AddWhere, and a missing one
         // leaves nothing in the SQL besides its flag.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19FunATabla)) )
         {
            AddWhere(sWhereString, "([FunATabla] = @AV19FunATabla)");
         }
         else
         {
            nullParameters[2] = 1;
         }
      }

      /// <summary>
      /// Cursors 0 and 1 take their text from here, with the seven constraints passed in the same
      /// order to both builders; any other cursor number goes to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H00182(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
               case 1 :
                     return conditional_H00183(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Each call returns new cursor objects over the shared definitions; all seven are read
      /// cursors, the counts included.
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
    /// Static, so the definitions are built once on first use and shared by every instance of the
    /// helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00182;
          // The paging pair appears twice because the SQL of cursor 0 names @GXPagingFrom2 and
          // @GXPagingTo2 twice each, in the order from, to, from, to.
          prmH00182 = new Object[] {
          new ParDef("@lV14terminando",GXType.NChar,40,0) ,
          new ParDef("@AV10FunATipo",GXType.NChar,2,0) ,
          new ParDef("@AV19FunATabla",GXType.NChar,1,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0)
          };
          Object[] prmH00183;
          prmH00183 = new Object[] {
          new ParDef("@lV14terminando",GXType.NChar,40,0) ,
          new ParDef("@AV10FunATipo",GXType.NChar,2,0) ,
          new ParDef("@AV19FunATabla",GXType.NChar,1,0)
          };
          // Cursor 2 counts the stored values of one attribute, keyed by FunAId.
          Object[] prmH00184;
          prmH00184 = new Object[] {
          new ParDef("@AV9FunAIdPant",GXType.Int16,4,0)
          };
          // Cursors 3 to 6 each take the same field identifier and search one of the four report
          // field tables for it.
          Object[] prmH00185;
          prmH00185 = new Object[] {
          new ParDef("@AV17CamId",GXType.Int16,3,0)
          };
          Object[] prmH00186;
          prmH00186 = new Object[] {
          new ParDef("@AV17CamId",GXType.Int16,3,0)
          };
          Object[] prmH00187;
          prmH00187 = new Object[] {
          new ParDef("@AV17CamId",GXType.Int16,3,0)
          };
          Object[] prmH00188;
          prmH00188 = new Object[] {
          new ParDef("@AV17CamId",GXType.Int16,3,0)
          };
          // The first two entries carry scmdbuf instead of SQL, and their text comes from
          // getDynamicStatement. Each join to Informe adds the report's description, InfDes, to
          // every row.
          def= new CursorDef[] {
              new CursorDef("H00182", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00182, 11,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00183", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00183, 1,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00184", "SELECT COUNT(*) FROM [FunAtrVa] WITH (NOLOCK) WHERE [FunAId] = @AV9FunAIdPant ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00184, 1,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00185", "SELECT T1.[InfCorCamp], T1.[InfId], T1.[CamId], T1.[InfAncho], T2.[InfDes] FROM ([Informe1] T1 WITH (NOLOCK) INNER JOIN [Informe] T2 WITH (NOLOCK) ON T2.[InfId] = T1.[InfId]) WHERE T1.[CamId] = @AV17CamId ORDER BY T1.[InfId], T1.[InfCorCamp] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00185, 100,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00186", "SELECT T1.[InfCorClas], T1.[InfId], T1.[CamId], T1.[InfSubtot], T2.[InfDes] FROM ([Informe2] T1 WITH (NOLOCK) INNER JOIN [Informe] T2 WITH (NOLOCK) ON T2.[InfId] = T1.[InfId]) WHERE T1.[CamId] = @AV17CamId ORDER BY T1.[InfId], T1.[InfCorClas] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00186, 100,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00187", "SELECT T1.[InfCorFilt], T1.[InfId], T1.[CamId], T1.[InfCondici], T2.[InfDes] FROM ([Informe3] T1 WITH (NOLOCK) INNER JOIN [Informe] T2 WITH (NOLOCK) ON T2.[InfId] = T1.[InfId]) WHERE T1.[CamId] = @AV17CamId ORDER BY T1.[InfId], T1.[InfCorFilt] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00187, 100,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00188", "SELECT T1.[InfId], T1.[CamId], T1.[InfCalF1], T2.[InfDes] FROM ([Informe4] T1 WITH (NOLOCK) INNER JOIN [Informe] T2 WITH (NOLOCK) ON T2.[InfId] = T1.[InfId]) WHERE T1.[CamId] = @AV17CamId ORDER BY T1.[InfId], T1.[CamId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00188, 100,GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf by cursor number. Each nullable column is followed by its
    /// wasNull flag in the next slot, so the buffer layout must match the caller's declaration slot
    /// for slot.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The columns are FunATabla, FunAId, FunADecima, FunALongit, FunATipo, FunAClasif and
             // FunADescri. FunAId alone has no null flag, and the strings are read at 1, 2, 20 and
             // 50 characters.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getString(5, 2);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((string[]) buf[9])[0] = rslt.getString(6, 20);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((string[]) buf[11])[0] = rslt.getString(7, 50);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                return;
             // Cursors 1 and 2 each return one COUNT(*), read as a long into slot 0.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Informe1 rows: InfCorCamp, InfId, CamId, the decimal InfAncho and the report's
             // 60-character InfDes.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 60);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
             // Informe2 rows carry the one-character InfSubtot where Informe1 has the width.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 1);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 60);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
             // Informe3 rows carry InfCondici, read at up to 200 characters.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 200);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 60);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
             // Informe4 rows have no sequence column, so InfId comes first and CamId's null flag
             // sits in slot 2.
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 200);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 60);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                return;
       }
    }

 }

}
