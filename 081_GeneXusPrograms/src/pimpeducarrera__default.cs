/*
 * Holds the SQL Server statements for a procedure that works on the EduCarre table. They cover a
 * lookup by CarrId, a lookup by CarrDesc, an insert, a locked scan of every row except CarrId 'O',
 * a delete by CarrId, and a check for a single Educacio row using a given CarrId. getCursors wraps
 * the shared definitions in cursor objects. getResults copies each fetched row into the caller's
 * buffers, and setParameters passes parameter binding on to the base helper. The cursor numbers
 * follow the order of the def array, so a statement must keep its position in all three places.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pimpeducarrera__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one set of definitions, built on first use by
      /// cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Index equals cursor number: 2 and 4 are the insert and delete, so they are UpdateCursors
      /// and the rest are ForEachCursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions() ;
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5]) };
      }

      private void cursorDefinitions( )
      {
         // The definitions are built only once, when def is still null; later calls reuse them.
         if ( def == null )
         {
            Object[] prmP006A2;
            prmP006A2 = new Object[] {
            new ParDef("@AV8CarrId",GXType.NChar,6,0)
            };
            Object[] prmP006A3;
            prmP006A3 = new Object[] {
            new ParDef("@AV32CarrDesc",GXType.NChar,60,0)
            };
            Object[] prmP006A4;
            // Parameter order matches the INSERT column list: CarrId first, then CarrDesc.
            prmP006A4 = new Object[] {
            new ParDef("@CarrId",GXType.NChar,6,0){Nullable=true} ,
            new ParDef("@CarrDesc",GXType.NChar,60,0)
            };
            // The locked scan has a fixed condition in its SQL and takes no parameters.
            Object[] prmP006A5;
            prmP006A5 = new Object[] {
            };
            Object[] prmP006A6;
            prmP006A6 = new Object[] {
            new ParDef("@CarrId",GXType.NChar,6,0){Nullable=true}
            };
            Object[] prmP006A7;
            prmP006A7 = new Object[] {
            new ParDef("@AV8CarrId",GXType.NChar,6,0)
            };
            // The NChar lengths in the parameter definitions, 6 for CarrId and 60 for CarrDesc,
            // match the widths read back in getResults.
            def = new CursorDef[] {
                new CursorDef("P006A2", "SELECT [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @AV8CarrId ORDER BY [CarrId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006A2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P006A3", "SELECT [CarrDesc], [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @AV32CarrDesc ORDER BY [CarrId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006A3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P006A4", "INSERT INTO [EduCarre]([CarrId], [CarrDesc]) VALUES(@CarrId, @CarrDesc)", GxErrorMask.GX_NOMASK, prmP006A4)
               ,new CursorDef("P006A5", "SELECT [CarrId], [CarrDesc] FROM [EduCarre] WITH (UPDLOCK) WHERE [CarrId] <> 'O' ORDER BY [CarrId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006A5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P006A6", "DELETE FROM [EduCarre]  WHERE [CarrId] = @CarrId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP006A6)
               ,new CursorDef("P006A7", "SELECT TOP 1 [CarrId], [EdId], [FunId] FROM [Educacio] WITH (NOLOCK) WHERE [CarrId] = @AV8CarrId ORDER BY [CarrId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006A7,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cases follow the def order; 2 and 4 have no branch because INSERT and DELETE return no
         // rows.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  break;
               // Columns come in SELECT order, so CarrDesc is read from position 1 and CarrId from
               // position 2.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  break;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  break;
               // wasNull(1) follows the read of column 1, so buf[1] records whether that row's
               // CarrId was NULL; EdId and FunId are read as ints.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // No cursor needs special binding, so every cursor uses the base class's handling.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
