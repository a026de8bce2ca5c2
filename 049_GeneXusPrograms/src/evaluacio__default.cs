/*
 * Defines fifteen cursors over Evaluaci, EscEvGlo and EvResult. cursorDefinitions builds, once, a
 * static array of CursorDef that pairs each statement with its parameter list. getCursors wraps
 * each definition in a ForEachCursor, except the UPDATE and DELETE at positions 9 and 10, which
 * get an UpdateCursor. getResults copies a fetched row into the caller's buffers by cursor number.
 * The insert at position 8 is a ForEachCursor because its text ends in SELECT SCOPE_IDENTITY(),
 * which returns the new EvId as a row that getResults reads in case 8.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of the evaluation (evaluacio) on the Default store, written from the buffers
   /// that evaluacio.initialize binds and the values that its cursors take: the row of Evaluaci
   /// (with and without lock, and as loaded), the global scale (EscEvGlo) looked up by its key,
   /// the key lookups and moves, the insert (the key comes back from the database), update and
   /// delete, the first evaluation result (EvResult) of an evaluation, the keys in order, and the
   /// scales for the combo.
   /// </summary>
   public class evaluacio__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds def first and then returns a new cursor array on each call. The order here must
      /// match def's order and the case numbers in getResults, because a position is the cursor
      /// number that callers use.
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
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
       };
      }

      /// <summary>
      /// Shared by every instance; it is assigned once, when still null, and only read after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check makes every later call reuse the first array.
         if ( def == null )
         {
            // prmT003P2 through prmT003P9 each hold the single key that their statement names in
            // its WHERE.
            Object[] prmT003P2;
            prmT003P2 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            // prmT003P3 and prmT003P5 take the same key. T003P5 adds an ORDER BY to a single-key
            // match, so it returns the same one row as T003P3.
            Object[] prmT003P3;
            prmT003P3 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            // EEGId is declared nullable here because the evaluation's own EEGId column can be
            // null; getResults reads a null flag for it in cursors 0, 1 and 3.
            Object[] prmT003P4;
            prmT003P4 = new Object[] {
            new ParDef("@EEGId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003P5;
            prmT003P5 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            Object[] prmT003P6;
            prmT003P6 = new Object[] {
            new ParDef("@EEGId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003P7;
            prmT003P7 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            Object[] prmT003P8;
            prmT003P8 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            Object[] prmT003P9;
            prmT003P9 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            // The insert parameters follow the column list of T003P10 one for one and leave out
            // EvId, which the database assigns. The Nullable ones are exactly the columns whose
            // null flags getResults reads: EvCNFecIni, EvCNFecFin, EvSegFecIn, EvSegFecFi,
            // EvIncSegui, EvPostular and EEGId.
            Object[] prmT003P10;
            prmT003P10 = new Object[] {
            new ParDef("@EvCantMaxP",GXType.Int16,4,0) ,
            new ParDef("@EvNom",GXType.NChar,40,0) ,
            new ParDef("@EvDesc",GXType.NVarChar,2000,0) ,
            new ParDef("@EvFecIni",GXType.Date,8,0) ,
            new ParDef("@EvFecFin",GXType.Date,8,0) ,
            new ParDef("@EvIngIni",GXType.Date,8,0) ,
            new ParDef("@EvIngFin",GXType.Date,8,0) ,
            new ParDef("@EvCNFecIni",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@EvCNFecFin",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@EvSegFecIn",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@EvSegFecFi",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@EvMetodo",GXType.Int16,4,0) ,
            new ParDef("@EvPublicar",GXType.Boolean,4,0) ,
            new ParDef("@EvIncObser",GXType.Int16,4,0) ,
            new ParDef("@EvIncPunto",GXType.Int16,4,0) ,
            new ParDef("@EvIncRecom",GXType.Int16,4,0) ,
            new ParDef("@EvObsEvalu",GXType.Int16,4,0) ,
            new ParDef("@EvFecIngDO",GXType.Date,8,0) ,
            new ParDef("@EvFecIngHO",GXType.Date,8,0) ,
            new ParDef("@EvAutEDFec",GXType.Date,8,0) ,
            new ParDef("@EvAutEHFec",GXType.Date,8,0) ,
            new ParDef("@EvComentar",GXType.Boolean,4,0) ,
            new ParDef("@EvFunExcel",GXType.Boolean,4,0) ,
            new ParDef("@EvJuicioGl",GXType.Boolean,4,0) ,
            new ParDef("@EvIncSegui",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EvPostular",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@EEGId",GXType.Int16,4,0){Nullable=true}
            };
            // Holds the same list as the insert with @EvId added last for the WHERE, in the order
            // in which the placeholders appear in T003P11.
            Object[] prmT003P11;
            prmT003P11 = new Object[] {
            new ParDef("@EvCantMaxP",GXType.Int16,4,0) ,
            new ParDef("@EvNom",GXType.NChar,40,0) ,
            new ParDef("@EvDesc",GXType.NVarChar,2000,0) ,
            new ParDef("@EvFecIni",GXType.Date,8,0) ,
            new ParDef("@EvFecFin",GXType.Date,8,0) ,
            new ParDef("@EvIngIni",GXType.Date,8,0) ,
            new ParDef("@EvIngFin",GXType.Date,8,0) ,
            new ParDef("@EvCNFecIni",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@EvCNFecFin",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@EvSegFecIn",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@EvSegFecFi",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@EvMetodo",GXType.Int16,4,0) ,
            new ParDef("@EvPublicar",GXType.Boolean,4,0) ,
            new ParDef("@EvIncObser",GXType.Int16,4,0) ,
            new ParDef("@EvIncPunto",GXType.Int16,4,0) ,
            new ParDef("@EvIncRecom",GXType.Int16,4,0) ,
            new ParDef("@EvObsEvalu",GXType.Int16,4,0) ,
            new ParDef("@EvFecIngDO",GXType.Date,8,0) ,
            new ParDef("@EvFecIngHO",GXType.Date,8,0) ,
            new ParDef("@EvAutEDFec",GXType.Date,8,0) ,
            new ParDef("@EvAutEHFec",GXType.Date,8,0) ,
            new ParDef("@EvComentar",GXType.Boolean,4,0) ,
            new ParDef("@EvFunExcel",GXType.Boolean,4,0) ,
            new ParDef("@EvJuicioGl",GXType.Boolean,4,0) ,
            new ParDef("@EvIncSegui",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EvPostular",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@EEGId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            // Holds only the key, so the delete removes just the Evaluaci row with that EvId.
            Object[] prmT003P12;
            prmT003P12 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            // T003P13 looks into EvResult by the evaluation's key; a returned row shows that at
            // least one EvResult row carries this EvId.
            Object[] prmT003P13;
            prmT003P13 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            // T003P14 and T003P15 read without a filter, so their parameter lists are empty.
            Object[] prmT003P14;
            prmT003P14 = new Object[] {
            };
            Object[] prmT003P15;
            prmT003P15 = new Object[] {
            };
            // Like prmT003P4 and prmT003P6, it marks EEGId nullable, so an evaluation with no
            // scale can still be looked up by its key.
            Object[] prmT003P16;
            prmT003P16 = new Object[] {
            new ParDef("@EEGId",GXType.Int16,4,0){Nullable=true}
            };
            // def[i] is cursor i. Cursor 0 reads the row under UPDLOCK, an update lock that SQL
            // Server holds until the transaction ends, so no other session can take the same lock
            // meanwhile. Cursors 1 and 3 read the row without a lock. Cursors 2, 4 and 14 check an
            // EscEvGlo key, and 5 checks that an EvId exists. Cursors 6 and 7 step to the next and
            // previous keys. Cursors 8, 9 and 10 insert, update and delete. Cursor 11 probes
            // EvResult, 12 lists every key, and 13 lists scales by name.
            def= new CursorDef[] {
                new CursorDef("T003P2", "SELECT [EvId], [EvCantMaxP], [EvNom], [EvDesc], [EvFecIni], [EvFecFin], [EvIngIni], [EvIngFin], [EvCNFecIni], [EvCNFecFin], [EvSegFecIn], [EvSegFecFi], [EvMetodo], [EvPublicar], [EvIncObser], [EvIncPunto], [EvIncRecom], [EvObsEvalu], [EvFecIngDO], [EvFecIngHO], [EvAutEDFec], [EvAutEHFec], [EvComentar], [EvFunExcel], [EvJuicioGl], [EvIncSegui], [EvPostular], [EEGId] FROM [Evaluaci] WITH (UPDLOCK) WHERE [EvId] = @EvId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P3", "SELECT [EvId], [EvCantMaxP], [EvNom], [EvDesc], [EvFecIni], [EvFecFin], [EvIngIni], [EvIngFin], [EvCNFecIni], [EvCNFecFin], [EvSegFecIn], [EvSegFecFi], [EvMetodo], [EvPublicar], [EvIncObser], [EvIncPunto], [EvIncRecom], [EvObsEvalu], [EvFecIngDO], [EvFecIngHO], [EvAutEDFec], [EvAutEHFec], [EvComentar], [EvFunExcel], [EvJuicioGl], [EvIncSegui], [EvPostular], [EEGId] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @EvId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P4", "SELECT [EEGId] FROM [EscEvGlo] WITH (NOLOCK) WHERE [EEGId] = @EEGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P5", "SELECT TM1.[EvId], TM1.[EvCantMaxP], TM1.[EvNom], TM1.[EvDesc], TM1.[EvFecIni], TM1.[EvFecFin], TM1.[EvIngIni], TM1.[EvIngFin], TM1.[EvCNFecIni], TM1.[EvCNFecFin], TM1.[EvSegFecIn], TM1.[EvSegFecFi], TM1.[EvMetodo], TM1.[EvPublicar], TM1.[EvIncObser], TM1.[EvIncPunto], TM1.[EvIncRecom], TM1.[EvObsEvalu], TM1.[EvFecIngDO], TM1.[EvFecIngHO], TM1.[EvAutEDFec], TM1.[EvAutEHFec], TM1.[EvComentar], TM1.[EvFunExcel], TM1.[EvJuicioGl], TM1.[EvIncSegui], TM1.[EvPostular], TM1.[EEGId] FROM [Evaluaci] TM1 WITH (NOLOCK) WHERE TM1.[EvId] = @EvId ORDER BY TM1.[EvId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P6", "SELECT [EEGId] FROM [EscEvGlo] WITH (NOLOCK) WHERE [EEGId] = @EEGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P7", "SELECT [EvId] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @EvId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P8", "SELECT TOP 1 [EvId] FROM [Evaluaci] WITH (NOLOCK) WHERE ( [EvId] > @EvId) ORDER BY [EvId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P9", "SELECT TOP 1 [EvId] FROM [Evaluaci] WITH (NOLOCK) WHERE ( [EvId] < @EvId) ORDER BY [EvId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P10", "INSERT INTO [Evaluaci]([EvCantMaxP], [EvNom], [EvDesc], [EvFecIni], [EvFecFin], [EvIngIni], [EvIngFin], [EvCNFecIni], [EvCNFecFin], [EvSegFecIn], [EvSegFecFi], [EvMetodo], [EvPublicar], [EvIncObser], [EvIncPunto], [EvIncRecom], [EvObsEvalu], [EvFecIngDO], [EvFecIngHO], [EvAutEDFec], [EvAutEHFec], [EvComentar], [EvFunExcel], [EvJuicioGl], [EvIncSegui], [EvPostular], [EEGId]) VALUES(@EvCantMaxP, @EvNom, @EvDesc, @EvFecIni, @EvFecFin, @EvIngIni, @EvIngFin, @EvCNFecIni, @EvCNFecFin, @EvSegFecIn, @EvSegFecFi, @EvMetodo, @EvPublicar, @EvIncObser, @EvIncPunto, @EvIncRecom, @EvObsEvalu, @EvFecIngDO, @EvFecIngHO, @EvAutEDFec, @EvAutEHFec, @EvComentar, @EvFunExcel, @EvJuicioGl, @EvIncSegui, @EvPostular, @EEGId); SELECT SCOPE_IDENTITY()",true, GxErrorMask.GX_NOMASK, false, this,prmT003P10,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P11", "UPDATE [Evaluaci] SET [EvCantMaxP]=@EvCantMaxP, [EvNom]=@EvNom, [EvDesc]=@EvDesc, [EvFecIni]=@EvFecIni, [EvFecFin]=@EvFecFin, [EvIngIni]=@EvIngIni, [EvIngFin]=@EvIngFin, [EvCNFecIni]=@EvCNFecIni, [EvCNFecFin]=@EvCNFecFin, [EvSegFecIn]=@EvSegFecIn, [EvSegFecFi]=@EvSegFecFi, [EvMetodo]=@EvMetodo, [EvPublicar]=@EvPublicar, [EvIncObser]=@EvIncObser, [EvIncPunto]=@EvIncPunto, [EvIncRecom]=@EvIncRecom, [EvObsEvalu]=@EvObsEvalu, [EvFecIngDO]=@EvFecIngDO, [EvFecIngHO]=@EvFecIngHO, [EvAutEDFec]=@EvAutEDFec, [EvAutEHFec]=@EvAutEHFec, [EvComentar]=@EvComentar, [EvFunExcel]=@EvFunExcel, [EvJuicioGl]=@EvJuicioGl, [EvIncSegui]=@EvIncSegui, [EvPostular]=@EvPostular, [EEGId]=@EEGId  WHERE [EvId] = @EvId", GxErrorMask.GX_NOMASK,prmT003P11)
               ,new CursorDef("T003P12", "DELETE FROM [Evaluaci]  WHERE [EvId] = @EvId", GxErrorMask.GX_NOMASK,prmT003P12)
               ,new CursorDef("T003P13", "SELECT TOP 1 [EvId], [EvOFunId], [EvOCarId], [EvRFunId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @EvId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P13,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P14", "SELECT [EvId] FROM [Evaluaci] WITH (NOLOCK) ORDER BY [EvId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P14,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P15", "SELECT [EEGId], [EEGNom] FROM [EscEvGlo] WITH (NOLOCK) ORDER BY [EEGNom] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P15,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003P16", "SELECT [EEGId] FROM [EscEvGlo] WITH (NOLOCK) WHERE [EEGId] = @EEGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003P16,1, GxCacheFrequency.OFF ,true,false )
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
         // Buffer indexes run ahead of column numbers because each nullable column takes two
         // slots. For example, column 9 fills buf[8] and buf[9], so column 10 lands in buf[10].
         // Cursors 9 and 10 have no case because UPDATE and DELETE return no row.
         switch ( cursor )
         {
               // Cursors 0, 1 and 3 share this layout because T003P2, T003P3 and T003P5 select the
               // same 28 columns in the same order. That makes 35 buffers in all: 28 values plus 7
               // null flags.
               case 0 :
               case 1 :
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2000);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  ((short[]) buf[16])[0] = rslt.getShort(13);
                  ((bool[]) buf[17])[0] = rslt.getBool(14);
                  ((short[]) buf[18])[0] = rslt.getShort(15);
                  ((short[]) buf[19])[0] = rslt.getShort(16);
                  ((short[]) buf[20])[0] = rslt.getShort(17);
                  ((short[]) buf[21])[0] = rslt.getShort(18);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(19);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(20);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(21);
                  ((DateTime[]) buf[25])[0] = rslt.getGXDate(22);
                  ((bool[]) buf[26])[0] = rslt.getBool(23);
                  ((bool[]) buf[27])[0] = rslt.getBool(24);
                  ((bool[]) buf[28])[0] = rslt.getBool(25);
                  ((short[]) buf[29])[0] = rslt.getShort(26);
                  ((bool[]) buf[30])[0] = rslt.wasNull(26);
                  ((bool[]) buf[31])[0] = rslt.getBool(27);
                  ((bool[]) buf[32])[0] = rslt.wasNull(27);
                  ((short[]) buf[33])[0] = rslt.getShort(28);
                  ((bool[]) buf[34])[0] = rslt.wasNull(28);
                  return;
               // Cursors 2, 4 and 14 read only EEGId, as a short.
               case 2 :
               case 4 :
               case 14 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // These cursors return only EvId. For example, with keys 3, 7 and 9 and @EvId 7,
               // cursor 5 returns 7, cursor 6 returns 9 and cursor 7 returns 3; with @EvId 9,
               // cursor 6 finds no row. Cursor 8 reads the insert's new key here.
               case 5 :
               case 6 :
               case 7 :
               case 8 :
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Cursor 11 reads EvId, EvOFunId, EvOCarId (as a short) and EvRFunId. Its TOP 1 has
               // no ORDER BY, so when several rows match, the database picks which one comes back.
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
               // Cursor 13 reads the scale key and its name, taking the name up to 30 characters.
               case 13 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  return;
         }
      }

   }

}
