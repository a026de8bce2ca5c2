/*
 * Defines the SQL, parameter types and result reading for fourteen cursors over CapaLi2 and the
 * tables it references. They cover reads of one row by its three-part key, lookups of the plan's
 * name, the line's course and the course's name and flag, a joined read, an existence check, and
 * the insert, update and delete. The definitions are built once into a static array and shared.
 * getCursors wraps each definition by index, and getResults copies a fetched row into the caller's
 * one-element buffers by the same index. The master and tellavio_master helpers define no cursors
 * and only report their store names.
 */
using System;

namespace GeneXus.Programs.plancapacitacion {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// The SQL of capali2_bc (a person of a plan's line, table CapaLi2): the row by its key, the plan,
   /// line and course it names, and its insert, update and delete, in the order capali2_bc uses them.
   /// </summary>
   public class capali2_bc__default: DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on the first getCursors call and reused by every instance afterwards in the same
      /// process.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor index i runs def[i], which is named BC004V(i+2). Indexes 7 to 9 are the insert,
         // update and delete; they return no rows, so getResults has no case for them.
         Cursor[] cursors = new Cursor[14];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         cursors[6] = new ForEachCursor(def[6]);
         cursors[7] = new UpdateCursor(def[7]);
         cursors[8] = new UpdateCursor(def[8]);
         cursors[9] = new UpdateCursor(def[9]);
         cursors[10] = new ForEachCursor(def[10]);
         cursors[11] = new ForEachCursor(def[11]);
         cursors[12] = new ForEachCursor(def[12]);
         cursors[13] = new ForEachCursor(def[13]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // Only the first call builds the parameter lists and definitions; later calls keep the
         // existing array.
         if ( def == null )
         {
            Object[] prmBC004V2;
            // Each list gives names and types in the order the statement uses its placeholders.
            // Keys are decimals of 10 digits with no scale, and getResults reads them as long.
            prmBC004V2 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@CapaIdRCD",GXType.Decimal,10,0)
            };
            Object[] prmBC004V3;
            prmBC004V3 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@CapaIdRCD",GXType.Decimal,10,0)
            };
            Object[] prmBC004V4;
            prmBC004V4 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0)
            };
            Object[] prmBC004V5;
            prmBC004V5 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmBC004V6;
            prmBC004V6 = new Object[] {
            new ParDef("@CurId",GXType.Decimal,10,0)
            };
            Object[] prmBC004V7;
            prmBC004V7 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@CapaIdRCD",GXType.Decimal,10,0)
            };
            Object[] prmBC004V8;
            prmBC004V8 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@CapaIdRCD",GXType.Decimal,10,0)
            };
            Object[] prmBC004V9;
            // The insert's list follows the INSERT column order: CapaIdRCD first, CapaCabId and
            // CapaLinId last. The update's list below puts the seven SET values first and the
            // three WHERE keys last. The caller's value array has to follow each list's order.
            prmBC004V9 = new Object[] {
            new ParDef("@CapaIdRCD",GXType.Decimal,10,0) ,
            new ParDef("@Li2FecCrea",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@Li2FecUltM",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapaLinGen",GXType.Decimal,15,0) ,
            new ParDef("@CapaLinGDe",GXType.NChar,50,0) ,
            new ParDef("@CapaLinTip",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@CapaLinAsi",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@Li2Origen",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmBC004V10;
            prmBC004V10 = new Object[] {
            new ParDef("@Li2FecCrea",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@Li2FecUltM",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapaLinGen",GXType.Decimal,15,0) ,
            new ParDef("@CapaLinGDe",GXType.NChar,50,0) ,
            new ParDef("@CapaLinTip",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@CapaLinAsi",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@Li2Origen",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@CapaIdRCD",GXType.Decimal,10,0)
            };
            Object[] prmBC004V11;
            prmBC004V11 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@CapaIdRCD",GXType.Decimal,10,0)
            };
            Object[] prmBC004V12;
            prmBC004V12 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0)
            };
            Object[] prmBC004V13;
            prmBC004V13 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmBC004V14;
            prmBC004V14 = new Object[] {
            new ParDef("@CurId",GXType.Decimal,10,0)
            };
            Object[] prmBC004V15;
            prmBC004V15 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@CapaIdRCD",GXType.Decimal,10,0)
            };
            // BC004V2 reads the row WITH (UPDLOCK), so SQL Server holds an update lock on it until
            // the transaction ends. BC004V3 is the same read WITH (NOLOCK), which takes no shared
            // locks. BC004V7 uses INNER JOINs, so a CapaLi2 row whose plan, line or course is
            // missing is not returned; it takes the course through CapaLin's CurId. BC004V8
            // returns only the key, with FAST 1. BC004V12 to BC004V15 repeat the text of BC004V4
            // to BC004V7.
            def= new CursorDef[] {
                new CursorDef("BC004V2", "SELECT [CapaIdRCD], [Li2FecCrea], [Li2FecUltM], [CapaLinGen], [CapaLinGDe], [CapaLinTip], [CapaLinAsi], [Li2Origen], [CapaCabId], [CapaLinId] FROM [CapaLi2] WITH (UPDLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId AND [CapaIdRCD] = @CapaIdRCD ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004V2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004V3", "SELECT [CapaIdRCD], [Li2FecCrea], [Li2FecUltM], [CapaLinGen], [CapaLinGDe], [CapaLinTip], [CapaLinAsi], [Li2Origen], [CapaCabId], [CapaLinId] FROM [CapaLi2] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId AND [CapaIdRCD] = @CapaIdRCD ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004V3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004V4", "SELECT [CapaCabNom] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004V4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004V5", "SELECT [CurId] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004V5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004V6", "SELECT [CurNom], [CurInterno] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004V6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004V7", "SELECT TM1.[CapaIdRCD], TM1.[Li2FecCrea], TM1.[Li2FecUltM], T2.[CapaCabNom], T4.[CurNom], T4.[CurInterno], TM1.[CapaLinGen], TM1.[CapaLinGDe], TM1.[CapaLinTip], TM1.[CapaLinAsi], TM1.[Li2Origen], TM1.[CapaCabId], TM1.[CapaLinId], T3.[CurId] FROM ((([CapaLi2] TM1 WITH (NOLOCK) INNER JOIN [CapaCab] T2 WITH (NOLOCK) ON T2.[CapaCabId] = TM1.[CapaCabId]) INNER JOIN [CapaLin] T3 WITH (NOLOCK) ON T3.[CapaCabId] = TM1.[CapaCabId] AND T3.[CapaLinId] = TM1.[CapaLinId]) INNER JOIN [CapaCurs] T4 WITH (NOLOCK) ON T4.[CurId] = T3.[CurId]) WHERE TM1.[CapaCabId] = @CapaCabId and TM1.[CapaLinId] = @CapaLinId and TM1.[CapaIdRCD] = @CapaIdRCD ORDER BY TM1.[CapaCabId], TM1.[CapaLinId], TM1.[CapaIdRCD]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004V7,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004V8", "SELECT [CapaCabId], [CapaLinId], [CapaIdRCD] FROM [CapaLi2] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId AND [CapaIdRCD] = @CapaIdRCD  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004V8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004V9", "INSERT INTO [CapaLi2]([CapaIdRCD], [Li2FecCrea], [Li2FecUltM], [CapaLinGen], [CapaLinGDe], [CapaLinTip], [CapaLinAsi], [Li2Origen], [CapaCabId], [CapaLinId]) VALUES(@CapaIdRCD, @Li2FecCrea, @Li2FecUltM, @CapaLinGen, @CapaLinGDe, @CapaLinTip, @CapaLinAsi, @Li2Origen, @CapaCabId, @CapaLinId)", GxErrorMask.GX_NOMASK,prmBC004V9)
               ,new CursorDef("BC004V10", "UPDATE [CapaLi2] SET [Li2FecCrea]=@Li2FecCrea, [Li2FecUltM]=@Li2FecUltM, [CapaLinGen]=@CapaLinGen, [CapaLinGDe]=@CapaLinGDe, [CapaLinTip]=@CapaLinTip, [CapaLinAsi]=@CapaLinAsi, [Li2Origen]=@Li2Origen  WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId AND [CapaIdRCD] = @CapaIdRCD", GxErrorMask.GX_NOMASK,prmBC004V10)
               ,new CursorDef("BC004V11", "DELETE FROM [CapaLi2]  WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId AND [CapaIdRCD] = @CapaIdRCD", GxErrorMask.GX_NOMASK,prmBC004V11)
               ,new CursorDef("BC004V12", "SELECT [CapaCabNom] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004V12,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004V13", "SELECT [CurId] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004V13,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004V14", "SELECT [CurNom], [CurInterno] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004V14,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004V15", "SELECT TM1.[CapaIdRCD], TM1.[Li2FecCrea], TM1.[Li2FecUltM], T2.[CapaCabNom], T4.[CurNom], T4.[CurInterno], TM1.[CapaLinGen], TM1.[CapaLinGDe], TM1.[CapaLinTip], TM1.[CapaLinAsi], TM1.[Li2Origen], TM1.[CapaCabId], TM1.[CapaLinId], T3.[CurId] FROM ((([CapaLi2] TM1 WITH (NOLOCK) INNER JOIN [CapaCab] T2 WITH (NOLOCK) ON T2.[CapaCabId] = TM1.[CapaCabId]) INNER JOIN [CapaLin] T3 WITH (NOLOCK) ON T3.[CapaCabId] = TM1.[CapaCabId] AND T3.[CapaLinId] = TM1.[CapaLinId]) INNER JOIN [CapaCurs] T4 WITH (NOLOCK) ON T4.[CurId] = T3.[CurId]) WHERE TM1.[CapaCabId] = @CapaCabId and TM1.[CapaLinId] = @CapaLinId and TM1.[CapaIdRCD] = @CapaIdRCD ORDER BY TM1.[CapaCabId], TM1.[CapaLinId], TM1.[CapaIdRCD]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004V15,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Each slot of buf is a one-element array that receives one value. After each nullable
      /// column, a wasNull slot records whether that column was NULL. Cursors with the same column
      /// list share one case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               // Ten columns plus five null flags make fifteen slots. buf[0] is CapaIdRCD, buf[1]
               // and buf[2] are Li2FecCrea and its flag, and buf[3] and buf[4] are Li2FecUltM and
               // its flag, ending with buf[13] CapaCabId and buf[14] CapaLinId. CapaLinGDe is read
               // at 50 characters and the one-character columns at 1.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 50);
                  ((string[]) buf[7])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((bool[]) buf[9])[0] = rslt.getBool(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  ((long[]) buf[14])[0] = rslt.getLong(10);
                  break;
               case 2 :
               // Plan name, read up to 100 characters; the same lookup runs as cursor 2 and as
               // cursor 10.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  break;
               case 3 :
               // The line's course id, for cursors 3 and 11.
               case 11 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
               case 4 :
               // Course name and CurInterno; neither column gets a null slot.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  break;
               case 5 :
               // The joined read has fourteen columns. Null flags for the two dates and the three
               // nullable CapaLi2 columns add five more, giving nineteen slots, buf[0] to buf[18].
               // The last three slots are CapaCabId, CapaLinId and the course's CurId.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[7])[0] = rslt.getBool(6);
                  ((long[]) buf[8])[0] = rslt.getLong(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 50);
                  ((string[]) buf[10])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((bool[]) buf[12])[0] = rslt.getBool(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((string[]) buf[14])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((long[]) buf[16])[0] = rslt.getLong(12);
                  ((long[]) buf[17])[0] = rslt.getLong(13);
                  ((long[]) buf[18])[0] = rslt.getLong(14);
                  break;
               // Existence check: only the three key values come back.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
         }
      }

   }

   /// <summary>The Master store of capali2_bc: no cursors.</summary>
   public class capali2_bc__master: DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns an empty array, so this helper offers no cursor index and getResults has nothing
      /// to handle.
      /// </summary>
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
          };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The name under which this data store is looked up.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

   /// <summary>The TELLAVIO_MASTER store of capali2_bc: no cursors.</summary>
   public class capali2_bc__tellavio_master: DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// No cursors here either, so getResults below stays empty.
      /// </summary>
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
          };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The name under which this data store is looked up.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

}
