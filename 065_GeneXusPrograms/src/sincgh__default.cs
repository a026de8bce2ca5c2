/*
 * Holds the statements that copy an employee's home between the old text fields of Funciona and
 * the new address with its locality id, and the statements that fill the locality and department
 * lists. Cursor 0 walks every employee under an update lock, and cursor 1 writes the new form back
 * by FunId. Cursor 2 reads one employee with the joined locality and department names, and cursor
 * 3 writes the old text fields back. Cursors 4 and 5 list the localities of one department and all
 * departments.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of sincgh (copies an employee's home between its two forms in Funciona: the old
   /// street, number, apartment, locality and department texts, and the new address with its
   /// locality, Localida): every employee with both forms ("GH", from the old to the new) and the
   /// new form's update; one employee with the names of its locality and department ("HG", from
   /// the new to the old) and the old form's update; the localities of a department; the
   /// departments.
   /// </summary>
   public class sincgh__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per entry of def, in the same order, so a cursor's place in this array
      /// is the number that getResults switches on; the writes at 1 and 3 are UpdateCursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds def only once, and later calls from this or any other instance reuse the static
      /// array.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AE2 = new Object[] {};
            // Parameters follow the order of the placeholders in the UPDATE: the two new values
            // first, then the FunId key of the WHERE clause.
            Object[] prmP00AE3 = new Object[] {new ParDef("@FunDomici3",GXType.NChar,200,0){Nullable=true} ,new ParDef("@LclDomId",GXType.Int32,6,0){Nullable=true} ,new ParDef("@FunId",GXType.Int32,9,0)};
            Object[] prmP00AE4 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            // Sizes match the reads of cursor 0 (30, 30, 8, 5, 20 and 20 characters), and every
            // value except the FunId key may be sent as null.
            Object[] prmP00AE5 = new Object[] {new ParDef("@FunDomici1",GXType.NChar,30,0){Nullable=true} ,new ParDef("@FunDomici2",GXType.NChar,30,0){Nullable=true} ,new ParDef("@FunNroCall",GXType.NChar,8,0){Nullable=true} ,new ParDef("@FunNroDept",GXType.NChar,5,0){Nullable=true} ,new ParDef("@FunLocalid",GXType.NChar,20,0){Nullable=true} ,new ParDef("@FunDepto",GXType.NChar,20,0){Nullable=true} ,new ParDef("@FunId",GXType.Int32,9,0)};
            Object[] prmP00AE6 = new Object[] {new ParDef("@AV14DptId",GXType.Int16,3,0)};
            Object[] prmP00AE7 = new Object[] {};
            // Cursor 2 joins Departam through Localida, so an employee whose LclDomId matches no
            // locality gets no department name either. Cursor 4 filters on DptId alone, so it
            // returns localities of departments that have the same DptId under different PaiId
            // values.
            def= new CursorDef[] {
                new CursorDef("P00AE2", "SELECT [FunDomici1], [FunDomici2], [FunNroCall], [FunNroDept], [FunDomici3], [FunLocalid], [FunDepto], [LclDomId], [FunId] FROM [Funciona] WITH (UPDLOCK) ORDER BY [FunId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00AE2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00AE3", "UPDATE [Funciona] SET [FunDomici3]=@FunDomici3, [LclDomId]=@LclDomId  WHERE [FunId] = @FunId", GxErrorMask.GX_NOMASK,prmP00AE3)
               ,new CursorDef("P00AE4", "SELECT T2.[PaiId] AS PaiDomId, T2.[DptId] AS DptDomId, T1.[FunId], T1.[FunDomici3], T1.[FunDomici1], T1.[FunDomici2], T1.[FunNroCall], T1.[FunNroDept], T1.[LclDomId] AS LclDomId, T2.[LclNom] AS LclDomNom, T1.[FunLocalid], T3.[DptNom] AS DptDomNom, T1.[FunDepto] FROM (([Funciona] T1 WITH (UPDLOCK) LEFT JOIN [Localida] T2 WITH (NOLOCK) ON T2.[LclId] = T1.[LclDomId]) LEFT JOIN [Departam] T3 WITH (NOLOCK) ON T3.[PaiId] = T2.[PaiId] AND T3.[DptId] = T2.[DptId]) WHERE T1.[FunId] = @AV10FunId ORDER BY T1.[FunId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00AE4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00AE5", "UPDATE [Funciona] SET [FunDomici1]=@FunDomici1, [FunDomici2]=@FunDomici2, [FunNroCall]=@FunNroCall, [FunNroDept]=@FunNroDept, [FunLocalid]=@FunLocalid, [FunDepto]=@FunDepto  WHERE [FunId] = @FunId", GxErrorMask.GX_NOMASK,prmP00AE5)
               ,new CursorDef("P00AE6", "SELECT [DptId], [LclNom], [LclId] FROM [Localida] WITH (NOLOCK) WHERE [DptId] = @AV14DptId ORDER BY [DptId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00AE6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00AE7", "SELECT [DptNom], [DptId], [PaiId] FROM [Departam] WITH (NOLOCK) ORDER BY [PaiId], [DptId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00AE7,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, one single-element array per slot,
      /// and each nullable column is followed by a bool slot holding its wasNull. The update
      /// cursors 1 and 3 return no rows and have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills 17 slots: the seven text columns and LclDomId, each with a null flag, then
               // FunId in buf[16] with no flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 200);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((int[]) buf[14])[0] = rslt.getInt(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((int[]) buf[16])[0] = rslt.getInt(9);
                  return;
               // Columns 1, 2, 10 and 12 come from the joined tables and are read without a null
               // flag. String lengths follow the columns, for example 50 for LclDomNom and 30 for
               // DptDomNom.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 200);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 30);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 5);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((int[]) buf[13])[0] = rslt.getInt(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getString(10, 50);
                  ((string[]) buf[16])[0] = rslt.getString(11, 20);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((string[]) buf[18])[0] = rslt.getString(12, 30);
                  ((string[]) buf[19])[0] = rslt.getString(13, 20);
                  ((bool[]) buf[20])[0] = rslt.wasNull(13);
                  return;
               // Fills three slots in select order: DptId, the 50-character LclNom, then LclId.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // The 2-character PaiId is read last because the SELECT names it last, although the
               // rows are ordered by it first.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  return;
         }
      }

   }

}
