/*
 * Supplies the SQL for cuentaevaluados: three fixed cursors and one whose text is built per call.
 * getDynamicStatement sends cursor 2 to conditional_P006Z4, which adds an evaluator condition only
 * when one is given. getResults copies each fetched row into the caller's buffers by position.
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
   /// The cursors of cuentaevaluados: P006Z2 reads the evaluation's method (Evaluaci); P006Z3
   /// reads its forms (EvResult: person evaluated, position, evaluator); P006Z4 reads the forms
   /// with the evaluation's start date and the person's area and department, of one evaluator
   /// when one is given; P006Z5 reads a form's objectives with their results (EvObjRes).
   /// </summary>
   public class cuentaevaluados__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>The forms of the evaluation; with an evaluator (not 0), only that evaluator's.</summary>
      protected Object[] conditional_P006Z4( IGxContext context ,
                                             int AV19EvRFunId ,
                                             int A1274EvRFunId ,
                                             int A1265EvId )
      {
         // Collects the WHERE conditions; the evaluation condition is always present and the
         // evaluator condition is optional.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One flag per parameter of prmP006Z4, in the same order (@EvId, @AV19EvRFunId).
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[EvId], T1.[EvRFunId], T1.[EvOCarId], T2.[EvFecIni], T1.[EvOFunId], T1.[EVODcArId], T1.[EVODcDepId] FROM ([EvResult] T1 WITH (NOLOCK) INNER JOIN [Evaluaci] T2 WITH (NOLOCK) ON T2.[EvId] = T1.[EvId])";
         AddWhere(sWhereString, "(T1.[EvId] = @EvId)");
         // An evaluator id of 0 means no evaluator filter. With AV19EvRFunId = 0 the text keeps
         // only the EvId condition and GXv_int1 becomes {0, 1}. With AV19EvRFunId = 42 both
         // conditions are added and GXv_int1 stays {0, 0}.
         if ( ! (0==AV19EvRFunId) )
         {
            AddWhere(sWhereString, "(T1.[EvRFunId] = @AV19EvRFunId)");
         }
         else
         {
            // Marks the second parameter, @AV19EvRFunId, which has no place in the text on this
            // path.
            GXv_int1[1] = 1;
         }
         // The builder's text is appended after the FROM clause, then the fixed ORDER BY follows.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId]";
         // Returns a two-element array: the SQL text, then the parameter flags.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 2 gets its text built per call; dynConstraints must hold three ints in the
      /// order evaluator, form evaluator, evaluation id, or the casts throw. Other cursors go to
      /// the base implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                  return conditional_P006Z4(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The four positions match the getResults cases and the cursors P006Z2 to P006Z5 in order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static and shared by all instances, built by the first call that finds it null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP006Z2;
          prmP006Z2 = new Object[] {
          new ParDef("@EvId",GXType.Int32,8,0)
          };
          Object[] prmP006Z3;
          prmP006Z3 = new Object[] {
          new ParDef("@EvId",GXType.Int32,8,0)
          };
          Object[] prmP006Z4;
          prmP006Z4 = new Object[] {
          new ParDef("@EvId",GXType.Int32,8,0) ,
          new ParDef("@AV19EvRFunId",GXType.Int32,9,0)
          };
          // The four parameters identify one form: evaluation, person evaluated, position (Int16,
          // matching EvOCarId as a short) and evaluator.
          Object[] prmP006Z5;
          prmP006Z5 = new Object[] {
          new ParDef("@EvId",GXType.Int32,8,0) ,
          new ParDef("@AV20EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@AV21EvOCarId",GXType.Int16,4,0) ,
          new ParDef("@AV22EvRFunId1",GXType.Int32,9,0)
          };
          // P006Z3 and P006Z5 sort by the form's key columns, so rows come grouped by person
          // evaluated, position and evaluator; P006Z5 also sorts by EvObId, so a form's objectives
          // arrive in id order. P006Z4's text comes from getDynamicStatement for cursor 2.
          def= new CursorDef[] {
              new CursorDef("P006Z2", "SELECT [EvId], [EvMetodo] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @EvId ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Z2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P006Z3", "SELECT [EvId], [EvOFunId], [EvOCarId], [EvRFunId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @EvId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Z3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P006Z4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Z4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P006Z5", "SELECT [EvId], [EvRFunId], [EvOCarId], [EvOFunId], [EvObRes], [EvObId] FROM [EvObjRes] WITH (NOLOCK) WHERE [EvId] = @EvId and [EvOFunId] = @AV20EvOFunId and [EvOCarId] = @AV21EvOCarId and [EvRFunId] = @AV22EvRFunId1 ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Z5,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf; column numbers are 1-based.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Evaluation id and its method.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                return;
             // Column 4, the evaluation's start date, is read with getGXDate into a DateTime.
             // Columns 6 and 7 (area and department) are nullable, so each takes a value slot and
             // a flag slot: buf[5]/buf[6] and buf[7]/buf[8].
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((short[]) buf[5])[0] = rslt.getShort(6) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((short[]) buf[7])[0] = rslt.getShort(7) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                return;
             // Column 5, the objective's result, is nullable and fills buf[4] with its flag in
             // buf[5], which pushes column 6, the objective id, to buf[6].
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                return;
       }
    }

 }

}
