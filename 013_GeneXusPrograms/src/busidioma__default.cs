/*
 * Defines five single-row SQL Server lookups, each keyed by one 200-character text parameter, and
 * copies the columns of a fetched row into typed arrays supplied by the caller. getCursors builds
 * the shared definitions on its first call and wraps each in a ForEachCursor, and its array
 * positions are the cursor numbers that getResults switches on. Two queries need an exact
 * description match, and three find the text anywhere in the description with LIKE. Each reads
 * under NOLOCK and keeps only the TOP 1 row in its ORDER BY.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public class busidioma__default : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one set of definitions; it stays null until
      /// cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The index of each cursor here is the number later passed to getResults, so the order
         // must match the cases there.
         Cursor[] cmd = new Cursor[5];
         cmd[0] = new ForEachCursor(def[0]);
         cmd[1] = new ForEachCursor(def[1]);
         cmd[2] = new ForEachCursor(def[2]);
         cmd[3] = new ForEachCursor(def[3]);
         cmd[4] = new ForEachCursor(def[4]);
         return cmd ;
      }

    private void cursorDefinitions( )
    {
      // Definitions are created only once; later calls reuse the existing array.
      if ( def == null )
      {
        Object[] prmH003L2;
        prmH003L2 = new Object[] {
        new ParDef("@AV22item",GXType.NChar,200,0)
        };
        Object[] prmH003L3;
        prmH003L3 = new Object[] {
        new ParDef("@AV22item",GXType.NChar,200,0)
        };
        // For the three LIKE queries the SQL puts '%' on both sides of the bound value, so the
        // caller passes plain text; "abc" matches "xabcx".
        Object[] prmH003L4;
        prmH003L4 = new Object[] {
        new ParDef("@lV22item",GXType.NChar,200,0)
        };
        Object[] prmH003L5;
        prmH003L5 = new Object[] {
        new ParDef("@lV22item",GXType.NChar,200,0)
        };
        Object[] prmH003L6;
        prmH003L6 = new Object[] {
        new ParDef("@lV22item",GXType.NChar,200,0)
        };
        def= new CursorDef[] {
            new CursorDef("H003L2", "SELECT TOP 1 [IDIId], [IDIDesc] FROM [Idioma] WITH (NOLOCK) WHERE [IDIDesc] = @AV22item ORDER BY [IDIId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003L2, 1, GxCacheFrequency.OFF ,false,true )
           ,new CursorDef("H003L3", "SELECT TOP 1 [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINDesc] = @AV22item ORDER BY [IDINId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003L3, 1, GxCacheFrequency.OFF ,false,true )
           ,new CursorDef("H003L4", "SELECT TOP 1 [InsId], [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] like '%' + @lV22item + '%' ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003L4, 1, GxCacheFrequency.OFF ,false,true )
           ,new CursorDef("H003L5", "SELECT TOP 1 [EdIdiId], [FunId], [IdiInsDesc], [InsId] FROM [EduIdiom] WITH (NOLOCK) WHERE ([InsId] = 'O') AND ([IdiInsDesc] like '%' + @lV22item + '%') ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003L5, 1, GxCacheFrequency.OFF ,false,true )
           ,new CursorDef("H003L6", "SELECT TOP 1 [IDIEId], [IDIEDesc] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEDesc] like '%' + @lV22item + '%' ORDER BY [IDIEId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003L6, 1, GxCacheFrequency.OFF ,false,true )
        };
     }
   }

   /// <summary>
   /// Each buf slot is a one-element array of the column's type, written at index 0 in SELECT
   /// column order, with strings read at the given lengths. A cursor number outside 0 to 4 writes
   /// nothing.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
    switch ( cursor )
    {
          case 0 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 20);
             return;
          case 1 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 10);
             return;
          // Unlike the other cursors, this one reads its id column InsId as a 6-character string.
          case 2 :
             ((string[]) buf[0])[0] = rslt.getString(1, 6);
             ((string[]) buf[1])[0] = rslt.getString(2, 30);
             return;
          // This cursor fills four slots: EdIdiId as short, FunId as int, then IdiInsDesc and
          // InsId as strings.
          case 3 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((int[]) buf[1])[0] = rslt.getInt(2);
             ((string[]) buf[2])[0] = rslt.getString(3, 30);
             ((string[]) buf[3])[0] = rslt.getString(4, 6);
             return;
          case 4 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 50);
             return;
    }
  }

}

}
