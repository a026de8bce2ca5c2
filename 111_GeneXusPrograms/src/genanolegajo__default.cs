/*
 * Holds the SQL statements and the result mapping for a procedure that updates and inserts rows in
 * the Ficha table, reads course data linked to CapaLi2 rows, and sets a flag on CapaCurs. The
 * data-store provider asks getCursors for six cursor objects. Their positions must match both the
 * def array and the case numbers in getResults. Parameters are bound from the ParDef lists by
 * position. For the two SELECT cursors, getResults is called for each row and copies the columns
 * into one-element arrays that the caller owns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public class genanolegajo__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and then reused by every instance; index n here is cursor
      /// n for callers.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors()
      {
         cursorDefinitions();
         // Update cursors wrap the statements that return no rows, which are the UPDATE and INSERT
         // statements in slots 0, 1, 3 and 4. ForEach cursors wrap the two SELECTs in slots 2 and
         // 5, and these are the only ones getResults handles.
         ICursor[] cursors = new ICursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
       };
       return cursors;
     }

     private void cursorDefinitions( )
     {
        // The null check lets later calls skip rebuilding, since the definitions are identical
        // every time.
        if ( def == null )
        {
           Object[] prmP00812;
           // Parameters bind by position, so this order must match the placeholders: the four SET
           // values come first, then the two WHERE keys.
           prmP00812 = new Object[] {
           new ParDef("@FicAnot",GXType.Char,240,0){Nullable=true} ,
           new ParDef("@FicNumero",GXType.Decimal,8,2){Nullable=true} ,
           new ParDef("@FicCod",GXType.Char,6,0){Nullable=true} ,
           new ParDef("@FicFec",GXType.Date,8,0){Nullable=true} ,
           new ParDef("@AV9FunId",GXType.Int32,9,0) ,
           new ParDef("@AV10FicCorrel",GXType.Int32,6,0)
           };
           Object[] prmP00813;
           // Uses the same order as the INSERT column list. The four remaining columns get fixed
           // values written directly in the SQL text.
           prmP00813 = new Object[] {
           new ParDef("@FunId",GXType.Int32,9,0) ,
           new ParDef("@FicCorrel",GXType.Int32,6,0) ,
           new ParDef("@FicFec",GXType.Date,8,0){Nullable=true} ,
           new ParDef("@FicCod",GXType.Char,6,0){Nullable=true} ,
           new ParDef("@FicAnot",GXType.Char,240,0){Nullable=true} ,
           new ParDef("@FicNumero",GXType.Decimal,8,2){Nullable=true}
           };
           Object[] prmP00814;
           // Key pair that selects the CapaLi2 rows to read. It is bound as Decimal(10,0), while
           // getResults reads the key columns back as long.
           prmP00814 = new Object[] {
           new ParDef("@AV15CapaCabId",GXType.Decimal,10,0) ,
           new ParDef("@AV16CapaLinId",GXType.Decimal,10,0)
           };
           Object[] prmP00815;
           // Identical to the cursor 1 list, because both INSERT statements have the same text.
           prmP00815 = new Object[] {
           new ParDef("@FunId",GXType.Int32,9,0) ,
           new ParDef("@FicCorrel",GXType.Int32,6,0) ,
           new ParDef("@FicFec",GXType.Date,8,0){Nullable=true} ,
           new ParDef("@FicCod",GXType.Char,6,0){Nullable=true} ,
           new ParDef("@FicAnot",GXType.Char,240,0){Nullable=true} ,
           new ParDef("@FicNumero",GXType.Decimal,8,2){Nullable=true}
           };
           Object[] prmP00816;
           // Writes only the CurAnotaci flag, for the course whose CurId is given.
           prmP00816 = new Object[] {
           new ParDef("@CurAnotaci",GXType.Boolean,1,0){Nullable=true} ,
           new ParDef("@CurId",GXType.Decimal,10,0)
           };
           Object[] prmP00817;
           prmP00817 = new Object[] {
           new ParDef("@AV15CapaCabId",GXType.Decimal,10,0) ,
           new ParDef("@AV16CapaLinId",GXType.Decimal,10,0)
           };
           // Cursor 2 joins CapaLi2 to its CapaLin line and then to the CapaCurs course, keeping
           // rows with CapaLinAsi = 1 and CapaLinTip = 'D'. CapaCurs rows are read WITH (UPDLOCK),
           // and CapaCurs is the table that cursor 4 updates. Cursor 5 applies the same filter to
           // CapaLi2 alone, without the joins.
           def= new CursorDef[] {
               new CursorDef("P00812", "UPDATE [Ficha] SET [FicAnot]=@FicAnot, [FicNumero]=@FicNumero, [FicCod]=@FicCod, [FicFec]=@FicFec  WHERE [FunId] = @AV9FunId and [FicCorrel] = @AV10FicCorrel", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00812)
              ,new CursorDef("P00813", "INSERT INTO [Ficha]([FunId], [FicCorrel], [FicFec], [FicCod], [FicAnot], [FicNumero], [FicAdjunto], [FicCorLiq], [FicFecLeid], [FicHorLeid]) VALUES(@FunId, @FicCorrel, @FicFec, @FicCod, @FicAnot, @FicNumero, '', convert(int, 0), convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00813)
              ,new CursorDef("P00814", "SELECT T2.[CurId], T1.[CapaLinGen], T2.[CapaLinFRD], T2.[CapaLinFF], T2.[CapaLinFRH], T3.[CurInterno], T3.[CurValor], T3.[CurCHorari], T3.[CurNom], T1.[CapaLinAsi], T1.[CapaLinTip], T1.[CapaLinId], T1.[CapaCabId], T3.[CurAnotaci], T1.[CapaIdRCD] FROM (([CapaLi2] T1 WITH (NOLOCK) INNER JOIN [CapaLin] T2 WITH (NOLOCK) ON T2.[CapaCabId] = T1.[CapaCabId] AND T2.[CapaLinId] = T1.[CapaLinId]) INNER JOIN [CapaCurs] T3 WITH (UPDLOCK) ON T3.[CurId] = T2.[CurId]) WHERE (T1.[CapaCabId] = @AV15CapaCabId and T1.[CapaLinId] = @AV16CapaLinId) AND (T1.[CapaLinAsi] = 1) AND (T1.[CapaLinTip] = 'D') ORDER BY T1.[CapaCabId], T1.[CapaLinId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00814,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P00815", "INSERT INTO [Ficha]([FunId], [FicCorrel], [FicFec], [FicCod], [FicAnot], [FicNumero], [FicAdjunto], [FicCorLiq], [FicFecLeid], [FicHorLeid]) VALUES(@FunId, @FicCorrel, @FicFec, @FicCod, @FicAnot, @FicNumero, '', convert(int, 0), convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00815)
              ,new CursorDef("P00816", "UPDATE [CapaCurs] SET [CurAnotaci]=@CurAnotaci  WHERE [CurId] = @CurId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00816)
              ,new CursorDef("P00817", "SELECT [CapaLinAsi], [CapaLinTip], [CapaLinId], [CapaCabId], [CapaLinGen], [CapaIdRCD] FROM [CapaLi2] WITH (NOLOCK) WHERE ([CapaCabId] = @AV15CapaCabId and [CapaLinId] = @AV16CapaLinId) AND ([CapaLinAsi] = 1) AND ([CapaLinTip] = 'D') ORDER BY [CapaCabId], [CapaLinId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00817,100, GxCacheFrequency.OFF ,true,false )
           };
        }
     }

     /// <summary>
     /// Copies the current row into buf, where each slot is a one-element array supplied by the
     /// caller. A nullable column takes two slots: first its value, then the wasNull flag for that
     /// same column.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        // Cursors 0, 1, 3 and 4 return no rows, so there is no case for them.
        switch ( cursor )
        {
              // Fifteen columns fill 23 slots. For example, column 3, CapaLinFRD, goes to buf[2]
              // as a date and its null flag goes to buf[3], while the non-nullable CurId and
              // CapaLinGen take only buf[0] and buf[1]. Column 9, CurNom, is read with a length of
              // 100.
              case 2 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                 ((bool[]) buf[3])[0] = rslt.wasNull(3);
                 ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                 ((bool[]) buf[5])[0] = rslt.wasNull(4);
                 ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                 ((bool[]) buf[7])[0] = rslt.wasNull(5);
                 ((bool[]) buf[8])[0] = rslt.getBool(6);
                 ((decimal[]) buf[9])[0] = rslt.getDecimal(7);
                 ((bool[]) buf[10])[0] = rslt.wasNull(7);
                 ((int[]) buf[11])[0] = rslt.getInt(8);
                 ((bool[]) buf[12])[0] = rslt.wasNull(8);
                 ((string[]) buf[13])[0] = rslt.getString(9, 100);
                 ((bool[]) buf[14])[0] = rslt.getBool(10);
                 ((bool[]) buf[15])[0] = rslt.wasNull(10);
                 ((string[]) buf[16])[0] = rslt.getString(11, 1);
                 ((bool[]) buf[17])[0] = rslt.wasNull(11);
                 ((long[]) buf[18])[0] = rslt.getLong(12);
                 ((long[]) buf[19])[0] = rslt.getLong(13);
                 ((short[]) buf[20])[0] = rslt.getShort(14);
                 ((bool[]) buf[21])[0] = rslt.wasNull(14);
                 ((long[]) buf[22])[0] = rslt.getLong(15);
                 return;
              // Six columns fill eight slots. Only CapaLinAsi and CapaLinTip carry null flags; the
              // four key and number columns are read as long.
              case 5 :
                 ((bool[]) buf[0])[0] = rslt.getBool(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((string[]) buf[2])[0] = rslt.getString(2, 1);
                 ((bool[]) buf[3])[0] = rslt.wasNull(2);
                 ((long[]) buf[4])[0] = rslt.getLong(3);
                 ((long[]) buf[5])[0] = rslt.getLong(4);
                 ((long[]) buf[6])[0] = rslt.getLong(5);
                 ((long[]) buf[7])[0] = rslt.getLong(6);
                 return;
        }
     }

  }

}
