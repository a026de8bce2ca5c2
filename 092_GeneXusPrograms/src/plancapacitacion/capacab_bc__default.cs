/*
 * Defines the ten SQL statements that capacab_bc runs against CapaCab, FichaCur and CapaLin, and
 * copies each fetched row into the caller's buffers. getCursors builds the static definitions
 * once, wraps the insert, update and delete at indexes 4 to 6 in UpdateCursor and every read in
 * ForEachCursor. getResults switches on the same index, so the order of def, of the returned array
 * and of the cases must change together. Unlike the page helper it has no next, previous or
 * all-keys reads, and the two other helpers only name a data store.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The SQL of capacab_bc (a training plan as a business component, table CapaCab), in the order
   /// of its buffers: the row by key (locked and not), the row for the load, the key alone,
   /// insert, update and delete, the attachments (FichaCur) and lines (CapaLin) that hang on the
   /// plan, and the row that Load and LoadKey read.
   /// </summary>
   public class capacab_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // def is filled on the first call and reused by every later one.
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new UpdateCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
       };
      }

      /// <summary>
      /// Static, so shared by all instances; it stays null until cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The key is sent as a 10-digit decimal with no scale and read back as a long.
            Object[] prmBC004T2 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmBC004T3 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmBC004T4 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmBC004T5 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            // Insert parameters follow the VALUES list in order; every column but the key and the
            // name may be sent as null.
            Object[] prmBC004T6 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0) ,new ParDef("@CabFecCrea",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CabFecUltM",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CapaCabNom",GXType.NChar,100,0) ,new ParDef("@CapaFecIni",GXType.Date,8,0){Nullable=true} ,new ParDef("@CapaFecFin",GXType.Date,8,0){Nullable=true} ,new ParDef("@CapaFecMax",GXType.Date,8,0){Nullable=true} ,new ParDef("@CabOrigen",GXType.NChar,1,0){Nullable=true}};
            // For the update the key comes last, after the seven SET values, matching where its
            // placeholder sits in the statement.
            Object[] prmBC004T7 = new Object[] {new ParDef("@CabFecCrea",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CabFecUltM",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CapaCabNom",GXType.NChar,100,0) ,new ParDef("@CapaFecIni",GXType.Date,8,0){Nullable=true} ,new ParDef("@CapaFecFin",GXType.Date,8,0){Nullable=true} ,new ParDef("@CapaFecMax",GXType.Date,8,0){Nullable=true} ,new ParDef("@CabOrigen",GXType.NChar,1,0){Nullable=true} ,new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmBC004T8 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmBC004T9 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmBC004T10 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            Object[] prmBC004T11 = new Object[] {new ParDef("@CapaCabId",GXType.Decimal,10,0)};
            // The first read holds SQL Server update locks on the row until the transaction ends;
            // the other reads use NOLOCK, take no shared locks and may see uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("BC004T2", "SELECT [CapaCabId], [CabFecCrea], [CabFecUltM], [CapaCabNom], [CapaFecIni], [CapaFecFin], [CapaFecMax], [CabOrigen] FROM [CapaCab] WITH (UPDLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004T2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004T3", "SELECT [CapaCabId], [CabFecCrea], [CabFecUltM], [CapaCabNom], [CapaFecIni], [CapaFecFin], [CapaFecMax], [CabOrigen] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004T3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004T4", "SELECT TM1.[CapaCabId], TM1.[CabFecCrea], TM1.[CabFecUltM], TM1.[CapaCabNom], TM1.[CapaFecIni], TM1.[CapaFecFin], TM1.[CapaFecMax], TM1.[CabOrigen] FROM [CapaCab] TM1 WITH (NOLOCK) WHERE TM1.[CapaCabId] = @CapaCabId ORDER BY TM1.[CapaCabId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004T4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004T5", "SELECT [CapaCabId] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004T5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004T6", "INSERT INTO [CapaCab]([CapaCabId], [CabFecCrea], [CabFecUltM], [CapaCabNom], [CapaFecIni], [CapaFecFin], [CapaFecMax], [CabOrigen]) VALUES(@CapaCabId, @CabFecCrea, @CabFecUltM, @CapaCabNom, @CapaFecIni, @CapaFecFin, @CapaFecMax, @CabOrigen)", GxErrorMask.GX_NOMASK,prmBC004T6)
               ,new CursorDef("BC004T7", "UPDATE [CapaCab] SET [CabFecCrea]=@CabFecCrea, [CabFecUltM]=@CabFecUltM, [CapaCabNom]=@CapaCabNom, [CapaFecIni]=@CapaFecIni, [CapaFecFin]=@CapaFecFin, [CapaFecMax]=@CapaFecMax, [CabOrigen]=@CabOrigen  WHERE [CapaCabId] = @CapaCabId", GxErrorMask.GX_NOMASK,prmBC004T7)
               ,new CursorDef("BC004T8", "DELETE FROM [CapaCab]  WHERE [CapaCabId] = @CapaCabId", GxErrorMask.GX_NOMASK,prmBC004T8)
               ,new CursorDef("BC004T9", "SELECT TOP 1 [CapaCabId], [CurId], [CorrAdjCur] FROM [FichaCur] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004T9,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC004T10", "SELECT TOP 1 [CapaCabId], [CapaLinId] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004T10,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC004T11", "SELECT TM1.[CapaCabId], TM1.[CabFecCrea], TM1.[CabFecUltM], TM1.[CapaCabNom], TM1.[CapaFecIni], TM1.[CapaFecFin], TM1.[CapaFecMax], TM1.[CabOrigen] FROM [CapaCab] TM1 WITH (NOLOCK) WHERE TM1.[CapaCabId] = @CapaCabId ORDER BY TM1.[CapaCabId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004T11,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Fills buf for the row the given cursor holds; column numbers are 1-based and each slot is
      /// a one-element array whose type must match the cast used here.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // Cursors 4 to 6 write and return no rows, so they have no case.
         switch ( cursor )
         {
               // The four full-row reads, the last cursor among them, share one layout: key at
               // buf[0], then a value and wasNull pair for each nullable column, and the name at
               // buf[5] with no flag; a row whose CapaFecIni is NULL sets buf[7] to true.
               case 0 :
               case 1 :
               case 2 :
               case 9 :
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
               // The key-only read fills just buf[0]; since it filters on that key, a fetched row
               // means the key exists.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // The FichaCur probe returns at most one attachment of the plan: its plan key,
               // CurId and CorrAdjCur as an int.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // The CapaLin probe returns at most one line of the plan, as plan key and line key.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

   /// <summary>
   /// Carries no cursors and only gives the MASTER data store name.
   /// </summary>
   public class capacab_bc__master : DataStoreHelperBase, IDataStoreHelper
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
   /// Same as the MASTER helper, for the TELLAVIO_MASTER data store.
   /// </summary>
   public class capacab_bc__tellavio_master : DataStoreHelperBase, IDataStoreHelper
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
