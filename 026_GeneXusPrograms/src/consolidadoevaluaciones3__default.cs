/*
 * Defines the two read-only queries behind step 3 of the evaluation consolidation and copies each
 * fetched row into the caller's buffers. cursorDefinitions builds the shared static definitions
 * once. getCursors wraps them as reading cursors in index order. getResults, given a cursor index,
 * moves the current row's columns into one-element arrays. Both queries take the same evaluation
 * number and return one row per form of that evaluation; the second adds the evaluation's method,
 * the score, the put-forward flag and the names of three people joined from Funciona.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of consolidadoevaluaciones3, as those of consolidadoevaluaciones2: H00952 reads
   /// the forms of an evaluation (EvResult) with the position's name; H00953 reads them with the
   /// evaluation's method, the score, the co-evaluator, whether the person is put forward, and the
   /// names of the person evaluated, the evaluator and the co-evaluator (Funciona).
   /// </summary>
   public class consolidadoevaluaciones3__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must run first so def is filled before it is indexed. A cursor's
      /// position in the returned array is the number that execute and getResults use: 0 is H00952
      /// and 1 is H00953.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so every instance shares one set of definitions, built by the first call that finds
    /// it null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00952;
          prmH00952 = new Object[] {
          new ParDef("@AV10Evaluac_1Evid",GXType.Int32,8,0)
          };
          Object[] prmH00953;
          prmH00953 = new Object[] {
          new ParDef("@AV10Evaluac_1Evid",GXType.Int32,8,0)
          };
          // Both statements read with NOLOCK, so they don't wait on other transactions' locks.
          // Cargos and Funciona are left-joined, so a form whose position or person has no match
          // still comes back, with null names. H00953 inner-joins Evaluaci, so a form with no
          // matching evaluation row is not returned.
          def= new CursorDef[] {
              new CursorDef("H00952", "SELECT T1.[EvOFunId], T1.[EvRFunId], T1.[EvId], T1.[EvOCarId], T2.[CarDesc1] AS EvOCarDesc FROM ([EvResult] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[EvOCarId]) WHERE T1.[EvId] = @AV10Evaluac_1Evid ORDER BY T1.[EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00952,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00953", "SELECT T1.[EvId], T2.[EvMetodo], T1.[EvOFunId], T1.[EvCalifAEv], T1.[EvOCarId], T1.[EvRFunId], T1.[EVCFunId], T1.[EvPostulad], T3.[CarDesc1] AS EvOCarDesc, T4.[FunApe2] AS EVCFunApe2, T4.[FunApe1] AS EVCFunApe1, T4.[FunNom2] AS EVCFunNom2, T4.[FunNom1] AS EVCFunNom1, T5.[FunApe2] AS EvRFunApe2, T5.[FunApe1] AS EvRFunApe1, T5.[FunNom2] AS EvRFunNom2, T5.[FunNom1] AS EvRFunNom1, T6.[FunApe2] AS EvOFunApe2, T6.[FunApe1] AS EvOFunApe1, T6.[FunNom2] AS EvOFunNom2, T6.[FunNom1] AS EvOFunNom1 FROM (((([EvResult] T1 WITH (NOLOCK) INNER JOIN [Evaluaci] T2 WITH (NOLOCK) ON T2.[EvId] = T1.[EvId]) LEFT JOIN [Cargos] T3 WITH (NOLOCK) ON T3.[CarId] = T1.[EvOCarId]) LEFT JOIN [Funciona] T4 WITH (NOLOCK) ON T4.[FunId] = T1.[EVCFunId]) LEFT JOIN [Funciona] T5 WITH (NOLOCK) ON T5.[FunId] = T1.[EvRFunId]) LEFT JOIN [Funciona] T6 WITH (NOLOCK) ON T6.[FunId] = T1.[EvOFunId] WHERE T1.[EvId] = @AV10Evaluac_1Evid ORDER BY T1.[EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00953,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Column numbers are 1-based in SELECT order, and buffer slots follow the order the caller
    /// registered them. A bool slot placed right after a nullable column receives that column's
    /// null flag.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // H00952 yields three ints, the position number as a short, then the position name
             // read as 40 characters, with its null flag in buf[5].
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((string[]) buf[4])[0] = rslt.getString(5, 40) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
             // Example for H00953: column 7 (EVCFunId) goes to buf[6] with its null flag in
             // buf[7], and column 9 (the position name) goes to buf[9] with its flag in buf[10].
             // The twelve name columns are read as 20 characters each, and each one's flag sits in
             // the next slot.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                ((int[]) buf[6])[0] = rslt.getInt(7) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((short[]) buf[8])[0] = rslt.getShort(8) ;
                ((string[]) buf[9])[0] = rslt.getString(9, 40) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(9);
                ((string[]) buf[11])[0] = rslt.getString(10, 20) ;
                ((bool[]) buf[12])[0] = rslt.wasNull(10);
                ((string[]) buf[13])[0] = rslt.getString(11, 20) ;
                ((bool[]) buf[14])[0] = rslt.wasNull(11);
                ((string[]) buf[15])[0] = rslt.getString(12, 20) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(12);
                ((string[]) buf[17])[0] = rslt.getString(13, 20) ;
                ((bool[]) buf[18])[0] = rslt.wasNull(13);
                ((string[]) buf[19])[0] = rslt.getString(14, 20) ;
                ((bool[]) buf[20])[0] = rslt.wasNull(14);
                ((string[]) buf[21])[0] = rslt.getString(15, 20) ;
                ((bool[]) buf[22])[0] = rslt.wasNull(15);
                ((string[]) buf[23])[0] = rslt.getString(16, 20) ;
                ((bool[]) buf[24])[0] = rslt.wasNull(16);
                ((string[]) buf[25])[0] = rslt.getString(17, 20) ;
                ((bool[]) buf[26])[0] = rslt.wasNull(17);
                ((string[]) buf[27])[0] = rslt.getString(18, 20) ;
                ((bool[]) buf[28])[0] = rslt.wasNull(18);
                ((string[]) buf[29])[0] = rslt.getString(19, 20) ;
                ((bool[]) buf[30])[0] = rslt.wasNull(19);
                ((string[]) buf[31])[0] = rslt.getString(20, 20) ;
                ((bool[]) buf[32])[0] = rslt.wasNull(20);
                ((string[]) buf[33])[0] = rslt.getString(21, 20) ;
                ((bool[]) buf[34])[0] = rslt.wasNull(21);
                return;
       }
    }

 }

}
