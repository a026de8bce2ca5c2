/*
 * Supplies the seven cursor definitions and row readers that resulevalext_u runs through its
 * DataStoreProvider. getCursors wraps each definition in a ForEachCursor in array order, so cursor
 * numbers 0 to 6 follow H004O2 to H004O8. getResults writes every column of the current row into
 * slot 0 of the typed arrays registered for that cursor, reading the columns by position. The SQL
 * texts, parameter lists and buffer layouts must change together, because a column added to a
 * SELECT shifts every later position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of resulevalext_u, written from its calls: the grades of a global evaluation
   /// scale (EscEvGl1) for its combo, and one of them (whether it lets the person be nominated);
   /// the competences of a position for a validity date, area and department in their order, with
   /// their kind and behaviour scale (as resulevalcomp_u's H004P2 with CoCCompTip and ConEId); a
   /// competence's grades that apply (CoENA not 'S', as H004P3) and its behaviours (every line of
   /// CoDicci1); a behaviour scale's grades with their explanation and score (CondEsc1), for the
   /// text of the scale and for the behaviours' combo.
   /// </summary>
   public class resulevalext_u__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first, so def is filled before it is indexed.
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
       };
    }

    /// <summary>
    /// Static: the first instance that asks builds it, and later instances reuse it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each prm array lists the SQL parameters in the order their @ names appear in the
          // query, with type, length and decimals.
          Object[] prmH004O2;
          prmH004O2 = new Object[] {
          new ParDef("@AV81EEGId",GXType.Int16,4,0)
          };
          Object[] prmH004O3;
          prmH004O3 = new Object[] {
          new ParDef("@AV81EEGId",GXType.Int16,4,0) ,
          new ParDef("@AV80EEGId1",GXType.Int16,2,0)
          };
          Object[] prmH004O4;
          prmH004O4 = new Object[] {
          new ParDef("@AV17EvOCarId",GXType.Int16,4,0) ,
          new ParDef("@AV5CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@AV110EVODcArId",GXType.Int16,4,0) ,
          new ParDef("@AV111EVODcDepId",GXType.Int16,4,0)
          };
          Object[] prmH004O5;
          prmH004O5 = new Object[] {
          new ParDef("@AV6CoCId",GXType.Int32,8,0)
          };
          Object[] prmH004O6;
          prmH004O6 = new Object[] {
          new ParDef("@AV6CoCId",GXType.Int32,8,0)
          };
          Object[] prmH004O7;
          prmH004O7 = new Object[] {
          new ParDef("@AV66ConEId",GXType.Int16,4,0)
          };
          Object[] prmH004O8;
          prmH004O8 = new Object[] {
          new ParDef("@ConEId",GXType.Int16,4,0)
          };
          // H004O5 tests T3.[CoENA] in its WHERE clause after a LEFT JOIN. A behaviour line with
          // no matching CoEscal1 grade therefore has a NULL CoENA and is left out, like those
          // marked 'S'; H004O6 has no such test and returns every line.
          def= new CursorDef[] {
              new CursorDef("H004O2", "SELECT [EEGId], [EEGDesc], [EEGId1] FROM [EscEvGl1] WITH (NOLOCK) WHERE [EEGId] = @AV81EEGId ORDER BY [EEGId], [EEGId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004O2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H004O3", "SELECT TOP 1 [EEGId1], [EEGId], [EEGPostula] FROM [EscEvGl1] WITH (NOLOCK) WHERE [EEGId] = @AV81EEGId and [EEGId1] = @AV80EEGId1 ORDER BY [EEGId], [EEGId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004O3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H004O4", "SELECT T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId], T2.[CoVisuHU], T1.[CoCId], T2.[CoCNom], T2.[CoCDes], T2.[CoCCompTip], T2.[ConEId], T1.[CoCaOrden] FROM ([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) WHERE (T1.[CarId] = @AV17EvOCarId) AND (T1.[CoCaFecVig] = @AV5CoCaFecVig) AND (T1.[DCArId] = @AV110EVODcArId) AND (T1.[DCDepId] = @AV111EVODcDepId) ORDER BY T1.[CoCaOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004O4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H004O5", "SELECT T2.[CoEId], T3.[CoENA], T1.[CoCId], T1.[CoEId1], T3.[CoEGrado], T1.[CoCGDes] FROM (([CoDicci1] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) LEFT JOIN [CoEscal1] T3 WITH (NOLOCK) ON T3.[CoEId] = T2.[CoEId] AND T3.[CoEId1] = T1.[CoEId1]) WHERE (T1.[CoCId] = @AV6CoCId) AND (T3.[CoENA] <> 'S') ORDER BY T1.[CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004O5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H004O6", "SELECT T2.[CoEId], T1.[CoCId], T1.[CoEId1], T3.[CoEGrado], T1.[CoCGDes] FROM (([CoDicci1] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) LEFT JOIN [CoEscal1] T3 WITH (NOLOCK) ON T3.[CoEId] = T2.[CoEId] AND T3.[CoEId1] = T1.[CoEId1]) WHERE T1.[CoCId] = @AV6CoCId ORDER BY T1.[CoCId], T1.[CoEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004O6,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H004O7", "SELECT [ConEId1], [ConEId], [ConEPuntaj], [ConEAclara], [ConEGrado] FROM [CondEsc1] WITH (NOLOCK) WHERE [ConEId] = @AV66ConEId ORDER BY [ConEId], [ConEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004O7,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H004O8", "SELECT [ConEId], [ConEGrado], [ConEId1] FROM [CondEsc1] WITH (NOLOCK) WHERE [ConEId] = @ConEId ORDER BY [ConEId], [ConEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004O8,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Buffer positions are not always column positions minus one: after a nullable column an extra
    /// bool slot holds its null flag, which moves every later slot by one.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The description is read at width 40; this cursor returns one row per grade of the
             // scale.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             // The grade's EEGPostula comes back in the third buffer.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             // Thirteen slots for eleven columns: buf[5] is the null flag of CoVisuHU (column 5)
             // and buf[11] that of ConEId (column 10), so CoCaOrden lands in buf[12].
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 2);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((int[]) buf[6])[0] = rslt.getInt(6);
                ((string[]) buf[7])[0] = rslt.getString(7, 50);
                ((string[]) buf[8])[0] = rslt.getString(8, 2000);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((short[]) buf[10])[0] = rslt.getShort(10);
                ((bool[]) buf[11])[0] = rslt.wasNull(10);
                ((short[]) buf[12])[0] = rslt.getShort(11);
                return;
             // Slot 1 flags a null CoEId. CoENA is read at width 1, CoEGrado at 10 and the
             // behaviour text CoCGDes at 2000.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 1);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 10);
                ((string[]) buf[6])[0] = rslt.getString(6, 2000);
                return;
             // Same layout as cursor 3 without CoENA, so every column after CoEId sits one slot
             // earlier than there.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 10);
                ((string[]) buf[5])[0] = rslt.getString(5, 2000);
                return;
             // Five columns go into five slots with no null flags; ConEAclara is read at width 200
             // and ConEGrado at 20.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 200);
                ((string[]) buf[4])[0] = rslt.getString(5, 20);
                return;
             // Key, grade text and grade number for the behaviours' combo; the grade text is read
             // at width 20, as in cursor 5.
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
       }
    }

 }

}
