/*
 * Builds the SQL Server statements for the selgen2 page's cursors and copies their rows into the
 * page's buffers. Two statements are assembled per call: getDynamicStatement receives the filter
 * values, picks a conditional_ method by cursor number, and returns the SQL text together with a
 * flag array marking which declared parameters that text leaves out. The other statements are
 * fixed in cursorDefinitions. Both getCursors and getResults number cursors from 1, because slot 0
 * of the cursor array is null.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The cursors of selgen2, written from how the page reads their buffers: H009Q3 the departments
   /// of an area, H009Q4 the areas (the filters' lists); H009Q5 the employees' positions
   /// (CargosFu with Funciona, the area's and department's names) that are in force, narrowed by the
   /// filters given; H009Q6 the employee when his name is like the pattern typed; H009Q7 the rows of
   /// the plan's line (CapaLi2) that already hold the employee with the type given. H009Q2 (the
   /// areas that the client's script would ask for) is named by no code of the page.
   /// </summary>
   public class selgen2__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Appends one WHERE condition for each filter that has a value and leaves the rest out of
      /// the text; the end-date condition comes first and is always added. Example: FunActEgr "A",
      /// every other string blank and every number 0 give only the end-date and FunActEgr
      /// conditions, with flags {0,1,1,1,1,1}.
      /// </summary>
      protected Object[] conditional_H009Q5( IGxContext context ,
                                             string AV13FunActEgr ,
                                             string AV15FunAdmObr ,
                                             string AV21FunMenJor ,
                                             short AV9AreaIdRel ,
                                             short AV12DeptoIdRel ,
                                             long AV50persona )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One flag per parameter of prmH009Q5, in the same order. A 1 marks a parameter that the
         // built SQL does not name.
         short[] GXv_int1 = new short[6];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T2.[FunApeNom], T1.[FunFecBaja], T1.[FunId], T1.[DeptoIdRel], T1.[AreaIdRel], T1.[FunMenJor], T1.[FunAdmObr], T2.[FunActEgr], T3.[DCArDesc] AS AreaIdRelD, T4.[DCDepDesc] AS DeptoRelDe FROM ((([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) LEFT JOIN [DCArea] T3 WITH (NOLOCK) ON T3.[DCArId] = T1.[AreaIdRel]) LEFT JOIN [DCDepart] T4 WITH (NOLOCK) ON T4.[DCDepId] = T1.[DeptoIdRel] AND T4.[DCArId] = T1.[AreaIdRel])";
         // Always added, so every row returned has exactly this FunFecBaja value, whatever the
         // other filters are.
         AddWhere(sWhereString, "(T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))");
         // RTrim runs first, so a value made only of spaces counts as empty and adds no condition.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13FunActEgr)) )
         {
            AddWhere(sWhereString, "(T2.[FunActEgr] = @AV13FunActEgr)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15FunAdmObr)) )
         {
            AddWhere(sWhereString, "(T1.[FunAdmObr] = @AV15FunAdmObr)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21FunMenJor)) )
         {
            AddWhere(sWhereString, "(T1.[FunMenJor] = @AV21FunMenJor)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Zero means no area filter. Unlike the seldestinatarios query, no other value, such as
         // 9999, is treated as neutral here.
         if ( AV9AreaIdRel != 0 )
         {
            AddWhere(sWhereString, "(T1.[AreaIdRel] = @AV9AreaIdRel)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( AV12DeptoIdRel != 0 )
         {
            AddWhere(sWhereString, "(T1.[DeptoIdRel] = @AV12DeptoIdRel)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( AV50persona != 0 )
         {
            AddWhere(sWhereString, "(T1.[FunId] = @AV50persona)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // The ORDER BY follows the whole WHERE clause, so no condition can be appended after this
         // line.
         scmdbuf = scmdbuf + sWhereString + " ORDER BY T2.[FunApeNom], T1.[FunId]";
         // Slot 0 holds the SQL text and slot 1 the flag array; getDynamicStatement returns this
         // pair unchanged.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected Object[] conditional_H009Q6( IGxContext context ,
                                             string AV49terminando )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [FunId] FROM [Funciona] WITH (NOLOCK)";
         AddWhere(sWhereString, "([FunId] = @AV20FunId)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49terminando)) )
         {
            AddWhere(sWhereString, "([FunApeNom] like @lV49terminando)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The order and types of dynConstraints must be exactly those cast here; unboxing an int
      /// where a short is expected throws InvalidCastException. Cursor 4 takes only the pattern
      /// because its employee number is always in the SQL.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 3 :
                  return conditional_H009Q5(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (long)dynConstraints[5] );
               case 4 :
                  return conditional_H009Q6(context, (string)dynConstraints[0] );
         }
         // Any other cursor number is passed on unchanged to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Cursor 0 is null, so def[k] becomes cursor k+1. Cursors 3 and 4 are therefore H009Q5 and
      /// H009Q6, the numbers getDynamicStatement switches on, and cursor 5 is H009Q7.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          null
         ,new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static and built on first use, so it is shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH009Q3 = new Object[] {
          new ParDef("@AV9AreaIdRel",GXType.Int16,4,0)
          };
          Object[] prmH009Q4 = new Object[] {
          };
          // Six entries, in the same order as the flags of conditional_H009Q5.
          Object[] prmH009Q5 = new Object[] {
          new ParDef("@AV13FunActEgr",GXType.Char,1,0) ,
          new ParDef("@AV15FunAdmObr",GXType.Char,1,0) ,
          new ParDef("@AV21FunMenJor",GXType.Char,1,0) ,
          new ParDef("@AV9AreaIdRel",GXType.Int16,4,0) ,
          new ParDef("@AV12DeptoIdRel",GXType.Int16,4,0) ,
          new ParDef("@AV50persona",GXType.Decimal,10,0)
          };
          // Two entries, matching the two flag slots of conditional_H009Q6.
          Object[] prmH009Q6 = new Object[] {
          new ParDef("@AV20FunId",GXType.Int32,9,0) ,
          new ParDef("@lV49terminando",GXType.Char,30,0)
          };
          Object[] prmH009Q7 = new Object[] {
          new ParDef("@AV5CapaCabId",GXType.Decimal,10,0) ,
          new ParDef("@AV6CapaLinId",GXType.Decimal,10,0) ,
          new ParDef("@AV20FunId",GXType.Int32,9,0) ,
          new ParDef("@AV7CapaLinTipo",GXType.Char,1,0)
          };
          // The text of H009Q5 and H009Q6 is produced per call by getDynamicStatement. H009Q7 has
          // no TOP, so it returns every CapaLi2 row that matches all four values.
          def= new CursorDef[] {
              new CursorDef("H009Q3", "SELECT [DCDepId], [DCDepDesc], [DCArId] FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @AV9AreaIdRel ORDER BY [DCDepDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q3,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H009Q4", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q4,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H009Q5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H009Q6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q6,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H009Q7", "SELECT [CapaLinTip], [CapaLinId], [CapaCabId], [CapaLinGen] FROM [CapaLi2] WITH (NOLOCK) WHERE ([CapaCabId] = @AV5CapaCabId) AND ([CapaLinId] = @AV6CapaLinId) AND ([CapaLinGen] = @AV20FunId) AND ([CapaLinTip] = @AV7CapaLinTipo) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q7,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each typed array in buf, in SELECT order. The cursor
    /// number is the cursor's position in getCursors.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Departments from H009Q3; the third selected column, the area, is not copied.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 50) ;
                return;
             // Areas from H009Q4, with descriptions of up to 50 characters.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 50) ;
                return;
             // Positions from H009Q5. FunFecBaja and columns 4 to 8 are each followed by a null
             // flag, so the ten columns fill sixteen slots and the two descriptions land at 14 and
             // 15 without flags.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60) ;
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3) ;
                ((short[]) buf[4])[0] = rslt.getShort(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 1) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 1) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 1) ;
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((string[]) buf[14])[0] = rslt.getString(9, 50) ;
                ((string[]) buf[15])[0] = rslt.getString(10, 50) ;
                return;
             // H009Q6 selects only the employee number.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                return;
             // H009Q7: the type with its null flag, then the line, header and person numbers.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2) ;
                ((long[]) buf[3])[0] = rslt.getLong(3) ;
                ((long[]) buf[4])[0] = rslt.getLong(4) ;
                return;
       }
    }

 }

}
