/*
 * Supplies the data-store helpers for the CapacExt business component: one per data store, each
 * naming its store and listing its cursors. The TELLAVIO_MASTER and MASTER helpers have no
 * cursors. The default helper holds eight statements over the CapacExt table, all keyed by
 * CapacExtDo. getCursors builds the definitions on first use and wraps each one by position, and
 * getResults copies a fetched row into caller buffers by that same position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   #pragma warning disable 8618
   /// <summary>
   /// Cursor helper for the TELLAVIO_MASTER data store. It defines no cursors, so getCursors always
   /// returns an empty array and getResults never reads anything.
   /// </summary>
   public class capacext_bc__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the empty definition array is shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def  = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

   /// <summary>
   /// Cursor helper for the MASTER data store. Like the TELLAVIO_MASTER helper, it defines no
   /// cursors and reads no results.
   /// </summary>
   public class capacext_bc__master : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def  = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

   /// <summary>
   /// Cursor positions 0 to 7 in getCursors match the positions in def and the case labels in
   /// getResults. Reordering any one of these lists without the others would bind reads to the
   /// wrong statement or buffer layout.
   /// </summary>
   public class capacext_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         // Each call returns new cursor objects over the shared definitions. Positions 4, 5 and 6
         // are insert, update and delete and are wrapped as UpdateCursor; the rest are SELECTs and
         // are wrapped as ForEachCursor.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
       };
      }

      private void cursorDefinitions( )
      {
         // The definitions are built only on the first call and then reused from the static field.
         if ( def == null )
         {
            Object[] prmBC004Y2 ;
            // The key parameter is NChar of length 15, the same length getResults uses when it
            // reads column 1.
            prmBC004Y2 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NChar,15,0)
            } ;
            Object[] prmBC004Y3 ;
            prmBC004Y3 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NChar,15,0)
            } ;
            Object[] prmBC004Y4 ;
            prmBC004Y4 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NChar,15,0)
            } ;
            Object[] prmBC004Y5 ;
            prmBC004Y5 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NChar,15,0)
            } ;
            Object[] prmBC004Y6 ;
            // The parameter order follows the INSERT VALUES list. Both dates and CapacOrige accept
            // null, but CapacExtNo does not.
            prmBC004Y6 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NChar,15,0) ,
            new ParDef("@CapacFecCr",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapacFecUl",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapacExtNo",GXType.NChar,100,0) ,
            new ParDef("@CapacOrige",GXType.NChar,1,0){Nullable=true}
            } ;
            Object[] prmBC004Y7 ;
            // The parameter order follows the placeholders in the UPDATE statement, so the key
            // comes last, after the SET columns it filters on.
            prmBC004Y7 = new Object[] {
            new ParDef("@CapacFecCr",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapacFecUl",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapacExtNo",GXType.NChar,100,0) ,
            new ParDef("@CapacOrige",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@CapacExtDo",GXType.NChar,15,0)
            } ;
            Object[] prmBC004Y8 ;
            prmBC004Y8 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NChar,15,0)
            } ;
            Object[] prmBC004Y9 ;
            prmBC004Y9 = new Object[] {
            new ParDef("@CapacExtDo",GXType.NChar,15,0)
            } ;
            // BC004Y2 reads the row WITH (UPDLOCK), taking SQL Server update locks ahead of a
            // change. BC004Y3, BC004Y4 and BC004Y9 read WITH (NOLOCK), without shared locks.
            // BC004Y5 selects only the key, as an existence check.
            def= new CursorDef[] {
                new CursorDef("BC004Y2", "SELECT [CapacExtDo], [CapacFecCr], [CapacFecUl], [CapacExtNo], [CapacOrige] FROM [CapacExt] WITH (UPDLOCK) WHERE [CapacExtDo] = @CapacExtDo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC004Y2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004Y3", "SELECT [CapacExtDo], [CapacFecCr], [CapacFecUl], [CapacExtNo], [CapacOrige] FROM [CapacExt] WITH (NOLOCK) WHERE [CapacExtDo] = @CapacExtDo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC004Y3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004Y4", "SELECT TM1.[CapacExtDo], TM1.[CapacFecCr], TM1.[CapacFecUl], TM1.[CapacExtNo], TM1.[CapacOrige] FROM [CapacExt] TM1 WITH (NOLOCK) WHERE TM1.[CapacExtDo] = @CapacExtDo ORDER BY TM1.[CapacExtDo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC004Y4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004Y5", "SELECT [CapacExtDo] FROM [CapacExt] WITH (NOLOCK) WHERE [CapacExtDo] = @CapacExtDo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC004Y5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC004Y6", "INSERT INTO [CapacExt]([CapacExtDo], [CapacFecCr], [CapacFecUl], [CapacExtNo], [CapacOrige]) VALUES(@CapacExtDo, @CapacFecCr, @CapacFecUl, @CapacExtNo, @CapacOrige)", GxErrorMask.GX_NOMASK,prmBC004Y6)
               ,new CursorDef("BC004Y7", "UPDATE [CapacExt] SET [CapacFecCr]=@CapacFecCr, [CapacFecUl]=@CapacFecUl, [CapacExtNo]=@CapacExtNo, [CapacOrige]=@CapacOrige  WHERE [CapacExtDo] = @CapacExtDo", GxErrorMask.GX_NOMASK,prmBC004Y7)
               ,new CursorDef("BC004Y8", "DELETE FROM [CapacExt]  WHERE [CapacExtDo] = @CapacExtDo", GxErrorMask.GX_NOMASK,prmBC004Y8)
               ,new CursorDef("BC004Y9", "SELECT TM1.[CapacExtDo], TM1.[CapacFecCr], TM1.[CapacFecUl], TM1.[CapacExtNo], TM1.[CapacOrige] FROM [CapacExt] TM1 WITH (NOLOCK) WHERE TM1.[CapacExtDo] = @CapacExtDo ORDER BY TM1.[CapacExtDo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC004Y9,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// For the full-row cursors, buf holds: 0 key, 1 CapacFecCr, 2 its null flag, 3 CapacFecUl, 4
      /// its null flag, 5 CapacExtNo, 6 CapacOrige, 7 its null flag. For example, a row whose
      /// CapacFecUl is NULL sets buf[4][0] to true. rslt columns are numbered from 1 in SELECT
      /// order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 4, 5 and 6 have no case because they return no rows. For any unlisted index,
         // buf is left untouched.
         switch ( cursor )
         {
               // CapacExtNo gets no null flag, which matches its parameter being the only
               // non-nullable one besides the key.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
               // The existence check returns only the key, so only buf[0] is filled.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  break;
               // Cursor 7 runs the same query as cursor 2 and fills the same eight-slot layout.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
         }
      }

   }

}
