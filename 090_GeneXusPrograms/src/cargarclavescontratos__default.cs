/*
 * Gives cargarclavescontratos three read-only cursors and copies each fetched row into the
 * caller's buffers. P009D2 takes no parameter and returns every Configur row ordered by CfId.
 * P009D3 and P009D4 each fetch one row by key: the employee by @AV8FunId and the place of work by
 * @AV17LocId. The cursor number passed to getResults is the position in def, so getCursors,
 * cursorDefinitions and the cases in getResults must keep one order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// cargarclavescontratos' cursors: P009D2 the company's name, RUT and BPS (Configur), P009D3 the
   /// employee with the description of the schedule (Horarios, as 064's work data reads it), P009D4
   /// the employee's place of work (Locales). The buffers follow the caller's arrays.
   /// </summary>
   public class cargarclavescontratos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions first, since each ForEachCursor wraps an entry of def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so the first call fills it and every later instance reuses the same
       // definitions.
       if ( def == null )
       {
          Object[] prmP009D2;
          prmP009D2 = new Object[] {
          };
          Object[] prmP009D3;
          // Int32 matches FunId, which case 1 reads with getInt.
          prmP009D3 = new Object[] {
          new ParDef("@AV8FunId",GXType.Int32,9,0)
          };
          Object[] prmP009D4;
          // Int16 matches LocId, read with getShort both in case 2 and as the employee's LocId in
          // case 1, slot 3.
          prmP009D4 = new Object[] {
          new ParDef("@AV17LocId",GXType.Int16,4,0)
          };
          // In P009D3 the LEFT JOIN keeps the employee when HorTraId has no Horarios row. HorDesc
          // then comes back null, and the flag in slot 23 is set.
          def= new CursorDef[] {
              new CursorDef("P009D2", "SELECT [CfEmpresa], [CfRUC], [CfBPS], [CfId] FROM [Configur] WITH (NOLOCK) ORDER BY [CfId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009D2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P009D3", "SELECT T1.[HorTraId] AS HorTraId, T1.[FunId], T1.[LocId], T1.[FunNomApe], T1.[FunDocumNr], T1.[FunDepto], T1.[FunDomici1], T1.[FunDomici2], T1.[FunNroCall], T1.[FunNroDept], T1.[FunLocalid], T1.[FunNacim], T2.[HorDesc] AS HorTraDesc, T1.[FunFicto], T1.[FunTxtCabR] FROM ([Funciona] T1 WITH (NOLOCK) LEFT JOIN [Horarios] T2 WITH (NOLOCK) ON T2.[HorId] = T1.[HorTraId]) WHERE T1.[FunId] = @AV8FunId ORDER BY T1.[FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009D3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P009D4", "SELECT [LocId], [LocDesc], [LocNroKm], [LocPlaTrab], [SubgruCod], [GruCod], [LocLocalid], [LocDeparta] FROM [Locales] WITH (NOLOCK) WHERE [LocId] = @AV17LocId ORDER BY [LocId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009D4,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Company, RUT and BPS each take a value slot and a null flag, so CfId, read without
             // a flag, lands in slot 6.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 14);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 15);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((short[]) buf[6])[0] = rslt.getShort(4);
                return;
             // FunId and FunNomApe get no null flag. From column 5 on, every column takes two
             // slots, so column k lands in slot 2k-4. For example, FunTxtCabR, column 15, goes in
             // slot 26 with its flag in 27.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 60);
                ((string[]) buf[6])[0] = rslt.getString(5, 15);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 20);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 40);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 40);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((string[]) buf[14])[0] = rslt.getString(9, 10);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((string[]) buf[16])[0] = rslt.getString(10, 10);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                ((string[]) buf[18])[0] = rslt.getString(11, 20);
                ((bool[]) buf[19])[0] = rslt.wasNull(11);
                ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                ((bool[]) buf[21])[0] = rslt.wasNull(12);
                ((string[]) buf[22])[0] = rslt.getString(13, 50);
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((string[]) buf[24])[0] = rslt.getString(14, 1);
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                ((string[]) buf[26])[0] = rslt.getString(15, 140);
                ((bool[]) buf[27])[0] = rslt.wasNull(15);
                return;
             // Only LocId lacks a null flag. LocNroKm comes as int, LocPlaTrab as long and the
             // codes as short, so each caller array must have the matching element type or the
             // cast throws InvalidCastException.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((long[]) buf[5])[0] = rslt.getLong(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((int[]) buf[7])[0] = rslt.getInt(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((short[]) buf[9])[0] = rslt.getShort(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((short[]) buf[11])[0] = rslt.getShort(7);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((short[]) buf[13])[0] = rslt.getShort(8);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                return;
       }
    }

 }

}
