/*
 * Supplies the SQL behind evcalcalificacionescomp_u's two cursors. Cursor 0 reads the forms of one
 * evaluation, joined to the evaluation for its start date. Cursor 1 writes a form's two scores
 * back by its four-column key. The read's WHERE clause is built at run time by conditional_P007F2,
 * which is reached through getDynamicStatement; the update is a fixed statement. getCursors must
 * run before either cursor is used, because it fills the shared static definitions. getResults
 * copies each fetched row of cursor 0 into the caller's one-element buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of evcalcalificacionescomp_u, written from its calls: the forms of an evaluation
   /// (EvResult, with the evaluation's start date) of the person evaluated, position and evaluator
   /// given (each filters only when it is not 0), and the update of a form's absolute and relative
   /// scores.
   /// </summary>
   public class evcalcalificacionescomp_u__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the SQL text in slot 0 and, in slot 1, one flag per parameter of prmP007F2 in the
      /// same order; a flag of 1 marks a filter left out of the text. EvId is always filtered, so
      /// flag 0 is never set. Example: AV11EvOFunId 0, AV12EvOCarId 5 and AV13EvRFunId 0 give
      /// conditions on EvId and EvOCarId only, and flags {0,1,0,1}.
      /// </summary>
      protected Object[] conditional_P007F2( IGxContext context ,
                                             int AV11EvOFunId ,
                                             short AV12EvOCarId ,
                                             int AV13EvRFunId ,
                                             int A1273EvOFunId ,
                                             short A1277EvOCarId ,
                                             int A1274EvRFunId ,
                                             int A1265EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] nullParameters = new short[4];
         Object[] statement = new Object[2];
         AddWhere(sWhereString, "(T1.[EvId] = @EvId)");
         if ( ! (0==AV11EvOFunId) )
         {
            AddWhere(sWhereString, "(T1.[EvOFunId] = @AV11EvOFunId)");
         }
         else
         {
            nullParameters[1] = 1;
         }
         if ( ! (0==AV12EvOCarId) )
         {
            AddWhere(sWhereString, "(T1.[EvOCarId] = @AV12EvOCarId)");
         }
         else
         {
            nullParameters[2] = 1;
         }
         if ( ! (0==AV13EvRFunId) )
         {
            AddWhere(sWhereString, "(T1.[EvRFunId] = @AV13EvRFunId)");
         }
         else
         {
            nullParameters[3] = 1;
         }
         // UPDLOCK holds the EvResult rows read, which cursor 1 then updates. NOLOCK reads
         // Evaluaci without taking shared locks. The ordering follows the form's key columns.
         scmdbuf = "SELECT T1.[EvId], T1.[EvRFunId], T1.[EvOCarId], T1.[EvOFunId], T2.[EvFecIni], T1.[EVODcArId], T1.[EVODcDepId], T1.[EvCalifAEv], T1.[EvCalifREv] FROM ([EvResult] T1 WITH (UPDLOCK) INNER JOIN [Evaluaci] T2 WITH (NOLOCK) ON T2.[EvId] = T1.[EvId])" + sWhereString + " ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId]";
         statement[0] = scmdbuf;
         statement[1] = nullParameters;
         return statement ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The casts must match the types the caller put in dynConstraints, position
                     // by position, or the cast throws.
                     return conditional_P007F2(context, (int)dynConstraints[0] , (short)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array position is the cursor number callers use: 0 is the read loop and 1 the
         // update.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The field is static, so the definitions are built on the first getCursors call and then
       // shared by every instance.
       if ( def == null )
       {
          Object[] prmP007F2;
          prmP007F2 = new Object[] {
          new ParDef("@EvId",GXType.Int32,8,0) ,
          new ParDef("@AV11EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@AV12EvOCarId",GXType.Int16,4,0) ,
          new ParDef("@AV13EvRFunId",GXType.Int32,9,0)
          };
          Object[] prmP007F3;
          // The two scores come first and the key after, matching the SET before the WHERE, so
          // values must be passed in that order. EvCalifAEv is bound as a decimal with two places
          // and EvCalifREv as a short.
          prmP007F3 = new Object[] {
          new ParDef("@EvCalifAEv",GXType.Decimal,6,2) ,
          new ParDef("@EvCalifREv",GXType.Int16,3,0) ,
          new ParDef("@EvId",GXType.Int32,8,0) ,
          new ParDef("@EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@EvOCarId",GXType.Int16,4,0) ,
          new ParDef("@EvRFunId",GXType.Int32,9,0)
          };
          // P007F2 carries no SQL of its own here; its text comes from getDynamicStatement.
          def= new CursorDef[] {
              new CursorDef("P007F2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007F2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P007F3", "UPDATE [EvResult] SET [EvCalifAEv]=@EvCalifAEv, [EvCalifREv]=@EvCalifREv  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK,prmP007F3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Nine columns fill eleven slots, because EVODcArId and EVODcDepId (columns 6 and 7)
             // are each followed by a flag telling whether the column was null. EvFecIni is read
             // as a date.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((decimal[]) buf[9])[0] = rslt.getDecimal(8);
                ((short[]) buf[10])[0] = rslt.getShort(9);
                return;
       }
    }

 }

}
