/*
 * Reads the three deduction lists of one employee's form 3100 for one filing date: cursor 0 reads
 * the Deduc9 rows, cursor 1 the Deduc10 rows and cursor 2 the Deduc8 rows. Each cursor is filtered
 * by FunId and that date and ordered by the row id. Every cursor selects NULL for its TlId, HlFch
 * and TlDesc columns, so those values always come back null with their flags set. getCursors
 * builds the shared static definitions on first use, and getResults then copies each fetched row
 * into the caller's buffer by cursor number.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of funform3100 (an employee's form 3100 for one filing date): the medical care of
   /// dependants (Deduc9), the other deductions (Deduc10) and the spouse (Deduc8) of the employee
   /// filed on that date. The type and date of the liquidation that each row's CorLiq names (shown
   /// in hidden columns) are in a table that no part names: they are read as empty.
   /// </summary>
   public class funform3100__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor at each index is the number getResults switches on: 0 for Deduc9, 1 for Deduc10
      /// and 2 for Deduc8. All three are read-only ForEach cursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Fills the static def once: the first call from any instance builds it and every later call
      /// reuses it.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Both parameters follow the order of the placeholders in the WHERE clause, FunId
            // first and then the filing date. The same pair is declared for all three cursors.
            Object[] prmH00382 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@AV10FecPres",GXType.Date,8,0)};
            Object[] prmH00383 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@AV10FecPres",GXType.Date,8,0)};
            Object[] prmH00384 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@AV10FecPres",GXType.Date,8,0)};
            // Only rows whose filing date equals the given date exactly are returned, so an
            // employee with no filing on that date gets an empty list from each cursor.
            def= new CursorDef[] {
                new CursorDef("H00382", "SELECT [D9Id], [D9CorLiq], NULL AS [D9TlId], [FunId], [D9FecDesde], NULL AS [D9HlFch], NULL AS [D9TlDesc], [D9Monto], [D9CodCausa], [D9Porcenta], [D9CodReg], [D9RelFilia], [D9DocumNro], [D9DocumTip], [D9DocumPai], [D9FecPres], [D9Ape2], [D9Ape1], [D9Nom2], [D9Nom1], [D9CauBaja] FROM [Deduc9] WITH (NOLOCK) WHERE ([FunId] = @FunId) AND ([D9FecPres] = @AV10FecPres) ORDER BY [FunId], [D9Id] ",false, GxErrorMask.GX_NOMASK, false, this,prmH00382,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00383", "SELECT [D10Id], [D10CorLiq], NULL AS [D10TlId], [FunId], [D10FecDesd], [D10FecHast], NULL AS [D10HlFch], NULL AS [D10TlDesc], [D10Monto], [D10CatDedu], [D10FecPres], [D10CodDedu], [D10CauBaja] FROM [Deduc10] WITH (NOLOCK) WHERE ([FunId] = @FunId) AND ([D10FecPres] = @AV10FecPres) ORDER BY [FunId], [D10Id] ",false, GxErrorMask.GX_NOMASK, false, this,prmH00383,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00384", "SELECT [D8Id], [D8CorLiq], NULL AS [D8TlId], [FunId], [D8FecDesde], NULL AS [D8HlFch], NULL AS [D8TlDesc], [D8DocumNro], [D8DocumTip], [D8DocumPai], [D8FecPres], [D8Ape2], [D8Ape1], [D8Nom2], [D8Nom1], [D8CauBaja] FROM [Deduc8] WITH (NOLOCK) WHERE ([FunId] = @FunId) AND ([D8FecPres] = @AV10FecPres) ORDER BY [FunId], [D8Id] ",false, GxErrorMask.GX_NOMASK, false, this,prmH00384,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into buf, where each slot is a one-element array. A nullable column
      /// takes two slots, its value followed by its wasNull flag, while the id and FunId columns
      /// take one slot each.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Deduc9 fills 40 slots from 21 columns. Columns 3, 6 and 7 are the selected NULLs,
               // so buf[4], buf[9] and buf[11] are always true. Column 5, D9FecDesde, is read as
               // an integer, while the filing date in column 16 is read as a date.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 0);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 0);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 0);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 0);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((int[]) buf[26])[0] = rslt.getInt(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[28])[0] = rslt.getGXDate(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 0);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getString(18, 0);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getString(19, 0);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 0);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((short[]) buf[38])[0] = rslt.getShort(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  // The row id and FunId, in buf[0] and buf[5], are the only values of this cursor
                  // stored without a null flag.
                  return;
               // Deduc10 fills 24 slots from 13 columns. The selected NULLs are columns 3, 7 and
               // 8, whose flags buf[4], buf[11] and buf[13] are always true. Both D10FecDesd and
               // D10FecHast are read as integers.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 0);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 0);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  return;
               // Deduc8 fills 30 slots from 16 columns. The selected NULLs are columns 3, 6 and 7,
               // whose flags buf[4], buf[9] and buf[11] are always true. The document number and
               // type are read as text, and the document country in column 10 is read as an
               // integer.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 0);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 0);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 0);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 0);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((int[]) buf[16])[0] = rslt.getInt(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 0);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 0);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 0);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 0);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((short[]) buf[28])[0] = rslt.getShort(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  return;
         }
      }

   }

}
