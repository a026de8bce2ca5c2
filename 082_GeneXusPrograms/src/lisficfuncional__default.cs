/*
 * Supplies lisficfuncional's four cursors. H00142's text is not fixed: getDynamicStatement routes
 * cursor 0 to conditional_H00142, which builds the statement from the filter values on each call.
 * It returns that statement together with flags telling which of its four parameters to skip. The
 * other cursors use the fixed text in the static def array. getResults copies each fetched row
 * into the caller's buffers by column position, placing a null flag after the nullable columns.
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
   /// The cursors of lisficfuncional: H00142 reads the employees (Funciona) under the list's
   /// filters in the order chosen; H00143 reads an employee's positions in force (CargosFu with no
   /// leaving date) with the position, the place of work, the area and the department; H00144 and
   /// H00145 read the areas (DCArea) of the grid's area list.
   /// </summary>
   public class lisficfuncional__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The employees. An empty name, number 0, an empty document or an empty state leaves its
      /// filter out; the name is a pattern (pbusquizar's, padded with '%'). Order 2 is by name,
      /// any other by number.
      /// </summary>
      protected Object[] conditional_H00142( IGxContext context ,
                                             string AV6FunApeNom ,
                                             int AV9FunId ,
                                             string AV8FunDocumNro ,
                                             string AV12FunActEgr ,
                                             string A84FunApeNom ,
                                             string AV7FunApeNomAux ,
                                             int A81FunId ,
                                             string A120FunDocumNr ,
                                             string A118FunActEgr ,
                                             short AV36Orden )
      {
         // GXv_int1 has one slot per ParDef in prmH00142, in the same order. A slot set to 1 marks
         // that parameter as left out because its condition was not added.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [FunId], [FunActEgr], [FunDocumNr], [FunApeNom] FROM [Funciona] WITH (NOLOCK)";
         // RTrim makes a name of blanks alone count as empty, so its filter is left out; the
         // document and state tests below behave the same way.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6FunApeNom)) )
         {
            AddWhere(sWhereString, "([FunApeNom] like @lV7FunApeNomAux)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (0==AV9FunId) )
         {
            AddWhere(sWhereString, "([FunId] = @AV9FunId)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FunDocumNro)) )
         {
            AddWhere(sWhereString, "([FunDocumNr] = @AV8FunDocumNro)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12FunActEgr)) )
         {
            AddWhere(sWhereString, "([FunActEgr] = @AV12FunActEgr)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Example: name "PEREZ", number 0, blank document and state, order 2. Only the FunApeNom
         // condition is added, the flags end as {0,1,1,1}, and the statement ends with ORDER BY
         // [FunApeNom].
         scmdbuf = scmdbuf + sWhereString;
         // Only 2 sorts by name; 0, 1 or any other value sorts by FunId.
         if ( AV36Orden == 2 )
         {
            scmdbuf = scmdbuf + " ORDER BY [FunApeNom]";
         }
         else
         {
            scmdbuf = scmdbuf + " ORDER BY [FunId]";
         }
         // Slot 0 holds the statement text and slot 1 the skip flags; getDynamicStatement returns
         // this pair as it is.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Casts cursor 0's ten constraints by position to conditional_H00142's parameters, so the
      /// caller's array must match them in order and type. Any other cursor goes to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_H00142(context, (string)dynConstraints[0] , (int)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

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
    /// Static, so every instance shares the definitions; cursorDefinitions builds them only on
    /// first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Order matches the slots in conditional_H00142's flags. NChar 35, 20 and 1 are the
          // name, document and state widths, the same lengths getResults reads them with.
          Object[] prmH00142;
          prmH00142 = new Object[] {
          new ParDef("@lV7FunApeNomAux",GXType.NChar,35,0) ,
          new ParDef("@AV9FunId",GXType.Int32,9,0) ,
          new ParDef("@AV8FunDocumNro",GXType.NChar,20,0) ,
          new ParDef("@AV12FunActEgr",GXType.NChar,1,0)
          };
          Object[] prmH00143;
          prmH00143 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          Object[] prmH00144;
          prmH00144 = new Object[] {
          };
          Object[] prmH00145;
          prmH00145 = new Object[] {
          };
          // H00143 LEFT JOINs the place of work, position, area and department, so a position in
          // force still comes back, with nulls, when a linked row is missing. The department join
          // matches both DCDepId and the row's AreaIdRel. H00144 and H00145 run the same query.
          def= new CursorDef[] {
              new CursorDef("H00142", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00142,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00143", "SELECT T1.[FunAL], T1.[FunId], T1.[FunFecBaja], T1.[TraId], T1.[FunCarId], T2.[TraDesc], T3.[CarDesc1] AS FunCarDesc, T1.[AreaIdRel], T4.[DCArDesc] AS AreaIdRelD, T1.[DeptoIdRel], T5.[DCDepDesc] AS DeptoRelDe FROM (((([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [LugarTra] T2 WITH (NOLOCK) ON T2.[TraId] = T1.[TraId]) LEFT JOIN [Cargos] T3 WITH (NOLOCK) ON T3.[CarId] = T1.[FunCarId]) LEFT JOIN [DCArea] T4 WITH (NOLOCK) ON T4.[DCArId] = T1.[AreaIdRel]) LEFT JOIN [DCDepart] T5 WITH (NOLOCK) ON T5.[DCDepId] = T1.[DeptoIdRel] AND T5.[DCArId] = T1.[AreaIdRel]) WHERE (T1.[FunId] = @FunId) AND ((T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))) ORDER BY T1.[FunId], T1.[FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00143,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00144", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00144,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00145", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00145,0, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // FunActEgr and FunDocumNr each have a wasNull flag in the next slot, while FunId and
             // FunApeNom do not, which puts FunApeNom in buf[5].
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 20) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 35) ;
                return;
             // Fills 18 slots from 11 columns. A null flag follows every column except 1, 2, 9 and
             // 11; columns 9 and 11 are the area and department descriptions from the joined
             // DCArea and DCDepart.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 20) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 20) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((short[]) buf[12])[0] = rslt.getShort(8) ;
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((string[]) buf[14])[0] = rslt.getString(9, 40) ;
                ((short[]) buf[15])[0] = rslt.getShort(10) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((string[]) buf[17])[0] = rslt.getString(11, 40) ;
                return;
             // Cases 2 and 3 are alike because H00144 and H00145 return the same two columns.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                return;
       }
    }

 }

}
