/*
 * Defines, in one static array, every SQL statement the documentos page runs, and reads the rows
 * of those statements into the page's buffers. The page runs a statement by its index, and
 * getCursors wraps def in that same order, so index n here is cursor n there. Each parameter array
 * lists its placeholders in the order they appear in its SQL. getResults copies each fetched
 * column into slot 0 of the matching buffer array. A change to a SELECT list must therefore be
 * mirrored both in its getResults case and in the buffers the page registers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of documentos (an employee's document, table Document, keyed by FunId and DocId, with
   /// its type in TipDocum and its country in Pais, typed by name): one cursor per use in the page,
   /// in the order of its buffers (WwDocumentos.aspx.cs, initialize): the row by key (locked and
   /// not), the employee, the type, the country, the row with its type and country, the country by
   /// name twice, the type and the country again (the client's loads), the key alone, the next and
   /// previous document of the employee, the country by name (delete), insert, update and delete,
   /// the type and the country for the delete controls, the employee's documents, the types for the
   /// dynamic list, the countries whose name starts as typed (suggest), the country by name (its
   /// key for the typed name), the types for the list, and the country by name (its check).
   /// </summary>
   public class documentos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursors 14 to 16 run the INSERT, UPDATE and DELETE and return no rows, so they are
      /// UpdateCursor objects and have no case in getResults; all the others are ForEachCursor.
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
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new UpdateCursor(def[14])
          ,new UpdateCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
       };
      }

      /// <summary>
      /// The array is static and filled once, so the definitions are built on the first getCursors
      /// call and reused by every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Cursors 0 and 1 both read one row by the two-part key. Cursor 0 adds UPDLOCK, so the
            // row stays locked for the transaction until the page writes it; cursor 1 reads
            // without locks.
            Object[] prmT00322 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@DocId",GXType.Int16,4,0)};
            Object[] prmT00323 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@DocId",GXType.Int16,4,0)};
            // The employee existence check against Funciona returns only FunId.
            Object[] prmT00324 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            // The type lookups (cursors 3, 8 and 17) take the three-digit type key.
            Object[] prmT00325 = new Object[] {new ParDef("@TDocId",GXType.Int16,3,0)};
            // The country key is nullable, matching the nullable PaiDocId column and the LEFT JOIN
            // in cursor 5, so a document may have no country.
            Object[] prmT00326 = new Object[] {new ParDef("@PaiDocId",GXType.Char,2,0){Nullable=true}};
            Object[] prmT00327 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@DocId",GXType.Int16,4,0)};
            // The name lookups (cursors 6, 7, 13, 22 and 24) compare PaiNom with the typed name
            // exactly and return the name with its key. A name held by two countries gives two
            // rows.
            Object[] prmT00328 = new Object[] {new ParDef("@PaiDocNom",GXType.Char,50,0)};
            Object[] prmT00329 = new Object[] {new ParDef("@PaiDocNom",GXType.Char,50,0)};
            Object[] prmT003210 = new Object[] {new ParDef("@TDocId",GXType.Int16,3,0)};
            Object[] prmT003211 = new Object[] {new ParDef("@PaiDocId",GXType.Char,2,0){Nullable=true}};
            Object[] prmT003212 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@DocId",GXType.Int16,4,0)};
            // This is the next document. DocId comes first here because it is the first
            // placeholder in the SQL. TOP 1 with ascending order gives the smallest larger DocId
            // of the same employee: with DocIds 2, 5 and 9, current 5 gives 9.
            Object[] prmT003213 = new Object[] {new ParDef("@DocId",GXType.Int16,4,0) ,new ParDef("@FunId",GXType.Int32,9,0)};
            // This is the previous document. The descending order makes TOP 1 the largest smaller
            // DocId, so current 5 among 2, 5 and 9 gives 2, and current 2 gives no row.
            Object[] prmT003214 = new Object[] {new ParDef("@DocId",GXType.Int16,4,0) ,new ParDef("@FunId",GXType.Int32,9,0)};
            Object[] prmT003215 = new Object[] {new ParDef("@PaiDocNom",GXType.Char,50,0)};
            // The insert takes eight values in the column order of the INSERT; DocCat, DocVto and
            // PaiDocId may be null.
            Object[] prmT003216 = new Object[] {new ParDef("@DocId",GXType.Int16,4,0) ,new ParDef("@DocControl",GXType.Char,1,0) ,new ParDef("@DocNro",GXType.Char,15,0) ,new ParDef("@DocCat",GXType.Char,8,0){Nullable=true} ,new ParDef("@DocVto",GXType.Date,8,0){Nullable=true} ,new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@TDocId",GXType.Int16,3,0) ,new ParDef("@PaiDocId",GXType.Char,2,0){Nullable=true}};
            // The update takes the six changeable columns first, then FunId and DocId for the
            // WHERE, so this statement never changes the key itself.
            Object[] prmT003217 = new Object[] {new ParDef("@DocControl",GXType.Char,1,0) ,new ParDef("@DocNro",GXType.Char,15,0) ,new ParDef("@DocCat",GXType.Char,8,0){Nullable=true} ,new ParDef("@DocVto",GXType.Date,8,0){Nullable=true} ,new ParDef("@TDocId",GXType.Int16,3,0) ,new ParDef("@PaiDocId",GXType.Char,2,0){Nullable=true} ,new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@DocId",GXType.Int16,4,0)};
            // The delete removes the rows matching both FunId and DocId.
            Object[] prmT003218 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@DocId",GXType.Int16,4,0)};
            Object[] prmT003219 = new Object[] {new ParDef("@TDocId",GXType.Int16,3,0)};
            Object[] prmT003220 = new Object[] {new ParDef("@PaiDocId",GXType.Char,2,0){Nullable=true}};
            // Returns all documents of one employee, in DocId order.
            Object[] prmT003221 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            // Takes no parameters and returns every document type, ordered by description, for the
            // dynamic list.
            Object[] prmT003222 = new Object[] {};
            // Both sides are upper-cased before LIKE, so the match ignores case, and TOP 5 keeps
            // only the first five names in alphabetical order. Any wildcard must already be in the
            // value passed.
            Object[] prmT003223 = new Object[] {new ParDef("@l1158PaiDocNom",GXType.Char,50,0)};
            Object[] prmT003224 = new Object[] {new ParDef("@PaiDocNom",GXType.Char,50,0)};
            // This is the same statement as cursor 20, kept as a separate cursor for the list's
            // own use.
            Object[] prmT003225 = new Object[] {};
            Object[] prmT003226 = new Object[] {new ParDef("@PaiDocNom",GXType.Char,50,0)};
            // Every SELECT except cursor 0 uses WITH (NOLOCK), which reads without taking shared
            // locks, so rows written by an uncommitted transaction can be returned.
            def= new CursorDef[] {
                 new CursorDef("T00322", "SELECT [DocId], [DocControl], [DocNro], [DocCat], [DocVto], [FunId], [TDocId], [PaiDocId] AS PaiDocId FROM [Document] WITH (UPDLOCK) WHERE [FunId] = @FunId AND [DocId] = @DocId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00322,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00323", "SELECT [DocId], [DocControl], [DocNro], [DocCat], [DocVto], [FunId], [TDocId], [PaiDocId] AS PaiDocId FROM [Document] WITH (NOLOCK) WHERE [FunId] = @FunId AND [DocId] = @DocId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00323,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00324", "SELECT [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00324,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00325", "SELECT [TDocDes], [TDocObl], [TDocVto] FROM [TipDocum] WITH (NOLOCK) WHERE [TDocId] = @TDocId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00325,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00326", "SELECT [PaiNom] AS PaiDocNom FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiDocId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00326,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00327", "SELECT TM1.[DocId], TM1.[DocControl], T2.[TDocDes], T2.[TDocObl], T2.[TDocVto], T3.[PaiNom] AS PaiDocNom, TM1.[DocNro], TM1.[DocCat], TM1.[DocVto], TM1.[FunId], TM1.[TDocId], TM1.[PaiDocId] AS PaiDocId FROM (([Document] TM1 WITH (NOLOCK) INNER JOIN [TipDocum] T2 WITH (NOLOCK) ON T2.[TDocId] = TM1.[TDocId]) LEFT JOIN [Pais] T3 WITH (NOLOCK) ON T3.[PaiId] = TM1.[PaiDocId]) WHERE TM1.[FunId] = @FunId and TM1.[DocId] = @DocId ORDER BY TM1.[FunId], TM1.[DocId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00327,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00328", "SELECT [PaiNom] AS PaiDocNom, [PaiId] AS PaiDocId FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiDocNom ",true, GxErrorMask.GX_NOMASK, false, this,prmT00328,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00329", "SELECT [PaiNom] AS PaiDocNom, [PaiId] AS PaiDocId FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiDocNom ",true, GxErrorMask.GX_NOMASK, false, this,prmT00329,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003210", "SELECT [TDocDes], [TDocObl], [TDocVto] FROM [TipDocum] WITH (NOLOCK) WHERE [TDocId] = @TDocId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003210,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003211", "SELECT [PaiNom] AS PaiDocNom FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiDocId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003211,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003212", "SELECT [FunId], [DocId] FROM [Document] WITH (NOLOCK) WHERE [FunId] = @FunId AND [DocId] = @DocId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003212,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003213", "SELECT TOP 1 [FunId], [DocId] FROM [Document] WITH (NOLOCK) WHERE ( [DocId] > @DocId) and [FunId] = @FunId ORDER BY [FunId], [DocId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003213,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003214", "SELECT TOP 1 [FunId], [DocId] FROM [Document] WITH (NOLOCK) WHERE ( [DocId] < @DocId) and [FunId] = @FunId ORDER BY [FunId] DESC, [DocId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT003214,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003215", "SELECT [PaiNom] AS PaiDocNom, [PaiId] AS PaiDocId FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiDocNom ",true, GxErrorMask.GX_NOMASK, false, this,prmT003215,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003216", "INSERT INTO [Document]([DocId], [DocControl], [DocNro], [DocCat], [DocVto], [FunId], [TDocId], [PaiDocId]) VALUES(@DocId, @DocControl, @DocNro, @DocCat, @DocVto, @FunId, @TDocId, @PaiDocId)", GxErrorMask.GX_NOMASK,prmT003216)
                ,new CursorDef("T003217", "UPDATE [Document] SET [DocControl]=@DocControl, [DocNro]=@DocNro, [DocCat]=@DocCat, [DocVto]=@DocVto, [TDocId]=@TDocId, [PaiDocId]=@PaiDocId  WHERE [FunId] = @FunId AND [DocId] = @DocId", GxErrorMask.GX_NOMASK,prmT003217)
                ,new CursorDef("T003218", "DELETE FROM [Document]  WHERE [FunId] = @FunId AND [DocId] = @DocId", GxErrorMask.GX_NOMASK,prmT003218)
                ,new CursorDef("T003219", "SELECT [TDocDes], [TDocObl], [TDocVto] FROM [TipDocum] WITH (NOLOCK) WHERE [TDocId] = @TDocId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003219,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003220", "SELECT [PaiNom] AS PaiDocNom FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiDocId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003220,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003221", "SELECT [FunId], [DocId] FROM [Document] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId], [DocId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003221,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003222", "SELECT [TDocId], [TDocDes] FROM [TipDocum] WITH (NOLOCK) ORDER BY [TDocDes] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003222,0, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003223", "SELECT TOP 5 [PaiNom] AS PaiDocNom FROM [Pais] WITH (NOLOCK) WHERE UPPER([PaiNom]) like UPPER(@l1158PaiDocNom) ORDER BY [PaiNom] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003223,0, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003224", "SELECT [PaiNom] AS PaiDocNom, [PaiId] AS PaiDocId FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiDocNom ",true, GxErrorMask.GX_NOMASK, false, this,prmT003224,0, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003225", "SELECT [TDocId], [TDocDes] FROM [TipDocum] WITH (NOLOCK) ORDER BY [TDocDes] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003225,0, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003226", "SELECT [PaiNom] AS PaiDocNom, [PaiId] AS PaiDocId FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiDocNom ",true, GxErrorMask.GX_NOMASK, false, this,prmT003226,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// The switch is on the cursor index. Each case fills the buffers in the order of the SELECT
      /// list, and each nullable column is followed by its wasNull flag in the next buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 select the same eight columns and differ only in lock hint, so
               // they share one reader. The getString lengths 1, 15, 8 and 2 follow the column
               // sizes in the parameter definitions.
               case 0 :
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 15);
                  ((string[]) buf[3])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((short[]) buf[8])[0] = rslt.getShort(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 2);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  return;
               // Only FunId is read; finding a row is what confirms that the employee exists.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // These three identical type lookups read the type description (30 characters),
               // TDocObl as a number and TDocVto as one character.
               case 3 :
               case 8 :
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
               // These read the country name only; cursor 21 is the case-insensitive suggestion,
               // which also returns just names.
               case 4 :
               case 9 :
               case 18 :
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  return;
               // In the joined row, the type's three columns and the country name sit between
               // DocControl and DocNro. This layout therefore needs fifteen buffers, and its null
               // flags follow columns 8, 9 and 12.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 50);
                  ((string[]) buf[6])[0] = rslt.getString(7, 15);
                  ((string[]) buf[7])[0] = rslt.getString(8, 8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((int[]) buf[11])[0] = rslt.getInt(10);
                  ((short[]) buf[12])[0] = rslt.getShort(11);
                  ((string[]) buf[13])[0] = rslt.getString(12, 2);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  return;
               // These read the name and key from the exact-name lookups.
               case 6 :
               case 7 :
               case 13 :
               case 22 :
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               // These read the key pairs from the existence check, the next and previous lookups
               // and the per-employee list. FunId comes first because every one of these SELECTs
               // lists it first.
               case 10 :
               case 11 :
               case 12 :
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // These read the type key and description for the two list cursors.
               case 20 :
               case 23 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  return;
         }
      }

   }

}
