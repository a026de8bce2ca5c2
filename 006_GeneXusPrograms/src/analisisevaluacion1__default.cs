/*
 * Defines five read-only SQL Server queries for analisisevaluacion1 and how their rows are copied
 * into the caller's buffers. getCursors builds the query table once and wraps each entry in a
 * ForEachCursor. A cursor's index in that array is the number the caller later passes to
 * getResults, which copies the columns of the current row into one-element typed arrays.
 * Parameters are bound by their ParDef names, which match the @ placeholders in each statement.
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
   /// The cursors of analisisevaluacion1: the employees evaluated in an evaluation (EvResult) with
   /// their position's and their own names; an employee's objectives in it (EvObjRes); the
   /// evaluations (Evaluaci); the active competences of a position for a validity date, area and
   /// department with their groups (CoCargo, CoDiccio, CoGrupo); and an employee's cost centre in a
   /// position (the one that takes 100% in CargosCC).
   /// </summary>
   public class analisisevaluacion1__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the cursor numbers: 0 is H005P2 (employees of an
      /// evaluation), 1 is H005P3 (objectives), 2 is H005P4 (evaluations), 3 is H005P5
      /// (competences) and 4 is H005P7 (cost centre). Adding or reordering entries shifts the
      /// matching cases in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
        };
      }

      /// <summary>
      /// Static, so the definitions built by the first call are shared by every instance of this
      /// class from then on.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds def only while it is still null; later calls return at once, so changes to the
      /// statements take effect only in a new process.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter array lists ParDef entries with the names, and in the order, of one
            // statement's placeholders; each type and length must suit the column it is compared
            // with.
            Object[] prmH005P2;
            prmH005P2 = new Object[] {
            new ParDef("@AV11EvaluacionItem__Evid",GXType.Int32,8,0)
            };
            Object[] prmH005P3;
            prmH005P3 = new Object[] {
            new ParDef("@AV11EvaluacionItem__Evid",GXType.Int32,8,0) ,
            new ParDef("@AV14FuncionarioItem__Funid",GXType.Int32,9,0)
            };
            // Empty because H005P4 reads every evaluation with no filter.
            Object[] prmH005P4;
            prmH005P4 = new Object[] {
            };
            Object[] prmH005P5;
            prmH005P5 = new Object[] {
            new ParDef("@AV26EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV25CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("@AV33EVODcArId",GXType.Int16,4,0) ,
            new ParDef("@AV34EVODcDepId",GXType.Int16,4,0)
            };
            Object[] prmH005P7;
            prmH005P7 = new Object[] {
            new ParDef("@AV14FuncionarioItem__Funid",GXType.Int32,9,0) ,
            new ParDef("@AV14FuncionarioItem__Funcarid",GXType.Int16,4,0)
            };
            // WITH (NOLOCK) on every table lets these reads skip shared locks in SQL Server, so
            // they can return rows written by transactions not yet committed.
            def= new CursorDef[] {
                new CursorDef("H005P2", "SELECT T1.[EvRFunId], T1.[EvId], T1.[EvOCarId], T1.[EvOFunId], T1.[EVODcArId], T1.[EVODcDepId], T2.[CarDesc1] AS EvOCarDesc, T3.[FunApe2] AS EvOFunApe2, T3.[FunApe1] AS EvOFunApe1, T3.[FunNom2] AS EvOFunNom2, T3.[FunNom1] AS EvOFunNom1 FROM (([EvResult] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[EvOCarId]) LEFT JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[EvOFunId]) WHERE T1.[EvId] = @AV11EvaluacionItem__Evid ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005P2,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H005P3", "SELECT [EvOCarId], [EvRFunId], [EvOFunId], [EvId], [EvObId], [EvObDesc] FROM [EvObjRes] WITH (NOLOCK) WHERE [EvId] = @AV11EvaluacionItem__Evid and [EvOFunId] = @AV14FuncionarioItem__Funid ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005P3,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H005P4", "SELECT [EvId], [EvMetodo], [EEGId], [EvNom], [EvFecIni], [EvFecFin] FROM [Evaluaci] WITH (NOLOCK) ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005P4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H005P5", "SELECT T2.[CoGId], T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId], T2.[CoCActiva], T1.[CoCId], T2.[CoCNom], T3.[CoGNom], T1.[CoCaOrden] FROM (([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) LEFT JOIN [CoGrupo] T3 WITH (NOLOCK) ON T3.[CoGId] = T2.[CoGId]) WHERE (T1.[CarId] = @AV26EvOCarId and T1.[CoCaFecVig] = @AV25CoCaFecVig and T1.[DCArId] = @AV33EVODcArId and T1.[DCDepId] = @AV34EVODcDepId) AND (T2.[CoCActiva] = 1) ORDER BY T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId], T1.[CoCaOrden], T1.[CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005P5,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H005P7", "SELECT T1.[FunAL], T1.[FunCarId], T1.[FunId], COALESCE( T2.[FunCCId100], '') AS FunCCId100 FROM ([CargosFu] T1 WITH (NOLOCK) LEFT JOIN (SELECT MIN([FunCCId]) AS FunCCId100, [FunId], [FunAL] FROM [CargosCC] WITH (NOLOCK) WHERE [FunCCPorc] = 100 GROUP BY [FunId], [FunAL] ) T2 ON T2.[FunId] = T1.[FunId] AND T2.[FunAL] = T1.[FunAL]) WHERE (T1.[FunId] = @AV14FuncionarioItem__Funid) AND (T1.[FunCarId] = @AV14FuncionarioItem__Funcarid) ORDER BY T1.[FunId], T1.[FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005P7,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each slot is a one-element array
      /// whose type must match the column read; column numbers are 1-based, and each wasNull call
      /// follows the read of the same column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // H005P2: the LEFT JOINs keep result rows whose position or employee is missing, so
               // the area, department, position name and the four name parts each come with a null
               // flag in the next slot.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((string[]) buf[14])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((string[]) buf[16])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  return;
               // H005P3: filtered only by evaluation and employee, so objectives from every
               // position and evaluator of that employee in the evaluation arrive, ordered by
               // position, evaluator and then objective id; the description is read as long text.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                  return;
               // H005P4: every evaluation, ordered by id; only EEGId has a null flag, and both the
               // start and end dates are read.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(6);
                  return;
               // H005P5: the inner join drops competences absent from CoDiccio, and the filter
               // keeps active ones for the exact validity date, area and department. Rows come
               // ordered by CoCaOrden and then CoCId; the group name from the LEFT JOIN is read
               // with no null flag.
               case 3 :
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
               // H005P7: one row for each CargosFu row of the employee in that position. The
               // subquery takes the lowest FunCCId among cost centres at 100 percent, so with A
               // and B both at 100 the result is A; with only a 60/40 split, COALESCE gives an
               // empty string.
               case 4 :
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
