/*
 * Defines the four SELECT queries used by analisisevaluacion2 and copies each fetched row into the
 * caller's buffers. getCursors first builds the static definition table, once. It then wraps each
 * definition in a ForEachCursor, and that cursor's position in the array is the cursor number
 * later passed to getResults. Every query reads WITH (NOLOCK) and binds its parameters by the
 * names in the matching ParDef array. A query's placeholders, its parameter array and its case in
 * getResults therefore have to change together.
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
   /// The cursors of analisisevaluacion2: an employee's rows in an evaluation (EvResult) with the
   /// evaluation's start; the employee's objectives in it (EvObjRes); the active competences of a
   /// position for a validity date, area and department with their groups; and an employee's cost
   /// centre in a position (the one that takes 100% in CargosCC).
   /// </summary>
   public class analisisevaluacion2__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on each call, but every array shares the one static definition
      /// table. Positions 0 to 3 are H005S2, H005S3, H005S4 and H005S6, in that order, and
      /// getResults switches on the same positions.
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
      /// Static, so the first instance that calls cursorDefinitions builds it, and every later
      /// instance reuses it instead of building it again.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameters of H005S2 in placeholder order: the evaluation id, then the evaluated
            // employee's id and position. Both of the last two come from the same employee item,
            // so the rows belong to one employee in one position.
            Object[] prmH005S2;
            prmH005S2 = new Object[] {
            new ParDef("@AV15EvaluacionItem__Evid",GXType.Int32,8,0) ,
            new ParDef("@AV22FuncionarioItem__Funid",GXType.Int32,9,0) ,
            new ParDef("@AV22FuncionarioItem__Funcarid",GXType.Int16,4,0)
            };
            // H005S3 takes no position, so it returns the employee's objectives in the evaluation
            // for every position the employee was evaluated in.
            Object[] prmH005S3;
            prmH005S3 = new Object[] {
            new ParDef("@AV15EvaluacionItem__Evid",GXType.Int32,8,0) ,
            new ParDef("@AV22FuncionarioItem__Funid",GXType.Int32,9,0)
            };
            // The validity date must equal CoCaFecVig exactly, because the query compares with =
            // and not with a range.
            Object[] prmH005S4;
            prmH005S4 = new Object[] {
            new ParDef("@AV16EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV13CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("@AV40EVODcArId",GXType.Int16,4,0) ,
            new ParDef("@AV41EVODcDepId",GXType.Int16,4,0)
            };
            Object[] prmH005S6;
            prmH005S6 = new Object[] {
            new ParDef("@AV23FunId",GXType.Int32,9,0) ,
            new ParDef("@AV20FunCarId",GXType.Int16,4,0)
            };
            // H005S2 yields one row per evaluator (EvRFunId), with the evaluation's EvFecIni
            // joined in. H005S4 keeps only active competences and LEFT JOINs CoGrupo, so a
            // competence with no group still appears, with a null CoGNom. H005S6 takes, per FunId
            // and FunAL, the smallest FunCCId among centres at FunCCPorc 100, and COALESCE turns a
            // missing one into ''. Example: centres 'B' and 'A' at 100 give 'A'; a single centre
            // 'C' at 50 gives ''.
            def= new CursorDef[] {
                new CursorDef("H005S2", "SELECT T1.[EvRFunId], T1.[EvOCarId], T1.[EvOFunId], T1.[EvId], T1.[EVODcArId], T1.[EVODcDepId], T2.[EvFecIni] FROM ([EvResult] T1 WITH (NOLOCK) INNER JOIN [Evaluaci] T2 WITH (NOLOCK) ON T2.[EvId] = T1.[EvId]) WHERE T1.[EvId] = @AV15EvaluacionItem__Evid and T1.[EvOFunId] = @AV22FuncionarioItem__Funid and T1.[EvOCarId] = @AV22FuncionarioItem__Funcarid ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005S2,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H005S3", "SELECT [EvOCarId], [EvRFunId], [EvOFunId], [EvId], [EvObId], [EvObDesc] FROM [EvObjRes] WITH (NOLOCK) WHERE [EvId] = @AV15EvaluacionItem__Evid and [EvOFunId] = @AV22FuncionarioItem__Funid ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005S3,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H005S4", "SELECT T2.[CoGId], T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId], T2.[CoCActiva], T1.[CoCId], T2.[CoCNom], T3.[CoGNom], T1.[CoCaOrden] FROM (([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) LEFT JOIN [CoGrupo] T3 WITH (NOLOCK) ON T3.[CoGId] = T2.[CoGId]) WHERE (T1.[CarId] = @AV16EvOCarId and T1.[CoCaFecVig] = @AV13CoCaFecVig and T1.[DCArId] = @AV40EVODcArId and T1.[DCDepId] = @AV41EVODcDepId) AND (T2.[CoCActiva] = 1) ORDER BY T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId], T1.[CoCaOrden], T1.[CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005S4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H005S6", "SELECT T1.[FunAL], T1.[FunCarId], T1.[FunId], COALESCE( T2.[FunCCId100], '') AS FunCCId100 FROM ([CargosFu] T1 WITH (NOLOCK) LEFT JOIN (SELECT MIN([FunCCId]) AS FunCCId100, [FunId], [FunAL] FROM [CargosCC] WITH (NOLOCK) WHERE [FunCCPorc] = 100 GROUP BY [FunId], [FunAL] ) T2 ON T2.[FunId] = T1.[FunId] AND T2.[FunAL] = T1.[FunAL]) WHERE (T1.[FunId] = @AV23FunId) AND (T1.[FunCarId] = @AV20FunCarId) ORDER BY T1.[FunId], T1.[FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005S6,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into slot 0 of each one-element array in buf. rslt columns are
      /// 1-based in SELECT order, while buf indices are 0-based and move up by one after each null
      /// flag. A cursor number outside 0 to 3 matches no case and leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EVODcArId and EVODcDepId may be null, so a wasNull flag follows each one. For
               // example, column 5 fills buf[4] and its flag fills buf[5], so column 6 lands in
               // buf[6] and EvFecIni (column 7) in buf[8].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(7);
                  return;
               // EvObDesc, column 6, is read as long text.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                  return;
               // Ten columns go straight into buf[0] to buf[9] with no null flags; CoCActiva is
               // read as a bool.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  return;
               // FunCarId (column 2) and FunCCId100 (column 4) each get a wasNull flag, placed in
               // buf[2] and buf[5].
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }
   }

}
