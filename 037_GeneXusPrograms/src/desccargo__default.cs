/*
 * Holds the SQL Server statements for the table of position descriptions, keyed by position,
 * validity date, area and department, and copies each query's columns into the caller's buffers.
 * getCursors wraps every statement in a cursor, taken from a static definition table that
 * cursorDefinitions fills once. The position of each cursor in that array is the number the caller
 * later passes to getResults and setParameters. getResults copies one fetched row into typed
 * one-element arrays and follows each nullable column with a flag read from wasNull. A second
 * helper names a Master store that has no statements.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of desccargo (the description of a position for a validity date, area and
   /// department, table DescCarg): one cursor per use in the component, in the order of its
   /// buffers (desccargo.initialize.cs): the row by key (locked and not), the lookups of the position, the
   /// position it reports to, the area, the department and the level, the row with its
   /// descriptions, the key alone, the next and previous keys, insert, update and delete, the
   /// lookups again for the delete controls, the rows of other tables that hang on the description,
   /// the lists of areas, departments and levels, and the lookups of the field validations.
   /// T003V32 is not run by the component.
   /// </summary>
   public class desccargo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor i wraps def[i], so a cursor number is always the T003V suffix minus two: cursor 0
      /// is T003V2 and cursor 38 is T003V40. Inserting or removing an entry here or in def shifts
      /// every later case in getResults. Entries 16 to 18 are UpdateCursor because they wrap the
      /// insert, update and delete, which return no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def must be filled before it is indexed below. After the first call the null check
         // makes this call do nothing.
         cursorDefinitions();
         // Each call builds new cursor objects, but all of them share the static CursorDef
         // entries.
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
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new ForEachCursor(def[32])
          ,new ForEachCursor(def[33])
          ,new ForEachCursor(def[34])
          ,new ForEachCursor(def[35])
          ,new ForEachCursor(def[36])
          ,new ForEachCursor(def[37])
          ,new ForEachCursor(def[38])
       };
      }

      /// <summary>
      /// Static, so one definition table serves every instance of this helper. It stays null until
      /// the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Pairs each statement with its parameter list. A prm array and a CursorDef with the same
      /// T003V suffix belong together.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call builds the table. Later calls reuse it unchanged.
         if ( def == null )
         {
            // The four key parts: position and area ids are 16-bit integers of up to 4 digits, and
            // the validity date is a date. T003V2 reads under UPDLOCK, which in SQL Server holds
            // an update lock on the row until the transaction ends, so another session cannot take
            // the same lock on that row meanwhile.
            Object[] prmT003V2 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            // T003V3 selects the same columns as T003V2 but with NOLOCK. It neither waits for nor
            // blocks writers, and it may read uncommitted changes.
            Object[] prmT003V3 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            // T003V4 looks up the position text by CarId alone.
            Object[] prmT003V4 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0)};
            // Nullable because CarId3, the position reported to, may be NULL in DescCarg. T003V5
            // reads the same Cargos column as T003V4 and aliases it CarDesc3.
            Object[] prmT003V5 = new Object[] {new ParDef("@CarId3",GXType.Int16,4,0){Nullable=true}};
            Object[] prmT003V6 = new Object[] {new ParDef("@DCArId",GXType.Int16,4,0)};
            // The department lookup filters on both department and area, so the same DCDepId under
            // another area is a different row. The parameter order here is department first, then
            // area, as in the WHERE clause.
            Object[] prmT003V7 = new Object[] {new ParDef("@DCDepId",GXType.Int16,4,0) ,new ParDef("@DCArId",GXType.Int16,4,0)};
            // DCNiId, the level, is nullable like CarId3. These are the two optional links of a
            // description.
            Object[] prmT003V8 = new Object[] {new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true}};
            // T003V9 reads the row with every description beside it. It uses inner joins to
            // Cargos, DCArea and DCDepart, so the row is not returned if its position, area or
            // department has no matching row there. It uses left joins to DCNivel and to Cargos
            // again (T6) because DCNiId and CarId3 may be NULL. The second Cargos text is aliased
            // CarDesc3 so it doesn't clash with CarDesc1.
            Object[] prmT003V9 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            Object[] prmT003V10 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0)};
            Object[] prmT003V11 = new Object[] {new ParDef("@DCArId",GXType.Int16,4,0)};
            Object[] prmT003V12 = new Object[] {new ParDef("@DCDepId",GXType.Int16,4,0) ,new ParDef("@DCArId",GXType.Int16,4,0)};
            Object[] prmT003V13 = new Object[] {new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true}};
            Object[] prmT003V14 = new Object[] {new ParDef("@CarId3",GXType.Int16,4,0){Nullable=true}};
            // T003V15 returns only the key columns, so a fetch shows whether the key exists
            // without reading the texts.
            Object[] prmT003V15 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            // T003V16 finds the next key in key order. AND binds tighter than OR, so the WHERE
            // clause is a lexicographic comparison. For key (5, d, 2, 3), it matches any CarId
            // above 5, or CarId 5 with a later date, or CarId 5 and date d with area above 2, or
            // all three equal with department above 3. TOP 1 with the ascending ORDER BY then
            // keeps the closest such key. No row means the key is the last.
            Object[] prmT003V16 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            // T003V17 mirrors T003V16 with every comparison reversed and a descending order, so
            // TOP 1 gives the closest key before the current one.
            Object[] prmT003V17 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            // The insert parameters follow the column order of the VALUES list. The four incidence
            // texts, CarId3 and DCNiId are nullable. DCReqIdNot is 500 characters and DcObjetivo
            // is 2000, the same widths getResults reads back. DCEdFNotas and DCEdNFNota take
            // literal constants in the SQL, not parameters.
            Object[] prmT003V18 = new Object[] {new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCReqIdNot",GXType.NChar,500,0) ,new ParDef("@DcObjetivo",GXType.NChar,2000,0) ,new ParDef("@DCIncEnIn",GXType.NChar,500,0){Nullable=true} ,new ParDef("@DCIncAIn",GXType.NChar,500,0){Nullable=true} ,new ParDef("@DCIncEnExt",GXType.NChar,500,0){Nullable=true} ,new ParDef("@DCIncAExt",GXType.NChar,500,0){Nullable=true} ,new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CarId3",GXType.Int16,4,0){Nullable=true} ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0) ,new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true}};
            // The update parameters follow the SQL: the eight SET values come first and the four
            // key parts last. Key columns are not in SET, so an update never moves a row to
            // another key. DCEdFNotas and DCEdNFNota are not in SET, so an update leaves them as
            // they were.
            Object[] prmT003V19 = new Object[] {new ParDef("@DCReqIdNot",GXType.NChar,500,0) ,new ParDef("@DcObjetivo",GXType.NChar,2000,0) ,new ParDef("@DCIncEnIn",GXType.NChar,500,0){Nullable=true} ,new ParDef("@DCIncAIn",GXType.NChar,500,0){Nullable=true} ,new ParDef("@DCIncEnExt",GXType.NChar,500,0){Nullable=true} ,new ParDef("@DCIncAExt",GXType.NChar,500,0){Nullable=true} ,new ParDef("@CarId3",GXType.Int16,4,0){Nullable=true} ,new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true} ,new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            // The delete matches on all four key parts, so it removes at most the one row with
            // that key.
            Object[] prmT003V20 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            Object[] prmT003V21 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0)};
            Object[] prmT003V22 = new Object[] {new ParDef("@DCArId",GXType.Int16,4,0)};
            Object[] prmT003V23 = new Object[] {new ParDef("@DCDepId",GXType.Int16,4,0) ,new ParDef("@DCArId",GXType.Int16,4,0)};
            Object[] prmT003V24 = new Object[] {new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true}};
            Object[] prmT003V25 = new Object[] {new ParDef("@CarId3",GXType.Int16,4,0){Nullable=true}};
            // T003V26 to T003V31 each take the full key and use TOP 1 on one other table:
            // DCAtrVal, DCReqEdu, DCReqIdi, DCReqEsp, DCActPri and CoCargo. One fetched row is
            // enough to show that another table still holds rows for this description.
            Object[] prmT003V26 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            Object[] prmT003V27 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            Object[] prmT003V28 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            Object[] prmT003V29 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            Object[] prmT003V30 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            Object[] prmT003V31 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0) ,new ParDef("@CoCaFecVig",GXType.Date,8,0) ,new ParDef("@DCArId",GXType.Int16,4,0) ,new ParDef("@DCDepId",GXType.Int16,4,0)};
            // T003V32 has no parameters and returns every key in key order.
            Object[] prmT003V32 = new Object[] {};
            // T003V33 returns all areas, ordered by description, not by id.
            Object[] prmT003V33 = new Object[] {};
            // T003V34 lists only the departments of the given area, ordered by description.
            Object[] prmT003V34 = new Object[] {new ParDef("@DCArId",GXType.Int16,4,0)};
            // T003V35 returns all levels, ordered by description.
            Object[] prmT003V35 = new Object[] {};
            // T003V36 to T003V40 repeat the SQL of the single lookups T003V4 to T003V8 as separate
            // cursors. Each one therefore has its own cursor number and its own case in
            // getResults.
            Object[] prmT003V36 = new Object[] {new ParDef("@CarId",GXType.Int16,4,0)};
            Object[] prmT003V37 = new Object[] {new ParDef("@DCArId",GXType.Int16,4,0)};
            Object[] prmT003V38 = new Object[] {new ParDef("@DCDepId",GXType.Int16,4,0) ,new ParDef("@DCArId",GXType.Int16,4,0)};
            Object[] prmT003V39 = new Object[] {new ParDef("@DCNiId",GXType.Int16,4,0){Nullable=true}};
            Object[] prmT003V40 = new Object[] {new ParDef("@CarId3",GXType.Int16,4,0){Nullable=true}};
            // Each select gives a name, its SQL, options and its prm array. The insert, update and
            // delete take only name, SQL, error mask and parameters.
            def= new CursorDef[] {
                 new CursorDef("T003V2", "SELECT [CoCaFecVig], [DCReqIdNot], [DcObjetivo], [DCIncEnIn], [DCIncAIn], [DCIncEnExt], [DCIncAExt], [CarId], [CarId3] AS CarId3, [DCArId], [DCDepId], [DCNiId] FROM [DescCarg] WITH (UPDLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003V2,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V3", "SELECT [CoCaFecVig], [DCReqIdNot], [DcObjetivo], [DCIncEnIn], [DCIncAIn], [DCIncEnExt], [DCIncAExt], [CarId], [CarId3] AS CarId3, [DCArId], [DCDepId], [DCNiId] FROM [DescCarg] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V3,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V4", "SELECT [CarDesc1] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V4,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V5", "SELECT [CarDesc1] AS CarDesc3 FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId3 ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V5,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V6", "SELECT [DCArDesc] FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @DCArId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V6,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V7", "SELECT [DCDepDesc] FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @DCDepId AND [DCArId] = @DCArId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V7,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V8", "SELECT [DCNiDesc] FROM [DCNivel] WITH (NOLOCK) WHERE [DCNiId] = @DCNiId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V8,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V9", "SELECT TM1.[CoCaFecVig], TM1.[DCReqIdNot], T2.[CarDesc1], TM1.[DcObjetivo], T3.[DCArDesc], T4.[DCDepDesc], T5.[DCNiDesc], T6.[CarDesc1] AS CarDesc3, TM1.[DCIncEnIn], TM1.[DCIncAIn], TM1.[DCIncEnExt], TM1.[DCIncAExt], TM1.[CarId], TM1.[CarId3] AS CarId3, TM1.[DCArId], TM1.[DCDepId], TM1.[DCNiId] FROM ((((([DescCarg] TM1 WITH (NOLOCK) INNER JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = TM1.[CarId]) INNER JOIN [DCArea] T3 WITH (NOLOCK) ON T3.[DCArId] = TM1.[DCArId]) INNER JOIN [DCDepart] T4 WITH (NOLOCK) ON T4.[DCDepId] = TM1.[DCDepId] AND T4.[DCArId] = TM1.[DCArId]) LEFT JOIN [DCNivel] T5 WITH (NOLOCK) ON T5.[DCNiId] = TM1.[DCNiId]) LEFT JOIN [Cargos] T6 WITH (NOLOCK) ON T6.[CarId] = TM1.[CarId3]) WHERE TM1.[CarId] = @CarId and TM1.[CoCaFecVig] = @CoCaFecVig and TM1.[DCArId] = @DCArId and TM1.[DCDepId] = @DCDepId ORDER BY TM1.[CarId], TM1.[CoCaFecVig], TM1.[DCArId], TM1.[DCDepId] ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V9,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003V10", "SELECT [CarDesc1] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V10,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V11", "SELECT [DCArDesc] FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @DCArId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V11,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V12", "SELECT [DCDepDesc] FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @DCDepId AND [DCArId] = @DCArId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V12,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V13", "SELECT [DCNiDesc] FROM [DCNivel] WITH (NOLOCK) WHERE [DCNiId] = @DCNiId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V13,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V14", "SELECT [CarDesc1] AS CarDesc3 FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId3 ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V14,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V15", "SELECT [CarId], [CoCaFecVig], [DCArId], [DCDepId] FROM [DescCarg] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V15,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V16", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId] FROM [DescCarg] WITH (NOLOCK) WHERE ( [CarId] > @CarId or [CarId] = @CarId and [CoCaFecVig] > @CoCaFecVig or [CoCaFecVig] = @CoCaFecVig and [CarId] = @CarId and [DCArId] > @DCArId or [DCArId] = @DCArId and [CoCaFecVig] = @CoCaFecVig and [CarId] = @CarId and [DCDepId] > @DCDepId) ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V16,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V17", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId] FROM [DescCarg] WITH (NOLOCK) WHERE ( [CarId] < @CarId or [CarId] = @CarId and [CoCaFecVig] < @CoCaFecVig or [CoCaFecVig] = @CoCaFecVig and [CarId] = @CarId and [DCArId] < @DCArId or [DCArId] = @DCArId and [CoCaFecVig] = @CoCaFecVig and [CarId] = @CarId and [DCDepId] < @DCDepId) ORDER BY [CarId] DESC, [CoCaFecVig] DESC, [DCArId] DESC, [DCDepId] DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V17,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V18", "INSERT INTO [DescCarg]([CoCaFecVig], [DCReqIdNot], [DcObjetivo], [DCIncEnIn], [DCIncAIn], [DCIncEnExt], [DCIncAExt], [CarId], [CarId3], [DCArId], [DCDepId], [DCNiId], [DCEdFNotas], [DCEdNFNota]) VALUES(@CoCaFecVig, @DCReqIdNot, @DcObjetivo, @DCIncEnIn, @DCIncAIn, @DCIncEnExt, @DCIncAExt, @CarId, @CarId3, @DCArId, @DCDepId, @DCNiId, '', '')", GxErrorMask.GX_NOMASK,prmT003V18)
                ,new CursorDef("T003V19", "UPDATE [DescCarg] SET [DCReqIdNot]=@DCReqIdNot, [DcObjetivo]=@DcObjetivo, [DCIncEnIn]=@DCIncEnIn, [DCIncAIn]=@DCIncAIn, [DCIncEnExt]=@DCIncEnExt, [DCIncAExt]=@DCIncAExt, [CarId3]=@CarId3, [DCNiId]=@DCNiId  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId", GxErrorMask.GX_NOMASK,prmT003V19)
                ,new CursorDef("T003V20", "DELETE FROM [DescCarg]  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId", GxErrorMask.GX_NOMASK,prmT003V20)
                ,new CursorDef("T003V21", "SELECT [CarDesc1] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V21,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V22", "SELECT [DCArDesc] FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @DCArId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V22,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V23", "SELECT [DCDepDesc] FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @DCDepId AND [DCArId] = @DCArId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V23,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V24", "SELECT [DCNiDesc] FROM [DCNivel] WITH (NOLOCK) WHERE [DCNiId] = @DCNiId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V24,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V25", "SELECT [CarDesc1] AS CarDesc3 FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId3 ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V25,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V26", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [FunAId] FROM [DCAtrVal] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V26,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V27", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduId] FROM [DCReqEdu] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V27,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V28", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCReqIdiId] FROM [DCReqIdi] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V28,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V29", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCReqEspId] FROM [DCReqEsp] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V29,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V30", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCAPId] FROM [DCActPri] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V30,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V31", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCId] FROM [CoCargo] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V31,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V32", "SELECT [CarId], [CoCaFecVig], [DCArId], [DCDepId] FROM [DescCarg] WITH (NOLOCK) ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V32,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003V33", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V33,0, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003V34", "SELECT [DCArId], [DCDepId], [DCDepDesc] FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @DCArId ORDER BY [DCDepDesc] ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V34,0, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003V35", "SELECT [DCNiId], [DCNiDesc] FROM [DCNivel] WITH (NOLOCK) ORDER BY [DCNiDesc] ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V35,0, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003V36", "SELECT [CarDesc1] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V36,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V37", "SELECT [DCArDesc] FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @DCArId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V37,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V38", "SELECT [DCDepDesc] FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @DCDepId AND [DCArId] = @DCArId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V38,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V39", "SELECT [DCNiDesc] FROM [DCNivel] WITH (NOLOCK) WHERE [DCNiId] = @DCNiId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V39,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003V40", "SELECT [CarDesc1] AS CarDesc3 FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId3 ",false, GxErrorMask.GX_NOMASK, false, this,prmT003V40,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Columns in rslt are 1-based. Each buf[k] must be a one-element array of the type cast
      /// below; an array of another type makes the cast throw InvalidCastException. Cursors 16 to
      /// 18, and any number not listed, match no case and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The cases are keyed by cursor number, which is the T003V suffix minus two.
         switch ( cursor )
         {
               // Maps the 12 columns of T003V2 into 18 buffers. Each of the six nullable columns
               // gets its null flag in the buffer right after its value. For example, column 4
               // fills buf[3] and buf[4], so CarId, column 8, lands in buf[11], and DCNiId, column
               // 12, fills buf[16] and buf[17].
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 500);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2000);
                  ((string[]) buf[3])[0] = rslt.getString(4, 500);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 500);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 500);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 500);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((short[]) buf[12])[0] = rslt.getShort(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((short[]) buf[14])[0] = rslt.getShort(10);
                  ((short[]) buf[15])[0] = rslt.getShort(11);
                  ((short[]) buf[16])[0] = rslt.getShort(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  // Each case returns, so no case runs into the next.
                  return;
               // Same layout as case 0, because T003V3 selects the same columns in the same order.
               // A change to one of the two statements needs the same change in both cases.
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 500);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2000);
                  ((string[]) buf[3])[0] = rslt.getString(4, 500);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 500);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 500);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 500);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((short[]) buf[12])[0] = rslt.getShort(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((short[]) buf[14])[0] = rslt.getShort(10);
                  ((short[]) buf[15])[0] = rslt.getShort(11);
                  ((short[]) buf[16])[0] = rslt.getShort(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  return;
               // The position text is read at width 20, with a null flag, because CarDesc1 may
               // hold NULL.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // This is the reporting position from T003V5. It has the same shape as case 2,
               // since it reads the same Cargos column.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // The area, department and level texts (cases 4 to 6) are read at width 40, with no
               // null flag.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               // Maps the 17 columns of T003V9 into 25 buffers. Because the joined texts sit
               // between the DescCarg columns, the buffer numbers differ from case 0. Position
               // text column 3 fills buf[2] and buf[3], CarId (column 13) lands in buf[18], and
               // DCNiId (column 17) fills buf[23] and buf[24].
               case 7 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 500);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 2000);
                  ((string[]) buf[5])[0] = rslt.getString(5, 40);
                  ((string[]) buf[6])[0] = rslt.getString(6, 40);
                  ((string[]) buf[7])[0] = rslt.getString(7, 40);
                  ((string[]) buf[8])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getString(9, 500);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((string[]) buf[12])[0] = rslt.getString(10, 500);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((string[]) buf[14])[0] = rslt.getString(11, 500);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((string[]) buf[16])[0] = rslt.getString(12, 500);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((short[]) buf[18])[0] = rslt.getShort(13);
                  ((short[]) buf[19])[0] = rslt.getShort(14);
                  ((bool[]) buf[20])[0] = rslt.wasNull(14);
                  ((short[]) buf[21])[0] = rslt.getShort(15);
                  ((short[]) buf[22])[0] = rslt.getShort(16);
                  ((short[]) buf[23])[0] = rslt.getShort(17);
                  ((bool[]) buf[24])[0] = rslt.wasNull(17);
                  return;
               // Cases 8 to 12 read T003V10 to T003V14. Their order is position, area, department,
               // level and then reporting position, so the reporting position comes last here, not
               // second as in cases 2 to 6.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Returns only the key of T003V15, in column order: position, date, area,
               // department.
               case 13 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // The next key from T003V16, in the same four buffers as case 13.
               case 14 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // The previous key from T003V17, laid out the same way.
               case 15 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // Numbering resumes at 19 because 16 to 18 return no rows. Cases 19 to 23 read
               // T003V21 to T003V25, in the order position, area, department, level, reporting
               // position.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Cases 24 to 29 read the dependent-row checks. The four key parts come first and
               // the fifth column is the other table's own id.
               case 24 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               case 25 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               case 26 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               case 27 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               case 28 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // CoCargo's CoCId is read as an int, while the ids of the other five tables are
               // read as short.
               case 29 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               // Each fetch of T003V32 gives one key in key order.
               case 30 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // An area list row: id, then description.
               case 31 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
               // A department list row holds the area id before the department id, as in the
               // SELECT, and then the description.
               case 32 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
               // A level list row: id, then description.
               case 33 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
               // Cases 34 to 38 read T003V36 to T003V40. The position text again comes with a null
               // flag, and the other texts don't.
               case 34 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 35 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 36 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 37 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 38 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
         }
      }

      /// <summary>
      /// Explicit interface implementation. It passes its arguments unchanged to the base helper,
      /// so this class adds nothing to how values are bound.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>The Master data store of desccargo: the component runs no cursor on it.</summary>
   public class desccargo__master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// This store defines no cursors, so no cursor number is valid for it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         return new Cursor[]{
          };
      }

      /// <summary>
      /// Does nothing, because there are no cursors whose rows would need mapping.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Gives this helper the store name Master. The default helper above doesn't override this,
      /// so it keeps what the base class returns.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "Master";
      }

      /// <summary>
      /// Passes its arguments unchanged to the base helper, the same as in the default helper.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
