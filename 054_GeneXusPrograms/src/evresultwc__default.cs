/*
 * Builds the SQL Server statements behind the evresultwc list and copies their rows back to the
 * caller. Two cursors share one statement built at run time, one for the filtered forms and one
 * for their count. Four fixed statements fetch positions, employments and areas. The caller gets
 * the cursor array from getCursors, which first fills the static def table. For cursors 0 and 1
 * the data layer calls getDynamicStatement, which passes the filter values to conditional_H00772
 * and gets back the SQL text and the mask of parameters to skip. After each fetch, getResults
 * copies the row's columns into the caller's buffers by cursor number.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of evresultwc: the forms of an evaluation that the filters select (H00772) and their
   /// count (H00773), with the evaluated employee's, the evaluator's and the co-evaluator's names and
   /// the evaluated position; the positions of the evaluation's forms (H00774, the position filter);
   /// the evaluated employee's current employments (H00775, the place of work that the profile may
   /// see); and the areas (H00776, H00777).
   /// </summary>
   public class evresultwc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared FROM clause, so the count and the list always see the same rows. All joins are LEFT
      /// JOINs: a form whose position or person id has no match still comes back, with null names
      /// that getResults flags through wasNull. Funciona is joined three times, as T3, T4 and T5,
      /// one alias per role; the select list and the ORDER BY clauses depend on those aliases.
      /// </summary>
      const string Selected = " FROM (((([EvResult] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[EvOCarId]) LEFT JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[EvOFunId]) LEFT JOIN [Funciona] T4 WITH (NOLOCK) ON T4.[FunId] = T1.[EvRFunId]) LEFT JOIN [Funciona] T5 WITH (NOLOCK) ON T5.[FunId] = T1.[EVCFunId])";

      /// <summary>
      /// The forms of the evaluation, each filter given (position, evaluated, evaluator,
      /// co-evaluator; the evaluator of the session in the self-service application "A"; candidates
      /// P/N; the evaluated employee's observations S/N), in the order chosen (1 evaluator, 2
      /// evaluated, 3 score up, 4 score down, 5 position). A filter not given binds no parameter.
      /// </summary>
      protected Object[] conditional_H00772( IGxContext context ,
                                             short AV39EvOCarIdFiltro ,
                                             int AV41EvOFunIdFiltro ,
                                             int AV43EvRFunIdFiltro ,
                                             int AV96EVCFunIdFiltro ,
                                             string AV60SdtGlobal_gxTpr_Aplicacion ,
                                             string AV77postulados ,
                                             string AV82ObsEvaluado ,
                                             short A1277EvOCarId ,
                                             int A1273EvOFunId ,
                                             int A1274EvRFunId ,
                                             int A1452EVCFunId ,
                                             int AV68EvRFunId ,
                                             short A1425EvPostulad ,
                                             string A1280EvOObs ,
                                             short AV48Orden ,
                                             int AV35EvId ,
                                             int A1265EvId ,
                                             bool count )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Skip mask with one slot per entry of prmH00772, in the same order. Slot 0 (EvId) is
         // never set, because the EvId condition is always added. Slots 1 to 5 are set to 1 when
         // their condition is left out, so that parameter is not bound.
         short[] GXv_int1 = new short[6];
         // Result pair: the SQL text in slot 0 and the skip mask in slot 1.
         Object[] GXv_Object2 = new Object[2];
         if ( count )
         {
            // Count variant with the same FROM and WHERE, so the total matches the rows the list
            // shows.
            scmdbuf = "SELECT COUNT(*)" + Selected;
         }
         else
         {
            scmdbuf = "SELECT T1.[EvOFunId], T1.[EvCalifAEv], T1.[EvCalifREv], T1.[EvOObs], T1.[EvId], T1.[EVODcArId], T1.[EVODcDepId], T1.[EvPermEdic], T3.[FunActEgr] AS EvOFunActE, T1.[EvOCarId], T1.[EvPostulad], T1.[EvFunPubli], T1.[EvFeedback], T1.[EVCFunId], T1.[EvRFunId], T2.[CarDesc1] AS EvOCarDesc, T3.[FunApe2] AS EvOFunApe2, T3.[FunApe1] AS EvOFunApe1, T3.[FunNom2] AS EvOFunNom2, T3.[FunNom1] AS EvOFunNom1, T4.[FunApe2] AS EvRFunApe2, T4.[FunApe1] AS EvRFunApe1, T4.[FunNom2] AS EvRFunNom2, T4.[FunNom1] AS EvRFunNom1, T5.[FunApe2] AS EVCFunApe2, T5.[FunApe1] AS EVCFunApe1, T5.[FunNom2] AS EVCFunNom2, T5.[FunNom1] AS EVCFunNom1" + Selected;
         }
         AddWhere(sWhereString, "(T1.[EvId] = @AV35EvId)");
         // A filter value of 0 means the filter was not given, so an id of 0 can never be used as
         // a filter. Example: AV39EvOCarIdFiltro = 0 adds no position condition and sets mask slot
         // 1.
         if ( ! (0==AV39EvOCarIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvOCarId] = @AV39EvOCarIdFiltro)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV41EvOFunIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvOFunId] = @AV41EvOFunIdFiltro)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV43EvRFunIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvRFunId] = @AV43EvRFunIdFiltro)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (0==AV96EVCFunIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EVCFunId] = @AV96EVCFunIdFiltro)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // In application "A" the list is limited to forms whose evaluator is AV68EvRFunId. This
         // comes on top of any evaluator filter, so if both are set to different ids no row
         // matches.
         if ( StringUtil.StrCmp(AV60SdtGlobal_gxTpr_Aplicacion, "A") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvRFunId] = @AV68EvRFunId)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // The candidate and observation filters are written as literals, not parameters, so they
         // need no mask slot. Any value other than P or N leaves candidates unfiltered.
         if ( StringUtil.StrCmp(AV77postulados, "P") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvPostulad] = 1)");
         }
         if ( StringUtil.StrCmp(AV77postulados, "N") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvPostulad] = 0)");
         }
         // A NULL observation compares as unknown against '', so such a row passes neither the N
         // filter nor the S filter. Any other value leaves observations unfiltered.
         if ( StringUtil.StrCmp(AV82ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvOObs] = '')");
         }
         if ( StringUtil.StrCmp(AV82ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvOObs] <> '')");
         }
         // The EvId condition is always present, so the statement is always limited to one
         // evaluation.
         scmdbuf = scmdbuf + sWhereString;
         // The count gets no ORDER BY. It returns one aggregate row, and ordering by columns
         // outside the aggregate would not be valid there.
         if ( ! count )
         {
            // Each order ends with an id column, which breaks ties between equal names or scores.
            // Example: AV48Orden = 4 sorts by score descending, and two forms with the same score
            // come in order of evaluated id.
            if ( AV48Orden == 1 )
            {
               scmdbuf = scmdbuf + " ORDER BY T4.[FunApe1], T4.[FunApe2], T4.[FunNom1], T4.[FunNom2], T1.[EvRFunId]";
            }
            else if ( AV48Orden == 2 )
            {
               scmdbuf = scmdbuf + " ORDER BY T3.[FunApe1], T3.[FunApe2], T3.[FunNom1], T3.[FunNom2], T1.[EvOFunId]";
            }
            else if ( AV48Orden == 3 )
            {
               scmdbuf = scmdbuf + " ORDER BY T1.[EvCalifAEv], T1.[EvOFunId]";
            }
            else if ( AV48Orden == 4 )
            {
               scmdbuf = scmdbuf + " ORDER BY T1.[EvCalifAEv] DESC, T1.[EvOFunId]";
            }
            else if ( AV48Orden == 5 )
            {
               scmdbuf = scmdbuf + " ORDER BY T2.[CarDesc1], T1.[EvOFunId]";
            }
            else
            {
               // Any other value, 0 included, falls back to ordering by evaluation, evaluated,
               // position and evaluator.
               scmdbuf = scmdbuf + " ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId]";
            }
         }
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // Cursors 0 and 1 share one builder; cursor 1 passes count = true and gets the COUNT(*)
         // form. dynConstraints must hold the 17 values in the exact order of conditional_H00772's
         // parameters after context. Each value is cast by its position, so a value of the wrong
         // type throws InvalidCastException.
         switch ( cursor )
         {
               case 0 :
               case 1 :
                     return conditional_H00772(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] , (int)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (short)dynConstraints[14] , (int)dynConstraints[15] , (int)dynConstraints[16] , cursor == 1 );
         }
         // Cursors 2 to 5 have fixed SQL and go to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // def must be filled before it is indexed. The order of this array fixes each cursor's
         // number, the same number that getDynamicStatement and getResults switch on.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance. cursorDefinitions
      /// builds them only while def is null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00772;
            // The two dynamic cursors have identical parameter lists, because both are built by
            // conditional_H00772 and skipped with the same mask. The mask slots index this order.
            prmH00772 = new Object[] {
            new ParDef("@AV35EvId",GXType.Int32,8,0) ,
            new ParDef("@AV39EvOCarIdFiltro",GXType.Int16,4,0) ,
            new ParDef("@AV41EvOFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV43EvRFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV96EVCFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV68EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmH00773;
            prmH00773 = new Object[] {
            new ParDef("@AV35EvId",GXType.Int32,8,0) ,
            new ParDef("@AV39EvOCarIdFiltro",GXType.Int16,4,0) ,
            new ParDef("@AV41EvOFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV43EvRFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV96EVCFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV68EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmH00774;
            prmH00774 = new Object[] {
            new ParDef("@AV35EvId",GXType.Int32,8,0)
            };
            Object[] prmH00775;
            // H00775 binds the evaluated employee's id to @EvOFunId.
            prmH00775 = new Object[] {
            new ParDef("@EvOFunId",GXType.Int32,9,0)
            };
            Object[] prmH00776;
            prmH00776 = new Object[] {
            };
            Object[] prmH00777;
            prmH00777 = new Object[] {
            };
            // The two dynamic cursors get their SQL from getDynamicStatement when they run. H00774
            // returns one row per form, so a position held by several forms comes back once per
            // form. H00775 keeps only the employments whose FunFecBaja equals the constant date in
            // its WHERE clause. H00776 and H00777 run the same query.
            def= new CursorDef[] {
                new CursorDef("H00772", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00772,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00773", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00773,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00774", "SELECT T1.[EvOFunId], T1.[EvRFunId], T1.[EvId], T1.[EvOCarId], T2.[CarDesc1] AS EvOCarDesc FROM ([EvResult] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[EvOCarId]) WHERE T1.[EvId] = @AV35EvId ORDER BY T1.[EvId], T2.[CarDesc1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00774,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00775", "SELECT [FunAL], [FunId], [FunFecBaja], [TraId] FROM [CargosFu] WITH (NOLOCK) WHERE ([FunId] = @EvOFunId) AND ([FunFecBaja] = convert( DATETIME, '17530101', 112 )) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00775,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00776", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmH00776,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00777", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmH00777,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Columns are read by their 1-based position in the SELECT list and written to slot 0 of
         // each caller buffer.
         switch ( cursor )
         {
               // Cursor 0 fills 47 buffers. Each column that can come back null is followed by its
               // wasNull flag in the next buffer, so buffer numbers run ahead of column numbers.
               // Example: column 6 goes to buf[5] and its flag to buf[6]. Adding or moving a
               // SELECT column shifts every later buffer.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((string[]) buf[11])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((short[]) buf[13])[0] = rslt.getShort(10);
                  ((short[]) buf[14])[0] = rslt.getShort(11);
                  ((bool[]) buf[15])[0] = rslt.getBool(12);
                  ((short[]) buf[16])[0] = rslt.getShort(13);
                  ((bool[]) buf[17])[0] = rslt.wasNull(13);
                  ((int[]) buf[18])[0] = rslt.getInt(14);
                  ((bool[]) buf[19])[0] = rslt.wasNull(14);
                  ((int[]) buf[20])[0] = rslt.getInt(15);
                  ((string[]) buf[21])[0] = rslt.getString(16, 50);
                  ((bool[]) buf[22])[0] = rslt.wasNull(16);
                  ((string[]) buf[23])[0] = rslt.getString(17, 20);
                  ((bool[]) buf[24])[0] = rslt.wasNull(17);
                  ((string[]) buf[25])[0] = rslt.getString(18, 20);
                  ((bool[]) buf[26])[0] = rslt.wasNull(18);
                  ((string[]) buf[27])[0] = rslt.getString(19, 20);
                  ((bool[]) buf[28])[0] = rslt.wasNull(19);
                  ((string[]) buf[29])[0] = rslt.getString(20, 20);
                  ((bool[]) buf[30])[0] = rslt.wasNull(20);
                  ((string[]) buf[31])[0] = rslt.getString(21, 20);
                  ((bool[]) buf[32])[0] = rslt.wasNull(21);
                  ((string[]) buf[33])[0] = rslt.getString(22, 20);
                  ((bool[]) buf[34])[0] = rslt.wasNull(22);
                  ((string[]) buf[35])[0] = rslt.getString(23, 20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(23);
                  ((string[]) buf[37])[0] = rslt.getString(24, 20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(24);
                  ((string[]) buf[39])[0] = rslt.getString(25, 20);
                  ((bool[]) buf[40])[0] = rslt.wasNull(25);
                  ((string[]) buf[41])[0] = rslt.getString(26, 20);
                  ((bool[]) buf[42])[0] = rslt.wasNull(26);
                  ((string[]) buf[43])[0] = rslt.getString(27, 20);
                  ((bool[]) buf[44])[0] = rslt.wasNull(27);
                  ((string[]) buf[45])[0] = rslt.getString(28, 20);
                  ((bool[]) buf[46])[0] = rslt.wasNull(28);
                  return;
               // The count comes back as a long in buffer 0.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Position list: the description can be null through the left join, so it carries a
               // flag in buf[5].
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 50);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // Employment row: FunFecBaja and TraId each carry a null flag.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // Both area cursors return the id and the description; the description is read with
               // a width of 50.
               case 4 :
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  return;
         }
      }

   }

}
