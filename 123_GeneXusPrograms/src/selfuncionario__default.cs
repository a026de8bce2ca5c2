/*
 * Builds the one query of the selfuncionario data store at run time and reads its rows.
 * getDynamicStatement passes the three filter values to conditional_H000T2, which returns the SQL
 * plus a flag per parameter. getResults copies each row's four columns into the caller's buffers.
 * The cursor definition is created once and shared by every instance.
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
   /// The cursor of selfuncionario: H000T2 the employments (CargosFu) of the employees (Funciona)
   /// with the position's description, filtered by the employee's state, the position and a pattern
   /// of the name (each left out when empty), by name.
   /// </summary>
   public class selfuncionario__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each filter adds its condition only when it is set. A blank state or pattern, or a
      /// position of 0, sets its flag so that parameter is not bound. Example: state "A", position
      /// 0 and a blank pattern give the single condition on FunActEgr and the flags {0,1,1}.
      /// </summary>
      protected Object[] conditional_H000T2( IGxContext context ,
                                             string AV8FunActEgr ,
                                             short AV12CarId ,
                                             string AV10terminando )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[FunId], T2.[FunApeNom], T1.[FunCarId], T3.[CarDesc1] AS FunCarDesc FROM (([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) LEFT JOIN [Cargos] T3 WITH (NOLOCK) ON T3.[CarId] = T1.[FunCarId])";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FunActEgr)) )
         {
            AddWhere(sWhereString, "(T2.[FunActEgr] = @AV8FunActEgr)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (0==AV12CarId) )
         {
            AddWhere(sWhereString, "(T1.[FunCarId] = @AV12CarId)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The pattern is bound as the separate parameter @lV10terminando, and only when the name
         // filter is not blank.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10terminando)) )
         {
            AddWhere(sWhereString, "(T2.[FunApeNom] like @lV10terminando)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Always sorted by name, then FunId and FunAL, so the rows of one employee are adjacent.
         scmdbuf = scmdbuf + " ORDER BY T2.[FunApeNom], T1.[FunId], T1.[FunAL]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  // Only cursor 0 is dynamic; its constraints are the state (string), the position
                  // (short) and the name (string), in that order.
                  return conditional_H000T2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH000T2 = new Object[] {
          new ParDef("@AV8FunActEgr",GXType.Char,1,0) ,
          new ParDef("@AV12CarId",GXType.Int16,4,0) ,
          new ParDef("@lV10terminando",GXType.Char,50,0)
          };
          // The text "scmdbuf" is a placeholder; the real SQL comes from conditional_H000T2.
          def= new CursorDef[] {
              new CursorDef("H000T2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000T2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads FunId, FunApeNom, FunCarId and FunCarDesc by position; no null flags are read
             // for this cursor.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 50) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 40) ;
                return;
       }
    }

 }

}
