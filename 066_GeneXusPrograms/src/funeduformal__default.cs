/*
 * Defines the one query the data layer runs to read Educacio rows for a single FunId, and maps
 * each fetched row into typed buffers. getCursors builds the cursor definitions once into a static
 * array and wraps the single definition in a ForEachCursor. setParameters hands the binding of
 * @FunId to the base class. getResults copies the current row's columns into the caller's buffer
 * arrays in a fixed order.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Programs
{
   public class funeduformal__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is shared by every instance and built on the first getCursors call only.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The single parameter is an Int32 with 9 digits and 0 decimals, bound to @FunId in
            // the query.
            Object[] prmH002X2;
             prmH002X2 = new Object[] {
             new ParDef("@FunId",GXType.Int32,9,0)
             };
             // The inner join to EduNivel drops rows without a matching level, while the left
             // joins keep rows that lack an area or country. Only levels whose NiFormal is 'F' are
             // returned, sorted by NiOrden, then NiId, start, end and EdId.
             def= new CursorDef[] {
                 new CursorDef("H002X2", "SELECT T1.[FunId], T3.[NiFormal], T3.[NiOrden], T1.[EdObservac], T1.[EdCntMatAp], T1.[EdFinaliza], T1.[EdInicio], T1.[EduCarrDes], T1.[CarrId], T1.[EduInsDesc], T1.[InsId], T2.[ArDesc], T1.[EdCompl], T1.[ArId], T4.[PaiNom] AS PaiNomEdu, T3.[NiDesc], T1.[NiId], T1.[EdId], T1.[PaiIdEdu] AS PaiIdEdu, T1.[EdUltAprTi], T1.[EdUltAprob] FROM ((([Educacio] T1 WITH (NOLOCK) LEFT JOIN [EduArea] T2 WITH (NOLOCK) ON T2.[ArId] = T1.[ArId]) INNER JOIN [EduNivel] T3 WITH (NOLOCK) ON T3.[NiId] = T1.[NiId]) LEFT JOIN [Pais] T4 WITH (NOLOCK) ON T4.[PaiId] = T1.[PaiIdEdu]) WHERE (T1.[FunId] = @FunId) AND (T3.[NiFormal] = 'F') ORDER BY T3.[NiOrden], T1.[NiId], T1.[EdInicio], T1.[EdFinaliza], T1.[EdId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002X2, 100,GxCacheFrequency.OFF,true,false )
             };
         }
      }

      /// <summary>
      /// Each value goes into slot [0] of the array at its buffer index. A nullable column takes
      /// two slots: its value, then wasNull on the same column, so buffer indexes run ahead of
      /// column numbers. For example, column 3 fills buf[2] and its null flag buf[3]. The second
      /// getString argument is the length read, such as 200 for column 4.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
          // Only cursor 0 exists; any other index returns and leaves the buffers untouched.
          if (cursor != 0)
            return;
         ((int[]) buf[0])[0] = rslt.getInt(1);
         ((string[]) buf[1])[0] = rslt.getString(2, 1);
         ((short[]) buf[2])[0] = rslt.getShort(3);
         ((bool[]) buf[3])[0] = rslt.wasNull(3);
         ((string[]) buf[4])[0] = rslt.getString(4, 200);
         ((bool[]) buf[5])[0] = rslt.wasNull(4);
         ((short[]) buf[6])[0] = rslt.getShort(5);
         ((bool[]) buf[7])[0] = rslt.wasNull(5);
         ((short[]) buf[8])[0] = rslt.getShort(6);
         ((bool[]) buf[9])[0] = rslt.wasNull(6);
         ((short[]) buf[10])[0] = rslt.getShort(7);
         ((bool[]) buf[11])[0] = rslt.wasNull(7);
         ((string[]) buf[12])[0] = rslt.getString(8, 60);
         ((bool[]) buf[13])[0] = rslt.wasNull(8);
         ((string[]) buf[14])[0] = rslt.getString(9, 6);
         ((bool[]) buf[15])[0] = rslt.wasNull(9);
         ((string[]) buf[16])[0] = rslt.getString(10, 30);
         ((string[]) buf[17])[0] = rslt.getString(11, 6);
         ((string[]) buf[18])[0] = rslt.getString(12, 25);
         ((string[]) buf[19])[0] = rslt.getString(13, 1);
         ((int[]) buf[20])[0] = rslt.getInt(14);
         ((bool[]) buf[21])[0] = rslt.wasNull(14);
         ((string[]) buf[22])[0] = rslt.getString(15, 50);
         ((string[]) buf[23])[0] = rslt.getString(16, 20);
         ((int[]) buf[24])[0] = rslt.getInt(17);
         ((int[]) buf[25])[0] = rslt.getInt(18);
         ((string[]) buf[26])[0] = rslt.getString(19, 2);
         ((bool[]) buf[27])[0] = rslt.wasNull(19);
         ((string[]) buf[28])[0] = rslt.getString(20, 1);
         ((short[]) buf[29])[0] = rslt.getShort(21);
         ((bool[]) buf[30])[0] = rslt.wasNull(21);
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
