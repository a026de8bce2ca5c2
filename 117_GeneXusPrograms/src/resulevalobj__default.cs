/*
 * Defines the two read-only queries behind the objective results page and turns their rows into
 * typed values. The query definitions and their parameter lists are built once into a static array
 * that every instance shares, and each call to getCursors wraps them in new forward-only cursors.
 * Cursor 0 takes the four key parts of one form and returns each of its objectives. Cursor 1 takes
 * a scale id and returns its grades. getResults copies the columns of the current row into the
 * caller's one-element buffers, by cursor index, in a fixed slot order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of resulevalobj: H008Q2 reads a form's objectives (EvObjRes) with their scale's
   /// name (EscCuObj) and the form's grade (EvResult's EvCalifAEv); H008Q3 reads a scale's grades
   /// (EsCuObjV) in their order.
   /// </summary>
   public class resulevalobj__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Fills def only on the first call, so later calls reuse the same definitions: index 0 is
         // H008Q2 and index 1 is H008Q3, the numbers callers pass to execute and getResults.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH008Q2;
          // The four key parts are bound in the order of the WHERE placeholders and match the four
          // columns that join EvObjRes to EvResult.
          prmH008Q2 = new Object[] {
          new ParDef("@AV14EvId",GXType.Int32,8,0) ,
          new ParDef("@AV25EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@AV23EvOCarId",GXType.Int16,4,0) ,
          new ParDef("@AV29EvRFunId",GXType.Int32,9,0)
          };
          Object[] prmH008Q3;
          prmH008Q3 = new Object[] {
          new ParDef("@AV59EsCoId",GXType.Int16,4,0)
          };
          // Both joins are inner, so an objective whose scale row or EvResult row is missing is
          // not returned. Ordering ends on EvObId, so objectives come in id order, and grades come
          // in EsCoVId order.
          def= new CursorDef[] {
              new CursorDef("H008Q2", "SELECT T1.[EvRFunId], T1.[EvOCarId], T1.[EvOFunId], T1.[EvId], T1.[EvObId], T1.[EvObNom], T1.[EvObDesc], T1.[EsCOId], T2.[EsCONom], T1.[EvObPond], T1.[EvObCump], T1.[EvObRes], T1.[EvObObs], T3.[EvCalifAEv] FROM (([EvObjRes] T1 WITH (NOLOCK) INNER JOIN [EscCuObj] T2 WITH (NOLOCK) ON T2.[EsCOId] = T1.[EsCOId]) INNER JOIN [EvResult] T3 WITH (NOLOCK) ON T3.[EvId] = T1.[EvId] AND T3.[EvOFunId] = T1.[EvOFunId] AND T3.[EvOCarId] = T1.[EvOCarId] AND T3.[EvRFunId] = T1.[EvRFunId]) WHERE T1.[EvId] = @AV14EvId and T1.[EvOFunId] = @AV25EvOFunId and T1.[EvOCarId] = @AV23EvOCarId and T1.[EvRFunId] = @AV29EvRFunId ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId], T1.[EvObId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008Q2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H008Q3", "SELECT [EsCOId], [EsCoVAcl], [EsCoVPorD], [EsCoVPorH], [EsCoVId] FROM [EsCuObjV] WITH (NOLOCK) WHERE [EsCOId] = @AV59EsCoId ORDER BY [EsCOId], [EsCoVId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008Q3,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Each nullable column takes one slot for its value and a second slot for its wasNull flag,
       // so slot numbers run ahead of column numbers. For example, EvObNom (column 6) goes to
       // buf[5] with its flag in buf[6], and EvObDesc (column 7) then lands in buf[7]. The
       // caller's buffers must follow this exact layout.
       switch ( cursor )
       {
             // Fourteen columns fill nineteen slots: EsCONom is read as a fixed 30-character
             // string and EvCalifAEv as a decimal.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((string[]) buf[5])[0] = rslt.getVarchar(6) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getLongVarchar(7) ;
                ((short[]) buf[8])[0] = rslt.getShort(8) ;
                ((string[]) buf[9])[0] = rslt.getString(9, 30) ;
                ((short[]) buf[10])[0] = rslt.getShort(10) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(10);
                ((short[]) buf[12])[0] = rslt.getShort(11) ;
                ((bool[]) buf[13])[0] = rslt.wasNull(11);
                ((short[]) buf[14])[0] = rslt.getShort(12) ;
                ((bool[]) buf[15])[0] = rslt.wasNull(12);
                ((string[]) buf[16])[0] = rslt.getLongVarchar(13) ;
                ((bool[]) buf[17])[0] = rslt.wasNull(13);
                ((decimal[]) buf[18])[0] = rslt.getDecimal(14) ;
                return;
             // Five columns fill seven slots, with null flags for the from and to percentages;
             // EsCoVAcl is read as a 100-character string.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 100) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5) ;
                return;
       }
    }

 }

}
