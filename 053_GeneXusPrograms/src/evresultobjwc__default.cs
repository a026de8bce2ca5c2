/*
 * Builds and reads the SQL behind the evaluation-results grid of evresultobjwc. Cursors 0 and 1
 * share one statement builder, conditional_H008O2, which they reach through getDynamicStatement.
 * Cursor 0 selects the form rows with their joined names in the chosen order, and cursor 1 counts
 * the same rows under the same filters with no ORDER BY. Cursors 2 and 3 carry fixed SQL set up in
 * cursorDefinitions. getCursors runs cursorDefinitions before it indexes def, and getResults
 * copies each fetched row into the caller's buffers in a fixed column order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of evresultobjwc, written from how the component uses them: H008O2 the forms of the evaluation
   /// (EvResult) with the position's name and the names of the evaluated, the evaluator and the co-evaluator
   /// (Funciona), filtered by the position, evaluated and evaluator chosen and by the evaluated's observations ("S"
   /// some, "N" none), in the order chosen (1 evaluator, 2 evaluated, 3 and 4 score up and down, 5 position);
   /// H008O3 how many; H008O4 the positions of the evaluation, for the filter; H008O5 the current employments
   /// (CargosFu, no leaving date) of an evaluated employee, for the places of work.
   /// </summary>
   public class evresultobjwc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the SQL text in slot 0 and a flag array in slot 1. The evaluation condition is
      /// always present. Each id filter adds its equality condition only when it is non-zero, so
      /// zero means any value.
      /// </summary>
      protected Object[] conditional_H008O2( IGxContext context ,
                                             short AV38EvOCarIdFiltro ,
                                             int AV40EvOFunIdFiltro ,
                                             int AV43EvRFunIdFiltro ,
                                             string AV22SdtGlobal_gxTpr_Aplicacion ,
                                             string AV80ObsEvaluado ,
                                             short A1277EvOCarId ,
                                             int A1273EvOFunId ,
                                             int A1274EvRFunId ,
                                             int AV71EvRFunId ,
                                             string A1280EvOObs ,
                                             short AV47Orden ,
                                             int AV36EvId ,
                                             int A1265EvId ,
                                             bool count )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Marks, by position in prmH008O2, each parameter whose condition was left out: 1 is the
         // position, 2 the evaluated, 3 the evaluator and 4 AV71EvRFunId. Index 0, the evaluation,
         // is never marked because its condition is always added.
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         // The count variant shares the FROM clause, the joins and the WHERE built below, so both
         // cursors see exactly the same rows.
         if ( count )
         {
            scmdbuf = "SELECT COUNT(*) FROM ((((([EvResult] T1 WITH (NOLOCK)";
         }
         else
         {
            scmdbuf = "SELECT T1.[EvOFunId], T1.[EVODcArId], T1.[EVODcDepId], T1.[EvCalifAEv], T1.[EvFunPubli], T1.[EvOObs], T1.[EvId], T2.[FunActEgr] AS EvOFunActE, T1.[EvOCarId], T1.[EVCFunId], T1.[EvRFunId], T3.[CarDesc1] AS EvOCarDesc, T2.[FunApe2] AS EvOFunApe2, T2.[FunApe1] AS EvOFunApe1, T2.[FunNom2] AS EvOFunNom2, T2.[FunNom1] AS EvOFunNom1, T4.[FunApe2] AS EvRFunApe2, T4.[FunApe1] AS EvRFunApe1, T4.[FunNom2] AS EvRFunNom2, T4.[FunNom1] AS EvRFunNom1, T5.[FunApe2] AS EVCFunApe2, T5.[FunApe1] AS EVCFunApe1, T5.[FunNom2] AS EVCFunNom2, T5.[FunNom1] AS EVCFunNom1 FROM ((((([EvResult] T1 WITH (NOLOCK)";
         }
         // All four joins are LEFT JOINs. A form whose evaluated, position, evaluator or
         // co-evaluator has no matching row is still listed, with null columns that getResults
         // records in its null flags.
         scmdbuf = scmdbuf + " LEFT JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[EvOFunId]) LEFT JOIN [Cargos] T3 WITH (NOLOCK) ON T3.[CarId] = T1.[EvOCarId]) LEFT JOIN [Funciona] T4 WITH (NOLOCK) ON T4.[FunId] = T1.[EvRFunId]) LEFT JOIN [Funciona] T5 WITH (NOLOCK) ON T5.[FunId] = T1.[EVCFunId]))";
         AddWhere(sWhereString, "(T1.[EvId] = @AV36EvId)");
         if ( ! (0==AV38EvOCarIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvOCarId] = @AV38EvOCarIdFiltro)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV40EvOFunIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvOFunId] = @AV40EvOFunIdFiltro)");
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
         // The application's evaluator (AV71EvRFunId): nothing in the component sets it, so it filters only when given.
         if ( ! (0==AV71EvRFunId) )
         {
            // When AV43EvRFunIdFiltro and AV71EvRFunId are both non-zero, both conditions apply to
            // the same column. Rows then appear only if the two ids are equal; for example, 12 and
            // 15 give no rows.
            AddWhere(sWhereString, "(T1.[EvRFunId] = @AV71EvRFunId)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // Only the exact codes "S" and "N" add a condition. Any other value, blank included,
         // leaves the observations unfiltered.
         if ( StringUtil.StrCmp(AV80ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvOObs] <> '')");
         }
         if ( StringUtil.StrCmp(AV80ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvOObs] = '')");
         }
         scmdbuf = scmdbuf + sWhereString;
         // The count gets no ordering. For example, AV47Orden 4 sorts by score, descending. A
         // value of 2, 0 or any unlisted number falls to the last branch and sorts by the
         // evaluated's surnames and names.
         if ( ! count )
         {
            if ( AV47Orden == 1 )
            {
               scmdbuf = scmdbuf + " ORDER BY T4.[FunApe1], T4.[FunApe2], T4.[FunNom1], T4.[FunNom2]";
            }
            else if ( AV47Orden == 3 )
            {
               scmdbuf = scmdbuf + " ORDER BY T1.[EvCalifAEv]";
            }
            else if ( AV47Orden == 4 )
            {
               scmdbuf = scmdbuf + " ORDER BY T1.[EvCalifAEv] DESC";
            }
            else if ( AV47Orden == 5 )
            {
               scmdbuf = scmdbuf + " ORDER BY T3.[CarDesc1]";
            }
            else
            {
               scmdbuf = scmdbuf + " ORDER BY T2.[FunApe1], T2.[FunApe2], T2.[FunNom1], T2.[FunNom2]";
            }
         }
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Cursors 0 and 1 both arrive here, and the last argument, cursor == 1, selects the count
      /// form. dynConstraints must hold its thirteen values in the order and types cast below, or
      /// the unboxing throws InvalidCastException. Any other cursor number falls back to the base
      /// class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
               case 1 :
                     return conditional_H008O2(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] , cursor == 1 );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Calls cursorDefinitions first because def stays null until that runs. The four
      /// ForEachCursors follow def's order, so cursor numbers 0 to 3 are H008O2 to H008O5.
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
      /// Static, so the definitions are built once and then shared by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH008O2;
            prmH008O2 = new Object[] {
            new ParDef("@AV36EvId",GXType.Int32,8,0) ,
            new ParDef("@AV38EvOCarIdFiltro",GXType.Int16,4,0) ,
            new ParDef("@AV40EvOFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV43EvRFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV71EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmH008O3;
            // H008O3 declares the same five parameters as H008O2 in the same order, which keeps
            // the flag indices set by conditional_H008O2 valid for both.
            prmH008O3 = new Object[] {
            new ParDef("@AV36EvId",GXType.Int32,8,0) ,
            new ParDef("@AV38EvOCarIdFiltro",GXType.Int16,4,0) ,
            new ParDef("@AV40EvOFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV43EvRFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV71EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmH008O4;
            prmH008O4 = new Object[] {
            new ParDef("@AV36EvId",GXType.Int32,8,0)
            };
            Object[] prmH008O5;
            prmH008O5 = new Object[] {
            new ParDef("@EvOFunId",GXType.Int32,9,0)
            };
            // The first two get their SQL from getDynamicStatement. H008O4 returns one row per
            // form, ordered by position text, so rows of the same position come out together.
            // H008O5 treats a leaving date as empty when it is NULL or equals the fixed date
            // literal, and sorts by FunAL.
            def= new CursorDef[] {
                new CursorDef("H008O2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008O2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H008O3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008O3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H008O4", "SELECT T1.[EvOFunId], T1.[EvRFunId], T1.[EvId], T1.[EvOCarId], T2.[CarDesc1] AS EvOCarDesc FROM ([EvResult] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[EvOCarId]) WHERE T1.[EvId] = @AV36EvId ORDER BY T2.[CarDesc1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008O4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H008O5", "SELECT [FunAL], [FunId], [FunFecBaja], [TraId] FROM [CargosFu] WITH (NOLOCK) WHERE ([FunId] = @EvOFunId) AND (([FunFecBaja] = convert( DATETIME, '17530101', 112 )) or [FunFecBaja] IS NULL) ORDER BY [FunId], [FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008O5,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf in the order the caller registered its buffers. Each
      /// nullable column is followed by a bool slot from wasNull, which shifts the indices: column
      /// 2 lands in buf[1] and its flag in buf[2].
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(4) ;
                  ((bool[]) buf[6])[0] = rslt.getBool(5) ;
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(6) ;
                  ((int[]) buf[8])[0] = rslt.getInt(7) ;
                  ((string[]) buf[9])[0] = rslt.getString(8, 1) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((short[]) buf[11])[0] = rslt.getShort(9) ;
                  ((int[]) buf[12])[0] = rslt.getInt(10) ;
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((int[]) buf[14])[0] = rslt.getInt(11) ;
                  ((string[]) buf[15])[0] = rslt.getString(12, 40) ;
                  ((bool[]) buf[16])[0] = rslt.wasNull(12);
                  // Columns 13 to 24 are the twelve 20-character name parts of the evaluated, the
                  // evaluator and the co-evaluator. For example, i = 0 puts column 13 in buf[17]
                  // and its flag in buf[18], and i = 11 puts column 24 in buf[39] and buf[40].
                  for ( int i = 0 ; i < 12 ; i++ )
                  {
                     ((string[]) buf[17+2*i])[0] = rslt.getString(13+i, 20) ;
                     ((bool[]) buf[18+2*i])[0] = rslt.wasNull(13+i);
                  }
                  return;
               // The count comes back as a single long in buf[0].
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  return;
               // Of H008O4's columns, only the position text has a null flag; the four ids are
               // read as plain values.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((string[]) buf[4])[0] = rslt.getString(5, 40) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // H008O5: FunAL and FunId come first, then the leaving date and TraId, each
               // followed by a null flag.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

}
