/*
 * Reads, updates, inserts and deletes rows of the EvResulC table, each row identified by the five
 * key columns EvId, EvOFunId, EvOCarId, EvRFunId and CoCId. getCursors builds the four statement
 * definitions on first use and wraps them as cursors. getResults copies a fetched row of the
 * select cursor into the caller's buffers, and setParameters hands parameter binding to the base
 * helper.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data.Common;

namespace GeneXus.Programs {
   public class lgeevresulc__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so one set of definitions is shared by every instance once built.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array positions match the def positions, and the same numbers arrive as the cursor
         // argument of getResults and setParameters.
         Cursor[] cursors = new Cursor[4];

         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // Definitions are built on the first call only, and later calls reuse them.
         if ( def == null )
         {
            Object[] prmP00752;
            // Select parameters: the five key columns, one per condition of the WHERE clause.
            prmP00752 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmP00753;
            // Update parameters list the two new values first, then the five key values, in the
            // order the placeholders appear in the statement.
            prmP00753 = new Object[] {
            new ParDef("@EvIngComen",GXType.VarChar,1000,0) ,
            new ParDef("@EvResul",GXType.Decimal,4,1) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            Object[] prmP00754;
            // Insert parameters follow the column order of the INSERT list; EvResul is declared as
            // a decimal of 4 digits with 1 after the point, for example 12.5.
            prmP00754 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId",GXType.Int32,8,0) ,
            new ParDef("@EvResul",GXType.Decimal,4,1) ,
            new ParDef("@EvIngComen",GXType.VarChar,1000,0)
            };
            Object[] prmP00755;
            prmP00755 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // WITH (NOLOCK) lets the select read without taking shared locks, so it can return
            // rows other transactions have not yet committed.
            def = new CursorDef[] {
                new CursorDef("P00752", "SELECT [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId], [EvResul], [EvIngComen] FROM [EvResulC] WITH (NOLOCK) WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [CoCId] = @CoCId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00752,1, GxCacheFrequency.OFF ,false,true ),
                new CursorDef("P00753", "UPDATE [EvResulC] SET [EvIngComen]=@EvIngComen, [EvResul]=@EvResul  WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [CoCId] = @CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00753)
               ,new CursorDef("P00754", "INSERT INTO [EvResulC]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId], [EvResul], [EvIngComen]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @CoCId, @EvResul, @EvIngComen)", GxErrorMask.GX_NOMASK,prmP00754)
               ,new CursorDef("P00755", "DELETE FROM [EvResulC]  WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [CoCId] = @CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00755)
            };
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               // Only cursor 0 returns rows; each buf slot is a one-element array receiving the
               // column at the same position in the SELECT list, so buf[0] gets EvId and buf[6]
               // gets EvIngComen.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         // No cursor-specific binding is done here; the base class binds buf for every cursor.
         base.setParameters(cursor, stmt, buf);
      }

   }

}
