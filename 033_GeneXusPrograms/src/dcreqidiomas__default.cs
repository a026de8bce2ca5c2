/*
 * Declares the SQL and parameters of 34 cursors for dcreqidiomas and copies each query's columns
 * into the caller's buffers. getCursors calls cursorDefinitions, which fills the static def array
 * once. It then wraps each definition in a cursor, so cursor number n always runs def[n]. When a
 * row is fetched, getResults switches on that same number and writes each column into element 0 of
 * the typed array in the matching buf slot, so the slot order here and the buffers the caller
 * supplies must agree. The queries on DCReqIdi filter by the four columns of a description, and
 * add DCReqIdiId where a single row is wanted.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of dcreqidiomas, a position description's required language (DCReqIdi), in the
   /// order of its buffers (T00412 at 0 ... T004135 at 33): the row by its key (locked and not), the
   /// description it belongs to (DescCarg), the language (Idioma), the levels of reading, speaking and
   /// writing (IdiNivel) and the exam (IdiExame) by their codes, the row with all their descriptions,
   /// the next and previous rows, insert, update and delete, the rows of a description, and the lists
   /// of the page's combo boxes: the areas (DCArea) and the levels.
   /// </summary>
   public class dcreqidiomas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first because def stays null until then. The returned array has one
      /// cursor per definition, in the same order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Only positions 17 to 19, the INSERT, UPDATE and DELETE, are UpdateCursors. Every other
         // position is a ForEachCursor that returns rows.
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
          ,new ForEachCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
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
       };
    }

    /// <summary>
    /// Static: built by the first instance that asks for cursors and then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check makes the build run once; later calls reuse def as it stands.
       if ( def == null )
       {
          // Full key of a DCReqIdi row: the four description columns and then DCReqIdiId. T00413,
          // T004110, T004116 and T004121 take the same five parameters in the same order.
          Object[] prmT00412;
          prmT00412 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCReqIdiId",GXType.Int16,4,0)
          };
          Object[] prmT00413;
          prmT00413 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCReqIdiId",GXType.Int16,4,0)
          };
          // Only the four description columns, with no DCReqIdiId, so T00414 returns a row just
          // when the description exists in DescCarg.
          Object[] prmT00414;
          prmT00414 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0)
          };
          // Single-code lookups follow: the language by DCEduIdiID in Idioma, the three level
          // codes against IdiNivel, and the exam code against IdiExame.
          Object[] prmT00415;
          prmT00415 = new Object[] {
          new ParDef("@DCEduIdiID",GXType.Int16,2,0)
          };
          Object[] prmT00416;
          prmT00416 = new Object[] {
          new ParDef("@DCEdIdiLee",GXType.Int16,2,0)
          };
          Object[] prmT00417;
          prmT00417 = new Object[] {
          new ParDef("@DCEdIdiHab",GXType.Int16,2,0)
          };
          Object[] prmT00418;
          prmT00418 = new Object[] {
          new ParDef("@DCEdIdiEsc",GXType.Int16,2,0)
          };
          Object[] prmT00419;
          // Nullable because a row may have no exam code. The same column is Nullable in the
          // insert and update lists, and getResults keeps a null flag for it.
          prmT00419 = new Object[] {
          new ParDef("@DCEdIdiExa",GXType.Int16,2,0){Nullable=true}
          };
          // In T004110 the language and the three levels are INNER JOINs, so a row whose code has
          // no match in Idioma or IdiNivel is not returned. The exam is a LEFT JOIN, so a null or
          // unmatched DCEdIdiExa still returns the row.
          Object[] prmT004110;
          prmT004110 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCReqIdiId",GXType.Int16,4,0)
          };
          Object[] prmT004111;
          prmT004111 = new Object[] {
          new ParDef("@DCEduIdiID",GXType.Int16,2,0)
          };
          Object[] prmT004112;
          prmT004112 = new Object[] {
          new ParDef("@DCEdIdiLee",GXType.Int16,2,0)
          };
          Object[] prmT004113;
          prmT004113 = new Object[] {
          new ParDef("@DCEdIdiHab",GXType.Int16,2,0)
          };
          Object[] prmT004114;
          prmT004114 = new Object[] {
          new ParDef("@DCEdIdiEsc",GXType.Int16,2,0)
          };
          Object[] prmT004115;
          prmT004115 = new Object[] {
          new ParDef("@DCEdIdiExa",GXType.Int16,2,0){Nullable=true}
          };
          Object[] prmT004116;
          prmT004116 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCReqIdiId",GXType.Int16,4,0)
          };
          // DCReqIdiId comes first in this list although the SQL names it last. The values
          // supplied for T004117 must follow this list order, and T004118 is declared the same
          // way.
          Object[] prmT004117;
          prmT004117 = new Object[] {
          new ParDef("@DCReqIdiId",GXType.Int16,4,0) ,
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0)
          };
          // T004117 takes the smallest DCReqIdiId above the given one, and T004118 the largest
          // below it. Both stay within one description because the WHERE fixes the other four
          // columns. With rows 1, 3 and 7 and current value 3, T004117 returns 7 and T004118
          // returns 1. From 7, T004117 returns nothing.
          Object[] prmT004118;
          prmT004118 = new Object[] {
          new ParDef("@DCReqIdiId",GXType.Int16,4,0) ,
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0)
          };
          // Listed in the same order as the columns and VALUES of T004119. Only the observation
          // and the exam code accept null.
          Object[] prmT004119;
          prmT004119 = new Object[] {
          new ParDef("@DCReqIdiId",GXType.Int16,4,0) ,
          new ParDef("@DCEdIdiRD",GXType.Char,1,0) ,
          new ParDef("@DCEdIdiObs",GXType.Char,200,0){Nullable=true} ,
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCEduIdiID",GXType.Int16,2,0) ,
          new ParDef("@DCEdIdiLee",GXType.Int16,2,0) ,
          new ParDef("@DCEdIdiHab",GXType.Int16,2,0) ,
          new ParDef("@DCEdIdiEsc",GXType.Int16,2,0) ,
          new ParDef("@DCEdIdiExa",GXType.Int16,2,0){Nullable=true}
          };
          // The SET values come first and the five key columns last, matching the order in which
          // the UPDATE statement names them.
          Object[] prmT004120;
          prmT004120 = new Object[] {
          new ParDef("@DCEdIdiRD",GXType.Char,1,0) ,
          new ParDef("@DCEdIdiObs",GXType.Char,200,0){Nullable=true} ,
          new ParDef("@DCEduIdiID",GXType.Int16,2,0) ,
          new ParDef("@DCEdIdiLee",GXType.Int16,2,0) ,
          new ParDef("@DCEdIdiHab",GXType.Int16,2,0) ,
          new ParDef("@DCEdIdiEsc",GXType.Int16,2,0) ,
          new ParDef("@DCEdIdiExa",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCReqIdiId",GXType.Int16,4,0)
          };
          // Key of the row to delete, in the same shape as T00412.
          Object[] prmT004121;
          prmT004121 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCReqIdiId",GXType.Int16,4,0)
          };
          // T004122 to T004126 repeat the single-code lookups of T00415 to T00419 under their own
          // cursor numbers.
          Object[] prmT004122;
          prmT004122 = new Object[] {
          new ParDef("@DCEduIdiID",GXType.Int16,2,0)
          };
          Object[] prmT004123;
          prmT004123 = new Object[] {
          new ParDef("@DCEdIdiLee",GXType.Int16,2,0)
          };
          Object[] prmT004124;
          prmT004124 = new Object[] {
          new ParDef("@DCEdIdiHab",GXType.Int16,2,0)
          };
          Object[] prmT004125;
          prmT004125 = new Object[] {
          new ParDef("@DCEdIdiEsc",GXType.Int16,2,0)
          };
          Object[] prmT004126;
          prmT004126 = new Object[] {
          new ParDef("@DCEdIdiExa",GXType.Int16,2,0){Nullable=true}
          };
          // The four description columns, used to list every DCReqIdiId of one description in key
          // order.
          Object[] prmT004127;
          prmT004127 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0)
          };
          // T004128 to T004135 read whole tables, so their parameter lists are empty.
          Object[] prmT004128;
          prmT004128 = new Object[] {
          };
          Object[] prmT004129;
          prmT004129 = new Object[] {
          };
          Object[] prmT004130;
          prmT004130 = new Object[] {
          };
          Object[] prmT004131;
          prmT004131 = new Object[] {
          };
          Object[] prmT004132;
          prmT004132 = new Object[] {
          };
          Object[] prmT004133;
          prmT004133 = new Object[] {
          };
          Object[] prmT004134;
          prmT004134 = new Object[] {
          };
          Object[] prmT004135;
          prmT004135 = new Object[] {
          };
          // T00412 reads WITH (UPDLOCK), so the row stays update-locked for the transaction and
          // another session cannot change it before this one writes. T00413 and the other SELECTs
          // use NOLOCK, which takes no shared locks and may see uncommitted changes.
          def= new CursorDef[] {
              new CursorDef("T00412", "SELECT [DCReqIdiId], [DCEdIdiRD], [DCEdIdiObs], [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduIdiID], [DCEdIdiLee], [DCEdIdiHab], [DCEdIdiEsc], [DCEdIdiExa] FROM [DCReqIdi] WITH (UPDLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCReqIdiId] = @DCReqIdiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00412,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00413", "SELECT [DCReqIdiId], [DCEdIdiRD], [DCEdIdiObs], [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduIdiID], [DCEdIdiLee], [DCEdIdiHab], [DCEdIdiEsc], [DCEdIdiExa] FROM [DCReqIdi] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCReqIdiId] = @DCReqIdiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00413,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00414", "SELECT [CarId] FROM [DescCarg] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00414,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00415", "SELECT [IDIDesc] AS DCEduIdiDe FROM [Idioma] WITH (NOLOCK) WHERE [IDIId] = @DCEduIdiID ",true, GxErrorMask.GX_NOMASK, false, this,prmT00415,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00416", "SELECT [IDINDesc] AS DCEdIdiLDe FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @DCEdIdiLee ",true, GxErrorMask.GX_NOMASK, false, this,prmT00416,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00417", "SELECT [IDINDesc] AS DCEdIdiHDe FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @DCEdIdiHab ",true, GxErrorMask.GX_NOMASK, false, this,prmT00417,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00418", "SELECT [IDINDesc] AS DCEdIdiEDe FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @DCEdIdiEsc ",true, GxErrorMask.GX_NOMASK, false, this,prmT00418,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00419", "SELECT [IDIEDesc] AS DCEdIdiExD FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEId] = @DCEdIdiExa ",true, GxErrorMask.GX_NOMASK, false, this,prmT00419,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004110", "SELECT TM1.[DCReqIdiId], TM1.[DCEdIdiRD], T2.[IDIDesc] AS DCEduIdiDe, T3.[IDINDesc] AS DCEdIdiLDe, T4.[IDINDesc] AS DCEdIdiHDe, T5.[IDINDesc] AS DCEdIdiEDe, T6.[IDIEDesc] AS DCEdIdiExD, TM1.[DCEdIdiObs], TM1.[CarId], TM1.[CoCaFecVig], TM1.[DCArId], TM1.[DCDepId], TM1.[DCEduIdiID] AS DCEduIdiID, TM1.[DCEdIdiLee] AS DCEdIdiLee, TM1.[DCEdIdiHab] AS DCEdIdiHab, TM1.[DCEdIdiEsc] AS DCEdIdiEsc, TM1.[DCEdIdiExa] AS DCEdIdiExa FROM ((((([DCReqIdi] TM1 WITH (NOLOCK) INNER JOIN [Idioma] T2 WITH (NOLOCK) ON T2.[IDIId] = TM1.[DCEduIdiID]) INNER JOIN [IdiNivel] T3 WITH (NOLOCK) ON T3.[IDINId] = TM1.[DCEdIdiLee]) INNER JOIN [IdiNivel] T4 WITH (NOLOCK) ON T4.[IDINId] = TM1.[DCEdIdiHab]) INNER JOIN [IdiNivel] T5 WITH (NOLOCK) ON T5.[IDINId] = TM1.[DCEdIdiEsc]) LEFT JOIN [IdiExame] T6 WITH (NOLOCK) ON T6.[IDIEId] = TM1.[DCEdIdiExa]) WHERE TM1.[CarId] = @CarId and TM1.[CoCaFecVig] = @CoCaFecVig and TM1.[DCArId] = @DCArId and TM1.[DCDepId] = @DCDepId and TM1.[DCReqIdiId] = @DCReqIdiId ORDER BY TM1.[CarId], TM1.[CoCaFecVig], TM1.[DCArId], TM1.[DCDepId], TM1.[DCReqIdiId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004110,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004111", "SELECT [IDIDesc] AS DCEduIdiDe FROM [Idioma] WITH (NOLOCK) WHERE [IDIId] = @DCEduIdiID ",true, GxErrorMask.GX_NOMASK, false, this,prmT004111,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004112", "SELECT [IDINDesc] AS DCEdIdiLDe FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @DCEdIdiLee ",true, GxErrorMask.GX_NOMASK, false, this,prmT004112,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004113", "SELECT [IDINDesc] AS DCEdIdiHDe FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @DCEdIdiHab ",true, GxErrorMask.GX_NOMASK, false, this,prmT004113,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004114", "SELECT [IDINDesc] AS DCEdIdiEDe FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @DCEdIdiEsc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004114,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004115", "SELECT [IDIEDesc] AS DCEdIdiExD FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEId] = @DCEdIdiExa ",true, GxErrorMask.GX_NOMASK, false, this,prmT004115,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004116", "SELECT [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCReqIdiId] FROM [DCReqIdi] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCReqIdiId] = @DCReqIdiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004116,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004117", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCReqIdiId] FROM [DCReqIdi] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCReqIdiId] > @DCReqIdiId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCReqIdiId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004117,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004118", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCReqIdiId] FROM [DCReqIdi] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCReqIdiId] < @DCReqIdiId ORDER BY [CarId] DESC, [CoCaFecVig] DESC, [DCArId] DESC, [DCDepId] DESC, [DCReqIdiId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT004118,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004119", "INSERT INTO [DCReqIdi]([DCReqIdiId], [DCEdIdiRD], [DCEdIdiObs], [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduIdiID], [DCEdIdiLee], [DCEdIdiHab], [DCEdIdiEsc], [DCEdIdiExa]) VALUES(@DCReqIdiId, @DCEdIdiRD, @DCEdIdiObs, @CarId, @CoCaFecVig, @DCArId, @DCDepId, @DCEduIdiID, @DCEdIdiLee, @DCEdIdiHab, @DCEdIdiEsc, @DCEdIdiExa)", GxErrorMask.GX_NOMASK,prmT004119)
             ,new CursorDef("T004120", "UPDATE [DCReqIdi] SET [DCEdIdiRD]=@DCEdIdiRD, [DCEdIdiObs]=@DCEdIdiObs, [DCEduIdiID]=@DCEduIdiID, [DCEdIdiLee]=@DCEdIdiLee, [DCEdIdiHab]=@DCEdIdiHab, [DCEdIdiEsc]=@DCEdIdiEsc, [DCEdIdiExa]=@DCEdIdiExa  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCReqIdiId] = @DCReqIdiId", GxErrorMask.GX_NOMASK,prmT004120)
             ,new CursorDef("T004121", "DELETE FROM [DCReqIdi]  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCReqIdiId] = @DCReqIdiId", GxErrorMask.GX_NOMASK,prmT004121)
             ,new CursorDef("T004122", "SELECT [IDIDesc] AS DCEduIdiDe FROM [Idioma] WITH (NOLOCK) WHERE [IDIId] = @DCEduIdiID ",true, GxErrorMask.GX_NOMASK, false, this,prmT004122,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004123", "SELECT [IDINDesc] AS DCEdIdiLDe FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @DCEdIdiLee ",true, GxErrorMask.GX_NOMASK, false, this,prmT004123,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004124", "SELECT [IDINDesc] AS DCEdIdiHDe FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @DCEdIdiHab ",true, GxErrorMask.GX_NOMASK, false, this,prmT004124,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004125", "SELECT [IDINDesc] AS DCEdIdiEDe FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @DCEdIdiEsc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004125,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004126", "SELECT [IDIEDesc] AS DCEdIdiExD FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEId] = @DCEdIdiExa ",true, GxErrorMask.GX_NOMASK, false, this,prmT004126,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004127", "SELECT [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCReqIdiId] FROM [DCReqIdi] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCReqIdiId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004127,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004128", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004128,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004129", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ORDER BY [IDINDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004129,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004130", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ORDER BY [IDINDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004130,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004131", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ORDER BY [IDINDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004131,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004132", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ORDER BY [IDINDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004132,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004133", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ORDER BY [IDINDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004133,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004134", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ORDER BY [IDINDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004134,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004135", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004135,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the numbered cursor into buf. Each slot is a one-element typed
    /// array, the value goes into element 0, and rslt's column numbers start at 1.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // The UpdateCursors 17 to 19 have no case, and neither do numbers outside 0 to 33. For
       // these the switch does nothing and buf stays unchanged.
       switch ( cursor )
       {
             // Twelve columns fill fourteen slots, because a bool slot follows the observation
             // (column 3) and the exam code (column 12) to record NULL. So slot = column - 1 up to
             // column 3, and slot = column from column 4 on. For example, CarId (column 4) lands
             // in buf[4], and DCEdIdiExa (column 12) lands in buf[12] with its flag in buf[13].
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((short[]) buf[8])[0] = rslt.getShort(8);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((short[]) buf[10])[0] = rslt.getShort(10);
                ((short[]) buf[11])[0] = rslt.getShort(11);
                ((short[]) buf[12])[0] = rslt.getShort(12);
                ((bool[]) buf[13])[0] = rslt.wasNull(12);
                return;
             // Same layout as case 0, for the unlocked read T00413.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((short[]) buf[8])[0] = rslt.getShort(8);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((short[]) buf[10])[0] = rslt.getShort(10);
                ((short[]) buf[11])[0] = rslt.getShort(11);
                ((short[]) buf[12])[0] = rslt.getShort(12);
                ((bool[]) buf[13])[0] = rslt.wasNull(12);
                return;
             // T00414 only has to show that the description exists, so it keeps just CarId.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // Cases 3 to 7 copy one description, read with a length of 30, into buf[0] for the
             // lookups T00415 to T00419.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             // Five descriptions go to buf[2]..buf[6] and the observation to buf[7], with its null
             // flag in buf[8]. The key columns start at buf[9], and the exam code's null flag is
             // last in buf[18]. Slot numbers here differ from case 0's, and no null flag is kept
             // for the exam description in column 7.
             case 8 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                ((string[]) buf[3])[0] = rslt.getString(4, 30);
                ((string[]) buf[4])[0] = rslt.getString(5, 30);
                ((string[]) buf[5])[0] = rslt.getString(6, 30);
                ((string[]) buf[6])[0] = rslt.getString(7, 30);
                ((string[]) buf[7])[0] = rslt.getString(8, 200);
                ((bool[]) buf[8])[0] = rslt.wasNull(8);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
                ((short[]) buf[11])[0] = rslt.getShort(11);
                ((short[]) buf[12])[0] = rslt.getShort(12);
                ((short[]) buf[13])[0] = rslt.getShort(13);
                ((short[]) buf[14])[0] = rslt.getShort(14);
                ((short[]) buf[15])[0] = rslt.getShort(15);
                ((short[]) buf[16])[0] = rslt.getShort(16);
                ((short[]) buf[17])[0] = rslt.getShort(17);
                ((bool[]) buf[18])[0] = rslt.wasNull(17);
                return;
             // Cases 9 to 13 repeat the description copy for the lookups T004111 to T004115.
             case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 11 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 12 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 13 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             // Key columns only, from T004116's check for a row with the full key.
             case 14 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             // Key of the next row found by T004117, in the same five slots.
             case 15 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             // Key of the previous row found by T004118, in the same five slots.
             case 16 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             // Cases 20 to 24 repeat the description copy for the lookups T004122 to T004126.
             case 20 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 21 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 22 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 23 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 24 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             // One key per row of T004127, written again for each fetched row of the description.
             case 25 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             // Area code and description, with DCArDesc read at a length of 40 against 30 for the
             // level descriptions.
             case 26 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
             // Cases 27 to 32 copy a level's code and description for the six cursors that run
             // identical IdiNivel SQL.
             case 27 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             case 28 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             case 29 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             case 30 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             case 31 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             case 32 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             // T004135 repeats the area list of case 26 with the same 40-character description.
             case 33 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
       }
    }

 }

}
