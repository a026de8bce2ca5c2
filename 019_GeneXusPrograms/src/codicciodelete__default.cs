/*
 * Maps cursor numbers to fixed SQL statements on the Default store, and copies fetched columns
 * into buffers the caller supplies. getCursors builds the statement table once, in the static def
 * array, and wraps each entry in a cursor object at the same position. The data layer then calls
 * getResults with that position and a buffer array shaped for the statement's SELECT list. Each
 * ParDef list follows the order in which its @ placeholders occur in the SQL text, and getResults
 * reads columns in SELECT order. Positions whose statement returns no rows become update cursors
 * and have no case in getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of the competency page with its grade lines (codicciodelete) on the Default
   /// store. The positions follow the buffers that codicciodelete.initialize binds: a grade line
   /// (with and without lock) and its grade's name, the competency (with and without lock), its
   /// group and scales, the key lookups and moves, the competency's insert (the key comes back
   /// from the database), update and delete, the rows that refer to it, the lines' load, insert,
   /// update, delete and scan, and the lists of groups and scales for the combos.
   /// </summary>
   public class codicciodelete__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per def entry, at the same index, so cursor n runs statement
      /// T003M(n+2); cursor 0, for example, runs T003M2. Statements that yield rows become
      /// ForEachCursor. That includes the competency insert at 15, whose trailing SELECT
      /// SCOPE_IDENTITY() returns the new key. The plain update and delete statements at 16, 17,
      /// 24, 25 and 26 become UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, since every entry indexes def.
         cursorDefinitions();
         // Count and order here must stay in step with def and with the case numbers in
         // getResults. Inserting an entry in the middle shifts every later cursor number by one.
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
          ,new ForEachCursor(def[33])
          ,new ForEachCursor(def[34])
          ,new ForEachCursor(def[35])
       };
      }

      /// <summary>
      /// Static, so every instance of this helper shares one statement table once it has been
      /// built.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the statements. Each ParDef gives a placeholder name, a
      /// GXType, and a length and decimal count.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Once def is set, later calls return without rebuilding or replacing the table.
         if ( def == null )
         {
            // The locked and lock-free reads of one grade line both key on the pair CoCId and
            // CoEId1, so these two lists are identical.
            Object[] prmT003M2;
            prmT003M2 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0) ,
            new ParDef("@CoEId1",GXType.Int16,2,0)
            };
            Object[] prmT003M3;
            prmT003M3 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0) ,
            new ParDef("@CoEId1",GXType.Int16,2,0)
            };
            // CoEId is bound with Nullable=true, like the competency's CoEId column whose null
            // flag getResults reads. CoEId1 is bound as a plain short.
            Object[] prmT003M4;
            prmT003M4 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId1",GXType.Int16,2,0)
            };
            // The competency reads, key checks, moves, delete, reference checks and line scan bind
            // only the int key CoCId.
            Object[] prmT003M5;
            prmT003M5 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003M6;
            prmT003M6 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003M7;
            prmT003M7 = new Object[] {
            new ParDef("@CoGId",GXType.Int16,4,0)
            };
            Object[] prmT003M8;
            prmT003M8 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003M9;
            prmT003M9 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003M10;
            prmT003M10 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003M11;
            prmT003M11 = new Object[] {
            new ParDef("@CoGId",GXType.Int16,4,0)
            };
            Object[] prmT003M12;
            prmT003M12 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003M13;
            prmT003M13 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003M14;
            prmT003M14 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003M15;
            prmT003M15 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003M16;
            prmT003M16 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // CoCId is not bound here; the statement reads the new key back with SELECT
            // SCOPE_IDENTITY(), and getResults case 15 copies it out.
            Object[] prmT003M17;
            prmT003M17 = new Object[] {
            new ParDef("@CoCNom",GXType.NChar,50,0) ,
            new ParDef("@CoCDes",GXType.NChar,2000,0) ,
            new ParDef("@CoCActiva",GXType.Boolean,4,0) ,
            new ParDef("@CoCCompTip",GXType.Int16,2,0) ,
            new ParDef("@CoGId",GXType.Int16,4,0) ,
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // The key comes last because its placeholder sits in the WHERE clause after all the
            // SET assignments; keep list and text in step when editing.
            Object[] prmT003M18;
            prmT003M18 = new Object[] {
            new ParDef("@CoCNom",GXType.NChar,50,0) ,
            new ParDef("@CoCDes",GXType.NChar,2000,0) ,
            new ParDef("@CoCActiva",GXType.Boolean,4,0) ,
            new ParDef("@CoCCompTip",GXType.Int16,2,0) ,
            new ParDef("@CoGId",GXType.Int16,4,0) ,
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003M19;
            prmT003M19 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003M20;
            prmT003M20 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003M21;
            prmT003M21 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003M22;
            prmT003M22 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // For the line load, @CoEId comes first because it occurs in the LEFT JOIN's ON
            // clause, ahead of the WHERE on CoCId and CoEId1.
            Object[] prmT003M23;
            prmT003M23 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoCId",GXType.Int32,8,0) ,
            new ParDef("@CoEId1",GXType.Int16,2,0)
            };
            Object[] prmT003M24;
            prmT003M24 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId1",GXType.Int16,2,0)
            };
            Object[] prmT003M25;
            prmT003M25 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0) ,
            new ParDef("@CoEId1",GXType.Int16,2,0)
            };
            Object[] prmT003M26;
            prmT003M26 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0) ,
            new ParDef("@CoCGDes",GXType.NChar,2000,0) ,
            new ParDef("@CoEId1",GXType.Int16,2,0)
            };
            // For the line update, the new CoCGDes precedes the key pair, matching SET before
            // WHERE.
            Object[] prmT003M27;
            prmT003M27 = new Object[] {
            new ParDef("@CoCGDes",GXType.NChar,2000,0) ,
            new ParDef("@CoCId",GXType.Int32,8,0) ,
            new ParDef("@CoEId1",GXType.Int16,2,0)
            };
            Object[] prmT003M28;
            prmT003M28 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0) ,
            new ParDef("@CoEId1",GXType.Int16,2,0)
            };
            Object[] prmT003M29;
            prmT003M29 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId1",GXType.Int16,2,0)
            };
            Object[] prmT003M30;
            prmT003M30 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // The four combo lists read whole tables, so their parameter lists are empty.
            Object[] prmT003M31;
            prmT003M31 = new Object[] {
            };
            Object[] prmT003M32;
            prmT003M32 = new Object[] {
            };
            Object[] prmT003M33;
            prmT003M33 = new Object[] {
            };
            Object[] prmT003M34;
            prmT003M34 = new Object[] {
            };
            Object[] prmT003M35;
            prmT003M35 = new Object[] {
            new ParDef("@CoGId",GXType.Int16,4,0)
            };
            Object[] prmT003M36;
            prmT003M36 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003M37;
            prmT003M37 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // Position i holds T003M(i+2). Reads use NOLOCK except T003M2 and T003M5, whose
            // UPDLOCK holds an update lock on the row until the transaction ends. T003M15 and
            // T003M16 use TOP 1 with > or < to step to the neighbouring key. T003M20 and T003M21
            // use TOP 1 to test whether any CoCargo or EvResulC row refers to the competency.
            def= new CursorDef[] {
                new CursorDef("T003M2", "SELECT [CoCId], [CoCGDes], [CoEId1] FROM [CoDicci1] WITH (UPDLOCK) WHERE [CoCId] = @CoCId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M3", "SELECT [CoCId], [CoCGDes], [CoEId1] FROM [CoDicci1] WITH (NOLOCK) WHERE [CoCId] = @CoCId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M4", "SELECT [CoEGrado] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M5", "SELECT [CoCId], [CoCNom], [CoCDes], [CoCActiva], [CoCCompTip], [CoGId], [ConEId], [CoEId] FROM [CoDiccio] WITH (UPDLOCK) WHERE [CoCId] = @CoCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M6", "SELECT [CoCId], [CoCNom], [CoCDes], [CoCActiva], [CoCCompTip], [CoGId], [ConEId], [CoEId] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @CoCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M7", "SELECT [CoGId] FROM [CoGrupo] WITH (NOLOCK) WHERE [CoGId] = @CoGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M8", "SELECT [ConEId] FROM [CondEsc] WITH (NOLOCK) WHERE [ConEId] = @ConEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M9", "SELECT [CoEId] FROM [CoEscala] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M10", "SELECT TM1.[CoCId], TM1.[CoCNom], TM1.[CoCDes], TM1.[CoCActiva], TM1.[CoCCompTip], TM1.[CoGId], TM1.[ConEId], TM1.[CoEId] FROM [CoDiccio] TM1 WITH (NOLOCK) WHERE TM1.[CoCId] = @CoCId ORDER BY TM1.[CoCId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT003M10,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M11", "SELECT [CoGId] FROM [CoGrupo] WITH (NOLOCK) WHERE [CoGId] = @CoGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M11,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M12", "SELECT [CoEId] FROM [CoEscala] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M12,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M13", "SELECT [ConEId] FROM [CondEsc] WITH (NOLOCK) WHERE [ConEId] = @ConEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M13,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M14", "SELECT [CoCId] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @CoCId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003M14,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M15", "SELECT TOP 1 [CoCId] FROM [CoDiccio] WITH (NOLOCK) WHERE ( [CoCId] > @CoCId) ORDER BY [CoCId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003M15,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T003M16", "SELECT TOP 1 [CoCId] FROM [CoDiccio] WITH (NOLOCK) WHERE ( [CoCId] < @CoCId) ORDER BY [CoCId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003M16,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T003M17", "INSERT INTO [CoDiccio]([CoCNom], [CoCDes], [CoCActiva], [CoCCompTip], [CoGId], [ConEId], [CoEId]) VALUES(@CoCNom, @CoCDes, @CoCActiva, @CoCCompTip, @CoGId, @ConEId, @CoEId); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,prmT003M17)
               ,new CursorDef("T003M18", "UPDATE [CoDiccio] SET [CoCNom]=@CoCNom, [CoCDes]=@CoCDes, [CoCActiva]=@CoCActiva, [CoCCompTip]=@CoCCompTip, [CoGId]=@CoGId, [ConEId]=@ConEId, [CoEId]=@CoEId  WHERE [CoCId] = @CoCId", GxErrorMask.GX_NOMASK,prmT003M18)
               ,new CursorDef("T003M19", "DELETE FROM [CoDiccio]  WHERE [CoCId] = @CoCId", GxErrorMask.GX_NOMASK,prmT003M19)
               ,new CursorDef("T003M20", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCId] FROM [CoCargo] WITH (NOLOCK) WHERE [CoCId] = @CoCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M20,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T003M21", "SELECT TOP 1 [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId] FROM [EvResulC] WITH (NOLOCK) WHERE [CoCId] = @CoCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M21,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T003M22", "SELECT [CoCId] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @CoCId ORDER BY [CoCId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M22,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M23", "SELECT T2.[CoEId], TM1.[CoCId], T3.[CoEGrado], TM1.[CoCGDes], TM1.[CoEId1] FROM (([CoDicci1] TM1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = TM1.[CoCId]) LEFT JOIN [CoEscal1] T3 WITH (NOLOCK) ON T3.[CoEId] = @CoEId AND T3.[CoEId1] = TM1.[CoEId1]) WHERE TM1.[CoCId] = @CoCId and TM1.[CoEId1] = @CoEId1 ORDER BY TM1.[CoCId], TM1.[CoEId1]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmT003M23,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M24", "SELECT [CoEGrado] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M24,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M25", "SELECT [CoCId], [CoEId1] FROM [CoDicci1] WITH (NOLOCK) WHERE [CoCId] = @CoCId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M25,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M26", "INSERT INTO [CoDicci1]([CoCId], [CoCGDes], [CoEId1]) VALUES(@CoCId, @CoCGDes, @CoEId1)", GxErrorMask.GX_NOMASK,prmT003M26)
               ,new CursorDef("T003M27", "UPDATE [CoDicci1] SET [CoCGDes]=@CoCGDes  WHERE [CoCId] = @CoCId AND [CoEId1] = @CoEId1", GxErrorMask.GX_NOMASK,prmT003M27)
               ,new CursorDef("T003M28", "DELETE FROM [CoDicci1]  WHERE [CoCId] = @CoCId AND [CoEId1] = @CoEId1", GxErrorMask.GX_NOMASK,prmT003M28)
               ,new CursorDef("T003M29", "SELECT [CoEGrado] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M29,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M30", "SELECT [CoCId], [CoEId1] FROM [CoDicci1] WITH (NOLOCK) WHERE [CoCId] = @CoCId ORDER BY [CoCId], [CoEId1]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmT003M30,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M31", "SELECT [CoGId], [CoGNom] FROM [CoGrupo] WITH (NOLOCK) ORDER BY [CoGNom] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M31,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M32", "SELECT [CoEId], [CoENom] FROM [CoEscala] WITH (NOLOCK) ORDER BY [CoENom] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M32,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M33", "SELECT [ConEId], [ConENom] FROM [CondEsc] WITH (NOLOCK) ORDER BY [ConENom] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M33,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M34", "SELECT [CoGId], [CoGNom] FROM [CoGrupo] WITH (NOLOCK) ORDER BY [CoGNom] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M34,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M35", "SELECT [CoGId] FROM [CoGrupo] WITH (NOLOCK) WHERE [CoGId] = @CoGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M35,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M36", "SELECT [CoEId] FROM [CoEscala] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M36,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003M37", "SELECT [ConEId] FROM [CondEsc] WITH (NOLOCK) WHERE [ConEId] = @ConEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003M37,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Fills the buffers of a fetched row in the order of its SELECT; a nullable column's flag
      /// follows its value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Dispatches on the cursor number from getCursors. Cases that share a body run statements
         // with the same SELECT list.
         switch ( cursor )
         {
               // Grade line read with UPDLOCK (0) or NOLOCK (1): CoCId, then CoCGDes up to 2000
               // characters, then CoEId1.
               case 0 :
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2000);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // CoEGrado of a scale line, read as text up to 10 characters, for T003M4, T003M24
               // and T003M29, which run the same SQL.
               case 2 :
               case 22 :
               case 27 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               // The full competency row from T003M5, T003M6 and T003M10. Each nullable column's
               // flag takes the next buffer slot, so from column 7 on, buffer indices run ahead of
               // column numbers. ConEId, column 7, lands in buf[6] and its flag in buf[7]; CoEId,
               // column 8, lands in buf[8] and its flag in buf[9]. A row with a null ConEId gives
               // buf[7][0] = true.
               case 3 :
               case 4 :
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2000);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  return;
               // Existence checks that select just one short key: CoGrupo (5, 9, 33), CondEsc (6,
               // 11, 35) and CoEscala (7, 10, 34).
               case 5 :
               case 6 :
               case 7 :
               case 9 :
               case 10 :
               case 11 :
               case 33 :
               case 34 :
               case 35 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // One int CoCId from the existence check (12), the next key (13), the previous key
               // (14), the insert's returned identity (15) and T003M22 (20). With keys 3, 7 and 9
               // and @CoCId = 7, cursor 13 returns 9 and cursor 14 returns 3. At either end no row
               // comes back and nothing is copied.
               case 12 :
               case 13 :
               case 14 :
               case 15 :
               case 20 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // First CoCargo row that refers to the competency: CarId, the CoCaFecVig date,
               // DCArId, DCDepId and CoCId.
               case 18 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               // First EvResulC row that refers to the competency. EvId, EvOFunId, EvRFunId and
               // CoCId are read as int, and EvOCarId as short.
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               // Line load T003M23, in this order: the parent competency's CoEId from the inner
               // join, then CoCId. Next comes CoEGrado from the left join on the scale line keyed
               // by @CoEId and the line's CoEId1. CoCGDes and CoEId1 follow.
               case 21 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2000);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // Key pair CoCId and CoEId1, for the line check T003M25 (23) and the ordered scan
               // of one competency's lines T003M30 (28).
               case 23 :
               case 28 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Combo entries as id and name, the name read up to 30 characters: CoGrupo (29 and
               // 32, same SQL), CoEscala (30) and CondEsc (31). Each list is sorted by name.
               case 29 :
               case 30 :
               case 31 :
               case 32 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  return;
         }
      }

   }

}
