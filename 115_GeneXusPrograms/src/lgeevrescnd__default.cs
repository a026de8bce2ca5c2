/*
 * Defines the seven statements that lgeevrescnd runs on two tables, EvResCnd and EvResulC. All of
 * them address a row by the form's four-column key (EvId, EvOFunId, EvOCarId, EvRFunId) plus the
 * competence, and for EvResCnd also the behaviour. Cursors 0 and 1 each read from one table;
 * cursors 2 to 6 are writes: update, insert, update, insert and delete. getCursors fills the
 * static definitions once and hands out the cursors by position. getResults copies a fetched row
 * of either read into the caller's buffers in SELECT order. Each parameter list takes its values
 * in the order its ParDef entries are declared.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of lgeevrescnd: a behaviour's result of an evaluation (EvResCnd, the grade
   /// EvConEId1 given to behaviour EvRCId of competence CoCId1) and the competence's comment
   /// (EvResulC): read ("L"), update or insert ("G"), delete ("E").
   /// </summary>
   public class lgeevrescnd__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position is the cursor number: 0 and 1 are read loops over EvResCnd and EvResulC, and 2
         // to 6 are the writes in the order of def.
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new UpdateCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new UpdateCursor(def[5])
          ,new UpdateCursor(def[6])
        };
      }

      /// <summary>
      /// The field is static, so it is built on the first getCursors call and shared by all
      /// instances afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BZ2;
            prmP00BZ2 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId1",GXType.Int32,8,0) ,
            new ParDef("@EvRCId",GXType.Int16,4,0)
            };
            // This is the same key as prmP00BZ2 without EvRCId, matching EvResulC, whose WHERE has
            // no behaviour column.
            Object[] prmP00BZ3;
            prmP00BZ3 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId1",GXType.Int32,8,0)
            };
            // The new grade comes first, matching the SET before the WHERE; prmP00BZ5 below puts
            // it last, matching the INSERT's column list. Passing values in the other list's order
            // would write a key value as the grade.
            Object[] prmP00BZ4;
            prmP00BZ4 = new Object[] {
            new ParDef("@EvConEId1",GXType.Int16,4,0) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId1",GXType.Int32,8,0) ,
            new ParDef("@EvRCId",GXType.Int16,4,0)
            };
            Object[] prmP00BZ5;
            prmP00BZ5 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId1",GXType.Int32,8,0) ,
            new ParDef("@EvRCId",GXType.Int16,4,0) ,
            new ParDef("@EvConEId1",GXType.Int16,4,0)
            };
            // EvIngComentario is bound as long text of up to 2097152 characters and comes first,
            // ahead of the key, to match the UPDATE.
            Object[] prmP00BZ6;
            prmP00BZ6 = new Object[] {
            new ParDef("@EvIngComentario",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId1",GXType.Int32,8,0)
            };
            // Here the competence is named @CoCId, after the INSERT's column, and the comment
            // comes last.
            Object[] prmP00BZ7;
            prmP00BZ7 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId",GXType.Int32,8,0) ,
            new ParDef("@EvIngComentario",GXType.LongVarChar,2097152,0)
            };
            Object[] prmP00BZ8;
            prmP00BZ8 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId1",GXType.Int32,8,0) ,
            new ParDef("@EvRCId",GXType.Int16,4,0)
            };
            // The reads take no shared locks (NOLOCK). P00BZ3 compares the table's CoCId with the
            // parameter @CoCId1. P00BZ7 always stores EvResul as 0, since it is a literal and not
            // a parameter. The updates and the delete change nothing when no row has the key; none
            // of them inserts.
            def= new CursorDef[] {
                new CursorDef("P00BZ2", "SELECT [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId1], [EvRCId], [EvConEId1] FROM [EvResCnd] WITH (NOLOCK) WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [CoCId1] = @CoCId1 and [EvRCId] = @EvRCId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId1], [EvRCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ2,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00BZ3", "SELECT [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId], [EvIngComentario] FROM [EvResulC] WITH (NOLOCK) WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [CoCId] = @CoCId1 ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ3,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00BZ4", "UPDATE [EvResCnd] SET [EvConEId1]=@EvConEId1  WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId AND [CoCId1] = @CoCId1 AND [EvRCId] = @EvRCId", GxErrorMask.GX_NOMASK,prmP00BZ4)
                ,new CursorDef("P00BZ5", "INSERT INTO [EvResCnd]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId1], [EvRCId], [EvConEId1]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @CoCId1, @EvRCId, @EvConEId1)", GxErrorMask.GX_NOMASK,prmP00BZ5)
                ,new CursorDef("P00BZ6", "UPDATE [EvResulC] SET [EvIngComentario]=@EvIngComentario  WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId AND [CoCId] = @CoCId1", GxErrorMask.GX_NOMASK,prmP00BZ6)
                ,new CursorDef("P00BZ7", "INSERT INTO [EvResulC]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId], [EvIngComentario], [EvResul]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @CoCId, @EvIngComentario, 0)", GxErrorMask.GX_NOMASK,prmP00BZ7)
                ,new CursorDef("P00BZ8", "DELETE FROM [EvResCnd]  WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId AND [CoCId1] = @CoCId1 AND [EvRCId] = @EvRCId", GxErrorMask.GX_NOMASK,prmP00BZ8)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 returns the seven EvResCnd columns in SELECT order, with the grade
               // EvConEId1 last in slot 6.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
               // Cursor 1 reads the comment as long text into slot 5. The write cursors 2 to 6
               // return no rows, so they have no case here.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                  return;
         }
      }
   }

}
