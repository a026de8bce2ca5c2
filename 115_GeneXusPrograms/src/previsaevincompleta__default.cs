/*
 * Holds the single statement of previsaevincompleta. It reads the Evaluaci row with the given EvId
 * through a TOP 1 query that takes no shared locks, and copies its eight columns into the caller's
 * buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursor of previsaevincompleta, written from its call: what the evaluation (Evaluaci)
   /// asks its forms to include (the justification of an excellent, observations, strengths and
   /// weaknesses, the overall judgement, the global scale, the follow-up and the recommendations).
   /// </summary>
   public class previsaevincompleta__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// The field is static, so it is filled on the first getCursors call only.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00EN2;
          prmP00EN2 = new Object[] {
          new ParDef("@AV8EvId",GXType.Int32,8,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00EN2", "SELECT TOP 1 [EvId], [EvFunExcel], [EvIncObser], [EvIncPunto], [EvJuicioGl], [EEGId], [EvIncSegui], [EvIncRecom] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @AV8EvId ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EN2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Eight columns fill ten slots. EvFunExcel and EvJuicioGl are read as booleans. EEGId
             // and EvIncSegui (columns 6 and 7) are each followed by a flag telling whether the
             // column was null, while EvIncRecom has no such flag. Example: a null EEGId sets
             // buf[6] to true.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((bool[]) buf[1])[0] = rslt.getBool(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((bool[]) buf[4])[0] = rslt.getBool(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((short[]) buf[9])[0] = rslt.getShort(8);
                return;
       }
    }

 }

}
