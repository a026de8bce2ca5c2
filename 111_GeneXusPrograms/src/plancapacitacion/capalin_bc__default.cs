/*
 * Defines the SQL statements, their parameters and the result-reading logic for single-row access
 * to the CapaLin table, keyed by the pair CapaCabId and CapaLinId. It also holds lookups into the
 * tables CapaLin refers to and checks on tables that refer back to it. cursorDefinitions builds
 * the shared static def array once. getCursors wraps each definition so that cursor i runs the
 * statement named BC004U(i+2), and after a select fetches a row, getResults copies its columns
 * into the caller's typed arrays by that same index. Def order, cursor kinds and getResults cases
 * must stay aligned with each other.
 */
using System;

namespace GeneXus.Programs.plancapacitacion {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Implements IDataStoreHelper over DataStoreHelperBase and keeps no instance state, so every
   /// instance works from the same statement definitions through the static def field.
   /// </summary>
   public class capalin_bc__default: DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built lazily by cursorDefinitions and shared by all instances. Index i holds statement
      /// BC004U(i+2), and both getCursors and getResults address statements by that index.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Makes sure def exists, then returns a new array of 22 cursors, one per definition, in the
      /// same order. Callers pick a statement by its position here: for example, position 0 is the
      /// locking read BC004U2 and position 21 is the joined read BC004U23.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The size must equal the number of entries in def. Adding a statement means growing this
         // array, adding a cursor line and, for a select, adding a getResults case at the same
         // index.
         Cursor[] cursors = new Cursor[22];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         cursors[6] = new ForEachCursor(def[6]);
         cursors[7] = new ForEachCursor(def[7]);
         cursors[8] = new ForEachCursor(def[8]);
         cursors[9] = new ForEachCursor(def[9]);
         // Positions 10, 11 and 12 hold the INSERT, UPDATE and DELETE statements. These return no
         // rows, so they get UpdateCursor instead of ForEachCursor and have no case in getResults.
         cursors[10] = new UpdateCursor(def[10]);
         cursors[11] = new UpdateCursor(def[11]);
         cursors[12] = new UpdateCursor(def[12]);
         cursors[13] = new ForEachCursor(def[13]);
         cursors[14] = new ForEachCursor(def[14]);
         cursors[15] = new ForEachCursor(def[15]);
         cursors[16] = new ForEachCursor(def[16]);
         cursors[17] = new ForEachCursor(def[17]);
         cursors[18] = new ForEachCursor(def[18]);
         cursors[19] = new ForEachCursor(def[19]);
         cursors[20] = new ForEachCursor(def[20]);
         cursors[21] = new ForEachCursor(def[21]);
         return cursors;
      }

      /// <summary>
      /// Builds the parameter lists and the 22 statement definitions, then stores them in def. Each
      /// parameter array is passed to the CursorDef whose name has the same suffix.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null check means the build happens on the first call only; later calls, from any
         // instance, reuse the same array.
         if ( def == null )
         {
            // Full key of a CapaLin row. CapaCabId and CapaLinId are both decimals of 10 digits
            // with no scale, are not nullable, and are read back with getLong. Later lists repeat
            // this pair for the other statements that address one row.
            Object[] prmBC004U2;
            prmBC004U2 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmBC004U3;
            prmBC004U3 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            // Single-key lookups into the referenced tables. These parameters carry the values
            // that the CapaLin row holds in its own foreign key columns.
            Object[] prmBC004U4;
            prmBC004U4 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0)
            };
            // Course key CurId is a decimal of 10 digits, like the line keys, and is not nullable.
            Object[] prmBC004U5;
            prmBC004U5 = new Object[] {
            new ParDef("@CurId",GXType.Decimal,10,0)
            };
            // State key EstadoOrde is a 16-bit integer and, unlike the optional references, is not
            // nullable.
            Object[] prmBC004U6;
            prmBC004U6 = new Object[] {
            new ParDef("@EstadoOrde",GXType.Int16,4,0)
            };
            // The three optional references, CapaLinCar, CapaLinArI and CapaLinDep, are Int16
            // marked Nullable. A line may therefore be stored without them, and the lookup may be
            // bound to null.
            Object[] prmBC004U7;
            prmBC004U7 = new Object[] {
            new ParDef("@CapaLinCar",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmBC004U8;
            prmBC004U8 = new Object[] {
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true}
            };
            // The department lookup needs two values because DCDepart rows are matched on DCDepId
            // together with DCArId. The order here, department then area, follows the order of the
            // placeholders in the WHERE clause of BC004U9.
            Object[] prmBC004U9;
            prmBC004U9 = new Object[] {
            new ParDef("@CapaLinDep",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmBC004U10;
            prmBC004U10 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmBC004U11;
            prmBC004U11 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            // Parameters for the INSERT, listed in the same order as the columns and VALUES
            // placeholders of BC004U12: the key, then the data columns, then CapaCabId and the
            // foreign keys. A new column must be added both to the statement and here, at the
            // matching place. CapaLinObs allows 2097152 characters and is read back with
            // getLongVarchar.
            Object[] prmBC004U12;
            prmBC004U12 = new Object[] {
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@LinFecCrea",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@LinFecUltM",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapaLinPla",GXType.Boolean,4,0) ,
            new ParDef("@CapaLinPE",GXType.Decimal,15,2){Nullable=true} ,
            new ParDef("@CapaLinPR",GXType.Decimal,15,2){Nullable=true} ,
            new ParDef("@CapaLinFPD",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFPH",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFRD",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFRH",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinObs",GXType.VarChar,2097152,0){Nullable=true} ,
            new ParDef("@CapaLinFF",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinAlc",GXType.Decimal,6,2){Nullable=true} ,
            new ParDef("@CapaLinPre",GXType.Decimal,6,2){Nullable=true} ,
            new ParDef("@LinOrigen",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CurId",GXType.Decimal,10,0) ,
            new ParDef("@EstadoOrde",GXType.Int16,4,0) ,
            new ParDef("@CapaLinCar",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinDep",GXType.Int16,4,0){Nullable=true}
            };
            // Parameters for the UPDATE follow the SET list and then the two key columns of the
            // WHERE clause. The key columns are not in the SET list, so BC004U13 cannot change
            // which header or line number a row has.
            Object[] prmBC004U13;
            prmBC004U13 = new Object[] {
            new ParDef("@LinFecCrea",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@LinFecUltM",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapaLinPla",GXType.Boolean,4,0) ,
            new ParDef("@CapaLinPE",GXType.Decimal,15,2){Nullable=true} ,
            new ParDef("@CapaLinPR",GXType.Decimal,15,2){Nullable=true} ,
            new ParDef("@CapaLinFPD",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFPH",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFRD",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFRH",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinObs",GXType.VarChar,2097152,0){Nullable=true} ,
            new ParDef("@CapaLinFF",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinAlc",GXType.Decimal,6,2){Nullable=true} ,
            new ParDef("@CapaLinPre",GXType.Decimal,6,2){Nullable=true} ,
            new ParDef("@LinOrigen",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@CurId",GXType.Decimal,10,0) ,
            new ParDef("@EstadoOrde",GXType.Int16,4,0) ,
            new ParDef("@CapaLinCar",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinDep",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            // Key for the DELETE; only the row with exactly this pair is removed.
            Object[] prmBC004U14;
            prmBC004U14 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            // A second set of lookup parameters, the same in shape as prmBC004U4 through
            // prmBC004U9, used by the statements at positions 13 to 18. These come in a different
            // order: header, course, position, area, department, then state.
            Object[] prmBC004U15;
            prmBC004U15 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0)
            };
            Object[] prmBC004U16;
            prmBC004U16 = new Object[] {
            new ParDef("@CurId",GXType.Decimal,10,0)
            };
            Object[] prmBC004U17;
            prmBC004U17 = new Object[] {
            new ParDef("@CapaLinCar",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmBC004U18;
            prmBC004U18 = new Object[] {
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmBC004U19;
            prmBC004U19 = new Object[] {
            new ParDef("@CapaLinDep",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmBC004U20;
            prmBC004U20 = new Object[] {
            new ParDef("@EstadoOrde",GXType.Int16,4,0)
            };
            // prmBC004U21 and prmBC004U22 carry the line key into the checks on EdFunCap and
            // CapaLi2, tables whose rows point at a CapaLin line.
            Object[] prmBC004U21;
            prmBC004U21 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmBC004U22;
            prmBC004U22 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            // Key for the second joined read, BC004U23, whose text is the same as BC004U10.
            Object[] prmBC004U23;
            prmBC004U23 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            // Position in this array is the index used by getCursors and getResults. BC004U2 and
            // BC004U3 return the same 21 columns. BC004U2 takes UPDLOCK, which in SQL Server holds
            // an update lock on the row until the transaction ends, so no other writer can change
            // it before a later update or delete. BC004U3 reads without locks. BC004U11 returns
            // only the key, with FAST 1, which is enough to show whether the pair exists. In the
            // joined reads, INNER JOIN on header, course and state drops a line whose referenced
            // row is missing. LEFT JOIN keeps lines whose optional references are null.
            def= new CursorDef[] {
                new CursorDef("BC004U2", "SELECT [CapaLinId], [LinFecCrea], [LinFecUltM], [CapaLinPla], [CapaLinPE], [CapaLinPR], [CapaLinFPD], [CapaLinFPH], [CapaLinFRD], [CapaLinFRH], [CapaLinObs], [CapaLinFF], [CapaLinAlc], [CapaLinPre], [LinOrigen], [CapaCabId], [CurId], [EstadoOrde], [CapaLinCar] AS CapaLinCar, [CapaLinArI] AS CapaLinArI, [CapaLinDep] AS CapaLinDep FROM [CapaLin] WITH (UPDLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U3", "SELECT [CapaLinId], [LinFecCrea], [LinFecUltM], [CapaLinPla], [CapaLinPE], [CapaLinPR], [CapaLinFPD], [CapaLinFPH], [CapaLinFRD], [CapaLinFRH], [CapaLinObs], [CapaLinFF], [CapaLinAlc], [CapaLinPre], [LinOrigen], [CapaCabId], [CurId], [EstadoOrde], [CapaLinCar] AS CapaLinCar, [CapaLinArI] AS CapaLinArI, [CapaLinDep] AS CapaLinDep FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U4", "SELECT [CapaCabNom] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U5", "SELECT [CurNom], [CurInterno], [CurModalid] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U6", "SELECT [EstadoDesc] FROM [CapaEsta] WITH (NOLOCK) WHERE [EstadoOrde] = @EstadoOrde ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U7", "SELECT [CarDesc1] AS CapaLinDes FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CapaLinCar ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U8", "SELECT [DCArDesc] AS CapaLinArD FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @CapaLinArI ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U9", "SELECT [DCDepDesc] AS CapaLinDDe FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @CapaLinDep AND [DCArId] = @CapaLinArI ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U10", "SELECT TM1.[CapaLinId], TM1.[LinFecCrea], TM1.[LinFecUltM], T2.[CapaCabNom], T3.[CurNom], TM1.[CapaLinPla], T4.[CarDesc1] AS CapaLinDes, T5.[DCArDesc] AS CapaLinArD, T6.[DCDepDesc] AS CapaLinDDe, T3.[CurInterno], T3.[CurModalid], TM1.[CapaLinPE], TM1.[CapaLinPR], TM1.[CapaLinFPD], TM1.[CapaLinFPH], TM1.[CapaLinFRD], TM1.[CapaLinFRH], TM1.[CapaLinObs], T7.[EstadoDesc], TM1.[CapaLinFF], TM1.[CapaLinAlc], TM1.[CapaLinPre], TM1.[LinOrigen], TM1.[CapaCabId], TM1.[CurId], TM1.[EstadoOrde], TM1.[CapaLinCar] AS CapaLinCar, TM1.[CapaLinArI] AS CapaLinArI, TM1.[CapaLinDep] AS CapaLinDep FROM (((((([CapaLin] TM1 WITH (NOLOCK) INNER JOIN [CapaCab] T2 WITH (NOLOCK) ON T2.[CapaCabId] = TM1.[CapaCabId]) INNER JOIN [CapaCurs] T3 WITH (NOLOCK) ON T3.[CurId] = TM1.[CurId]) LEFT JOIN [Cargos] T4 WITH (NOLOCK) ON T4.[CarId] = TM1.[CapaLinCar]) LEFT JOIN [DCArea] T5 WITH (NOLOCK) ON T5.[DCArId] = TM1.[CapaLinArI]) LEFT JOIN [DCDepart] T6 WITH (NOLOCK) ON T6.[DCDepId] = TM1.[CapaLinDep] AND T6.[DCArId] = TM1.[CapaLinArI]) INNER JOIN [CapaEsta] T7 WITH (NOLOCK) ON T7.[EstadoOrde] = TM1.[EstadoOrde]) WHERE TM1.[CapaCabId] = @CapaCabId and TM1.[CapaLinId] = @CapaLinId ORDER BY TM1.[CapaCabId], TM1.[CapaLinId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U10,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U11", "SELECT [CapaCabId], [CapaLinId] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U11,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U12", "INSERT INTO [CapaLin]([CapaLinId], [LinFecCrea], [LinFecUltM], [CapaLinPla], [CapaLinPE], [CapaLinPR], [CapaLinFPD], [CapaLinFPH], [CapaLinFRD], [CapaLinFRH], [CapaLinObs], [CapaLinFF], [CapaLinAlc], [CapaLinPre], [LinOrigen], [CapaCabId], [CurId], [EstadoOrde], [CapaLinCar], [CapaLinArI], [CapaLinDep]) VALUES(@CapaLinId, @LinFecCrea, @LinFecUltM, @CapaLinPla, @CapaLinPE, @CapaLinPR, @CapaLinFPD, @CapaLinFPH, @CapaLinFRD, @CapaLinFRH, @CapaLinObs, @CapaLinFF, @CapaLinAlc, @CapaLinPre, @LinOrigen, @CapaCabId, @CurId, @EstadoOrde, @CapaLinCar, @CapaLinArI, @CapaLinDep)", GxErrorMask.GX_NOMASK,prmBC004U12)
               ,new CursorDef("BC004U13", "UPDATE [CapaLin] SET [LinFecCrea]=@LinFecCrea, [LinFecUltM]=@LinFecUltM, [CapaLinPla]=@CapaLinPla, [CapaLinPE]=@CapaLinPE, [CapaLinPR]=@CapaLinPR, [CapaLinFPD]=@CapaLinFPD, [CapaLinFPH]=@CapaLinFPH, [CapaLinFRD]=@CapaLinFRD, [CapaLinFRH]=@CapaLinFRH, [CapaLinObs]=@CapaLinObs, [CapaLinFF]=@CapaLinFF, [CapaLinAlc]=@CapaLinAlc, [CapaLinPre]=@CapaLinPre, [LinOrigen]=@LinOrigen, [CurId]=@CurId, [EstadoOrde]=@EstadoOrde, [CapaLinCar]=@CapaLinCar, [CapaLinArI]=@CapaLinArI, [CapaLinDep]=@CapaLinDep  WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId", GxErrorMask.GX_NOMASK,prmBC004U13)
               ,new CursorDef("BC004U14", "DELETE FROM [CapaLin]  WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId", GxErrorMask.GX_NOMASK,prmBC004U14)
               ,new CursorDef("BC004U15", "SELECT [CapaCabNom] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U15,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U16", "SELECT [CurNom], [CurInterno], [CurModalid] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U16,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U17", "SELECT [CarDesc1] AS CapaLinDes FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CapaLinCar ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U17,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U18", "SELECT [DCArDesc] AS CapaLinArD FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @CapaLinArI ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U18,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U19", "SELECT [DCDepDesc] AS CapaLinDDe FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @CapaLinDep AND [DCArId] = @CapaLinArI ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U19,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U20", "SELECT [EstadoDesc] FROM [CapaEsta] WITH (NOLOCK) WHERE [EstadoOrde] = @EstadoOrde ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U20,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004U21", "SELECT TOP 1 [FunId], [CapaCabId], [CapaLinId] FROM [EdFunCap] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U21,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC004U22", "SELECT TOP 1 [CapaCabId], [CapaLinId], [CapaIdRCD] FROM [CapaLi2] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U22,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC004U23", "SELECT TM1.[CapaLinId], TM1.[LinFecCrea], TM1.[LinFecUltM], T2.[CapaCabNom], T3.[CurNom], TM1.[CapaLinPla], T4.[CarDesc1] AS CapaLinDes, T5.[DCArDesc] AS CapaLinArD, T6.[DCDepDesc] AS CapaLinDDe, T3.[CurInterno], T3.[CurModalid], TM1.[CapaLinPE], TM1.[CapaLinPR], TM1.[CapaLinFPD], TM1.[CapaLinFPH], TM1.[CapaLinFRD], TM1.[CapaLinFRH], TM1.[CapaLinObs], T7.[EstadoDesc], TM1.[CapaLinFF], TM1.[CapaLinAlc], TM1.[CapaLinPre], TM1.[LinOrigen], TM1.[CapaCabId], TM1.[CurId], TM1.[EstadoOrde], TM1.[CapaLinCar] AS CapaLinCar, TM1.[CapaLinArI] AS CapaLinArI, TM1.[CapaLinDep] AS CapaLinDep FROM (((((([CapaLin] TM1 WITH (NOLOCK) INNER JOIN [CapaCab] T2 WITH (NOLOCK) ON T2.[CapaCabId] = TM1.[CapaCabId]) INNER JOIN [CapaCurs] T3 WITH (NOLOCK) ON T3.[CurId] = TM1.[CurId]) LEFT JOIN [Cargos] T4 WITH (NOLOCK) ON T4.[CarId] = TM1.[CapaLinCar]) LEFT JOIN [DCArea] T5 WITH (NOLOCK) ON T5.[DCArId] = TM1.[CapaLinArI]) LEFT JOIN [DCDepart] T6 WITH (NOLOCK) ON T6.[DCDepId] = TM1.[CapaLinDep] AND T6.[DCArId] = TM1.[CapaLinArI]) INNER JOIN [CapaEsta] T7 WITH (NOLOCK) ON T7.[EstadoOrde] = TM1.[EstadoOrde]) WHERE TM1.[CapaCabId] = @CapaCabId and TM1.[CapaLinId] = @CapaLinId ORDER BY TM1.[CapaCabId], TM1.[CapaLinId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004U23,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the select at position cursor into buf, where each element is a
      /// one-element typed array the caller allocated. Each cast must match that array's type, or
      /// an InvalidCastException is thrown. Column numbers are 1-based, as in the SELECT list. Buf
      /// slots are 0-based and shift by one after every nullable column, because that column's
      /// wasNull flag takes the next slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There are no cases for 10, 11 and 12, the statements that return no rows. Any index
         // without a case leaves buf untouched.
         switch ( cursor )
         {
               // Positions 0 and 1 read the same 21 columns. Five of them, CapaLinId, CapaLinPla,
               // CapaCabId, CurId and EstadoOrde, are read without a null flag and get one slot
               // each. The other 16 each get a value slot and a flag slot, giving 21 + 16 = 37
               // slots, buf[0] to buf[36]. For example, column 2, LinFecCrea, lands in buf[1] and
               // its null flag in buf[2].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((bool[]) buf[5])[0] = rslt.getBool(4);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((decimal[]) buf[24])[0] = rslt.getDecimal(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 1);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((long[]) buf[28])[0] = rslt.getLong(16);
                  ((long[]) buf[29])[0] = rslt.getLong(17);
                  ((short[]) buf[30])[0] = rslt.getShort(18);
                  ((short[]) buf[31])[0] = rslt.getShort(19);
                  ((bool[]) buf[32])[0] = rslt.wasNull(19);
                  ((short[]) buf[33])[0] = rslt.getShort(20);
                  ((bool[]) buf[34])[0] = rslt.wasNull(20);
                  ((short[]) buf[35])[0] = rslt.getShort(21);
                  ((bool[]) buf[36])[0] = rslt.wasNull(21);
                  break;
               // Same layout as case 0, since BC004U3 differs only in taking no lock. A change to
               // one of the two column lists must be mirrored in both cases.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((bool[]) buf[5])[0] = rslt.getBool(4);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((decimal[]) buf[24])[0] = rslt.getDecimal(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 1);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((long[]) buf[28])[0] = rslt.getLong(16);
                  ((long[]) buf[29])[0] = rslt.getLong(17);
                  ((short[]) buf[30])[0] = rslt.getShort(18);
                  ((short[]) buf[31])[0] = rslt.getShort(19);
                  ((bool[]) buf[32])[0] = rslt.wasNull(19);
                  ((short[]) buf[33])[0] = rslt.getShort(20);
                  ((bool[]) buf[34])[0] = rslt.wasNull(20);
                  ((short[]) buf[35])[0] = rslt.getShort(21);
                  ((bool[]) buf[36])[0] = rslt.wasNull(21);
                  break;
               // Header name from CapaCab, read as a string of length 100.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  break;
               // Course lookup: the name (100 characters) goes to buf[0], CurInterno as a boolean
               // to buf[1], and CurModalid as a 2-character string to buf[2].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  break;
               // Position 4 is BC004U6, the state description from CapaEsta, read as 20
               // characters.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  break;
               // Position 5 is the lookup in Cargos. The description is 20 characters, and its
               // null flag goes in buf[1].
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // Position 6 reads the area description from DCArea, and position 7 below reads the
               // department description from DCDepart. Each is 40 characters, with no null flag.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               // Joined read BC004U10 returns 29 columns, 17 of which get a null flag after their
               // value, so buf runs from buf[0] to buf[45]. Descriptions from the joined tables
               // sit between the CapaLin columns in SELECT order: the header name in buf[5], the
               // course name in buf[6], CurInterno in buf[12], CurModalid in buf[13] and the state
               // description in buf[28]. CapaCabId, CurId and EstadoOrde end up in buf[37] to
               // buf[39].
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[7])[0] = rslt.getBool(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 40);
                  ((string[]) buf[11])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[12])[0] = rslt.getBool(10);
                  ((string[]) buf[13])[0] = rslt.getString(11, 2);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[17])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[19])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(15);
                  ((bool[]) buf[21])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(16);
                  ((bool[]) buf[23])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(17);
                  ((bool[]) buf[25])[0] = rslt.wasNull(17);
                  ((string[]) buf[26])[0] = rslt.getLongVarchar(18);
                  ((bool[]) buf[27])[0] = rslt.wasNull(18);
                  ((string[]) buf[28])[0] = rslt.getString(19, 20);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[30])[0] = rslt.wasNull(20);
                  ((decimal[]) buf[31])[0] = rslt.getDecimal(21);
                  ((bool[]) buf[32])[0] = rslt.wasNull(21);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(22);
                  ((bool[]) buf[34])[0] = rslt.wasNull(22);
                  ((string[]) buf[35])[0] = rslt.getString(23, 1);
                  ((bool[]) buf[36])[0] = rslt.wasNull(23);
                  ((long[]) buf[37])[0] = rslt.getLong(24);
                  ((long[]) buf[38])[0] = rslt.getLong(25);
                  ((short[]) buf[39])[0] = rslt.getShort(26);
                  ((short[]) buf[40])[0] = rslt.getShort(27);
                  ((bool[]) buf[41])[0] = rslt.wasNull(27);
                  ((short[]) buf[42])[0] = rslt.getShort(28);
                  ((bool[]) buf[43])[0] = rslt.wasNull(28);
                  ((short[]) buf[44])[0] = rslt.getShort(29);
                  ((bool[]) buf[45])[0] = rslt.wasNull(29);
                  break;
               // Existence check BC004U11: only the two key columns come back, as longs in buf[0]
               // and buf[1].
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
               // Positions 13 to 18 repeat the lookups of positions 2 to 7 under other statement
               // names, but the state lookup moves to the end: 13 header, 14 course, 15 position,
               // 16 area, 17 department, 18 state.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  break;
               // Course lookup BC004U16, with the same three slots as case 3.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  break;
               // This position lookup keeps its null flag in buf[1], as case 5 does.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               // Position 18 is the state lookup BC004U20, read as 20 characters with no null
               // flag.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  break;
               // BC004U21 returns at most one EdFunCap row for the key. FunId is read as an int
               // and the key columns as longs. Getting any row at all shows that the line is
               // referenced from that table.
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
               // BC004U22 does the same for CapaLi2, reading its key pair and CapaIdRCD as longs.
               case 20 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
               // BC004U23 has the same SELECT as BC004U10, so this case repeats the 46-slot layout
               // of case 8. Both cases must change together if the column list changes.
               case 21 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[7])[0] = rslt.getBool(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 40);
                  ((string[]) buf[11])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[12])[0] = rslt.getBool(10);
                  ((string[]) buf[13])[0] = rslt.getString(11, 2);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[17])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[19])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(15);
                  ((bool[]) buf[21])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(16);
                  ((bool[]) buf[23])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(17);
                  ((bool[]) buf[25])[0] = rslt.wasNull(17);
                  ((string[]) buf[26])[0] = rslt.getLongVarchar(18);
                  ((bool[]) buf[27])[0] = rslt.wasNull(18);
                  ((string[]) buf[28])[0] = rslt.getString(19, 20);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[30])[0] = rslt.wasNull(20);
                  ((decimal[]) buf[31])[0] = rslt.getDecimal(21);
                  ((bool[]) buf[32])[0] = rslt.wasNull(21);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(22);
                  ((bool[]) buf[34])[0] = rslt.wasNull(22);
                  ((string[]) buf[35])[0] = rslt.getString(23, 1);
                  ((bool[]) buf[36])[0] = rslt.wasNull(23);
                  ((long[]) buf[37])[0] = rslt.getLong(24);
                  ((long[]) buf[38])[0] = rslt.getLong(25);
                  ((short[]) buf[39])[0] = rslt.getShort(26);
                  ((short[]) buf[40])[0] = rslt.getShort(27);
                  ((bool[]) buf[41])[0] = rslt.wasNull(27);
                  ((short[]) buf[42])[0] = rslt.getShort(28);
                  ((bool[]) buf[43])[0] = rslt.wasNull(28);
                  ((short[]) buf[44])[0] = rslt.getShort(29);
                  ((bool[]) buf[45])[0] = rslt.wasNull(29);
                  break;
         }
      }

   }

}
