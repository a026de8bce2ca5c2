/*
 * Holds the static definitions of the seven SQL cursors that cocargos opens through its provider,
 * and copies each fetched row into that caller's buffers. getCursors wraps them in order, so a
 * cursor's index there (0 to 6) is the number getResults switches on and the number the caller
 * uses. Adding or reordering a definition therefore shifts all three together. Several cursors
 * repeat the same query text: the area list three times and the position description twice. These
 * share one getResults branch.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of cocargos: the position's description (H00462, H00466), the areas of the area
   /// combo (H00463, H00464, H00468), the position's competencies of a validity date, area and
   /// department in their order (H00465), and the grades of a competency's scale (H00467).
   /// </summary>
   public class cocargos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static: shared by all instances and filled once by cursorDefinitions on first use.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array position is the cursor number: def[0] is H00462 and def[6] is H00468.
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

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00462;
            // A single position id, matched against Cargos.CarId.
            prmH00462 = new Object[] {
            new ParDef("@CarId",GXType.Int16,4,0)
            };
            Object[] prmH00463;
            prmH00463 = new Object[] {
            };
            Object[] prmH00464;
            prmH00464 = new Object[] {
            };
            // The parameter order must match the @ placeholders in H00465's WHERE clause:
            // position, validity date, area, department.
            Object[] prmH00465;
            prmH00465 = new Object[] {
            new ParDef("@CarId",GXType.Int16,4,0) ,
            new ParDef("@AV11CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("@AV51DCArId",GXType.Int16,4,0) ,
            new ParDef("@AV52DCDepId",GXType.Int16,4,0)
            };
            Object[] prmH00466;
            prmH00466 = new Object[] {
            new ParDef("@CarId",GXType.Int16,4,0)
            };
            Object[] prmH00467;
            prmH00467 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmH00468;
            prmH00468 = new Object[] {
            };
            // In H00465 the inner joins leave out any CoCargo row whose competency or position is
            // missing from CoDiccio or Cargos, and rows come back in CoCaOrden order; every query
            // reads WITH (NOLOCK), so uncommitted rows can appear.
            def= new CursorDef[] {
                new CursorDef("H00462", "SELECT [CarDesc1] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00462,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("H00463", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00463,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00464", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00464,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00465", "SELECT T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId], T2.[CoEId], T2.[CoCCompTip], T1.[CoCaEId1], T3.[CarDesc1], T1.[CoCaOrden], T1.[CoCId], T1.[CoCaPonder], T2.[CoCNom] FROM (([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) INNER JOIN [Cargos] T3 WITH (NOLOCK) ON T3.[CarId] = T1.[CarId]) WHERE T1.[CarId] = @CarId and T1.[CoCaFecVig] = @AV11CoCaFecVig and T1.[DCArId] = @AV51DCArId and T1.[DCDepId] = @AV52DCDepId ORDER BY T1.[CoCaOrden] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00465,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00466", "SELECT [CarDesc1] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00466,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("H00467", "SELECT [CoEId], [CoENA], [CoEGrado], [CoEId1] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId ORDER BY [CoEId], [CoEId1] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00467,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00468", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00468,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cases 0 and 4 share the single column CarDesc1, read with length 50; buf[1]
               // records whether it was NULL.
               case 0 :
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // The three area-list cursors: the id goes into buf[0], the description (length 40)
               // into buf[1].
               case 1 :
               case 2 :
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
               // Each nullable column gets a flag buffer right after it, so buffers run ahead of
               // columns: CoEId (column 5) goes to buf[4] with its flag in buf[5], column 6 lands
               // in buf[6], and CarDesc1 (column 8) in buf[8] with its flag in buf[9]. The 12
               // columns fill 14 buffers, and CoCId (column 10) is read as an int.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 50);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((short[]) buf[10])[0] = rslt.getShort(9);
                  ((int[]) buf[11])[0] = rslt.getInt(10);
                  ((short[]) buf[12])[0] = rslt.getShort(11);
                  ((string[]) buf[13])[0] = rslt.getString(12, 50);
                  return;
               // Grades of a scale: CoEId with its null flag, then CoENA (length 1), CoEGrado
               // (length 10) and CoEId1.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((string[]) buf[3])[0] = rslt.getString(3, 10);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  return;
         }
      }

   }

}
