/*
 * Defines the twelve SQL statements the capacab page runs against CapaCab, FichaCur and CapaLin,
 * and copies each fetched row into the caller's buffers. getCursors first builds the shared static
 * definitions once, then wraps them: the three writes in UpdateCursor and every read in
 * ForEachCursor, each at the same index as its definition. getResults is keyed by that same index,
 * so a cursor's position in def, in the returned array and in the switch must stay in step. The
 * two other helpers carry no cursors and only name a data store.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The SQL of capacab (a training plan, table CapaCab): one cursor per use in the page, in the
   /// order of its buffers: the row by key (locked and not), the row for the load, the key alone,
   /// the next and previous keys, insert, update and delete, the attachments (FichaCur) and lines
   /// (CapaLin) that hang on the plan, and all the keys.
   /// </summary>
   public class capacab__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Fills def on the first call; every later call finds it set and reuses it, so def must
         // not be indexed before this runs.
         cursorDefinitions();
         // The order of this array fixes the cursor numbers that getResults switches on, so
         // inserting or moving an entry shifts every later case.
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
       };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance of this helper; it stays
      /// null until cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the definitions only while def is null, so later calls return at once with the
         // existing array.
         if ( def == null )
         {
            // Each key parameter is a 10-digit decimal with no scale, which carries the long
            // CapaCabId that getResults reads back with getLong.
            Object[] prmT004T2 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmT004T3 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmT004T4 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmT004T5 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmT004T6 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmT004T7 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            // Insert parameters follow the column order of the VALUES list; the name has no
            // Nullable flag, matching the missing null flag for it in getResults, while the two
            // timestamps, three dates and origin may be sent as null.
            Object[] prmT004T8 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0) ,new ParDef("@CabFecCrea",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CabFecUltM",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CapaCabNom",GXType.NChar,100,0) ,new ParDef("@CapaFecIni",GXType.Date,8,0){Nullable=true} ,new ParDef("@CapaFecFin",GXType.Date,8,0){Nullable=true} ,new ParDef("@CapaFecMax",GXType.Date,8,0){Nullable=true} ,new ParDef("@CabOrigen",GXType.NChar,1,0){Nullable=true}};
            // Update parameters list the seven SET columns first and the key last, in the order
            // the placeholders appear in the statement with the WHERE at its end.
            Object[] prmT004T9 = new Object[] {new ParDef("@CabFecCrea",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CabFecUltM",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CapaCabNom",GXType.NChar,100,0) ,new ParDef("@CapaFecIni",GXType.Date,8,0){Nullable=true} ,new ParDef("@CapaFecFin",GXType.Date,8,0){Nullable=true} ,new ParDef("@CapaFecMax",GXType.Date,8,0){Nullable=true} ,new ParDef("@CabOrigen",GXType.NChar,1,0){Nullable=true} ,new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmT004T10 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmT004T11 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmT004T12 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            // The all-keys query takes no parameters, so its list is empty.
            Object[] prmT004T13 = new Object[] {};
            // The first read takes SQL Server update locks on the row it finds, held to the end of
            // the transaction, so another transaction cannot take the same lock meanwhile; the
            // other reads use NOLOCK, take no shared locks and may see uncommitted data.
            def= new CursorDef[] {
                new CursorDef("T004T2", "SELECT [CapaCabId], [CabFecCrea], [CabFecUltM], [CapaCabNom], [CapaFecIni], [CapaFecFin], [CapaFecMax], [CabOrigen] FROM [CapaCab] WITH (UPDLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004T2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004T3", "SELECT [CapaCabId], [CabFecCrea], [CabFecUltM], [CapaCabNom], [CapaFecIni], [CapaFecFin], [CapaFecMax], [CabOrigen] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004T3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004T4", "SELECT TM1.[CapaCabId], TM1.[CabFecCrea], TM1.[CabFecUltM], TM1.[CapaCabNom], TM1.[CapaFecIni], TM1.[CapaFecFin], TM1.[CapaFecMax], TM1.[CabOrigen] FROM [CapaCab] TM1 WITH (NOLOCK) WHERE TM1.[CapaCabId] = @CapaCabId ORDER BY TM1.[CapaCabId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004T4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004T5", "SELECT [CapaCabId] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004T5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004T6", "SELECT TOP 1 [CapaCabId] FROM [CapaCab] WITH (NOLOCK) WHERE ( [CapaCabId] > @CapaCabId) ORDER BY [CapaCabId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004T6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004T7", "SELECT TOP 1 [CapaCabId] FROM [CapaCab] WITH (NOLOCK) WHERE ( [CapaCabId] < @CapaCabId) ORDER BY [CapaCabId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT004T7,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004T8", "INSERT INTO [CapaCab]([CapaCabId], [CabFecCrea], [CabFecUltM], [CapaCabNom], [CapaFecIni], [CapaFecFin], [CapaFecMax], [CabOrigen]) VALUES(@CapaCabId, @CabFecCrea, @CabFecUltM, @CapaCabNom, @CapaFecIni, @CapaFecFin, @CapaFecMax, @CabOrigen)", GxErrorMask.GX_NOMASK,prmT004T8)
               ,new CursorDef("T004T9", "UPDATE [CapaCab] SET [CabFecCrea]=@CabFecCrea, [CabFecUltM]=@CabFecUltM, [CapaCabNom]=@CapaCabNom, [CapaFecIni]=@CapaFecIni, [CapaFecFin]=@CapaFecFin, [CapaFecMax]=@CapaFecMax, [CabOrigen]=@CabOrigen  WHERE [CapaCabId] = @CapaCabId", GxErrorMask.GX_NOMASK,prmT004T9)
               ,new CursorDef("T004T10", "DELETE FROM [CapaCab]  WHERE [CapaCabId] = @CapaCabId", GxErrorMask.GX_NOMASK,prmT004T10)
               ,new CursorDef("T004T11", "SELECT TOP 1 [CapaCabId], [CurId], [CorrAdjCur] FROM [FichaCur] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004T11,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004T12", "SELECT TOP 1 [CapaCabId], [CapaLinId] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004T12,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004T13", "SELECT [CapaCabId] FROM [CapaCab] WITH (NOLOCK) ORDER BY [CapaCabId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT004T13,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, one single-element array per value,
      /// using 1-based column numbers; the array types and slots the caller set up for that cursor
      /// must match these casts, or they throw.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // Cursors 6 to 8 are writes and return no rows, so they have no case and fall straight
         // out of the switch.
         switch ( cursor )
         {
               // The three full-row reads share one layout: buf[0] holds the key, then each
               // nullable column comes as a value followed by its wasNull flag, and the name sits
               // at buf[5] alone because its parameter is not nullable.
               case 0 :
               case 1 :
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((String[]) buf[5])[0] = rslt.getString(4, 100);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((String[]) buf[12])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  return;
               // Cursors 3, 4, 5 and 11 return only the key. For cursor 4 (next) and 5 (previous),
               // with keys 5, 8 and 12 stored and 8 given, the first yields 12 and the second 5;
               // at either end no row comes back.
               case 3 :
               case 4 :
               case 5 :
               case 11 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // The FichaCur probe reads the plan key, CurId and CorrAdjCur as an int; a fetched
               // row shows that at least one attachment refers to the plan.
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // The CapaLin probe reads the plan key and line key of one line, if any, that
               // belongs to the plan.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

   /// <summary>
   /// Names the MASTER data store and defines no cursors of its own.
   /// </summary>
   public class capacab__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

   /// <summary>
   /// Names the TELLAVIO_MASTER data store; like the MASTER helper it has no cursors.
   /// </summary>
   public class capacab__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

}
