/*
 * Removes one attachment row of an employee's file entry. Cursor 0 reads the attachment by its
 * full key together with its entry and employee, and cursor 1 lists every attachment row, of any
 * employee, that names the same file. Cursor 2 reads the row again under an update lock, and
 * cursor 3 deletes it by the same three-part key. getResults copies the rows of the three reads;
 * the delete returns none.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL helper of pdeladjunto (in no part), written from it: an attachment with its entry
   /// and employee (P004Z2), the attachments of any employee that name the same file (P004Z3), the
   /// attachment to delete (P004Z4) and its deletion (P004Z5).
   /// </summary>
   public class pdeladjunto__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each array index is the cursor number used by getResults, and the delete at 3 is an
      /// UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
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
            Object[] prmP004Z2;
            // The key order FunId, FicCorrel, FicCorrAdj matches the placeholders of the WHERE
            // clause, and cursor 2 takes the same three values.
            prmP004Z2 = new Object[] {
            new ParDef("@AV20FunId",GXType.Int32,9,0) ,
            new ParDef("@AV16FicCorrel",GXType.Int32,6,0) ,
            new ParDef("@AV15FicCorrAdj",GXType.Int32,6,0)
            };
            Object[] prmP004Z3;
            // The file name is sent as a 100-character value, the same size read back in
            // getResults.
            prmP004Z3 = new Object[] {
            new ParDef("@AV17FicDocAdjunto",GXType.NChar,100,0)
            };
            Object[] prmP004Z4;
            prmP004Z4 = new Object[] {
            new ParDef("@AV20FunId",GXType.Int32,9,0) ,
            new ParDef("@AV16FicCorrel",GXType.Int32,6,0) ,
            new ParDef("@AV15FicCorrAdj",GXType.Int32,6,0)
            };
            Object[] prmP004Z5;
            prmP004Z5 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@FicCorrel",GXType.Int32,6,0) ,
            new ParDef("@FicCorrAdj",GXType.Int32,6,0)
            };
            // Cursor 0 uses inner joins, so an attachment whose entry or employee row is missing
            // gives no row at all. Cursor 1 has no FunId filter, so it returns the attachment
            // being deleted as well as any other row with the same file name.
            def= new CursorDef[] {
                new CursorDef("P004Z2", "SELECT TOP 1 T1.[FicCorrAdj], T1.[FicCorrel], T1.[FunId], T1.[FicDocAdju], T3.[FunApeNom], T2.[FicFec], T2.[FicCod], T2.[FicAnot] FROM (([Ficha1] T1 WITH (NOLOCK) INNER JOIN [Ficha] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId] AND T2.[FicCorrel] = T1.[FicCorrel]) INNER JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[FunId]) WHERE T1.[FunId] = @AV20FunId and T1.[FicCorrel] = @AV16FicCorrel and T1.[FicCorrAdj] = @AV15FicCorrAdj ORDER BY T1.[FunId], T1.[FicCorrel], T1.[FicCorrAdj] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Z2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004Z3", "SELECT [FicDocAdju], [FunId], [FicCorrel], [FicCorrAdj] FROM [Ficha1] WITH (NOLOCK) WHERE [FicDocAdju] = @AV17FicDocAdjunto ORDER BY [FunId], [FicCorrel], [FicCorrAdj] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Z3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004Z4", "SELECT TOP 1 [FicCorrAdj], [FicCorrel], [FunId], [FicDocAdju] FROM [Ficha1] WITH (UPDLOCK) WHERE [FunId] = @AV20FunId and [FicCorrel] = @AV16FicCorrel and [FicCorrAdj] = @AV15FicCorrAdj ORDER BY [FunId], [FicCorrel], [FicCorrAdj] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP004Z4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004Z5", "DELETE FROM [Ficha1]  WHERE [FunId] = @FunId AND [FicCorrel] = @FicCorrel AND [FicCorrAdj] = @FicCorrAdj", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004Z5)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf, with each nullable column followed by
      /// its wasNull flag; cursor 3 has no case.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Fills these slots: the three key parts without flags, the file name and its flag,
               // the 35-character FunApeNom without a flag, then the entry date, code and note,
               // each with its flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 35);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 240);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  return;
               // The file name comes first here, as the SELECT names it, followed by the three key
               // parts.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  return;
               // Uses the same layout as the first five slots of cursor 0: FicCorrAdj, FicCorrel,
               // FunId, the file name and its null flag.
               case 2 :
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
