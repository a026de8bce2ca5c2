/*
 * Holds three data-store helpers. carfu__default keeps 33 cursor definitions in a static def
 * array. getCursors wraps indexes 15 to 17 (insert, update, delete) as UpdateCursor and every
 * other index as ForEachCursor. getResults copies the current row of a read cursor into the
 * caller's one-slot buffers, choosing the layout by the same index. Within a case, each nullable
 * column is followed by its wasNull flag, so a layout must change together with its SELECT list.
 * carfu__master and carfu__tellavio_master define no cursors and only report their store names.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The position page's SQL (carfu): the employee's position rows (CargosFu) by employee and
   /// number, the descriptions of their position, place of work, area and department, the rows of
   /// other tables that stop a delete, and the area and department lists. Cursor n is the page's
   /// pr_default.execute(n); its buffers are bound in carfu's initialize in the same order.
   /// </summary>
   public class carfu__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor number callers use: 33 entries, 0 to 32, in def order, so
      /// moving one renumbers all after it.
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
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new ForEachCursor(def[18])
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
       };
    }

    /// <summary>
    /// Static: shared by every instance and built once by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built only on the first call; later calls reuse the same definitions.
       if ( def == null )
       {
          // Each prm array lists its parameters in the order their placeholders appear in that
          // cursor's SQL text. Here @FunId comes before @FunAL, while prmT003S9 lists @FunAL first
          // because its WHERE names FunAL first.
          Object[] prmT003S2;
          prmT003S2 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmT003S3;
          prmT003S3 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmT003S4;
          // Nullable=true lets the reference ids (TraId, FunCarId, AreaIdRel, DeptoIdRel) and the
          // optional dates, flags and FunCauBaja be sent as SQL NULL; FunId and FunAL are never
          // nullable.
          prmT003S4 = new Object[] {
          new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
          };
          Object[] prmT003S5;
          prmT003S5 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          Object[] prmT003S6;
          prmT003S6 = new Object[] {
          new ParDef("@FunCarId",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmT003S7;
          prmT003S7 = new Object[] {
          new ParDef("@AreaIdRel",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmT003S8;
          // Departments are looked up by @DeptoIdRel and @AreaIdRel together, since DCDepart rows
          // are matched on DCDepId and DCArId.
          prmT003S8 = new Object[] {
          new ParDef("@DeptoIdRel",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@AreaIdRel",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmT003S9;
          prmT003S9 = new Object[] {
          new ParDef("@FunAL",GXType.Int16,3,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          Object[] prmT003S10;
          prmT003S10 = new Object[] {
          new ParDef("@FunCarId",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmT003S11;
          prmT003S11 = new Object[] {
          new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
          };
          Object[] prmT003S12;
          prmT003S12 = new Object[] {
          new ParDef("@AreaIdRel",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmT003S13;
          prmT003S13 = new Object[] {
          new ParDef("@DeptoIdRel",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@AreaIdRel",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmT003S14;
          prmT003S14 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmT003S15;
          prmT003S15 = new Object[] {
          new ParDef("@FunAL",GXType.Int16,3,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          Object[] prmT003S16;
          prmT003S16 = new Object[] {
          new ParDef("@FunAL",GXType.Int16,3,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          Object[] prmT003S17;
          // 14 parameters for the insert, one per column in VALUES order, FunAL first.
          prmT003S17 = new Object[] {
          new ParDef("@FunAL",GXType.Int16,3,0) ,
          new ParDef("@FunFecAnti",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FunFecReco",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FunAdmObr",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@FunMenJor",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@FunFecIngr",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FunContVto",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FunFecBaja",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FunCauBaja",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@TraId",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunCarId",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@AreaIdRel",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DeptoIdRel",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmT003S18;
          // The update sends the 12 SET values first and the key last (@FunId, then @FunAL). FunId
          // and FunAL are not SET columns, so an update never changes a row's key.
          prmT003S18 = new Object[] {
          new ParDef("@FunFecAnti",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FunFecReco",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FunAdmObr",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@FunMenJor",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@FunFecIngr",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FunContVto",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FunFecBaja",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FunCauBaja",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@TraId",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@FunCarId",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@AreaIdRel",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DeptoIdRel",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          // The delete takes only the key, @FunId then @FunAL, and removes at most the one row
          // with that key.
          Object[] prmT003S19;
          prmT003S19 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmT003S20;
          prmT003S20 = new Object[] {
          new ParDef("@FunCarId",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmT003S21;
          prmT003S21 = new Object[] {
          new ParDef("@TraId",GXType.Int16,3,0){Nullable=true}
          };
          Object[] prmT003S22;
          prmT003S22 = new Object[] {
          new ParDef("@AreaIdRel",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmT003S23;
          prmT003S23 = new Object[] {
          new ParDef("@DeptoIdRel",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@AreaIdRel",GXType.Int16,4,0){Nullable=true}
          };
          // prmT003S24 to prmT003S30 all take @FunId then @FunAL, for the TOP 1 reads of Movimien,
          // FunAtrVa, Remunera, HistoFun, CargosCC, CargosCa and AumentF.
          Object[] prmT003S24;
          prmT003S24 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmT003S25;
          prmT003S25 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmT003S26;
          prmT003S26 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmT003S27;
          prmT003S27 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmT003S28;
          prmT003S28 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmT003S29;
          prmT003S29 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          Object[] prmT003S30;
          prmT003S30 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FunAL",GXType.Int16,3,0)
          };
          // Only @FunId: cursor 29 lists every FunAL of one FunId.
          Object[] prmT003S31;
          prmT003S31 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // No parameters: cursors 30 and 32 read all of DCArea.
          Object[] prmT003S32;
          prmT003S32 = new Object[] {
          };
          // Cursor 31 filters departments by a single @AreaIdRel.
          Object[] prmT003S33;
          prmT003S33 = new Object[] {
          new ParDef("@AreaIdRel",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmT003S34;
          prmT003S34 = new Object[] {
          };
          // T003S2 and T003S3 read the same CargosFu row by key, T003S2 WITH (UPDLOCK) and T003S3
          // WITH (NOLOCK). Several lookups repeat the same SQL under different numbers: TraDesc at
          // 2, 9 and 19, CarDesc1 at 4, 8 and 18, DCArDesc at 5, 10 and 20, DCDepDesc at 6, 11 and
          // 21, and the area list at 30 and 32. Each number has its own buffers, so they are not
          // interchangeable.
          def= new CursorDef[] {
              new CursorDef("T003S2", "SELECT [FunAL], [FunFecAnti], [FunFecReco], [FunAdmObr], [FunMenJor], [FunFecIngr], [FunContVto], [FunFecBaja], [FunCauBaja], [TraId], [FunId], [FunCarId], [AreaIdRel], [DeptoIdRel] FROM [CargosFu] WITH (UPDLOCK) WHERE [FunId] = @FunId AND [FunAL] = @FunAL ",true, GxErrorMask.GX_NOMASK, true, this,prmT003S2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S3", "SELECT [FunAL], [FunFecAnti], [FunFecReco], [FunAdmObr], [FunMenJor], [FunFecIngr], [FunContVto], [FunFecBaja], [FunCauBaja], [TraId], [FunId], [FunCarId], [AreaIdRel], [DeptoIdRel] FROM [CargosFu] WITH (NOLOCK) WHERE [FunId] = @FunId AND [FunAL] = @FunAL ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S4", "SELECT [TraDesc] FROM [LugarTra] WITH (NOLOCK) WHERE [TraId] = @TraId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S5", "SELECT [FunNomApe], [FunActEgr], [FunApe2], [FunApe1], [FunNom2], [FunNom1] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S6", "SELECT [CarDesc1] AS FunCarDesc FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @FunCarId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S7", "SELECT [DCArDesc] AS AreaIdRelD FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @AreaIdRel ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S7,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S8", "SELECT [DCDepDesc] AS DeptoRelDe FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @DeptoIdRel AND [DCArId] = @AreaIdRel ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S8,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S9", "SELECT T2.[FunNomApe], TM1.[FunAL], TM1.[FunFecAnti], TM1.[FunFecReco], T3.[CarDesc1] AS FunCarDesc, TM1.[FunAdmObr], TM1.[FunMenJor], T4.[TraDesc], TM1.[FunFecIngr], TM1.[FunContVto], TM1.[FunFecBaja], TM1.[FunCauBaja], T2.[FunActEgr], T5.[DCArDesc] AS AreaIdRelD, T6.[DCDepDesc] AS DeptoRelDe, T2.[FunApe2], T2.[FunApe1], T2.[FunNom2], T2.[FunNom1], TM1.[TraId], TM1.[FunId], TM1.[FunCarId], TM1.[AreaIdRel], TM1.[DeptoIdRel] FROM [CargosFu] TM1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = TM1.[FunId] LEFT JOIN [Cargos] T3 WITH (NOLOCK) ON T3.[CarId] = TM1.[FunCarId] LEFT JOIN [LugarTra] T4 WITH (NOLOCK) ON T4.[TraId] = TM1.[TraId] LEFT JOIN [DCArea] T5 WITH (NOLOCK) ON T5.[DCArId] = TM1.[AreaIdRel] LEFT JOIN [DCDepart] T6 WITH (NOLOCK) ON T6.[DCDepId] = TM1.[DeptoIdRel] AND T6.[DCArId] = TM1.[AreaIdRel] WHERE TM1.[FunAL] = @FunAL and TM1.[FunId] = @FunId ORDER BY TM1.[FunId], TM1.[FunAL] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S9,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S10", "SELECT [CarDesc1] AS FunCarDesc FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @FunCarId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S10,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S11", "SELECT [TraDesc] FROM [LugarTra] WITH (NOLOCK) WHERE [TraId] = @TraId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S11,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S12", "SELECT [DCArDesc] AS AreaIdRelD FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @AreaIdRel ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S12,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S13", "SELECT [DCDepDesc] AS DeptoRelDe FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @DeptoIdRel AND [DCArId] = @AreaIdRel ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S13,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S14", "SELECT [FunId], [FunAL] FROM [CargosFu] WITH (NOLOCK) WHERE [FunId] = @FunId AND [FunAL] = @FunAL ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S14,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S15", "SELECT TOP 1 [FunAL], [FunId] FROM [CargosFu] WITH (NOLOCK) WHERE ( [FunAL] > @FunAL) and [FunId] = @FunId ORDER BY [FunId], [FunAL] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S15,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S16", "SELECT TOP 1 [FunAL], [FunId] FROM [CargosFu] WITH (NOLOCK) WHERE ( [FunAL] < @FunAL) and [FunId] = @FunId ORDER BY [FunId] DESC, [FunAL] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S16,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S17", "INSERT INTO [CargosFu]([FunAL], [FunFecAnti], [FunFecReco], [FunAdmObr], [FunMenJor], [FunFecIngr], [FunContVto], [FunFecBaja], [FunCauBaja], [TraId], [FunId], [FunCarId], [AreaIdRel], [DeptoIdRel]) VALUES(@FunAL, @FunFecAnti, @FunFecReco, @FunAdmObr, @FunMenJor, @FunFecIngr, @FunContVto, @FunFecBaja, @FunCauBaja, @TraId, @FunId, @FunCarId, @AreaIdRel, @DeptoIdRel)", GxErrorMask.GX_NOMASK,prmT003S17)
             ,new CursorDef("T003S18", "UPDATE [CargosFu] SET [FunFecAnti]=@FunFecAnti, [FunFecReco]=@FunFecReco, [FunAdmObr]=@FunAdmObr, [FunMenJor]=@FunMenJor, [FunFecIngr]=@FunFecIngr, [FunContVto]=@FunContVto, [FunFecBaja]=@FunFecBaja, [FunCauBaja]=@FunCauBaja, [TraId]=@TraId, [FunCarId]=@FunCarId, [AreaIdRel]=@AreaIdRel, [DeptoIdRel]=@DeptoIdRel  WHERE [FunId] = @FunId AND [FunAL] = @FunAL", GxErrorMask.GX_NOMASK,prmT003S18)
             ,new CursorDef("T003S19", "DELETE FROM [CargosFu]  WHERE [FunId] = @FunId AND [FunAL] = @FunAL", GxErrorMask.GX_NOMASK,prmT003S19)
             ,new CursorDef("T003S20", "SELECT [CarDesc1] AS FunCarDesc FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @FunCarId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S20,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S21", "SELECT [TraDesc] FROM [LugarTra] WITH (NOLOCK) WHERE [TraId] = @TraId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S21,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S22", "SELECT [DCArDesc] AS AreaIdRelD FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @AreaIdRel ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S22,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S23", "SELECT [DCDepDesc] AS DeptoRelDe FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @DeptoIdRel AND [DCArId] = @AreaIdRel ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S23,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S24", "SELECT TOP 1 [MovId] FROM [Movimien] WITH (NOLOCK) WHERE [MovFunId] = @FunId AND [MovFunAL] = @FunAL ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S24,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S25", "SELECT TOP 1 [FunId], [FunAL], [FunAId] FROM [FunAtrVa] WITH (NOLOCK) WHERE [FunId] = @FunId AND [FunAL] = @FunAL ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S25,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S26", "SELECT TOP 1 [FunId], [FunAL], [RemCorre] FROM [Remunera] WITH (NOLOCK) WHERE [FunId] = @FunId AND [FunAL] = @FunAL ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S26,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S27", "SELECT TOP 1 [MesCargo], [FunId], [FunAL] FROM [HistoFun] WITH (NOLOCK) WHERE [FunId] = @FunId AND [FunAL] = @FunAL ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S27,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S28", "SELECT TOP 1 [FunId], [FunAL], [FunCCId] FROM [CargosCC] WITH (NOLOCK) WHERE [FunId] = @FunId AND [FunAL] = @FunAL ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S28,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S29", "SELECT TOP 1 [FunId], [FunAL], [ScrCamId] FROM [CargosCa] WITH (NOLOCK) WHERE [FunId] = @FunId AND [FunAL] = @FunAL ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S29,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S30", "SELECT TOP 1 [FunId], [FunAL], [AufFch] FROM [AumentF] WITH (NOLOCK) WHERE [FunId] = @FunId AND [FunAL] = @FunAL ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S30,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S31", "SELECT [FunId], [FunAL] FROM [CargosFu] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId], [FunAL] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S31,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S32", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S32,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S33", "SELECT [DCArId] AS AreaIdRel, [DCDepId] AS DeptoIdRel, [DCDepDesc] AS DeptoRelDe FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @AreaIdRel ORDER BY [DCDepDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S33,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003S34", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003S34,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Called for each fetched row with its cursor number. Cases 15 to 17 are absent because those
    /// cursors write, and any number without a case copies nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The full CargosFu row: 14 columns into 26 buffers. FunAL (column 1) and FunId
             // (column 11) have no null flag, and every other column is followed by one. Dates
             // come through getGXDate, and FunAdmObr and FunMenJor are read with length 1.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(3) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 1) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getString(5, 1) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(6) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[11])[0] = rslt.getGXDate(7) ;
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((DateTime[]) buf[13])[0] = rslt.getGXDate(8) ;
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((short[]) buf[15])[0] = rslt.getShort(9) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((short[]) buf[17])[0] = rslt.getShort(10) ;
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((int[]) buf[19])[0] = rslt.getInt(11) ;
                ((short[]) buf[20])[0] = rslt.getShort(12) ;
                ((bool[]) buf[21])[0] = rslt.wasNull(12);
                ((short[]) buf[22])[0] = rslt.getShort(13) ;
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((short[]) buf[24])[0] = rslt.getShort(14) ;
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                return;
             // Same 26-buffer layout as case 0, since T003S3 selects the same columns without the
             // update lock.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(3) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 1) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getString(5, 1) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(6) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[11])[0] = rslt.getGXDate(7) ;
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((DateTime[]) buf[13])[0] = rslt.getGXDate(8) ;
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((short[]) buf[15])[0] = rslt.getShort(9) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((short[]) buf[17])[0] = rslt.getShort(10) ;
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((int[]) buf[19])[0] = rslt.getInt(11) ;
                ((short[]) buf[20])[0] = rslt.getShort(12) ;
                ((bool[]) buf[21])[0] = rslt.wasNull(12);
                ((short[]) buf[22])[0] = rslt.getShort(13) ;
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((short[]) buf[24])[0] = rslt.getShort(14) ;
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                return;
             // TraDesc, length 50, with its null flag; cases 9 and 19 repeat this layout for the
             // same SQL.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             // The Funciona row: FunNomApe (length 60) has no null flag, then FunActEgr (length 1)
             // and four columns of length 20, each with a flag, giving 11 buffers.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 20) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 20) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getString(5, 20) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((string[]) buf[9])[0] = rslt.getString(6, 20) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                return;
             // CarDesc1 read as FunCarDesc, length 60, with a null flag; cases 8 and 18 match.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             // DCArDesc, length 40, without a null flag, unlike the TraDesc and CarDesc1 lookups;
             // cases 10 and 20 match.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                return;
             // DCDepDesc, length 40, also without a null flag; cases 11 and 21 match.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                return;
             // The joined row of T003S9: 24 columns into 43 buffers. Funciona is an INNER JOIN, so
             // a CargosFu row whose FunId has no Funciona row is not returned. Cargos, LugarTra,
             // DCArea and DCDepart are LEFT JOINs, so their descriptions can be null. FunNomApe,
             // FunAL, AreaIdRelD, DeptoRelDe and FunId carry no null flag; every other column
             // does.
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 60) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 1) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 1) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 50) ;
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((DateTime[]) buf[14])[0] = rslt.getGXDate(9) ;
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((DateTime[]) buf[16])[0] = rslt.getGXDate(10) ;
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                ((DateTime[]) buf[18])[0] = rslt.getGXDate(11) ;
                ((bool[]) buf[19])[0] = rslt.wasNull(11);
                ((short[]) buf[20])[0] = rslt.getShort(12) ;
                ((bool[]) buf[21])[0] = rslt.wasNull(12);
                ((string[]) buf[22])[0] = rslt.getString(13, 1) ;
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((string[]) buf[24])[0] = rslt.getString(14, 40) ;
                ((string[]) buf[25])[0] = rslt.getString(15, 40) ;
                ((string[]) buf[26])[0] = rslt.getString(16, 20) ;
                ((bool[]) buf[27])[0] = rslt.wasNull(16);
                ((string[]) buf[28])[0] = rslt.getString(17, 20) ;
                ((bool[]) buf[29])[0] = rslt.wasNull(17);
                ((string[]) buf[30])[0] = rslt.getString(18, 20) ;
                ((bool[]) buf[31])[0] = rslt.wasNull(18);
                ((string[]) buf[32])[0] = rslt.getString(19, 20) ;
                ((bool[]) buf[33])[0] = rslt.wasNull(19);
                ((short[]) buf[34])[0] = rslt.getShort(20) ;
                ((bool[]) buf[35])[0] = rslt.wasNull(20);
                ((int[]) buf[36])[0] = rslt.getInt(21) ;
                ((short[]) buf[37])[0] = rslt.getShort(22) ;
                ((bool[]) buf[38])[0] = rslt.wasNull(22);
                ((short[]) buf[39])[0] = rslt.getShort(23) ;
                ((bool[]) buf[40])[0] = rslt.wasNull(23);
                ((short[]) buf[41])[0] = rslt.getShort(24) ;
                ((bool[]) buf[42])[0] = rslt.wasNull(24);
                return;
             // Repeats case 4 for T003S10.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                return;
             case 11 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                return;
             // A row here means that FunId and FunAL already exist in CargosFu; FunId comes first
             // as an int, then FunAL as a short.
             case 12 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
             // Next key: the smallest FunAL above the given one for the same FunId. With FunAL
             // values 1, 3, 5 and 8 and a current 3, the row has 5; from 8, no row comes back.
             // Column order is FunAL then FunId, the reverse of case 12.
             case 13 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                return;
             // Previous key, ordered descending: with the same values and a current 3, the row has
             // 1; from 1, none.
             case 14 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                return;
             // Case numbers follow def positions, so cursor 18 is T003S20, not T003S18.
             case 18 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             case 19 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             case 20 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                return;
             case 21 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                return;
             // Cases 22 to 28 each read at most one row of another table for the given FunId and
             // FunAL; Movimien matches them through MovFunId and MovFunAL, and this case copies
             // its MovId.
             case 22 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                return;
             // FunAtrVa: FunId, FunAL and FunAId, the last as a short.
             case 23 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                return;
             // Remunera: RemCorre is read as an int.
             case 24 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                return;
             // HistoFun selects MesCargo first, so buf[0] is MesCargo as an int, followed by FunId
             // and FunAL.
             case 25 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                return;
             // CargosCC: FunCCId is read as a string of length 12.
             case 26 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 12) ;
                return;
             // CargosCa: ScrCamId is read as a string of length 40.
             case 27 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                return;
             // AumentF: AufFch is read as a date.
             case 28 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                return;
             // Every FunAL of one FunId in ascending order, one row per fetch.
             case 29 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
             // DCArea ids and descriptions (length 40), ordered by description.
             case 30 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                return;
             // The departments of one area ordered by DCDepDesc: area id, department id, then
             // description.
             case 31 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                return;
             // Same layout as case 30 for the same SQL.
             case 32 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                return;
       }
    }

 }

   /// <summary>The page's Master data store: it runs no cursor there.</summary>
   public class carfu__master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Stays an empty array, built once like carfu__default's def.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns an empty cursor array, so this store has nothing to execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// Copies nothing, as no cursor exists for this store.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Overrides the base name with "MASTER".
      /// </summary>
      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

   /// <summary>The page's TELLAVIO_MASTER data store: it runs no cursor there.</summary>
   public class carfu__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      /// <summary>
      /// Same empty setup as carfu__master, for the store named "TELLAVIO_MASTER".
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

}
