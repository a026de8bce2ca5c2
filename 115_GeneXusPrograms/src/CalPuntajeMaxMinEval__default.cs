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
   /// The cursors of calpuntajemaxmineval: the competences of a position for a validity date, area
   /// and department (one when a competence is given) with their scale, kind and weighting; a scale's
   /// grades that apply (CoENA 'N'); a competence's behaviours; and the lowest and the highest score
   /// of a behaviour scale (CondEsc1).
   /// </summary>
   public class calpuntajemaxmineval__default : DataStoreHelperBase, IDataStoreHelper
   {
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

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00772;
            prmP00772 = new Object[] {
            new ParDef("@CarId",GXType.Int16,4,0) ,
            new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
            new ParDef("@AV40DCArId",GXType.Int16,4,0) ,
            new ParDef("@AV41DCDepId",GXType.Int16,4,0) ,
            new ParDef("@AV37pCoCId",GXType.Int32,8,0)
            };
            Object[] prmP00773;
            prmP00773 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmP00774;
            prmP00774 = new Object[] {
            new ParDef("@AV32CoCId",GXType.Int32,8,0)
            };
            Object[] prmP00775;
            prmP00775 = new Object[] {
            new ParDef("@AV36ConEId",GXType.Int16,4,0)
            };
            Object[] prmP00776;
            prmP00776 = new Object[] {
            new ParDef("@AV36ConEId",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00772", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00772,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00773", "SELECT [CoEId], [CoENA], [CoEPuntaje], [CoEId1] FROM [CoEscal1] WITH (NOLOCK) WHERE ([CoEId] = @CoEId) AND ([CoENA] = 'N') ORDER BY [CoEId], [CoEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00773,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00774", "SELECT [CoCId], [CoEId1] FROM [CoDicci1] WITH (NOLOCK) WHERE [CoCId] = @AV32CoCId ORDER BY [CoCId], [CoEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00774,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00775", "SELECT TOP 1 [ConEId], [ConEPuntaj], [ConEId1] FROM [CondEsc1] WITH (NOLOCK) WHERE [ConEId] = @AV36ConEId ORDER BY [ConEPuntaj] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00775,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00776", "SELECT TOP 1 [ConEId], [ConEPuntaj], [ConEId1] FROM [CondEsc1] WITH (NOLOCK) WHERE [ConEId] = @AV36ConEId ORDER BY [ConEPuntaj] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00776,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
         }
      }

      protected Object[] conditional_P00772( IGxContext context ,
                                             int AV37pCoCId ,
                                             int A1253CoCId ,
                                             short A95CarId ,
                                             DateTime A1261CoCaFecVig ,
                                             short AV40DCArId ,
                                             short AV41DCDepId ,
                                             short A1315DCArId ,
                                             short A1317DCDepId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[CarId], T1.[CoCaFecVig], T2.[CoEId], T1.[DCDepId], T1.[DCArId], T1.[CoCId], T2.[CoCCompTip], T1.[CoCaPonder], T2.[ConEId] FROM ([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId])";
         AddWhere(sWhereString, "(T1.[CarId] = @CarId and T1.[CoCaFecVig] = @CoCaFecVig)");
         AddWhere(sWhereString, "(T1.[DCArId] = @AV40DCArId)");
         AddWhere(sWhereString, "(T1.[DCDepId] = @AV41DCDepId)");
         if ( ! (0==AV37pCoCId) )
         {
            AddWhere(sWhereString, "(T1.[CoCId] = @AV37pCoCId)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[CarId], T1.[CoCaFecVig], T1.[DCArId], T1.[DCDepId], T1.[CoCaOrden]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P00772(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }
   }

}
