/*
 * Holds the SQL Server statements of the family-member page and the code that unpacks their rows.
 * cursorDefinitions builds the sixteen definitions once into the static def array. getCursors
 * wraps them in that fixed order, which is the cursor number familiar uses. getResults copies a
 * fetched row into the one-element buffers that the page registered for that number, and
 * statements with the same result shape share one case.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of familiar (a family member of an employee, table Familiar, keyed by FunId and
   /// FamId, with its kinship in Parentes): one cursor per use in the page, in the order of its
   /// buffers (familiar.cs, initialize): the row by key (locked and not), the employee, the
   /// kinship, the row with its kinship, the kinship again, the key alone, the next and previous
   /// member of the employee, insert, update and delete, the kinship for the delete controls,
   /// the employee's members, and the list of kinships twice.
   /// </summary>
   public class familiar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number that familiar passes to the provider and
      /// that getResults switches on. Positions 9 to 11 (insert, update, delete) return no rows, so
      /// they are UpdateCursor; all the others are read through ForEachCursor.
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
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built on the first call and reused by every later
         // instance.
         if ( def == null )
         {
            // Each prm array lists its parameters in the order their placeholders appear in its
            // SQL, which is the order in which the page must pass its values.
            Object[] prmT00312 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@FamId",GXType.Int16,4,0)};
            Object[] prmT00313 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@FamId",GXType.Int16,4,0)};
            Object[] prmT00314 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            // FamPrtId is nullable; for a member with no kinship the parameter is null, and "PrtId
            // = NULL" matches no Parentes row.
            Object[] prmT00315 = new Object[] {new ParDef("@FamPrtId",GXType.Int16,4,0){Nullable=true}};
            Object[] prmT00316 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@FamId",GXType.Int16,4,0)};
            Object[] prmT00317 = new Object[] {new ParDef("@FamPrtId",GXType.Int16,4,0){Nullable=true}};
            Object[] prmT00318 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@FamId",GXType.Int16,4,0)};
            // The next and previous lookups take FamId first because it comes first in their WHERE
            // clause. Example: an employee has members 1, 3 and 7, and 3 is current. T00319
            // returns 7, the smallest greater FamId. T003110 returns 1, the largest smaller FamId,
            // found by its descending order. From 7, T00319 returns no row.
            Object[] prmT00319 = new Object[] {new ParDef("@FamId",GXType.Int16,4,0) ,new ParDef("@FunId",GXType.Int32,9,0)};
            Object[] prmT003110 = new Object[] {new ParDef("@FamId",GXType.Int16,4,0) ,new ParDef("@FunId",GXType.Int32,9,0)};
            // Insert takes the table's columns with FunId and FamPrtId last. The three birth-date
            // parts, the notes, company, position and kinship accept null.
            Object[] prmT003111 = new Object[] {new ParDef("@FamId",GXType.Int16,4,0) ,new ParDef("@FamNom",GXType.NChar,30,0) ,new ParDef("@FamNacDia",GXType.Int16,2,0){Nullable=true} ,new ParDef("@FamNacMes",GXType.Int16,2,0){Nullable=true} ,new ParDef("@FamNacAnio",GXType.Int16,4,0){Nullable=true} ,new ParDef("@FamNotas",GXType.NChar,100,0){Nullable=true} ,new ParDef("@FamEmpresa",GXType.NVarChar,50,0){Nullable=true} ,new ParDef("@FamCargo",GXType.NVarChar,50,0){Nullable=true} ,new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@FamPrtId",GXType.Int16,4,0){Nullable=true}};
            // Update puts the eight changed columns first and the key (FunId, FamId) last, as in
            // its SET and WHERE.
            Object[] prmT003112 = new Object[] {new ParDef("@FamNom",GXType.NChar,30,0) ,new ParDef("@FamNacDia",GXType.Int16,2,0){Nullable=true} ,new ParDef("@FamNacMes",GXType.Int16,2,0){Nullable=true} ,new ParDef("@FamNacAnio",GXType.Int16,4,0){Nullable=true} ,new ParDef("@FamNotas",GXType.NChar,100,0){Nullable=true} ,new ParDef("@FamEmpresa",GXType.NVarChar,50,0){Nullable=true} ,new ParDef("@FamCargo",GXType.NVarChar,50,0){Nullable=true} ,new ParDef("@FamPrtId",GXType.Int16,4,0){Nullable=true} ,new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@FamId",GXType.Int16,4,0)};
            Object[] prmT003113 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@FamId",GXType.Int16,4,0)};
            Object[] prmT003114 = new Object[] {new ParDef("@FamPrtId",GXType.Int16,4,0){Nullable=true}};
            Object[] prmT003115 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            // The two kinship lists take no parameter.
            Object[] prmT003116 = new Object[] {};
            Object[] prmT003117 = new Object[] {};
            // T00312 reads with UPDLOCK, so the row it reads stays locked for update until the
            // transaction ends; T00313 reads the same columns without a lock. T00316 uses a LEFT
            // JOIN, so a member whose FamPrtId has no Parentes row is still returned.
            def= new CursorDef[] {
                 new CursorDef("T00312", "SELECT [FamId], [FamNom], [FamNacDia], [FamNacMes], [FamNacAnio], [FamNotas], [FamEmpresa], [FamCargo], [FunId], [FamPrtId] FROM [Familiar] WITH (UPDLOCK) WHERE [FunId] = @FunId AND [FamId] = @FamId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00312,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T00313", "SELECT [FamId], [FamNom], [FamNacDia], [FamNacMes], [FamNacAnio], [FamNotas], [FamEmpresa], [FamCargo], [FunId], [FamPrtId] FROM [Familiar] WITH (NOLOCK) WHERE [FunId] = @FunId AND [FamId] = @FamId ",false, GxErrorMask.GX_NOMASK, false, this,prmT00313,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T00314", "SELECT [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ",false, GxErrorMask.GX_NOMASK, false, this,prmT00314,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T00315", "SELECT [PrtDes] AS FamPrtDes FROM [Parentes] WITH (NOLOCK) WHERE [PrtId] = @FamPrtId ",false, GxErrorMask.GX_NOMASK, false, this,prmT00315,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T00316", "SELECT TM1.[FamId], TM1.[FamNom], T2.[PrtDes] AS FamPrtDes, TM1.[FamNacDia], TM1.[FamNacMes], TM1.[FamNacAnio], TM1.[FamNotas], TM1.[FamEmpresa], TM1.[FamCargo], TM1.[FunId], TM1.[FamPrtId] AS FamPrtId FROM ([Familiar] TM1 WITH (NOLOCK) LEFT JOIN [Parentes] T2 WITH (NOLOCK) ON T2.[PrtId] = TM1.[FamPrtId]) WHERE TM1.[FunId] = @FunId and TM1.[FamId] = @FamId ORDER BY TM1.[FunId], TM1.[FamId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00316,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00317", "SELECT [PrtDes] AS FamPrtDes FROM [Parentes] WITH (NOLOCK) WHERE [PrtId] = @FamPrtId ",false, GxErrorMask.GX_NOMASK, false, this,prmT00317,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T00318", "SELECT [FunId], [FamId] FROM [Familiar] WITH (NOLOCK) WHERE [FunId] = @FunId AND [FamId] = @FamId ",false, GxErrorMask.GX_NOMASK, false, this,prmT00318,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T00319", "SELECT TOP 1 [FunId], [FamId] FROM [Familiar] WITH (NOLOCK) WHERE ( [FamId] > @FamId) and [FunId] = @FunId ORDER BY [FunId], [FamId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00319,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003110", "SELECT TOP 1 [FunId], [FamId] FROM [Familiar] WITH (NOLOCK) WHERE ( [FamId] < @FamId) and [FunId] = @FunId ORDER BY [FunId] DESC, [FamId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT003110,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003111", "INSERT INTO [Familiar]([FamId], [FamNom], [FamNacDia], [FamNacMes], [FamNacAnio], [FamNotas], [FamEmpresa], [FamCargo], [FunId], [FamPrtId]) VALUES(@FamId, @FamNom, @FamNacDia, @FamNacMes, @FamNacAnio, @FamNotas, @FamEmpresa, @FamCargo, @FunId, @FamPrtId)", GxErrorMask.GX_NOMASK,prmT003111)
                ,new CursorDef("T003112", "UPDATE [Familiar] SET [FamNom]=@FamNom, [FamNacDia]=@FamNacDia, [FamNacMes]=@FamNacMes, [FamNacAnio]=@FamNacAnio, [FamNotas]=@FamNotas, [FamEmpresa]=@FamEmpresa, [FamCargo]=@FamCargo, [FamPrtId]=@FamPrtId  WHERE [FunId] = @FunId AND [FamId] = @FamId", GxErrorMask.GX_NOMASK,prmT003112)
                ,new CursorDef("T003113", "DELETE FROM [Familiar]  WHERE [FunId] = @FunId AND [FamId] = @FamId", GxErrorMask.GX_NOMASK,prmT003113)
                ,new CursorDef("T003114", "SELECT [PrtDes] AS FamPrtDes FROM [Parentes] WITH (NOLOCK) WHERE [PrtId] = @FamPrtId ",false, GxErrorMask.GX_NOMASK, false, this,prmT003114,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003115", "SELECT [FunId], [FamId] FROM [Familiar] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId], [FamId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003115,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003116", "SELECT [PrtId], [PrtDes] FROM [Parentes] WITH (NOLOCK) ORDER BY [PrtDes] ",false, GxErrorMask.GX_NOMASK, false, this,prmT003116,0, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003117", "SELECT [PrtId], [PrtDes] FROM [Parentes] WITH (NOLOCK) ORDER BY [PrtDes] ",false, GxErrorMask.GX_NOMASK, false, this,prmT003117,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into the buffers familiar registered for it,
      /// each buf[i] being a one-element array. The layout of each case must match both the columns
      /// of that SELECT and the buffer order in familiar's initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 select the same ten columns, so they share one layout. Each
               // nullable column (3 to 8, and 10) is followed by its wasNull flag, giving 17
               // buffers; FamId, FamNom and FunId have no flag.
               case 0 :
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 100);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((int[]) buf[14])[0] = rslt.getInt(9);
                  ((short[]) buf[15])[0] = rslt.getShort(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  return;
               // Only the employee's FunId; a fetched row means the employee exists.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // The three single-description lookups of Parentes, each read with a length of 10.
               case 3 :
               case 5 :
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
               // The joined row has FamPrtDes third, between the name and the birth day. Every
               // later buffer therefore sits one place further on than in cases 0 and 1, giving 18
               // buffers.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 100);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((int[]) buf[15])[0] = rslt.getInt(10);
                  ((short[]) buf[16])[0] = rslt.getShort(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  return;
               // Key-only results: the existence check, next, previous and the employee's members
               // all return FunId, then FamId.
               case 6 :
               case 7 :
               case 8 :
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Both kinship lists return the id and the description, already sorted by
               // description in their SQL.
               case 14 :
               case 15 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  return;
         }
      }

   }

   /// <summary>familiar's helper of the Master store: the page runs no cursor there.</summary>
   public class familiar__master : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return "MASTER";
      }

      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

   }

   /// <summary>familiar's helper of the TELLAVIO_MASTER store: the page runs no cursor there.</summary>
   public class familiar__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

   }

}
