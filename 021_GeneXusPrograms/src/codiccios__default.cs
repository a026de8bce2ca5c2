/*
 * Defines four read-only SQL Server cursors. Two return fixed lists of CoGrupo and CoEscala ids
 * and names. A third returns a filtered, ordered and paged query of CoDiccio rows joined to their
 * CoGrupo, and the fourth counts the same filtered rows. getCursors builds the definitions once
 * into a static array. For cursors 2 and 3, getDynamicStatement passes the caller's constraint
 * values to a builder that adds only the WHERE clauses whose filter is set and flags the unused
 * parameters. getResults then copies each fetched row into the caller's buffers by cursor index.
 */
using GeneXus;
using GeneXus.Application;
using System;
using System.ComponentModel.DataAnnotations;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Programs;
using GeneXus.Programs.actbancoentregas;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Search.Model;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class codiccios__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the paged query. Each optional filter is added only when its value is set, meaning
      /// non-blank text or a non-zero id. Otherwise the matching nullParameters slot is set to 1,
      /// marking that parameter as not used in the statement. The A-prefixed arguments and
      /// AV9CoCNomB are not read here.
      /// </summary>
      protected Object[] conditional_H003Z4( IGxContext context ,
                                             string AV7CoCNom ,
                                             short AV11CoGId ,
                                             short AV14CoEId ,
                                             string AV12activas ,
                                             string AV17CoVisuHU ,
                                             string AV18CoVisuAG ,
                                             string A1254CoCNom ,
                                             string AV9CoCNomB ,
                                             short A1257CoGId ,
                                             short A1407CoEId ,
                                             bool A1259CoCActiva ,
                                             string A1582CoVisuHU ,
                                             string A1583CoVisuAG ,
                                             string AV15ordenado )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // The nine slots match the nine ParDefs of H003Z4. Slots 5 to 8 hold the paging values,
         // are never flagged and so are always bound.
         short[] nullParameters = new short[9];
         Object[] statement = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         // This column order fixes the positions that getResults case 2 reads: 1 CoVisuAG, 2
         // CoVisuHU, 3 CoCActiva, 4 CoEId, 5 CoGId, 6 CoGNom, 7 CoCNom, 8 CoCId.
         sSelectString = " T1.[CoVisuAG], T1.[CoVisuHU], T1.[CoCActiva], T1.[CoEId], T1.[CoGId], T2.[CoGNom], T1.[CoCNom], T1.[CoCId]";
         sFromString = " FROM ([CoDiccio] T1 WITH (NOLOCK) INNER JOIN [CoGrupo] T2 WITH (NOLOCK) ON T2.[CoGId] = T1.[CoGId])";
         sOrderString = "";
         // Only whether AV7CoCNom is blank decides whether the LIKE clause is added; the pattern
         // itself is bound from @lV9CoCNomB, whose value the caller supplies.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7CoCNom)) )
         {
            AddWhere(sWhereString, "(T1.[CoCNom] like @lV9CoCNomB)");
         }
         else
         {
            nullParameters[0] = 1;
         }
         if ( ! (0==AV11CoGId) )
         {
            AddWhere(sWhereString, "(T1.[CoGId] = @AV11CoGId)");
         }
         else
         {
            nullParameters[1] = 1;
         }
         if ( ! (0==AV14CoEId) )
         {
            AddWhere(sWhereString, "(T1.[CoEId] = @AV14CoEId)");
         }
         else
         {
            nullParameters[2] = 1;
         }
         // "A" keeps active rows and "I" keeps the rest; any other value adds no filter and flags
         // nothing. Under SQL rules a NULL CoCActiva fails both "= 1" and "Not ... = 1", so such
         // rows appear only when no activity filter is set.
         if ( StringUtil.StrCmp(AV12activas, "A") == 0 )
         {
            AddWhere(sWhereString, "(T1.[CoCActiva] = 1)");
         }
         if ( StringUtil.StrCmp(AV12activas, "I") == 0 )
         {
            AddWhere(sWhereString, "(Not T1.[CoCActiva] = 1)");
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17CoVisuHU)) )
         {
            AddWhere(sWhereString, "(T1.[CoVisuHU] = @AV17CoVisuHU)");
         }
         else
         {
            nullParameters[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18CoVisuAG)) )
         {
            AddWhere(sWhereString, "(T1.[CoVisuAG] = @AV18CoVisuAG)");
         }
         else
         {
            nullParameters[4] = 1;
         }
         // "A" orders by CoCNom, "G" by group name then CoCNom, and anything else by CoCId. The
         // order goes inside ROW_NUMBER, so it decides which rows fall into each page.
         if ( StringUtil.StrCmp(AV15ordenado, "A") == 0 )
         {
            sOrderString += " ORDER BY T1.[CoCNom]";
         }
         else if ( StringUtil.StrCmp(AV15ordenado, "G") == 0 )
         {
            sOrderString += " ORDER BY T2.[CoGNom], T1.[CoCNom]";
         }
         else
         {
            sOrderString += " ORDER BY T1.[CoCId]";
         }
         // Rows are numbered within the filtered set, and only numbers from @GXPagingFrom2 to
         // @GXPagingTo2 are kept; a To below From means no upper bound. Example: From 11 and To 20
         // keep rows 11 to 20, while From 1 and To 0 keep every row.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
         // FAST 11 asks SQL Server to plan for returning the first 11 rows quickly.
         scmdbuf += " OPTION (FAST 11)";
         statement[0] = scmdbuf;
         statement[1] = nullParameters;
         return statement ;
      }

      /// <summary>
      /// Builds the count for the same filters, with no ordering or paging. Its conditions must
      /// stay identical to conditional_H003Z4, or the total will not agree with the pages. Its five
      /// nullParameters slots match the five ParDefs of H003Z5.
      /// </summary>
      protected Object[] conditional_H003Z5( IGxContext context ,
                                             string AV7CoCNom ,
                                             short AV11CoGId ,
                                             short AV14CoEId ,
                                             string AV12activas ,
                                             string AV17CoVisuHU ,
                                             string AV18CoVisuAG ,
                                             string A1254CoCNom ,
                                             string AV9CoCNomB ,
                                             short A1257CoGId ,
                                             short A1407CoEId ,
                                             bool A1259CoCActiva ,
                                             string A1582CoVisuHU ,
                                             string A1583CoVisuAG ,
                                             string AV15ordenado )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] nullParameters = new short[5];
         Object[] statement = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM ([CoDiccio] T1 WITH (NOLOCK) INNER JOIN [CoGrupo] T2 WITH (NOLOCK) ON T2.[CoGId] = T1.[CoGId])";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7CoCNom)) )
         {
            AddWhere(sWhereString, "(T1.[CoCNom] like @lV9CoCNomB)");
         }
         else
         {
            nullParameters[0] = 1;
         }
         if ( ! (0==AV11CoGId) )
         {
            AddWhere(sWhereString, "(T1.[CoGId] = @AV11CoGId)");
         }
         else
         {
            nullParameters[1] = 1;
         }
         if ( ! (0==AV14CoEId) )
         {
            AddWhere(sWhereString, "(T1.[CoEId] = @AV14CoEId)");
         }
         else
         {
            nullParameters[2] = 1;
         }
         if ( StringUtil.StrCmp(AV12activas, "A") == 0 )
         {
            AddWhere(sWhereString, "(T1.[CoCActiva] = 1)");
         }
         if ( StringUtil.StrCmp(AV12activas, "I") == 0 )
         {
            AddWhere(sWhereString, "(Not T1.[CoCActiva] = 1)");
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17CoVisuHU)) )
         {
            AddWhere(sWhereString, "(T1.[CoVisuHU] = @AV17CoVisuHU)");
         }
         else
         {
            nullParameters[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18CoVisuAG)) )
         {
            AddWhere(sWhereString, "(T1.[CoVisuAG] = @AV18CoVisuAG)");
         }
         else
         {
            nullParameters[4] = 1;
         }
         scmdbuf += sWhereString;
         statement[0] = scmdbuf;
         statement[1] = nullParameters;
         return statement ;
      }

      /// <summary>
      /// Cursors 2 and 3 get their SQL from here on each call, and other cursor numbers fall
      /// through to the base class. dynConstraints must hold the fourteen values in the builders'
      /// parameter order and types, or the casts throw InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_H003Z4(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] );
               case 3 :
                     return conditional_H003Z5(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// A cursor's index in the returned array is its position in def, so 0 is H003Z2 and 3 is
      /// H003Z5; getDynamicStatement and getResults use the same numbering.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first getCursors call and shared by every
    /// instance afterward.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH003Z2;
          prmH003Z2 = new Object[] {
          };
          Object[] prmH003Z3;
          prmH003Z3 = new Object[] {
          };
          Object[] prmH003Z4;
          // The parameters follow the order in which they appear in the paged SQL. The paging pair
          // is listed twice because @GXPagingFrom2 and @GXPagingTo2 each appear twice in that
          // statement.
          prmH003Z4 = new Object[] {
          new ParDef("@lV9CoCNomB",GXType.NChar,50,0) ,
          new ParDef("@AV11CoGId",GXType.Int16,4,0) ,
          new ParDef("@AV14CoEId",GXType.Int16,4,0) ,
          new ParDef("@AV17CoVisuHU",GXType.NChar,2,0) ,
          new ParDef("@AV18CoVisuAG",GXType.NChar,2,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0)
          };
          Object[] prmH003Z5;
          prmH003Z5 = new Object[] {
          new ParDef("@lV9CoCNomB",GXType.NChar,50,0) ,
          new ParDef("@AV11CoGId",GXType.Int16,4,0) ,
          new ParDef("@AV14CoEId",GXType.Int16,4,0) ,
          new ParDef("@AV17CoVisuHU",GXType.NChar,2,0) ,
          new ParDef("@AV18CoVisuAG",GXType.NChar,2,0)
          };
          // The two dynamic definitions carry the text "scmdbuf"; their statements are built for
          // cursors 2 and 3 by getDynamicStatement.
          def= new CursorDef[] {
              new CursorDef("H003Z2", "SELECT [CoGId], [CoGNom] FROM [CoGrupo] WITH (NOLOCK) ORDER BY [CoGNom] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003Z2, 0,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H003Z3", "SELECT [CoEId], [CoENom] FROM [CoEscala] WITH (NOLOCK) ORDER BY [CoENom] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003Z3, 0,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H003Z4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003Z4, 11,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H003Z5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003Z5, 1,GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the one-element arrays held in buf; each cursor has a fixed slot
    /// order, which the calling program's buffers must match.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             // The nullable columns 1, 2 and 4 (CoVisuAG, CoVisuHU, CoEId) each get a null flag in
             // the slot right after their value, so eight columns fill eleven slots.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((bool[]) buf[4])[0] = rslt.getBool(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 30);
                ((string[]) buf[9])[0] = rslt.getString(7, 50);
                ((int[]) buf[10])[0] = rslt.getInt(8);
                return;
             // A single value: the row count produced by H003Z5 for the same filters as the paged
             // query.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }

 }

}
