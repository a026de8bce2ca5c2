/*
 * Supplies the Default store's cursors for the notification component as one static array, built
 * on first use, that getCursors wraps by position and that getResults reads back by the same
 * position. The index a caller passes for a cursor is its array index, so the order of def, of
 * getCursors and of the cases in getResults has to stay aligned; moving one entry shifts every
 * later cursor. The two other helper classes only name their stores.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helpers of the notification business component (notifag_bc), written from the buffers
   /// that notifag_bc.initialize binds and the values that its cursors take. On the Default store:
   /// the row of NotifAG by its key (with and without lock, as loaded, as scanned), the key alone,
   /// the employee (Funciona) that the notification names, the insert, update and delete. The
   /// Master and TELLAVIO_MASTER stores have no cursors.
   /// </summary>
   public class notifag_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def is null until then. Positions 5, 6 and 7
      /// (insert, update, delete) become UpdateCursor, which return no rows; every other position
      /// is a ForEachCursor.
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
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC004N2;
            // Key parameters come in the order of the WHERE clause: employee id, date, type. The
            // same three make up the key of every lookup, of the delete and of the update's WHERE.
            prmBC004N2 = new Object[] {
            new ParDef("@NotiFunId",GXType.Int32,9,0) ,
            new ParDef("@NotiFecha",GXType.Date,8,0) ,
            new ParDef("@NotiTipo",GXType.NChar,20,0)
            };
            Object[] prmBC004N3;
            prmBC004N3 = new Object[] {
            new ParDef("@NotiFunId",GXType.Int32,9,0) ,
            new ParDef("@NotiFecha",GXType.Date,8,0) ,
            new ParDef("@NotiTipo",GXType.NChar,20,0)
            };
            Object[] prmBC004N4;
            prmBC004N4 = new Object[] {
            new ParDef("@NotiFunId",GXType.Int32,9,0)
            };
            Object[] prmBC004N5;
            prmBC004N5 = new Object[] {
            new ParDef("@NotiFunId",GXType.Int32,9,0) ,
            new ParDef("@NotiFecha",GXType.Date,8,0) ,
            new ParDef("@NotiTipo",GXType.NChar,20,0)
            };
            Object[] prmBC004N6;
            prmBC004N6 = new Object[] {
            new ParDef("@NotiFunId",GXType.Int32,9,0) ,
            new ParDef("@NotiFecha",GXType.Date,8,0) ,
            new ParDef("@NotiTipo",GXType.NChar,20,0)
            };
            // Insert parameters follow the VALUES list, so the employee id comes last. NotiFchVis
            // is the only parameter marked Nullable, and the seen date is also the only column
            // read back with a null flag in getResults.
            Object[] prmBC004N7;
            prmBC004N7 = new Object[] {
            new ParDef("@NotiFecha",GXType.Date,8,0) ,
            new ParDef("@NotiTipo",GXType.NChar,20,0) ,
            new ParDef("@NotiDesc",GXType.NVarChar,200,0) ,
            new ParDef("@NotiEstado",GXType.NChar,1,0) ,
            new ParDef("@NotiFchVis",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@NotiFunId",GXType.Int32,9,0)
            };
            // Update parameters list the three changed columns first, matching the SET clause,
            // then the key for the WHERE; no cursor here changes a key column.
            Object[] prmBC004N8;
            prmBC004N8 = new Object[] {
            new ParDef("@NotiDesc",GXType.NVarChar,200,0) ,
            new ParDef("@NotiEstado",GXType.NChar,1,0) ,
            new ParDef("@NotiFchVis",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@NotiFunId",GXType.Int32,9,0) ,
            new ParDef("@NotiFecha",GXType.Date,8,0) ,
            new ParDef("@NotiTipo",GXType.NChar,20,0)
            };
            Object[] prmBC004N9;
            prmBC004N9 = new Object[] {
            new ParDef("@NotiFunId",GXType.Int32,9,0) ,
            new ParDef("@NotiFecha",GXType.Date,8,0) ,
            new ParDef("@NotiTipo",GXType.NChar,20,0)
            };
            Object[] prmBC004N10;
            prmBC004N10 = new Object[] {
            new ParDef("@NotiFunId",GXType.Int32,9,0) ,
            new ParDef("@NotiFecha",GXType.Date,8,0) ,
            new ParDef("@NotiTipo",GXType.NChar,20,0)
            };
            Object[] prmBC004N11;
            prmBC004N11 = new Object[] {
            new ParDef("@NotiFunId",GXType.Int32,9,0)
            };
            // Index to SQL: 0 reads the row with UPDLOCK, which holds an update lock on it until
            // the transaction ends; 1 reads it without locking; 2 and 9 check that the employee
            // exists in Funciona; 3 and 8 are the same keyed select with ORDER BY; 4 returns only
            // the key; 5 inserts, 6 updates, 7 deletes. The number after the parameter list is 1
            // for the single-row reads and 100 for 3 and 8.
            def= new CursorDef[] {
                new CursorDef("BC004N2", "SELECT [NotiFecha], [NotiTipo], [NotiDesc], [NotiEstado], [NotiFchVis], [NotiFunId] FROM [NotifAG] WITH (UPDLOCK) WHERE [NotiFunId] = @NotiFunId AND [NotiFecha] = @NotiFecha AND [NotiTipo] = @NotiTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004N2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004N3", "SELECT [NotiFecha], [NotiTipo], [NotiDesc], [NotiEstado], [NotiFchVis], [NotiFunId] FROM [NotifAG] WITH (NOLOCK) WHERE [NotiFunId] = @NotiFunId AND [NotiFecha] = @NotiFecha AND [NotiTipo] = @NotiTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004N3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004N4", "SELECT [FunId] AS NotiFunId FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @NotiFunId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004N4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004N5", "SELECT TM1.[NotiFecha], TM1.[NotiTipo], TM1.[NotiDesc], TM1.[NotiEstado], TM1.[NotiFchVis], TM1.[NotiFunId] FROM [NotifAG] TM1 WITH (NOLOCK) WHERE TM1.[NotiFunId] = @NotiFunId and TM1.[NotiFecha] = @NotiFecha and TM1.[NotiTipo] = @NotiTipo ORDER BY TM1.[NotiFunId], TM1.[NotiFecha], TM1.[NotiTipo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004N5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004N6", "SELECT [NotiFunId], [NotiFecha], [NotiTipo] FROM [NotifAG] WITH (NOLOCK) WHERE [NotiFunId] = @NotiFunId AND [NotiFecha] = @NotiFecha AND [NotiTipo] = @NotiTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004N6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004N7", "INSERT INTO [NotifAG]([NotiFecha], [NotiTipo], [NotiDesc], [NotiEstado], [NotiFchVis], [NotiFunId]) VALUES(@NotiFecha, @NotiTipo, @NotiDesc, @NotiEstado, @NotiFchVis, @NotiFunId)", GxErrorMask.GX_NOMASK,prmBC004N7)
               ,new CursorDef("BC004N8", "UPDATE [NotifAG] SET [NotiDesc]=@NotiDesc, [NotiEstado]=@NotiEstado, [NotiFchVis]=@NotiFchVis  WHERE [NotiFunId] = @NotiFunId AND [NotiFecha] = @NotiFecha AND [NotiTipo] = @NotiTipo", GxErrorMask.GX_NOMASK,prmBC004N8)
               ,new CursorDef("BC004N9", "DELETE FROM [NotifAG]  WHERE [NotiFunId] = @NotiFunId AND [NotiFecha] = @NotiFecha AND [NotiTipo] = @NotiTipo", GxErrorMask.GX_NOMASK,prmBC004N9)
               ,new CursorDef("BC004N10", "SELECT TM1.[NotiFecha], TM1.[NotiTipo], TM1.[NotiDesc], TM1.[NotiEstado], TM1.[NotiFchVis], TM1.[NotiFunId] FROM [NotifAG] TM1 WITH (NOLOCK) WHERE TM1.[NotiFunId] = @NotiFunId and TM1.[NotiFecha] = @NotiFecha and TM1.[NotiTipo] = @NotiTipo ORDER BY TM1.[NotiFunId], TM1.[NotiFecha], TM1.[NotiTipo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004N10,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004N11", "SELECT [FunId] AS NotiFunId FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @NotiFunId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004N11,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Fills the buffers of a fetched row in the order of its SELECT; the seen date's null flag
      /// follows it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the select cursors have a case; for 5, 6, 7 or any other index the method returns
         // without touching buf.
         switch ( cursor )
         {
               // Cursors 0, 1, 3 and 8 share the six-column layout. buf has one more slot than the
               // SELECT has columns: buf[5] takes the null flag of column 5, so column 6, the
               // employee id, lands in buf[6]. Example: a row with no seen date gives buf[5] true,
               // so callers test the flag rather than the date in buf[4].
               case 0 :
               case 1 :
               case 3 :
               case 8 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  return;
               // Cursors 2 and 9 return only FunId; a fetched row here only proves that the
               // employee exists.
               case 2 :
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Cursor 4 selects the key in a different order from the full reads (id, date,
               // type), so its buffers start with the int, not the date.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  return;
         }
      }

   }

   /// <summary>
   /// Store helper with an empty cursor array; its only content is the store name.
   /// </summary>
   public class notifag_bc__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
       };
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

   public class notifag_bc__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
       };
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

}
