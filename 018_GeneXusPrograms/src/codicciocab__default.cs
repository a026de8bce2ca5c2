/*
 * Declares the SQL of the competency header's cursors and copies fetched columns into the caller's
 * buffers. getCursors returns them by position. The update and delete are update cursors. Every
 * read, and also the insert, is a for-each cursor, so the identity value that the insert selects
 * comes back as a row. Since def is static and built on the first call, all instances share the
 * same definitions. getResults writes the current row of cursor n into the buffers bound at
 * position n, so a change to any SELECT list needs a matching change to its case here and to that
 * buffer list.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of the competency header (codicciocab) on the Default store. The positions
   /// follow the buffers that codicciocab.initialize binds: the row of CoDiccio (with and without
   /// lock), the names of its group and scales, the key lookups and moves, the insert (the key comes
   /// back from the database), update and delete, the rows that refer to a competency, and the
   /// lists of groups and scales for the combos.
   /// </summary>
   public class codicciocab__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Positions 13 and 14, the UPDATE and the DELETE, are update cursors; all the others, the
         // INSERT at 12 included, return rows.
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
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new ForEachCursor(def[25])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is filled once, on the first call, and shared by every instance after that.
         if ( def == null )
         {
            // T003J2 reads one dictionary row WITH (UPDLOCK), which holds an update lock on it
            // until the transaction ends; T003J3 reads the same ten columns without a lock.
            Object[] prmT003J2;
            prmT003J2 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003J3;
            prmT003J3 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // T003J4, T003J8 and T003J17 fetch the same CoGrupo name by CoGId; T003J6, T003J9 and
            // T003J18 a CoEscala name; T003J5, T003J10 and T003J19 a CondEsc name; each gives at
            // most one row.
            Object[] prmT003J4;
            prmT003J4 = new Object[] {
            new ParDef("@CoGId",GXType.Int16,4,0)
            };
            Object[] prmT003J5;
            // CoEId and ConEId parameters are nullable wherever they appear, so a null key can be
            // passed.
            prmT003J5 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003J6;
            prmT003J6 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // T003J7 reads the row with its names joined in: the inner join to CoGrupo returns
            // nothing without a matching group, while the left joins to CoEscala and CondEsc keep
            // the row with a null name when the key is null or unmatched.
            Object[] prmT003J7;
            prmT003J7 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003J8;
            prmT003J8 = new Object[] {
            new ParDef("@CoGId",GXType.Int16,4,0)
            };
            Object[] prmT003J9;
            prmT003J9 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003J10;
            prmT003J10 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // T003J11 only returns the key when a row with it exists.
            Object[] prmT003J11;
            prmT003J11 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // T003J12 and T003J13 find the next and the previous key. With keys 3, 7 and 9,
            // starting from 7 they return 9 and 3; starting from 9 the next one finds no row.
            Object[] prmT003J12;
            prmT003J12 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003J13;
            prmT003J13 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // The insert's list leaves out CoCId, which the database assigns; its nine values
            // follow the order of the INSERT column list.
            Object[] prmT003J14;
            prmT003J14 = new Object[] {
            new ParDef("@CoCNom",GXType.NChar,50,0) ,
            new ParDef("@CoCDes",GXType.NChar,2000,0) ,
            new ParDef("@CoCActiva",GXType.Boolean,4,0) ,
            new ParDef("@CoCCompTip",GXType.Int16,2,0) ,
            new ParDef("@CoVisuHU",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CoVisuAG",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CoGId",GXType.Int16,4,0) ,
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // The update takes the same nine values in the order of its SET list, then CoCId for
            // the WHERE.
            Object[] prmT003J15;
            prmT003J15 = new Object[] {
            new ParDef("@CoCNom",GXType.NChar,50,0) ,
            new ParDef("@CoCDes",GXType.NChar,2000,0) ,
            new ParDef("@CoCActiva",GXType.Boolean,4,0) ,
            new ParDef("@CoCCompTip",GXType.Int16,2,0) ,
            new ParDef("@CoVisuHU",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CoVisuAG",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@CoGId",GXType.Int16,4,0) ,
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // T003J16 deletes the row by key; as an update cursor it returns no row.
            Object[] prmT003J16;
            prmT003J16 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003J17;
            prmT003J17 = new Object[] {
            new ParDef("@CoGId",GXType.Int16,4,0)
            };
            Object[] prmT003J18;
            prmT003J18 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003J19;
            prmT003J19 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // T003J20 to T003J22 look for a row of CoCargo, CoDicci1 or EvResulC that uses the
            // key; TOP 1 stops at the first such row.
            Object[] prmT003J20;
            prmT003J20 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003J21;
            prmT003J21 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmT003J22;
            prmT003J22 = new Object[] {
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // T003J23 lists every key in order, and T003J24 to T003J27 list CoGrupo, CoEscala,
            // CondEsc and CoGrupo again, each ordered by name; none takes parameters.
            Object[] prmT003J23;
            prmT003J23 = new Object[] {
            };
            Object[] prmT003J24;
            prmT003J24 = new Object[] {
            };
            Object[] prmT003J25;
            prmT003J25 = new Object[] {
            };
            Object[] prmT003J26;
            prmT003J26 = new Object[] {
            };
            Object[] prmT003J27;
            prmT003J27 = new Object[] {
            };
            // The array order fixes each cursor's position: T003Jk sits at k-2, for example the
            // insert T003J14 at 12.
            def= new CursorDef[] {
                new CursorDef("T003J2", "SELECT [CoCId], [CoCNom], [CoCDes], [CoCActiva], [CoCCompTip], [CoVisuHU], [CoVisuAG], [CoGId], [ConEId], [CoEId] FROM [CoDiccio] WITH (UPDLOCK) WHERE [CoCId] = @CoCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J3", "SELECT [CoCId], [CoCNom], [CoCDes], [CoCActiva], [CoCCompTip], [CoVisuHU], [CoVisuAG], [CoGId], [ConEId], [CoEId] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @CoCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J4", "SELECT [CoGNom] FROM [CoGrupo] WITH (NOLOCK) WHERE [CoGId] = @CoGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J5", "SELECT [ConENom] FROM [CondEsc] WITH (NOLOCK) WHERE [ConEId] = @ConEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J6", "SELECT [CoENom] FROM [CoEscala] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J7", "SELECT TM1.[CoCId], TM1.[CoCNom], TM1.[CoCDes], T2.[CoGNom], T3.[CoENom], TM1.[CoCActiva], TM1.[CoCCompTip], T4.[ConENom], TM1.[CoVisuHU], TM1.[CoVisuAG], TM1.[CoGId], TM1.[ConEId], TM1.[CoEId] FROM ((([CoDiccio] TM1 WITH (NOLOCK) INNER JOIN [CoGrupo] T2 WITH (NOLOCK) ON T2.[CoGId] = TM1.[CoGId]) LEFT JOIN [CoEscala] T3 WITH (NOLOCK) ON T3.[CoEId] = TM1.[CoEId]) LEFT JOIN [CondEsc] T4 WITH (NOLOCK) ON T4.[ConEId] = TM1.[ConEId]) WHERE TM1.[CoCId] = @CoCId ORDER BY TM1.[CoCId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT003J7,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J8", "SELECT [CoGNom] FROM [CoGrupo] WITH (NOLOCK) WHERE [CoGId] = @CoGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J9", "SELECT [CoENom] FROM [CoEscala] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J10", "SELECT [ConENom] FROM [CondEsc] WITH (NOLOCK) WHERE [ConEId] = @ConEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J10,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J11", "SELECT [CoCId] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoCId] = @CoCId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003J11,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J12", "SELECT TOP 1 [CoCId] FROM [CoDiccio] WITH (NOLOCK) WHERE ( [CoCId] > @CoCId) ORDER BY [CoCId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003J12,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T003J13", "SELECT TOP 1 [CoCId] FROM [CoDiccio] WITH (NOLOCK) WHERE ( [CoCId] < @CoCId) ORDER BY [CoCId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003J13,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T003J14", "INSERT INTO [CoDiccio]([CoCNom], [CoCDes], [CoCActiva], [CoCCompTip], [CoVisuHU], [CoVisuAG], [CoGId], [ConEId], [CoEId]) VALUES(@CoCNom, @CoCDes, @CoCActiva, @CoCCompTip, @CoVisuHU, @CoVisuAG, @CoGId, @ConEId, @CoEId); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,prmT003J14)
               ,new CursorDef("T003J15", "UPDATE [CoDiccio] SET [CoCNom]=@CoCNom, [CoCDes]=@CoCDes, [CoCActiva]=@CoCActiva, [CoCCompTip]=@CoCCompTip, [CoVisuHU]=@CoVisuHU, [CoVisuAG]=@CoVisuAG, [CoGId]=@CoGId, [ConEId]=@ConEId, [CoEId]=@CoEId  WHERE [CoCId] = @CoCId", GxErrorMask.GX_NOMASK,prmT003J15)
               ,new CursorDef("T003J16", "DELETE FROM [CoDiccio]  WHERE [CoCId] = @CoCId", GxErrorMask.GX_NOMASK,prmT003J16)
               ,new CursorDef("T003J17", "SELECT [CoGNom] FROM [CoGrupo] WITH (NOLOCK) WHERE [CoGId] = @CoGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J17,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J18", "SELECT [CoENom] FROM [CoEscala] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J18,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J19", "SELECT [ConENom] FROM [CondEsc] WITH (NOLOCK) WHERE [ConEId] = @ConEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J19,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J20", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [CoCId] FROM [CoCargo] WITH (NOLOCK) WHERE [CoCId] = @CoCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J20,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T003J21", "SELECT TOP 1 [CoCId], [CoEId1] FROM [CoDicci1] WITH (NOLOCK) WHERE [CoCId] = @CoCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J21,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T003J22", "SELECT TOP 1 [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId] FROM [EvResulC] WITH (NOLOCK) WHERE [CoCId] = @CoCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J22,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T003J23", "SELECT [CoCId] FROM [CoDiccio] WITH (NOLOCK) ORDER BY [CoCId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT003J23,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J24", "SELECT [CoGId], [CoGNom] FROM [CoGrupo] WITH (NOLOCK) ORDER BY [CoGNom] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J24,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J25", "SELECT [CoEId], [CoENom] FROM [CoEscala] WITH (NOLOCK) ORDER BY [CoENom] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J25,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J26", "SELECT [ConEId], [ConENom] FROM [CondEsc] WITH (NOLOCK) ORDER BY [ConENom] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J26,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003J27", "SELECT [CoGId], [CoGNom] FROM [CoGrupo] WITH (NOLOCK) ORDER BY [CoGNom] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003J27,0, GxCacheFrequency.OFF ,true,false )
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
         // Update cursors 13 and 14 have no case, since they return no rows. For cases 0 and 1,
         // column 9, ConEId, goes to buf[10] and its null flag to buf[11], while CoGId at column 8
         // gets no flag.
         switch ( cursor )
         {
               case 0 :
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2000);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 2);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 2);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((short[]) buf[9])[0] = rslt.getShort(8);
                  ((short[]) buf[10])[0] = rslt.getShort(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((short[]) buf[12])[0] = rslt.getShort(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  return;
               // Every single-name lookup reads one 30-character string.
               case 2 :
               case 6 :
               case 15 :
               case 3 :
               case 4 :
               case 7 :
               case 8 :
               case 16 :
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  return;
               // Case 5 follows the thirteen columns of T003J7. The joined names come as
               // 30-character strings without flags, and four nullable columns (CoVisuHU,
               // CoVisuAG, ConEId, CoEId) each get a flag after their value, so the buffers end at
               // buf[16].
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2000);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((string[]) buf[4])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 30);
                  ((string[]) buf[8])[0] = rslt.getString(9, 2);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((string[]) buf[10])[0] = rslt.getString(10, 2);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((short[]) buf[12])[0] = rslt.getShort(11);
                  ((short[]) buf[13])[0] = rslt.getShort(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((short[]) buf[15])[0] = rslt.getShort(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  return;
               // These cases read one integer: a key, or at 12 the identity value that the insert
               // selects.
               case 9 :
               case 10 :
               case 11 :
               case 12 :
               case 21 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Case 18 reads a CoCargo row: CarId, the validity date, DCArId, DCDepId and then
               // the competency key.
               case 18 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               // Case 19 reads the CoCId and CoEId1 of CoDicci1.
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Case 20 reads the five EvResulC columns; EvOCarId alone is a short.
               case 20 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               // The four list cursors each give a short key and a 30-character name.
               case 22 :
               case 23 :
               case 24 :
               case 25 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  return;
         }
      }

   }

}
