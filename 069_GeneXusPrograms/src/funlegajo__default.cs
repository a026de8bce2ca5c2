/*
 * Supplies the statements that list one employee's file entries and their attachments. The list
 * query is built per call: conditional_H001G2 adds only the date and code range filters that are
 * set and reports which parameters it left out. getDynamicStatement passes it ascending date order
 * for cursor 0 and descending for cursor 2. The other cursors are fixed: 1 and 3 return the
 * lowest-numbered attachment of an entry, and 4 and 5 return all attachments of an entry.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL helper of funlegajo (in no part), written from its callers: cursors 0 and 2 (H001G2,
   /// H001G4) read the employee's file entries with the filters of dates and codes that are set,
   /// in ascending (order "A") or descending date order, with the code's confirmation flag; cursors
   /// 1 and 3 (H001G3, H001G5) the first attachment of an entry (the grid's mark), 4 (H001G6) the
   /// attachments of an entry for the mail, 5 (H001G7) the attachments of the entry chosen in the
   /// grid. Its run-time statements are those of 005's aimpfunlegajo__default, the same reading.
   /// </summary>
   public class funlegajo__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_H001G2( IGxContext context ,
                                             DateTime AV13fecDesde ,
                                             DateTime AV14fecHasta ,
                                             string AV17FicCodIni ,
                                             string AV16FicCodFin ,
                                             DateTime A477FicFec ,
                                             string A228FicCod ,
                                             int A81FunId ,
                                             string sOrder )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Index i stands for the i-th parameter of prmH001G2. Entry 0, for FunId, always stays 0
         // because its condition is always added.
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         // The LEFT JOIN keeps entries whose code has no FicCod row, and FicReConf then comes back
         // null for them.
         scmdbuf = "SELECT T1.[FunId], T1.[FicCorrel], T1.[FicCod], T1.[FicFec], T1.[FicNumero], T1.[FicAnot], T2.[FicReConf], T1.[FicFecLeid], T1.[FicHorLeid] FROM ([Ficha] T1 WITH (NOLOCK) LEFT JOIN [FicCod] T2 WITH (NOLOCK) ON T2.[FicCod] = T1.[FicCod])";
         AddWhere(sWhereString, "(T1.[FunId] = @FunId)");
         // DateTime.MinValue counts as the empty date and means no lower bound; the same check on
         // the end date below means no upper bound.
         if ( ! (DateTime.MinValue==AV13fecDesde) )
         {
            AddWhere(sWhereString, "(T1.[FicFec] >= @AV13fecDesde)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV14fecHasta) )
         {
            AddWhere(sWhereString, "(T1.[FicFec] <= @AV14fecHasta)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // A code made only of spaces counts as empty after RTrim, so it adds no bound; the same
         // holds for the last code below.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17FicCodIni))) )
         {
            AddWhere(sWhereString, "(T1.[FicCod] >= @AV17FicCodIni)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16FicCodFin))) )
         {
            AddWhere(sWhereString, "(T1.[FicCod] <= @AV16FicCodFin)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // sOrder is appended directly after the conditions, so it must begin with its own space
         // and ORDER BY.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + sOrder;
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Cursors 0 and 2 differ only in the ORDER BY passed in: FicFec ascending or descending,
      /// then FicCod and FicCorrel. dynConstraints must hold, in this order, the two dates, the two
      /// codes, then FicFec, FicCod and FunId. Any other cursor falls through to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H001G2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , " ORDER BY T1.[FicFec], T1.[FicCod], T1.[FicCorrel]" );
               case 2 :
                     return conditional_H001G2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , " ORDER BY T1.[FicFec] DESC, T1.[FicCod], T1.[FicCorrel]" );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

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
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds the static def only on the first call from any instance.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH001G2;
            // This order must match the flag indexes that conditional_H001G2 sets: FunId, start
            // date, end date, first code, last code. Codes are 6 characters, the same length read
            // back in getResults.
            prmH001G2 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@AV13fecDesde",GXType.Date,8,0) ,
            new ParDef("@AV14fecHasta",GXType.Date,8,0) ,
            new ParDef("@AV17FicCodIni",GXType.NChar,6,0) ,
            new ParDef("@AV16FicCodFin",GXType.NChar,6,0)
            };
            Object[] prmH001G3;
            prmH001G3 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@FicCorrel",GXType.Int32,6,0)
            };
            Object[] prmH001G4;
            prmH001G4 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@AV13fecDesde",GXType.Date,8,0) ,
            new ParDef("@AV14fecHasta",GXType.Date,8,0) ,
            new ParDef("@AV17FicCodIni",GXType.NChar,6,0) ,
            new ParDef("@AV16FicCodFin",GXType.NChar,6,0)
            };
            Object[] prmH001G5;
            prmH001G5 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@FicCorrel",GXType.Int32,6,0)
            };
            Object[] prmH001G6;
            prmH001G6 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@AV28FicCorrel",GXType.Int32,6,0)
            };
            Object[] prmH001G7;
            prmH001G7 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@AV34FicCorrel1",GXType.Int32,6,0)
            };
            // Cursors 0 and 2 get their SQL text from getDynamicStatement at run time. Cursors 1
            // and 3 are the same TOP 1 query ordered by FicCorrAdj, so they give the entry's
            // lowest-numbered attachment or no row. Cursors 4 and 5 return every attachment of one
            // entry, and 5 selects its columns in key order.
            def= new CursorDef[] {
                new CursorDef("H001G2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H001G3", "SELECT TOP 1 [FicCorrAdj], [FunId], [FicCorrel], [FicDocAdju] FROM [Ficha1] WITH (NOLOCK) WHERE [FunId] = @FunId and [FicCorrel] = @FicCorrel ORDER BY [FunId], [FicCorrel], [FicCorrAdj] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H001G4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H001G5", "SELECT TOP 1 [FicCorrAdj], [FunId], [FicCorrel], [FicDocAdju] FROM [Ficha1] WITH (NOLOCK) WHERE [FunId] = @FunId and [FicCorrel] = @FicCorrel ORDER BY [FunId], [FicCorrel], [FicCorrAdj] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H001G6", "SELECT [FicCorrAdj], [FunId], [FicCorrel], [FicDocAdju] FROM [Ficha1] WITH (NOLOCK) WHERE [FunId] = @FunId and [FicCorrel] = @AV28FicCorrel ORDER BY [FunId], [FicCorrel], [FicCorrAdj] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H001G7", "SELECT [FunId], [FicCorrel], [FicCorrAdj], [FicDocAdju] FROM [Ficha1] WITH (NOLOCK) WHERE [FunId] = @FunId and [FicCorrel] = @AV34FicCorrel1 ORDER BY [FunId], [FicCorrel], [FicCorrAdj] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G7,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf. Each nullable column takes a value slot followed by its
      /// wasNull flag, and each key column takes a single slot.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               // Fills 16 slots: FunId and FicCorrel without flags, then the code, the date, the
               // decimal FicNumero, the 240-character note, FicReConf from the join, and the read
               // date and 8-character read time, each with its flag.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 6);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 240);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
               case 1 :
               case 3 :
               // Here buf[0] is FicCorrAdj, buf[1] is FunId and buf[2] is FicCorrel, followed by
               // the 100-character file name and its flag.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // Uses the same slot types as cursors 1, 3 and 4, but this query selects FunId,
               // FicCorrel and FicCorrAdj first, so buf[0] is FunId and buf[2] is FicCorrAdj.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

}
