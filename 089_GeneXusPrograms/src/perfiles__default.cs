/*
 * Supplies the profile list's two read-only cursors: getCursors hands over the statements, and
 * getResults copies each fetched row into the caller's buffers. The cursor number given to
 * getResults is the position in def, so the two must keep the same order.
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
   /// The cursors of perfiles: H007Q2 lists the profiles (encrypted key and data block) for the
   /// grid's Load, H007Q3 reads the users, whose encrypted data names each user's profile, to tell
   /// whether a profile still has users.
   /// </summary>
   public class perfiles__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definitions must exist before the cursors wrap them, hence the call ahead of the
      /// array. The order in this array fixes cursor numbers 0 and 1.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so the first call builds the definitions and every later instance reuses
       // them.
       if ( def == null )
       {
          Object[] prmH007Q2;
          prmH007Q2 = new Object[] {
          };
          Object[] prmH007Q3;
          prmH007Q3 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("H007Q2", "SELECT [PrfClave], [PrfDatos] FROM [Perfiles] WITH (NOLOCK) ORDER BY [PrfClave] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007Q2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H007Q3", "SELECT [UsuNombre], [UsuDatos] FROM [Usuarios] WITH (NOLOCK) ORDER BY [UsuNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007Q3,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // PrfDatos comes through getLongVarchar, not getString. Neither profile column gets a
             // null flag, so only slots 0 and 1 are written.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((string[]) buf[1])[0] = rslt.getLongVarchar(2) ;
                return;
             // Only UsuDatos has its null flag read, into slot 2. UsuNombre gets no flag.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 72) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

 }

}
