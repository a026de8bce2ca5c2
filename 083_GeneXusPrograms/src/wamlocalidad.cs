/*
 * Supplies the cursor definitions and row readers that the localidad screen uses for its three
 * data stores, one helper class per store name. The TELLAVIO_MASTER and MASTER helpers define no
 * cursors, while localidad__default holds 27 SQL Server statements over the Localida, Pais,
 * Departam and Funciona tables. In that class, cursorDefinitions builds the shared static def
 * array once, getCursors wraps each def entry in a cursor object at the same index, and getResults
 * copies a fetched row into the caller's buffers by that index. Each statement's position is
 * therefore a contract between def, the cursors array, the getResults switch and the code that
 * opens the cursors by number.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper for the TELLAVIO_MASTER data store. This screen runs no statements against it,
   /// so it defines no cursors.
   /// </summary>
   public class localidad__tellavio_master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      /// <summary>
      /// Shared by every instance of this class. It stays null until the first cursorDefinitions
      /// call and is then an empty array.
      /// </summary>
      private static GeneXus.Data.NTier.CursorDef[] def ;
      /// <summary>
      /// Still calls cursorDefinitions so that def is set, then returns an empty array because this
      /// store runs no statements.
      /// </summary>
      public  GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.Cursor[] cursors = new GeneXus.Data.NTier.Cursor[0] ;
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def != null ) return;
         def = new GeneXus.Data.NTier.CursorDef[0] {
         };
      }

      /// <summary>
      /// No cursors exist here, so any call leaves buf untouched.
      /// </summary>
      public  void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
      {
      }

      /// <summary>
      /// This is the same literal that beforeconnect compares against the upper-cased data store
      /// Id.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

   /// <summary>
   /// Follows the same empty pattern as the TELLAVIO_MASTER helper, for the store named MASTER: it
   /// has no cursors, and getResults does nothing.
   /// </summary>
   public class localidad__master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      private static GeneXus.Data.NTier.CursorDef[] def ;
      public  GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.Cursor[] cursors = new GeneXus.Data.NTier.Cursor[0] ;
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def != null ) return;
         def = new GeneXus.Data.NTier.CursorDef[0] {
         };
      }

      public  void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

   public class localidad__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      /// <summary>
      /// Built once and then shared by all instances. Each cursor object made in getCursors wraps
      /// the entry with its own index.
      /// </summary>
      private static GeneXus.Data.NTier.CursorDef[] def ;
      /// <summary>
      /// Needs def to be filled first, hence the call at the top. Every call makes 27 new cursor
      /// objects. Indexes 14 to 16 are UpdateCursor for the insert, update and delete statements,
      /// and every other index is a ForEachCursor that reads rows. def[i] holds the statement named
      /// T002U(i+2); for example, index 19 is T002U21.
      /// </summary>
      public  GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.Cursor[] cursors = new GeneXus.Data.NTier.Cursor[27] ;
         cursors[0] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[0]);
         cursors[1] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[1]);
         cursors[2] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[2]);
         cursors[3] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[3]);
         cursors[4] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[4]);
         cursors[5] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[5]);
         cursors[6] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[6]);
         cursors[7] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[7]);
         cursors[8] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[8]);
         cursors[9] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[9]);
         cursors[10] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[10]);
         cursors[11] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[11]);
         cursors[12] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[12]);
         cursors[13] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[13]);
         // These three write statements return no rows, which is why getResults has no case for
         // 14, 15 or 16.
         cursors[14] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.UpdateCursor(def[14]);
         cursors[15] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.UpdateCursor(def[15]);
         cursors[16] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.UpdateCursor(def[16]);
         cursors[17] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[17]);
         cursors[18] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[18]);
         cursors[19] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[19]);
         cursors[20] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[20]);
         cursors[21] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[21]);
         cursors[22] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[22]);
         cursors[23] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[23]);
         cursors[24] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[24]);
         cursors[25] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[25]);
         cursors[26] = ( GeneXus.Data.NTier.Cursor) new GeneXus.Data.NTier.ForEachCursor(def[26]);
         return cursors ;
      }

      /// <summary>
      /// Builds one parameter array per statement, then the def array. Parameter types follow the
      /// columns: LclId is Int32 of 6, PaiId is NChar of 2, DptId is Int16 of 3, and PaiNom and
      /// LclNom are NChar of 50. Each parameter array must list its entries in the same order as
      /// the @ names appear in its SQL.
      /// </summary>
      private void cursorDefinitions( )
      {
         // def is static, so after the first build every later call, on any instance, returns here
         // without rebuilding.
         if ( def != null ) return;
         Object[] prmT002U2;
         // Parameters for T002U2, which reads a whole Localida row by LclId WITH (UPDLOCK) so the
         // row stays locked for a later update. T002U3 reads the same row WITH (NOLOCK).
         prmT002U2 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@LclId",GeneXus.Data.GXType.Int32,6,0)
         };
         Object[] prmT002U3;
         prmT002U3 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@LclId",GeneXus.Data.GXType.Int32,6,0)
         };
         Object[] prmT002U4;
         prmT002U4 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiId",GeneXus.Data.GXType.NChar,2,0)
         };
         // T002U5 looks up a department name by the two-part key PaiId plus DptId, so it needs
         // both values. T002U11, T002U20 and T002U28 repeat the same lookup.
         Object[] prmT002U5;
         prmT002U5 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiId",GeneXus.Data.GXType.NChar,2,0) ,
         new GeneXus.Data.NTier.ParDef("@DptId",GeneXus.Data.GXType.Int16,3,0)
         };
         Object[] prmT002U6;
         prmT002U6 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiId",GeneXus.Data.GXType.NChar,2,0)
         };
         // T002U7 joins Localida to Pais and Departam with inner joins, so a locality whose
         // country or department row is missing returns nothing.
         Object[] prmT002U7;
         prmT002U7 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@LclId",GeneXus.Data.GXType.Int32,6,0)
         };
         Object[] prmT002U8;
         prmT002U8 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiNom",GeneXus.Data.GXType.NChar,50,0)
         };
         Object[] prmT002U9;
         prmT002U9 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiNom",GeneXus.Data.GXType.NChar,50,0)
         };
         Object[] prmT002U10;
         prmT002U10 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiId",GeneXus.Data.GXType.NChar,2,0)
         };
         Object[] prmT002U11;
         prmT002U11 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiId",GeneXus.Data.GXType.NChar,2,0) ,
         new GeneXus.Data.NTier.ParDef("@DptId",GeneXus.Data.GXType.Int16,3,0)
         };
         Object[] prmT002U12;
         prmT002U12 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@LclId",GeneXus.Data.GXType.Int32,6,0)
         };
         // T002U13 and T002U14 find the next higher and the next lower LclId. For example, with
         // ids 3, 5 and 9 stored, 5 gives 9 and 3; at either end of the range no row comes back.
         // T002U12 only checks that a LclId exists.
         Object[] prmT002U13;
         prmT002U13 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@LclId",GeneXus.Data.GXType.Int32,6,0)
         };
         Object[] prmT002U14;
         prmT002U14 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@LclId",GeneXus.Data.GXType.Int32,6,0)
         };
         Object[] prmT002U15;
         prmT002U15 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiNom",GeneXus.Data.GXType.NChar,50,0)
         };
         // The INSERT parameters follow the VALUES list: LclId, LclNom, PaiId, DptId.
         Object[] prmT002U16;
         prmT002U16 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@LclId",GeneXus.Data.GXType.Int32,6,0) ,
         new GeneXus.Data.NTier.ParDef("@LclNom",GeneXus.Data.GXType.NChar,50,0) ,
         new GeneXus.Data.NTier.ParDef("@PaiId",GeneXus.Data.GXType.NChar,2,0) ,
         new GeneXus.Data.NTier.ParDef("@DptId",GeneXus.Data.GXType.Int16,3,0)
         };
         // For the UPDATE, LclId comes last because it is bound in the WHERE clause after the
         // three SET values.
         Object[] prmT002U17;
         prmT002U17 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@LclNom",GeneXus.Data.GXType.NChar,50,0) ,
         new GeneXus.Data.NTier.ParDef("@PaiId",GeneXus.Data.GXType.NChar,2,0) ,
         new GeneXus.Data.NTier.ParDef("@DptId",GeneXus.Data.GXType.Int16,3,0) ,
         new GeneXus.Data.NTier.ParDef("@LclId",GeneXus.Data.GXType.Int32,6,0)
         };
         Object[] prmT002U18;
         prmT002U18 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@LclId",GeneXus.Data.GXType.Int32,6,0)
         };
         Object[] prmT002U19;
         prmT002U19 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiId",GeneXus.Data.GXType.NChar,2,0)
         };
         Object[] prmT002U20;
         prmT002U20 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiId",GeneXus.Data.GXType.NChar,2,0) ,
         new GeneXus.Data.NTier.ParDef("@DptId",GeneXus.Data.GXType.Int16,3,0)
         };
         // T002U21 and T002U22 return at most one Funciona row whose LclDomId or LclNacId equals
         // the given LclId, so a caller can tell whether any Funciona row still refers to the
         // locality.
         Object[] prmT002U21;
         prmT002U21 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@LclId",GeneXus.Data.GXType.Int32,6,0)
         };
         Object[] prmT002U22;
         prmT002U22 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@LclId",GeneXus.Data.GXType.Int32,6,0)
         };
         // T002U23 lists all LclId values in order and takes no parameters, so this array is
         // empty.
         Object[] prmT002U23;
         prmT002U23 = new Object[] {
         };
         // T002U24 returns up to five distinct country names that match this value with LIKE. It
         // upper-cases both sides so the match ignores case, and any wildcards in the value take
         // effect.
         Object[] prmT002U24;
         prmT002U24 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@l1114PaiNom",GeneXus.Data.GXType.NChar,50,0)
         };
         // T002U25 and T002U26 find a country by its exact name and also return its PaiId. T002U8,
         // T002U9 and T002U15 do the same.
         Object[] prmT002U25;
         prmT002U25 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiNom",GeneXus.Data.GXType.NChar,50,0)
         };
         Object[] prmT002U26;
         prmT002U26 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiNom",GeneXus.Data.GXType.NChar,50,0)
         };
         Object[] prmT002U27;
         prmT002U27 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiId",GeneXus.Data.GXType.NChar,2,0)
         };
         Object[] prmT002U28;
         prmT002U28 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@PaiId",GeneXus.Data.GXType.NChar,2,0) ,
         new GeneXus.Data.NTier.ParDef("@DptId",GeneXus.Data.GXType.Int16,3,0)
         };
         // The order of entries here sets each statement's index. The lock hint sits in each
         // SELECT's SQL: only T002U2 uses UPDLOCK, and every other read uses NOLOCK. The INSERT,
         // UPDATE and DELETE entries use a shorter constructor that takes only the name, the SQL,
         // the error mask and the parameters.
         def= new GeneXus.Data.NTier.CursorDef[] {
             new GeneXus.Data.NTier.CursorDef("T002U2", "SELECT [LclId], [LclNom], [PaiId], [DptId] FROM [Localida] WITH (UPDLOCK) WHERE [LclId] = @LclId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U2,1, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U3", "SELECT [LclId], [LclNom], [PaiId], [DptId] FROM [Localida] WITH (NOLOCK) WHERE [LclId] = @LclId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U3,1, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U4", "SELECT [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U4,1, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U5", "SELECT [DptNom] FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiId AND [DptId] = @DptId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U5,1, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U6", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U6,0, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U7", "SELECT TM1.[LclId], TM1.[LclNom], T2.[PaiNom], T3.[DptNom], TM1.[PaiId], TM1.[DptId] FROM (([Localida] TM1 WITH (NOLOCK) INNER JOIN [Pais] T2 WITH (NOLOCK) ON T2.[PaiId] = TM1.[PaiId]) INNER JOIN [Departam] T3 WITH (NOLOCK) ON T3.[PaiId] = TM1.[PaiId] AND T3.[DptId] = TM1.[DptId]) WHERE TM1.[LclId] = @LclId ORDER BY TM1.[LclId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U7,100, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U8", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U8,0, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U9", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U9,0, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U10", "SELECT [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U10,1, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U11", "SELECT [DptNom] FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiId AND [DptId] = @DptId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U11,1, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U12", "SELECT [LclId] FROM [Localida] WITH (NOLOCK) WHERE [LclId] = @LclId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U12,1, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U13", "SELECT TOP 1 [LclId] FROM [Localida] WITH (NOLOCK) WHERE ( [LclId] > @LclId) ORDER BY [LclId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U13,1, GxCacheFrequency.OFF ,true,true )
            ,new GeneXus.Data.NTier.CursorDef("T002U14", "SELECT TOP 1 [LclId] FROM [Localida] WITH (NOLOCK) WHERE ( [LclId] < @LclId) ORDER BY [LclId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U14,1, GxCacheFrequency.OFF ,true,true )
            ,new GeneXus.Data.NTier.CursorDef("T002U15", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U15,0, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U16", "INSERT INTO [Localida]([LclId], [LclNom], [PaiId], [DptId]) VALUES(@LclId, @LclNom, @PaiId, @DptId)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT002U16)
            ,new GeneXus.Data.NTier.CursorDef("T002U17", "UPDATE [Localida] SET [LclNom]=@LclNom, [PaiId]=@PaiId, [DptId]=@DptId  WHERE [LclId] = @LclId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT002U17)
            ,new GeneXus.Data.NTier.CursorDef("T002U18", "DELETE FROM [Localida]  WHERE [LclId] = @LclId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT002U18)
            ,new GeneXus.Data.NTier.CursorDef("T002U19", "SELECT [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U19,1, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U20", "SELECT [DptNom] FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiId AND [DptId] = @DptId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U20,1, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U21", "SELECT TOP 1 [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [LclDomId] = @LclId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U21,1, GxCacheFrequency.OFF ,true,true )
            ,new GeneXus.Data.NTier.CursorDef("T002U22", "SELECT TOP 1 [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [LclNacId] = @LclId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U22,1, GxCacheFrequency.OFF ,true,true )
            ,new GeneXus.Data.NTier.CursorDef("T002U23", "SELECT [LclId] FROM [Localida] WITH (NOLOCK) ORDER BY [LclId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U23,100, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U24", "SELECT DISTINCT TOP 5 [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE UPPER([PaiNom]) like UPPER(@l1114PaiNom) ORDER BY [PaiNom] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U24,0, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U25", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U25,0, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U26", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U26,0, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U27", "SELECT [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U27,1, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.CursorDef("T002U28", "SELECT [DptNom] FROM [Departam] WITH (NOLOCK) WHERE [PaiId] = @PaiId AND [DptId] = @DptId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002U28,1, GxCacheFrequency.OFF ,true,false )
         };
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf element is a one-element
      /// array of the column's type, and the value goes at [0]. Columns are read by their 1-based
      /// position in the SELECT list, and getString's second argument is the column width: 50 for
      /// names, 2 for PaiId and 30 for DptNom. A buf element of the wrong type makes the cast throw
      /// InvalidCastException. Cursors 14 to 16, and any number without a case, fall through and
      /// change nothing.
      /// </summary>
      public  void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 (T002U2 and T002U3) return the full Localida row, so both fill
               // LclId, LclNom, PaiId and DptId in that order.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // Cursor 2 is T002U4, which returns the country name for a PaiId.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  return;
               // Cursor 3 is T002U5, and DptNom is read with width 30.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  return;
               // Cursor 4 is T002U6: the name comes first, then PaiId.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               // Cursor 5 is the T002U7 join, with six columns in SELECT order: LclId, LclNom,
               // PaiNom, DptNom, PaiId, DptId.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((string[]) buf[4])[0] = rslt.getString(5, 2);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               // Cursors 6 and 7 (T002U8 and T002U9) map a country name to its PaiId.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               // Cursors 8 and 9 repeat the country name and department name lookups of cursors 2
               // and 3.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  return;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  return;
               // Cursors 10 to 12 each return only LclId: the existence check, then the next and
               // the previous id.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Cursor 13 is T002U15, another lookup from a country name to its PaiId.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               // Cursors 17 and 18 are the country name and department name lookups of T002U19 and
               // T002U20.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  return;
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  return;
               // Cursors 19 and 20 read the FunId of a referring Funciona row. A returned row is
               // enough to show that a reference exists.
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 20 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Cursor 21 is the unfiltered LclId list of T002U23.
               case 21 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Cursor 22 yields one matching country name per row of T002U24.
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  return;
               // Cursors 23 and 24 (T002U25 and T002U26) map a country name to its PaiId.
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               // Cursors 25 and 26 finish the list with one more country name lookup and one more
               // department name lookup.
               case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  return;
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  return;
         }
      }

   }

}
