/*
 * Maps each cursor number the component uses to a parameterized SQL Server statement, then copies
 * each fetched row into typed buffers. getCursors builds the statement definitions once into the
 * static def array. It wraps each one in a ForEachCursor for reads or an UpdateCursor for the
 * insert, update and delete, keeping array position equal to def index, so cursor number n always
 * runs def[n], which is statement T002V(n+2). After a fetch on cursor n, getResults is called with
 * that same number and copies the row's columns, counted from 1, into the caller's buffer slots.
 * The two small helpers at the end only name other data stores and hand out no cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of fundatpers (an employee's personal data, table Funciona, with the localities of
   /// birth and of the home, Localida, their countries, Pais, and departments, Departam): one
   /// cursor per use in the component, in the order of its buffers (fundatpers.initialize.cs, initialize):
   /// the row by key (locked and not), each locality with its country and department, the row
   /// with all its names, a locality by its name, the key alone, the next and previous employee,
   /// insert, update and delete, the localities again for the delete, and the localities' name
   /// suggestions and checks. The slots of the delete's checks on the rows that hang on the
   /// employee (T002V35 to T002V61) are empty: those checks are in no part.
   /// </summary>
   public class fundatpers__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a fresh cursor array on every call, but all of them share the one static def array.
      /// Worked mapping: cursor 24 wraps def[24], which is T002V26, the INSERT. Cursor 60 wraps
      /// def[60], which is T002V62.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because indexing def while it is still null
         // would throw a NullReferenceException.
         cursorDefinitions();
         // Position is the cursor number, so the order here is fixed. Positions 24 to 26 are
         // UpdateCursors because they run the insert, update and delete. The nulls at 33 to 59
         // keep def[60] to def[71] at positions 60 to 71. Inserting or removing an entry would
         // shift every later number out of step with the case labels in getResults.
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
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new UpdateCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new UpdateCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new ForEachCursor(def[32])
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,null
          ,new ForEachCursor(def[60])
          ,new ForEachCursor(def[61])
          ,new ForEachCursor(def[62])
          ,new ForEachCursor(def[63])
          ,new ForEachCursor(def[64])
          ,new ForEachCursor(def[65])
          ,new ForEachCursor(def[66])
          ,new ForEachCursor(def[67])
          ,new ForEachCursor(def[68])
          ,new ForEachCursor(def[69])
          ,new ForEachCursor(def[70])
          ,new ForEachCursor(def[71])
       };
      }

      /// <summary>
      /// Static, so it is filled once and then shared by every instance of this helper. It holds 72
      /// entries, where index n is T002V(n+2), and indexes 33 to 59 hold null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Skips the whole build once def is set, so the statements and parameter arrays are
         // created only on the first call in the process.
         if ( def == null )
         {
            // Parameters for T002V2, which reads all 20 columns of one Funciona row by FunId WITH
            // (UPDLOCK). The update lock on that row is held until the transaction ends, so
            // another session cannot take it for update in the meantime.
            Object[] prmT002V2 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0){Nullable=true}};
            // Parameters for T002V3, which returns the same 20 columns as T002V2 but WITH
            // (NOLOCK). It takes no lock and can see uncommitted changes; getResults reads both
            // rows with one shared case.
            Object[] prmT002V3 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0){Nullable=true}};
            // Parameters for T002V4, which reads the birth locality by its key and returns its
            // name, country code and department number. These last two are the keys that T002V6
            // and T002V7 take next.
            Object[] prmT002V4 = new Object[] {new ParDef("@LclNacId",GXType.Int32,6,0){Nullable=true}};
            // Parameters for T002V5, which does the same lookup as T002V4 for the home locality,
            // feeding T002V8 and T002V9.
            Object[] prmT002V5 = new Object[] {new ParDef("@LclDomId",GXType.Int32,6,0){Nullable=true}};
            // Parameters for T002V6, which looks up a country name by its two-character NChar
            // code.
            Object[] prmT002V6 = new Object[] {new ParDef("@PaiNacId",GXType.NChar,2,0)};
            // Parameters for T002V7. A Departam row is found by country code and department number
            // together, so a department number alone names no row. For example, department 3 under
            // one country code and department 3 under another are different rows.
            Object[] prmT002V7 = new Object[] {new ParDef("@PaiNacId",GXType.NChar,2,0) ,new ParDef("@DptNacId",GXType.Int16,3,0)};
            Object[] prmT002V8 = new Object[] {new ParDef("@PaiDomId",GXType.NChar,2,0)};
            Object[] prmT002V9 = new Object[] {new ParDef("@PaiDomId",GXType.NChar,2,0) ,new ParDef("@DptDomId",GXType.Int16,3,0)};
            // Parameters for T002V10, the one read that returns the employee with every related
            // name in a single query. It uses six LEFT JOINs, so an employee whose locality key
            // matches no Localida row still comes back, with NULL in that locality's name, country
            // and department columns.
            Object[] prmT002V10 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0){Nullable=true}};
            // Parameters for T002V11 to T002V14, which find a locality by exact name equality and
            // return its name and key. The Dom and Nac variants differ only in the column aliases.
            Object[] prmT002V11 = new Object[] {new ParDef("@LclDomNom",GXType.NChar,50,0)};
            Object[] prmT002V12 = new Object[] {new ParDef("@LclNacNom",GXType.NChar,50,0)};
            Object[] prmT002V13 = new Object[] {new ParDef("@LclNacNom",GXType.NChar,50,0)};
            Object[] prmT002V14 = new Object[] {new ParDef("@LclDomNom",GXType.NChar,50,0)};
            // Parameters for T002V15 to T002V20, which repeat the birth and home chains of
            // locality, then country, then department, under their own cursor numbers 13 to 18.
            Object[] prmT002V15 = new Object[] {new ParDef("@LclNacId",GXType.Int32,6,0){Nullable=true}};
            Object[] prmT002V16 = new Object[] {new ParDef("@PaiNacId",GXType.NChar,2,0)};
            Object[] prmT002V17 = new Object[] {new ParDef("@PaiNacId",GXType.NChar,2,0) ,new ParDef("@DptNacId",GXType.Int16,3,0)};
            Object[] prmT002V18 = new Object[] {new ParDef("@LclDomId",GXType.Int32,6,0){Nullable=true}};
            Object[] prmT002V19 = new Object[] {new ParDef("@PaiDomId",GXType.NChar,2,0)};
            Object[] prmT002V20 = new Object[] {new ParDef("@PaiDomId",GXType.NChar,2,0) ,new ParDef("@DptDomId",GXType.Int16,3,0)};
            // Parameters for T002V21, which returns only FunId for the given key. Getting a row
            // back means that key is already in Funciona; getting none means it is not.
            Object[] prmT002V21 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0){Nullable=true}};
            // Parameters for T002V22, which uses TOP 1 with > and ascending order to return the
            // smallest FunId above the given one. With keys 3, 7 and 12 and the current key 7, it
            // returns 12; from 12, it returns no row.
            Object[] prmT002V22 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0){Nullable=true}};
            // Parameters for T002V23, which mirrors T002V22 with < and descending order. From 7 it
            // returns 3; from 3, it returns no row.
            Object[] prmT002V23 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0){Nullable=true}};
            // Parameters for T002V24 and T002V25, which look a locality up by exact name once
            // more, as cursors 22 and 23.
            Object[] prmT002V24 = new Object[] {new ParDef("@LclNacNom",GXType.NChar,50,0)};
            Object[] prmT002V25 = new Object[] {new ParDef("@LclDomNom",GXType.NChar,50,0)};
            // Parameters for T002V26, the INSERT, listed in the same order as its column list.
            // FunApeNom, FunNomApe and FunCelular are the only ones not marked Nullable. The
            // locality keys are declared with 9 digits here, against 6 in the lookups.
            Object[] prmT002V26 = new Object[] {new ParDef("@FunApeNom",GXType.NChar,200,0) ,new ParDef("@FunNomApe",GXType.NChar,200,0) ,new ParDef("@FunId",GXType.Int32,9,0){Nullable=true} ,new ParDef("@FunApe1",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunApe2",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunNom1",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunNom2",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunTelef",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunCelular",GXType.NChar,200,0) ,new ParDef("@FunCp",GXType.Int32,9,0){Nullable=true} ,new ParDef("@FunEmail",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunEmailIn",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunSexo",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunNacim",GXType.Date,8,0){Nullable=true} ,new ParDef("@FunNaciona",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunEstCivi",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunDomici3",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunActEgr",GXType.NChar,200,0){Nullable=true} ,new ParDef("@LclNacId",GXType.Int32,9,0){Nullable=true} ,new ParDef("@LclDomId",GXType.Int32,9,0){Nullable=true}};
            // Parameters for T002V27, the UPDATE. FunId moves to the end because it appears only
            // in the WHERE clause. The other 19 follow the SET list, so reordering either side
            // would bind values to the wrong columns.
            Object[] prmT002V27 = new Object[] {new ParDef("@FunApeNom",GXType.NChar,200,0) ,new ParDef("@FunNomApe",GXType.NChar,200,0) ,new ParDef("@FunApe1",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunApe2",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunNom1",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunNom2",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunTelef",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunCelular",GXType.NChar,200,0) ,new ParDef("@FunCp",GXType.Int32,9,0){Nullable=true} ,new ParDef("@FunEmail",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunEmailIn",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunSexo",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunNacim",GXType.Date,8,0){Nullable=true} ,new ParDef("@FunNaciona",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunEstCivi",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunDomici3",GXType.NChar,200,0){Nullable=true} ,new ParDef("@FunActEgr",GXType.NChar,200,0){Nullable=true} ,new ParDef("@LclNacId",GXType.Int32,9,0){Nullable=true} ,new ParDef("@LclDomId",GXType.Int32,9,0){Nullable=true} ,new ParDef("@FunId",GXType.Int32,9,0){Nullable=true}};
            // Parameters for T002V28, which deletes every Funciona row whose FunId equals the
            // given key.
            Object[] prmT002V28 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0){Nullable=true}};
            // Parameters for T002V29 to T002V34, which run the birth and home lookup chains a
            // third time, as cursors 27 to 32.
            Object[] prmT002V29 = new Object[] {new ParDef("@LclNacId",GXType.Int32,6,0){Nullable=true}};
            Object[] prmT002V30 = new Object[] {new ParDef("@PaiNacId",GXType.NChar,2,0)};
            Object[] prmT002V31 = new Object[] {new ParDef("@PaiNacId",GXType.NChar,2,0) ,new ParDef("@DptNacId",GXType.Int16,3,0)};
            Object[] prmT002V32 = new Object[] {new ParDef("@LclDomId",GXType.Int32,6,0){Nullable=true}};
            Object[] prmT002V33 = new Object[] {new ParDef("@PaiDomId",GXType.NChar,2,0)};
            Object[] prmT002V34 = new Object[] {new ParDef("@PaiDomId",GXType.NChar,2,0) ,new ParDef("@DptDomId",GXType.Int16,3,0)};
            // Parameters for T002V62, which returns up to five distinct locality names matching a
            // LIKE pattern. Both sides are wrapped in UPPER, so the match ignores case: the
            // pattern ab% matches both Abc and ABD. The SQL adds no wildcard itself, so any % must
            // already be in the value.
            Object[] prmT002V62 = new Object[] {new ParDef("@lLclDomNom",GXType.NChar,50,0)};
            // Parameters for T002V63, the same name suggestion as T002V62, returned under the
            // birth-locality alias.
            Object[] prmT002V63 = new Object[] {new ParDef("@lLclNacNom",GXType.NChar,50,0)};
            // Parameters for T002V64 to T002V66, which check a locality name by exact equality and
            // return its name and key when it exists.
            Object[] prmT002V64 = new Object[] {new ParDef("@LclDomNom",GXType.NChar,50,0)};
            Object[] prmT002V65 = new Object[] {new ParDef("@LclNacNom",GXType.NChar,50,0)};
            Object[] prmT002V66 = new Object[] {new ParDef("@LclDomNom",GXType.NChar,50,0)};
            // Parameters for T002V67 to T002V69, which follow the home locality to its country and
            // department names, as cursors 65 to 67.
            Object[] prmT002V67 = new Object[] {new ParDef("@LclDomId",GXType.Int32,6,0){Nullable=true}};
            Object[] prmT002V68 = new Object[] {new ParDef("@PaiDomId",GXType.NChar,2,0)};
            Object[] prmT002V69 = new Object[] {new ParDef("@PaiDomId",GXType.NChar,2,0) ,new ParDef("@DptDomId",GXType.Int16,3,0)};
            // Parameters for T002V70 to T002V73, which check the birth locality by name and then
            // follow it to its country and department, as cursors 68 to 71.
            Object[] prmT002V70 = new Object[] {new ParDef("@LclNacNom",GXType.NChar,50,0)};
            Object[] prmT002V71 = new Object[] {new ParDef("@LclNacId",GXType.Int32,6,0){Nullable=true}};
            Object[] prmT002V72 = new Object[] {new ParDef("@PaiNacId",GXType.NChar,2,0)};
            Object[] prmT002V73 = new Object[] {new ParDef("@PaiNacId",GXType.NChar,2,0) ,new ParDef("@DptNacId",GXType.Int16,3,0)};
            // Index n holds T002V(n+2), and getCursors wraps each entry at the same index. The
            // SELECT entries take the parameter array built above for them and turn caching off.
            // The INSERT, UPDATE and DELETE entries use the shorter form, with only the SQL, the
            // error mask and the parameters.
            def= new CursorDef[] {
                 new CursorDef("T002V2", "SELECT [FunApeNom], [FunNomApe], [FunId], [FunApe1], [FunApe2], [FunNom1], [FunNom2], [FunTelef], [FunCelular], [FunCp], [FunEmail], [FunEmailIn], [FunSexo], [FunNacim], [FunNaciona], [FunEstCivi], [FunDomici3], [FunActEgr], [LclNacId], [LclDomId] FROM [Funciona] WITH (UPDLOCK) WHERE [FunId] = @FunId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V2,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V3", "SELECT [FunApeNom], [FunNomApe], [FunId], [FunApe1], [FunApe2], [FunNom1], [FunNom2], [FunTelef], [FunCelular], [FunCp], [FunEmail], [FunEmailIn], [FunSexo], [FunNacim], [FunNaciona], [FunEstCivi], [FunDomici3], [FunActEgr], [LclNacId], [LclDomId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V3,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V4", "SELECT [LclNom] AS LclNacNom, [PaiId] AS PaiNacId, [DptId] AS DptNacId FROM [Localida] WITH (NOLOCK) WHERE [LclId] = @LclNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V4,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V5", "SELECT [LclNom] AS LclDomNom, [PaiId] AS PaiDomId, [DptId] AS DptDomId FROM [Localida] WITH (NOLOCK) WHERE [LclId] = @LclDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V5,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V6", "SELECT [PaiNom] AS PaiNacNom FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V6,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V7", "SELECT [DptNom] AS DptNacNom FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiNacId AND [DptId] = @DptNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V7,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V8", "SELECT [PaiNom] AS PaiDomNom FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V8,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V9", "SELECT [DptNom] AS DptDomNom FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiDomId AND [DptId] = @DptDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V9,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V10", "SELECT TM1.[FunApeNom], TM1.[FunNomApe], TM1.[FunId], TM1.[FunApe1], TM1.[FunApe2], TM1.[FunNom1], TM1.[FunNom2], TM1.[FunTelef], TM1.[FunCelular], TM1.[FunCp], TM1.[FunEmail], TM1.[FunEmailIn], TM1.[FunSexo], TM1.[FunNacim], T3.[PaiNom] AS PaiNacNom, T4.[DptNom] AS DptNacNom, T2.[LclNom] AS LclNacNom, TM1.[FunNaciona], TM1.[FunEstCivi], TM1.[FunDomici3], T6.[PaiNom] AS PaiDomNom, T7.[DptNom] AS DptDomNom, T5.[LclNom] AS LclDomNom, TM1.[FunActEgr], TM1.[LclNacId] AS LclNacId, TM1.[LclDomId] AS LclDomId, T2.[PaiId] AS PaiNacId, T2.[DptId] AS DptNacId, T5.[PaiId] AS PaiDomId, T5.[DptId] AS DptDomId FROM (((((([Funciona] TM1 WITH (NOLOCK) LEFT JOIN [Localida] T2 WITH (NOLOCK) ON T2.[LclId] = TM1.[LclNacId]) LEFT JOIN [Pais] T3 WITH (NOLOCK) ON T3.[PaiId] = T2.[PaiId]) LEFT JOIN [Departam] T4 WITH (NOLOCK) ON T4.[PaiId] = T2.[PaiId] AND T4.[DptId] = T2.[DptId]) LEFT JOIN [Localida] T5 WITH (NOLOCK) ON T5.[LclId] = TM1.[LclDomId]) LEFT JOIN [Pais] T6 WITH (NOLOCK) ON T6.[PaiId] = T5.[PaiId]) LEFT JOIN [Departam] T7 WITH (NOLOCK) ON T7.[PaiId] = T5.[PaiId] AND T7.[DptId] = T5.[DptId]) WHERE TM1.[FunId] = @FunId ORDER BY TM1.[FunId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V10,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T002V11", "SELECT [LclNom] AS LclDomNom, [LclId] AS LclDomId FROM [Localida] WITH (NOLOCK) WHERE [LclNom] = @LclDomNom ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V11,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V12", "SELECT [LclNom] AS LclNacNom, [LclId] AS LclNacId FROM [Localida] WITH (NOLOCK) WHERE [LclNom] = @LclNacNom ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V12,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V13", "SELECT [LclNom] AS LclNacNom, [LclId] AS LclNacId FROM [Localida] WITH (NOLOCK) WHERE [LclNom] = @LclNacNom ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V13,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V14", "SELECT [LclNom] AS LclDomNom, [LclId] AS LclDomId FROM [Localida] WITH (NOLOCK) WHERE [LclNom] = @LclDomNom ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V14,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V15", "SELECT [LclNom] AS LclNacNom, [PaiId] AS PaiNacId, [DptId] AS DptNacId FROM [Localida] WITH (NOLOCK) WHERE [LclId] = @LclNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V15,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V16", "SELECT [PaiNom] AS PaiNacNom FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V16,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V17", "SELECT [DptNom] AS DptNacNom FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiNacId AND [DptId] = @DptNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V17,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V18", "SELECT [LclNom] AS LclDomNom, [PaiId] AS PaiDomId, [DptId] AS DptDomId FROM [Localida] WITH (NOLOCK) WHERE [LclId] = @LclDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V18,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V19", "SELECT [PaiNom] AS PaiDomNom FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V19,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V20", "SELECT [DptNom] AS DptDomNom FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiDomId AND [DptId] = @DptDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V20,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V21", "SELECT [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V21,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V22", "SELECT TOP 1 [FunId] FROM [Funciona] WITH (NOLOCK) WHERE ( [FunId] > @FunId) ORDER BY [FunId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V22,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V23", "SELECT TOP 1 [FunId] FROM [Funciona] WITH (NOLOCK) WHERE ( [FunId] < @FunId) ORDER BY [FunId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V23,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V24", "SELECT [LclNom] AS LclNacNom, [LclId] AS LclNacId FROM [Localida] WITH (NOLOCK) WHERE [LclNom] = @LclNacNom ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V24,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V25", "SELECT [LclNom] AS LclDomNom, [LclId] AS LclDomId FROM [Localida] WITH (NOLOCK) WHERE [LclNom] = @LclDomNom ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V25,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V26", "INSERT INTO [Funciona]([FunApeNom], [FunNomApe], [FunId], [FunApe1], [FunApe2], [FunNom1], [FunNom2], [FunTelef], [FunCelular], [FunCp], [FunEmail], [FunEmailIn], [FunSexo], [FunNacim], [FunNaciona], [FunEstCivi], [FunDomici3], [FunActEgr], [LclNacId], [LclDomId]) VALUES(@FunApeNom, @FunNomApe, @FunId, @FunApe1, @FunApe2, @FunNom1, @FunNom2, @FunTelef, @FunCelular, @FunCp, @FunEmail, @FunEmailIn, @FunSexo, @FunNacim, @FunNaciona, @FunEstCivi, @FunDomici3, @FunActEgr, @LclNacId, @LclDomId)", GxErrorMask.GX_NOMASK,prmT002V26)
                ,new CursorDef("T002V27", "UPDATE [Funciona] SET [FunApeNom]=@FunApeNom, [FunNomApe]=@FunNomApe, [FunApe1]=@FunApe1, [FunApe2]=@FunApe2, [FunNom1]=@FunNom1, [FunNom2]=@FunNom2, [FunTelef]=@FunTelef, [FunCelular]=@FunCelular, [FunCp]=@FunCp, [FunEmail]=@FunEmail, [FunEmailIn]=@FunEmailIn, [FunSexo]=@FunSexo, [FunNacim]=@FunNacim, [FunNaciona]=@FunNaciona, [FunEstCivi]=@FunEstCivi, [FunDomici3]=@FunDomici3, [FunActEgr]=@FunActEgr, [LclNacId]=@LclNacId, [LclDomId]=@LclDomId  WHERE [FunId] = @FunId", GxErrorMask.GX_NOMASK,prmT002V27)
                ,new CursorDef("T002V28", "DELETE FROM [Funciona]  WHERE [FunId] = @FunId", GxErrorMask.GX_NOMASK,prmT002V28)
                ,new CursorDef("T002V29", "SELECT [LclNom] AS LclNacNom, [PaiId] AS PaiNacId, [DptId] AS DptNacId FROM [Localida] WITH (NOLOCK) WHERE [LclId] = @LclNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V29,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V30", "SELECT [PaiNom] AS PaiNacNom FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V30,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V31", "SELECT [DptNom] AS DptNacNom FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiNacId AND [DptId] = @DptNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V31,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V32", "SELECT [LclNom] AS LclDomNom, [PaiId] AS PaiDomId, [DptId] AS DptDomId FROM [Localida] WITH (NOLOCK) WHERE [LclId] = @LclDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V32,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V33", "SELECT [PaiNom] AS PaiDomNom FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V33,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V34", "SELECT [DptNom] AS DptDomNom FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiDomId AND [DptId] = @DptDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V34,1, GxCacheFrequency.OFF ,true,true )
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,null
                ,new CursorDef("T002V62", "SELECT DISTINCT TOP 5 [LclNom] AS LclDomNom FROM [Localida] WITH (NOLOCK) WHERE UPPER([LclNom]) like UPPER(@lLclDomNom) ORDER BY [LclNom] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V62,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T002V63", "SELECT DISTINCT TOP 5 [LclNom] AS LclNacNom FROM [Localida] WITH (NOLOCK) WHERE UPPER([LclNom]) like UPPER(@lLclNacNom) ORDER BY [LclNom] ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V63,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T002V64", "SELECT [LclNom] AS LclDomNom, [LclId] AS LclDomId FROM [Localida] WITH (NOLOCK) WHERE [LclNom] = @LclDomNom ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V64,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V65", "SELECT [LclNom] AS LclNacNom, [LclId] AS LclNacId FROM [Localida] WITH (NOLOCK) WHERE [LclNom] = @LclNacNom ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V65,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V66", "SELECT [LclNom] AS LclDomNom, [LclId] AS LclDomId FROM [Localida] WITH (NOLOCK) WHERE [LclNom] = @LclDomNom ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V66,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V67", "SELECT [LclNom] AS LclDomNom, [PaiId] AS PaiDomId, [DptId] AS DptDomId FROM [Localida] WITH (NOLOCK) WHERE [LclId] = @LclDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V67,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V68", "SELECT [PaiNom] AS PaiDomNom FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V68,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V69", "SELECT [DptNom] AS DptDomNom FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiDomId AND [DptId] = @DptDomId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V69,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V70", "SELECT [LclNom] AS LclNacNom, [LclId] AS LclNacId FROM [Localida] WITH (NOLOCK) WHERE [LclNom] = @LclNacNom ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V70,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V71", "SELECT [LclNom] AS LclNacNom, [PaiId] AS PaiNacId, [DptId] AS DptNacId FROM [Localida] WITH (NOLOCK) WHERE [LclId] = @LclNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V71,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V72", "SELECT [PaiNom] AS PaiNacNom FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V72,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T002V73", "SELECT [DptNom] AS DptNacNom FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiNacId AND [DptId] = @DptNacId ",false, GxErrorMask.GX_NOMASK, false, this,prmT002V73,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Every slot of buf is an array, and
      /// only element 0 is written, so each fetched row overwrites the previous one. Each slot must
      /// hold an array of exactly the cast type, or the cast throws InvalidCastException. A cursor
      /// number with no case, such as 24 to 26 or 33 to 59, writes nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no default branch, so an unexpected cursor number silently leaves buf
         // unchanged.
         switch ( cursor )
         {
               // Cursors 0 and 1, from T002V2 and T002V3, read 20 columns into 36 slots. Each
               // nullable column's value is followed by a bool from wasNull on that same column.
               // For example, FunCp is column 10: it goes to buf[14], and its flag goes to
               // buf[15]. Columns 1, 2, 3 and 9 get no flag, so every later slot is shifted by the
               // flags before it.
               case 0 :
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 0);
                  ((string[]) buf[1])[0] = rslt.getString(2, 0);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 0);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 0);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 0);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 0);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 0);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 0);
                  ((int[]) buf[14])[0] = rslt.getInt(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((string[]) buf[16])[0] = rslt.getString(11, 0);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((string[]) buf[18])[0] = rslt.getString(12, 0);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((string[]) buf[20])[0] = rslt.getString(13, 0);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[23])[0] = rslt.wasNull(14);
                  ((string[]) buf[24])[0] = rslt.getString(15, 0);
                  ((bool[]) buf[25])[0] = rslt.wasNull(15);
                  ((string[]) buf[26])[0] = rslt.getString(16, 0);
                  ((bool[]) buf[27])[0] = rslt.wasNull(16);
                  ((string[]) buf[28])[0] = rslt.getString(17, 0);
                  ((bool[]) buf[29])[0] = rslt.wasNull(17);
                  ((string[]) buf[30])[0] = rslt.getString(18, 0);
                  ((bool[]) buf[31])[0] = rslt.wasNull(18);
                  ((int[]) buf[32])[0] = rslt.getInt(19);
                  ((bool[]) buf[33])[0] = rslt.wasNull(19);
                  ((int[]) buf[34])[0] = rslt.getInt(20);
                  ((bool[]) buf[35])[0] = rslt.wasNull(20);
                  return;
               // These are the locality-by-key lookups: cursors 2 and 3 are T002V4 and T002V5, 13
               // and 16 are T002V15 and T002V18, 27 and 30 are T002V29 and T002V32, and 65 and 69
               // are T002V67 and T002V71. The department number is read as a short, matching its
               // Int16 parameter.
               case 2 :
               case 3 :
               case 13 :
               case 16 :
               case 27 :
               case 30 :
               case 65 :
               case 69 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 0);
                  ((string[]) buf[1])[0] = rslt.getString(2, 0);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // These cursors all return a single name column. They are the country and
               // department lookups, plus cursors 60 and 61, the five-row name suggestions T002V62
               // and T002V63.
               case 4 :
               case 5 :
               case 6 :
               case 7 :
               case 14 :
               case 15 :
               case 17 :
               case 18 :
               case 28 :
               case 29 :
               case 31 :
               case 32 :
               case 60 :
               case 61 :
               case 66 :
               case 67 :
               case 70 :
               case 71 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 0);
                  return;
               // Cursor 8, from T002V10, reads 30 columns into 46 slots. Only the employee's own
               // nullable columns and the two locality keys get wasNull flags. The joined names in
               // columns 15 to 17 and 21 to 23, and the joined keys in columns 27 to 30, have
               // none. For example, FunNacim in column 14 goes to buf[22], with its flag in
               // buf[23], and LclNacId in column 25 goes to buf[38].
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 0);
                  ((string[]) buf[1])[0] = rslt.getString(2, 0);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 0);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 0);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 0);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 0);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 0);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 0);
                  ((int[]) buf[14])[0] = rslt.getInt(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((string[]) buf[16])[0] = rslt.getString(11, 0);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((string[]) buf[18])[0] = rslt.getString(12, 0);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((string[]) buf[20])[0] = rslt.getString(13, 0);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[23])[0] = rslt.wasNull(14);
                  ((string[]) buf[24])[0] = rslt.getString(15, 0);
                  ((string[]) buf[25])[0] = rslt.getString(16, 0);
                  ((string[]) buf[26])[0] = rslt.getString(17, 0);
                  ((string[]) buf[27])[0] = rslt.getString(18, 0);
                  ((bool[]) buf[28])[0] = rslt.wasNull(18);
                  ((string[]) buf[29])[0] = rslt.getString(19, 0);
                  ((bool[]) buf[30])[0] = rslt.wasNull(19);
                  ((string[]) buf[31])[0] = rslt.getString(20, 0);
                  ((bool[]) buf[32])[0] = rslt.wasNull(20);
                  ((string[]) buf[33])[0] = rslt.getString(21, 0);
                  ((string[]) buf[34])[0] = rslt.getString(22, 0);
                  ((string[]) buf[35])[0] = rslt.getString(23, 0);
                  ((string[]) buf[36])[0] = rslt.getString(24, 0);
                  ((bool[]) buf[37])[0] = rslt.wasNull(24);
                  ((int[]) buf[38])[0] = rslt.getInt(25);
                  ((bool[]) buf[39])[0] = rslt.wasNull(25);
                  ((int[]) buf[40])[0] = rslt.getInt(26);
                  ((bool[]) buf[41])[0] = rslt.wasNull(26);
                  ((string[]) buf[42])[0] = rslt.getString(27, 0);
                  ((short[]) buf[43])[0] = rslt.getShort(28);
                  ((string[]) buf[44])[0] = rslt.getString(29, 0);
                  ((short[]) buf[45])[0] = rslt.getShort(30);
                  return;
               // These are the name-and-key results: cursors 9 to 12 are T002V11 to T002V14, 22
               // and 23 are T002V24 and T002V25, and 62 to 64 and 68 are T002V64 to T002V66 and
               // T002V70. The name goes to slot 0 and the key, as an int, to slot 1.
               case 9 :
               case 10 :
               case 11 :
               case 12 :
               case 22 :
               case 23 :
               case 62 :
               case 63 :
               case 64 :
               case 68 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 0);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // Cursors 19 to 21 return FunId alone: the existence check, then the next and the
               // previous key. When the query finds no row there is no row to fetch, so the caller
               // has to find out from the fetch itself, not from buf.
               case 19 :
               case 20 :
               case 21 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

   }

   /// <summary>fundatpers' helper of the Master store: the component runs no cursor there.</summary>
   public class fundatpers__master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the store name that binds this helper to the MASTER data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "MASTER";
      }

      /// <summary>
      /// Returns an empty array, so no cursor number is valid on this store.
      /// </summary>
      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

   }

   /// <summary>fundatpers' helper of the TELLAVIO_MASTER store: the component runs no cursor there.</summary>
   public class fundatpers__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the store name that binds this helper to the TELLAVIO_MASTER data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      /// <summary>
      /// Returns an empty array, so this store likewise has no cursor numbers to run.
      /// </summary>
      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

   }

}
