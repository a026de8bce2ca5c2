/*
 * Supplies the user list's single read cursor. getCursors builds the statement definitions once
 * into the static def and wraps the first in a ForEachCursor, and getResults copies each fetched
 * row into the caller's buffers by position. Rows come ordered by the encrypted name, not the
 * plain one.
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
   /// The cursor of usuarios: H007P2 lists the users (encrypted name and data block) for the
   /// grid's Load.
   /// </summary>
   public class usuarios__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH007P2;
          prmH007P2 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("H007P2", "SELECT [UsuNombre], [UsuDatos] FROM [Usuarios] WITH (NOLOCK) ORDER BY [UsuNombre] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007P2,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 fills the 20-character name, column 2 the 72-character data block, and
             // buf[2] records whether that data block was NULL.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 72) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2) ;
                return;
       }
    }

 }

}
