/*
 * Defines the SQL statements and parameter lists for the CapaCur2 table and copies result rows
 * into the caller's typed buffers. getCursors builds the definitions into a static array on first
 * use. It wraps each one as a ForEachCursor for reads or an UpdateCursor for writes. The position
 * in that array is the cursor number that getResults switches on. Reads that share a column list
 * share a case, so the buffer layout for each cursor number has to match its SELECT.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The SQL of capacur2_bc (a course's document as a business component, table CapaCur2), in the
   /// order of its buffers: the row by key (locked and not), the course's name (CapaCurs), the row
   /// with its course's name for the load, the key alone, insert, update and delete, the course's
   /// name again, and the row that Load and LoadKey read.
   /// </summary>
   public class capacur2_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // This call must come first, because def is only filled in there.
         cursorDefinitions();
         // Indexes 5 to 7 are the insert, update and delete. They are UpdateCursors and return no
         // rows, so getResults has no case for them.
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
      /// The array is static, so it is built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only while def is still null; later calls reuse them.
         if ( def == null )
         {
            // Each parameter array lists its names in the order they appear in its statement.
            // CurId is a Decimal of ten digits with no scale, and CurDocId is an Int16.
            Object[] prmBC004S2 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0) ,new ParDef("@CurDocId",GXType.Int16,4,0)};
            Object[] prmBC004S3 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0) ,new ParDef("@CurDocId",GXType.Int16,4,0)};
            Object[] prmBC004S4 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmBC004S5 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0) ,new ParDef("@CurDocId",GXType.Int16,4,0)};
            Object[] prmBC004S6 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0) ,new ParDef("@CurDocId",GXType.Int16,4,0)};
            // For the insert, CurId comes last, matching its place at the end of the VALUES list.
            // Both times, the folder and the origin allow null, but CurNomDoc does not.
            Object[] prmBC004S7 = new Object[] {new ParDef("@CurDocId",GXType.Int16,4,0) ,new ParDef("@Cur2FecCre",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@Cur2FecUlt",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CurNomDoc",GXType.NVarChar,100,0) ,new ParDef("@CurDocRuta",GXType.NVarChar,200,0){Nullable=true} ,new ParDef("@Cur2Origen",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@CurId",GXType.Decimal,10,0)};
            // For the update, the five SET values come first and the two key parameters come last,
            // following the WHERE clause.
            Object[] prmBC004S8 = new Object[] {new ParDef("@Cur2FecCre",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@Cur2FecUlt",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@CurNomDoc",GXType.NVarChar,100,0) ,new ParDef("@CurDocRuta",GXType.NVarChar,200,0){Nullable=true} ,new ParDef("@Cur2Origen",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@CurId",GXType.Decimal,10,0) ,new ParDef("@CurDocId",GXType.Int16,4,0)};
            Object[] prmBC004S9 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0) ,new ParDef("@CurDocId",GXType.Int16,4,0)};
            Object[] prmBC004S10 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0)};
            Object[] prmBC004S11 = new Object[] {new ParDef("@CurId",GXType.Decimal,10,0) ,new ParDef("@CurDocId",GXType.Int16,4,0)};
            // BC004S2 reads with UPDLOCK, which holds an update lock on the row until the
            // transaction ends; BC004S3 reads the same columns with NOLOCK. BC004S5 and BC004S11
            // inner-join CapaCurs on CurId to get CurNom, so a CapaCur2 row whose course is
            // missing returns nothing from them. BC004S4 and BC004S10 read only the course name.
            def= new CursorDef[] {
                new CursorDef("BC004S2", "SELECT [CurDocId], [Cur2FecCre], [Cur2FecUlt], [CurNomDoc], [CurDocRuta], [Cur2Origen], [CurId] FROM [CapaCur2] WITH (UPDLOCK) WHERE [CurId] = @CurId AND [CurDocId] = @CurDocId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004S2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004S3", "SELECT [CurDocId], [Cur2FecCre], [Cur2FecUlt], [CurNomDoc], [CurDocRuta], [Cur2Origen], [CurId] FROM [CapaCur2] WITH (NOLOCK) WHERE [CurId] = @CurId AND [CurDocId] = @CurDocId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004S3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004S4", "SELECT [CurNom] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004S4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004S5", "SELECT TM1.[CurDocId], TM1.[Cur2FecCre], TM1.[Cur2FecUlt], T2.[CurNom], TM1.[CurNomDoc], TM1.[CurDocRuta], TM1.[Cur2Origen], TM1.[CurId] FROM ([CapaCur2] TM1 WITH (NOLOCK) INNER JOIN [CapaCurs] T2 WITH (NOLOCK) ON T2.[CurId] = TM1.[CurId]) WHERE TM1.[CurId] = @CurId and TM1.[CurDocId] = @CurDocId ORDER BY TM1.[CurId], TM1.[CurDocId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004S5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004S6", "SELECT [CurId], [CurDocId] FROM [CapaCur2] WITH (NOLOCK) WHERE [CurId] = @CurId AND [CurDocId] = @CurDocId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004S6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004S7", "INSERT INTO [CapaCur2]([CurDocId], [Cur2FecCre], [Cur2FecUlt], [CurNomDoc], [CurDocRuta], [Cur2Origen], [CurId]) VALUES(@CurDocId, @Cur2FecCre, @Cur2FecUlt, @CurNomDoc, @CurDocRuta, @Cur2Origen, @CurId)", GxErrorMask.GX_NOMASK,prmBC004S7)
               ,new CursorDef("BC004S8", "UPDATE [CapaCur2] SET [Cur2FecCre]=@Cur2FecCre, [Cur2FecUlt]=@Cur2FecUlt, [CurNomDoc]=@CurNomDoc, [CurDocRuta]=@CurDocRuta, [Cur2Origen]=@Cur2Origen  WHERE [CurId] = @CurId AND [CurDocId] = @CurDocId", GxErrorMask.GX_NOMASK,prmBC004S8)
               ,new CursorDef("BC004S9", "DELETE FROM [CapaCur2]  WHERE [CurId] = @CurId AND [CurDocId] = @CurDocId", GxErrorMask.GX_NOMASK,prmBC004S9)
               ,new CursorDef("BC004S10", "SELECT [CurNom] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004S10,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004S11", "SELECT TM1.[CurDocId], TM1.[Cur2FecCre], TM1.[Cur2FecUlt], T2.[CurNom], TM1.[CurNomDoc], TM1.[CurDocRuta], TM1.[Cur2Origen], TM1.[CurId] FROM ([CapaCur2] TM1 WITH (NOLOCK) INNER JOIN [CapaCurs] T2 WITH (NOLOCK) ON T2.[CurId] = TM1.[CurId]) WHERE TM1.[CurId] = @CurId and TM1.[CurDocId] = @CurDocId ORDER BY TM1.[CurId], TM1.[CurDocId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004S11,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // Columns are read by their 1-based position in the SELECT, and each buf entry is a
         // one-element array supplied by the caller. After each nullable column, wasNull stores
         // that column's null flag in the next buffer.
         switch ( cursor )
         {
               // Cursors 0 and 1 select the same seven columns, so they fill the same eleven
               // buffers. For example, column 2, the creation time, goes to buf[1] and its null
               // flag to buf[2], and CurId, column 7, ends up in buf[10].
               case 0 :
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((String[]) buf[5])[0] = rslt.getString(4, 100);
                  ((String[]) buf[6])[0] = rslt.getString(5, 200);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((String[]) buf[8])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((long[]) buf[10])[0] = rslt.getLong(7);
                  return;
               // Cursors 2 and 8 return only the course name, which is read with a length of 100.
               case 2 :
               case 8 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 100);
                  return;
               // The join adds CurNom as column 4, so from that point each buffer index is one
               // higher than in cases 0 and 1. CurNomDoc moves to buf[6], and CurId lands in
               // buf[11].
               case 3 :
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((String[]) buf[5])[0] = rslt.getString(4, 100);
                  ((String[]) buf[6])[0] = rslt.getString(5, 100);
                  ((String[]) buf[7])[0] = rslt.getString(6, 200);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((String[]) buf[9])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((long[]) buf[11])[0] = rslt.getLong(8);
                  return;
               // Key-only read: CurId goes into buf[0] and CurDocId into buf[1].
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

   }

   /// <summary>
   /// Defines no cursors; it only names its data store through getDataStoreName.
   /// </summary>
   public class capacur2_bc__master : DataStoreHelperBase, IDataStoreHelper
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
   /// Like the class above, it has no cursors; only the data store name differs.
   /// </summary>
   public class capacur2_bc__tellavio_master : DataStoreHelperBase, IDataStoreHelper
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
