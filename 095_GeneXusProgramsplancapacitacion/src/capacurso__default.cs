/*
 * Keeps the SQL Server statements for one course table screen and turns fetched columns into typed
 * buffers. getCursors first makes sure the statement definitions exist, then wraps each one in a
 * cursor whose position in the returned array is the index that both the caller and getResults
 * use. getResults is called for each fetched row with that index and writes each column into slot
 * 0 of the matching buffer array. The two small classes after it only give data store names and
 * hold no statements.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The SQL of capacurso (a course, table CapaCurs): one cursor per use in the page, in the order
   /// of its buffers: the row by key (locked and not), the row for the load, the key alone, the next
   /// and previous keys, insert, update and delete, the plan lines (CapaLin), plan attachments
   /// (FichaCur) and documents (CapaCur2) that hang on the course, and all the keys.
   /// </summary>
   public class capacurso__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position matters here. Indexes 6, 7 and 8 are wrapped as UpdateCursor because they hold
      /// the insert, update and delete; every other index is a ForEachCursor that yields rows.
      /// Moving an entry here without moving it in def and in getResults would run or read the
      /// wrong statement.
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
          ,new UpdateCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
       };
      }

      /// <summary>
      /// Static, so the definitions are built by the first instance that calls getCursors and then
      /// shared by every instance in the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The array is built only while def is still null; later calls skip this block and reuse
         // the same array.
         if ( def == null )
         {
            // The key is declared as Decimal(10,0), which getResults reads back with getLong.
            Object[] prmT004R2 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmT004R3 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmT004R4 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmT004R5 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmT004R6 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmT004R7 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            // Parameters follow the column order of the INSERT. CurId, CurNom, CurInterno and
            // CurModalid are the only ones not marked Nullable.
            Object[] prmT004R8 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0) ,new ParDef("@CurFecCrea",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CurFecUltM",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CurNom",GXType.NChar,100,0) ,new ParDef("@CurObjetiv",GXType.NVarChar,500,0){Nullable=true} ,new ParDef("@CurTemas",GXType.LongVarChar,2147483647,0){Nullable=true} ,new ParDef("@CurInterno",GXType.Boolean,4,0) ,new ParDef("@CurModalid",GXType.NChar,1,0) ,new ParDef("@CurCHorari",GXType.Decimal,9,0){Nullable=true} ,new ParDef("@CurValor",GXType.Decimal,6,2){Nullable=true} ,new ParDef("@CurAnotaci",GXType.Decimal,1,0){Nullable=true} ,new ParDef("@CurOrigen",GXType.NChar,1,0){Nullable=true}};
            // These are the insert's columns without the leading key. CurId moves to the end
            // because it appears only in the WHERE clause, after the SET list.
            Object[] prmT004R9 = new Object[] {new ParDef("@CurFecCrea",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CurFecUltM",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CurNom",GXType.NChar,100,0) ,new ParDef("@CurObjetiv",GXType.NVarChar,500,0){Nullable=true} ,new ParDef("@CurTemas",GXType.LongVarChar,2147483647,0){Nullable=true} ,new ParDef("@CurInterno",GXType.Boolean,4,0) ,new ParDef("@CurModalid",GXType.NChar,1,0) ,new ParDef("@CurCHorari",GXType.Decimal,9,0){Nullable=true} ,new ParDef("@CurValor",GXType.Decimal,6,2){Nullable=true} ,new ParDef("@CurAnotaci",GXType.Decimal,1,0){Nullable=true} ,new ParDef("@CurOrigen",GXType.NChar,1,0){Nullable=true} ,new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmT004R10 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmT004R11 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmT004R12 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmT004R13 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmT004R14 = new Object[] {};
            // Index 0 reads the row WITH (UPDLOCK), so the lock lasts until the transaction ends
            // and covers a following update or delete; the other reads use NOLOCK. Indexes 4 and 5
            // step through keys: with keys 3, 7 and 9 and @CurId = 7, index 4 (> and ascending)
            // returns 9 and index 5 (< and descending) returns 3. Indexes 9 to 11 take TOP 1 from
            // tables that carry CurId, so they only show whether any such row exists. Index 12
            // lists every key in ascending order with the FAST 100 hint.
            def= new CursorDef[] {
                new CursorDef("T004R2", "SELECT [CurId], [CurFecCrea], [CurFecUltM], [CurNom], [CurObjetiv], [CurTemas], [CurInterno], [CurModalid], [CurCHorari], [CurValor], [CurAnotaci], [CurOrigen] FROM [CapaCurs] WITH (UPDLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004R2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004R3", "SELECT [CurId], [CurFecCrea], [CurFecUltM], [CurNom], [CurObjetiv], [CurTemas], [CurInterno], [CurModalid], [CurCHorari], [CurValor], [CurAnotaci], [CurOrigen] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004R3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004R4", "SELECT TM1.[CurId], TM1.[CurFecCrea], TM1.[CurFecUltM], TM1.[CurNom], TM1.[CurObjetiv], TM1.[CurTemas], TM1.[CurInterno], TM1.[CurModalid], TM1.[CurCHorari], TM1.[CurValor], TM1.[CurAnotaci], TM1.[CurOrigen] FROM [CapaCurs] TM1 WITH (NOLOCK) WHERE TM1.[CurId] = @CurId ORDER BY TM1.[CurId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004R4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004R5", "SELECT [CurId] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004R5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004R6", "SELECT TOP 1 [CurId] FROM [CapaCurs] WITH (NOLOCK) WHERE ( [CurId] > @CurId) ORDER BY [CurId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004R6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004R7", "SELECT TOP 1 [CurId] FROM [CapaCurs] WITH (NOLOCK) WHERE ( [CurId] < @CurId) ORDER BY [CurId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT004R7,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004R8", "INSERT INTO [CapaCurs]([CurId], [CurFecCrea], [CurFecUltM], [CurNom], [CurObjetiv], [CurTemas], [CurInterno], [CurModalid], [CurCHorari], [CurValor], [CurAnotaci], [CurOrigen]) VALUES(@CurId, @CurFecCrea, @CurFecUltM, @CurNom, @CurObjetiv, @CurTemas, @CurInterno, @CurModalid, @CurCHorari, @CurValor, @CurAnotaci, @CurOrigen)", GxErrorMask.GX_NOMASK,prmT004R8)
               ,new CursorDef("T004R9", "UPDATE [CapaCurs] SET [CurFecCrea]=@CurFecCrea, [CurFecUltM]=@CurFecUltM, [CurNom]=@CurNom, [CurObjetiv]=@CurObjetiv, [CurTemas]=@CurTemas, [CurInterno]=@CurInterno, [CurModalid]=@CurModalid, [CurCHorari]=@CurCHorari, [CurValor]=@CurValor, [CurAnotaci]=@CurAnotaci, [CurOrigen]=@CurOrigen  WHERE [CurId] = @CurId", GxErrorMask.GX_NOMASK,prmT004R9)
               ,new CursorDef("T004R10", "DELETE FROM [CapaCurs]  WHERE [CurId] = @CurId", GxErrorMask.GX_NOMASK,prmT004R10)
               ,new CursorDef("T004R11", "SELECT TOP 1 [CapaCabId], [CapaLinId] FROM [CapaLin] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004R11,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004R12", "SELECT TOP 1 [CapaCabId], [CurId], [CorrAdjCur] FROM [FichaCur] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004R12,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004R13", "SELECT TOP 1 [CurId], [CurDocId] FROM [CapaCur2] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004R13,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004R14", "SELECT [CurId] FROM [CapaCurs] WITH (NOLOCK) ORDER BY [CurId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT004R14,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Columns are numbered from 1 in rslt and buffer slots from 0. Each nullable column's value
      /// slot is followed by a bool slot filled by wasNull on the same column. For example,
      /// CurFecCrea is column 2, so its value goes to buf[1] and its null flag to buf[2]. With 12
      /// columns, 8 of them nullable, a full row fills buf[0] to buf[19]. Indexes 6 to 8 return no
      /// rows and have no case.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Indexes 0, 1 and 2 select the same twelve columns in the same order, so they
               // share one layout. CurCHorari, declared Decimal(9,0), is read as int, and
               // CurAnotaci, Decimal(1,0), is read as short.
               case 0 :
               case 1 :
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((bool[]) buf[10])[0] = rslt.getBool(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 1);
                  ((int[]) buf[12])[0] = rslt.getInt(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((short[]) buf[16])[0] = rslt.getShort(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((string[]) buf[18])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  return;
               // Indexes 3, 4, 5 and 12 all select only CurId.
               case 3 :
               case 4 :
               case 5 :
               case 12 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Index 9 returns the plan key and the line key of a CapaLin row.
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Index 10 returns the three key columns of a FichaCur row; the last one is read as
               // int.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Index 11 returns the course key and CurDocId, the latter read as short.
               case 11 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

   }

   /// <summary>
   /// This class has no statements of its own. getCursors gives an empty array, and the class only
   /// names the MASTER data store.
   /// </summary>
   public class capacurso__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

   /// <summary>
   /// Works like the class above, but for the TELLAVIO_MASTER data store.
   /// </summary>
   public class capacurso__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }
}
