/*
 * Declares the five SQL cursors of dcatrvalores and copies each result row into the caller's
 * buffers. Three identical queries list every area ordered by description, one lists the attribute
 * definitions whose FunATabla is 'D' ordered by id, and one fetches a stored value of a single
 * attribute for a given position, validity date, area and department. getCursors builds the
 * definitions on first use and wraps each in a ForEachCursor; the position in the returned array
 * is the number the caller passes to execute and getResults.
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
   /// Cursors of dcatrvalores: the areas of the area combo (H00732, H00733, H00736), the additional
   /// attributes of position descriptions (H00734: FunAtrib rows of table "D", as the attribute page
   /// called for descriptions keeps them) and the value of one of them for the position, validity
   /// date, area and department (H00735).
   /// </summary>
   public class dcatrvalores__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once and shared by every instance; cursorDefinitions fills it only
      /// while it is null.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The area and attribute queries take no parameters.
            Object[] prmH00732;
            prmH00732 = new Object[] {
            };
            Object[] prmH00733;
            prmH00733 = new Object[] {
            };
            Object[] prmH00734;
            prmH00734 = new Object[] {
            };
            // Values are bound in this order, so the caller must pass position, validity date,
            // area, department and attribute id in the same order.
            Object[] prmH00735;
            prmH00735 = new Object[] {
            new ParDef("@AV5CarId",GXType.Int16,4,0) ,
            new ParDef("@AV19CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("@AV37DCArId",GXType.Int16,4,0) ,
            new ParDef("@AV38DCDepId",GXType.Int16,4,0) ,
            new ParDef("@FunAId",GXType.Int16,4,0)
            };
            Object[] prmH00736;
            prmH00736 = new Object[] {
            };
            // The three area queries share the same SQL text; every read uses NOLOCK, so none
            // waits for locks held by other transactions.
            def= new CursorDef[] {
                new CursorDef("H00732", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00732,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00733", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00733,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00734", "SELECT [FunAId], [FunATipo], [FunADecima], [FunATabla], [FunADescri], [FunAValIni], [FunAValida], [FunAAyuda], [FunAClasif], [FunALongit], [FunAMayusc], [FunAObliga] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunATabla] = 'D' ORDER BY [FunAId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00734,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00735", "SELECT TOP 1 [FunAId], [DCDepId], [DCArId], [CoCaFecVig], [CarId], [DCAValN], [DCAValF], [DCAValor] FROM [DCAtrVal] WITH (NOLOCK) WHERE [CarId] = @AV5CarId and [CoCaFecVig] = @AV19CoCaFecVig and [DCArId] = @AV37DCArId and [DCDepId] = @AV38DCDepId and [FunAId] = @FunAId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId], [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00735,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00736", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00736,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The area cursors 0, 1 and 4 share one layout: the id into buf[0] and the
               // description, up to 40 characters, into buf[1].
               case 0 :
               case 1 :
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
               // Attribute rows fill 23 buffers: FunAId has no null flag, and each later column is
               // followed by its wasNull flag, e.g. FunATipo into buf[1] and its flag into buf[2],
               // up to FunAObliga into buf[21] and buf[22].
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 50);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 200);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 100);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 200);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((short[]) buf[17])[0] = rslt.getShort(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  return;
               // The five key columns come back without null flags; the value is read three ways,
               // numeric DCAValN, date DCAValF and text DCAValor, each followed by its own wasNull
               // flag.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 200);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  return;
         }
      }

   }

}
