/*
 * Supplies the SQL Server statements that the wccapalin component runs through its data store, and
 * copies each fetched row into the buffers that component supplies. Cursor numbers 0 to 10 tie
 * three places together: the order of the definitions in cursorDefinitions, the order of the
 * cursors returned by getCursors, and the cases in getResults and getDynamicStatement. Cursors 0
 * and 1 have no fixed text. Their SQL is assembled on each call from the area and department
 * filters, and both use the same FROM clause and the same filter builder, so a page and its count
 * always describe the same set of lines.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// SQL of the plan's lines component (wccapalin), written from its calls on this program's tables: the
   /// page of a plan's lines (CapaLin, with the state, course, area and department they name) filtered by
   /// area and department, with its count; a line's course and state; the number of people of a line
   /// (CapaLi2) and whether the responsible person filtered by is one of them; and the areas, departments
   /// and states of the filter lists.
   /// </summary>
   public class wccapalin__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the paged query for a plan's lines. It returns the SQL text together with the
      /// null-parameter flags that go with that text.
      /// </summary>
      protected Object[] conditional_H009C2( IGxContext context ,
                                             short AV44Area ,
                                             short AV49Departamento ,
                                             short A1521CapaLinArI ,
                                             short A1523CapaLinDep ,
                                             long A1512CapaCabId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // There are seven slots, one per entry of prmH009C2 in the same order. S_where sets only
         // slots 1 and 2.
         short[] nullParameters = new short[7];
         Object[] statement = new Object[2];
         // The position of each column here fixes the column number that getResults case 0 reads.
         // For example, column 6 is the area description and column 14 is CapaLinId.
         string sSelectString = " T1.[CapaCabId], T2.[EstadoDesc], T3.[CurNom], T3.[CurModalid], T1.[CapaLinFRD], T4.[DCArDesc] AS CapaLinArD, T5.[DCDepDesc] AS CapaLinDDe, T1.[CurId], T1.[EstadoOrde], T1.[CapaLinAlc], T1.[CapaLinPre], T1.[CapaLinDep], T1.[CapaLinArI], T1.[CapaLinId]";
         // Newest CapaLinFRD comes first, and CapaLinId breaks ties. This makes the row numbering
         // repeat the same way on each call, so pages neither overlap nor skip lines.
         string sOrderString = " ORDER BY T1.[CapaLinFRD] DESC, T1.[CapaLinId]";
         S_where(sWhereString, nullParameters, AV44Area, AV49Departamento);
         // Rows are numbered across the whole filtered set and then cut to the requested window.
         // With from 11 and to 20, rows 11 to 20 come back. With to 0 and from 1, the CASE removes
         // the upper bound and every row from 1 on is returned.
         statement[0] = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END) ORDER BY GX_ROW_NUMBER";
         statement[1] = nullParameters;
         return statement ;
      }

      /// <summary>
      /// Counts the lines that match the same plan, area and department filters, with no paging or
      /// ordering.
      /// </summary>
      protected Object[] conditional_H009C3( IGxContext context ,
                                             short AV44Area ,
                                             short AV49Departamento ,
                                             short A1521CapaLinArI ,
                                             short A1523CapaLinDep ,
                                             long A1512CapaCabId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // There are three slots, matching the three entries of prmH009C3.
         short[] nullParameters = new short[3];
         Object[] statement = new Object[2];
         S_where(sWhereString, nullParameters, AV44Area, AV49Departamento);
         // The FROM constant and S_where are shared with H009C2, so this count is the total number
         // of rows that H009C2 pages through.
         statement[0] = "SELECT COUNT(*)" + sFromString + sWhereString;
         statement[1] = nullParameters;
         return statement ;
      }

      /// <summary>
      /// The inner joins keep only lines whose state and course exist. The left joins keep lines
      /// with no matching area or department and leave those descriptions null. A department is
      /// matched on both its area and its own id.
      /// </summary>
      const string sFromString = " FROM (((([CapaLin] T1 WITH (NOLOCK) INNER JOIN [CapaEsta] T2 WITH (NOLOCK) ON T2.[EstadoOrde] = T1.[EstadoOrde]) INNER JOIN [CapaCurs] T3 WITH (NOLOCK) ON T3.[CurId] = T1.[CurId]) LEFT JOIN [DCArea] T4 WITH (NOLOCK) ON T4.[DCArId] = T1.[CapaLinArI]) LEFT JOIN [DCDepart] T5 WITH (NOLOCK) ON T5.[DCArId] = T1.[CapaLinArI] AND T5.[DCDepId] = T1.[CapaLinDep])";

      /// <summary>The plan's lines; an area or department of 0 ("Todos") filters nothing.</summary>
      void S_where( System.Text.StringBuilder sWhereString ,
                    short[] nullParameters ,
                    short AV44Area ,
                    short AV49Departamento )
      {
         // The plan filter is added in every case. The area and department filters are added only
         // when their values are positive.
         AddWhere(sWhereString, "(T1.[CapaCabId] = @CapaCabId)");
         if ( AV44Area > 0 )
         {
            AddWhere(sWhereString, "(T1.[CapaLinArI] = @AV44Area)");
         }
         else
         {
            // Slot 1 is @AV44Area, and it is flagged here because its condition was left out. For
            // example, area 0 with department 5 produces only the plan and department conditions,
            // with slot 1 set to 1 and slot 2 left at 0.
            nullParameters[1] = 1;
         }
         if ( AV49Departamento > 0 )
         {
            AddWhere(sWhereString, "(T1.[CapaLinDep] = @AV49Departamento)");
         }
         else
         {
            nullParameters[2] = 1;
         }
      }

      /// <summary>
      /// Produces the SQL for the cursors marked with "scmdbuf" in cursorDefinitions. Any other
      /// cursor number goes to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Callers must pass dynConstraints in this order: area, department, the
                     // line's area, the line's department, and the plan id, with matching short
                     // and long types. A different boxed type makes the cast throw.
                     return conditional_H009C2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (long)dynConstraints[4] );
               case 1 :
                     return conditional_H009C3(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (long)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns one ForEachCursor per definition, in the same order, so the index of a cursor is
      /// its cursor number.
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
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    /// <summary>
    /// The definitions are static. They are built once and then shared by every instance of this
    /// class.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are filled in only on the first call. Later calls reuse them.
       if ( def == null )
       {
          Object[] prmH009C2;
          prmH009C2 = new Object[] {
          new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
          new ParDef("@AV44Area",GXType.Int16,4,0) ,
          new ParDef("@AV49Departamento",GXType.Int16,4,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0)
          };
          Object[] prmH009C3;
          prmH009C3 = new Object[] {
          new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
          new ParDef("@AV44Area",GXType.Int16,4,0) ,
          new ParDef("@AV49Departamento",GXType.Int16,4,0)
          };
          Object[] prmH009C4;
          prmH009C4 = new Object[] {
          new ParDef("@AV22CurId",GXType.Decimal,10,0)
          };
          Object[] prmH009C5;
          prmH009C5 = new Object[] {
          new ParDef("@AV26EstadoOrden",GXType.Int16,4,0)
          };
          Object[] prmH009C6;
          prmH009C6 = new Object[] {
          new ParDef("@AV13CapaCabId",GXType.Decimal,10,0) ,
          new ParDef("@AV21CapaLinId",GXType.Decimal,10,0)
          };
          Object[] prmH009C7;
          // The plan and line identify the line, and @AV54CapaLinGenFiltro must equal CapaLinGen.
          // The text also fixes CapaLinTip to 'R'.
          prmH009C7 = new Object[] {
          new ParDef("@AV13CapaCabId",GXType.Decimal,10,0) ,
          new ParDef("@AV21CapaLinId",GXType.Decimal,10,0) ,
          new ParDef("@AV54CapaLinGenFiltro",GXType.Decimal,15,0)
          };
          Object[] prmH009C8;
          prmH009C8 = new Object[] {
          };
          Object[] prmH009C9;
          prmH009C9 = new Object[] {
          };
          Object[] prmH009C10;
          prmH009C10 = new Object[] {
          };
          Object[] prmH009C11;
          prmH009C11 = new Object[] {
          };
          Object[] prmH009C12;
          prmH009C12 = new Object[] {
          };
          // H009C2 and H009C3 carry the placeholder "scmdbuf" rather than SQL. Their text comes
          // from getDynamicStatement. The other cursors have fixed SQL.
          def= new CursorDef[] {
              new CursorDef("H009C2", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmH009C2,11, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H009C3", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmH009C3,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H009C4", "SELECT TOP 1 [CurId] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @AV22CurId ORDER BY [CurId] ",false, GxErrorMask.GX_NOMASK, false, this,prmH009C4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H009C5", "SELECT TOP 1 [EstadoOrde] FROM [CapaEsta] WITH (NOLOCK) WHERE [EstadoOrde] = @AV26EstadoOrden ORDER BY [EstadoOrde] ",false, GxErrorMask.GX_NOMASK, false, this,prmH009C5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H009C6", "SELECT COUNT(*) FROM [CapaLi2] WITH (NOLOCK) WHERE [CapaCabId] = @AV13CapaCabId AND [CapaLinId] = @AV21CapaLinId ",false, GxErrorMask.GX_NOMASK, false, this,prmH009C6,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H009C7", "SELECT [CapaIdRCD], [CapaLinGen], [CapaLinTip], [CapaLinId], [CapaCabId] FROM [CapaLi2] WITH (NOLOCK) WHERE [CapaCabId] = @AV13CapaCabId AND [CapaLinId] = @AV21CapaLinId AND [CapaLinGen] = @AV54CapaLinGenFiltro AND [CapaLinTip] = 'R' ORDER BY [CapaCabId], [CapaLinId], [CapaIdRCD] ",false, GxErrorMask.GX_NOMASK, false, this,prmH009C7,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H009C8", "SELECT [DCArDesc], [DCArId] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK, false, this,prmH009C8,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H009C9", "SELECT [DCArId], [DCDepDesc], [DCDepId] FROM [DCDepart] WITH (NOLOCK) ORDER BY [DCDepDesc] ",false, GxErrorMask.GX_NOMASK, false, this,prmH009C9,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H009C10", "SELECT [EstadoDesc], [EstadoOrde] FROM [CapaEsta] WITH (NOLOCK) ORDER BY [EstadoOrde] ",false, GxErrorMask.GX_NOMASK, false, this,prmH009C10,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H009C11", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK, false, this,prmH009C11,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H009C12", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK, false, this,prmH009C12,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of each buffer array. Column numbers start at 1, and
    /// the index in buf follows the order of the arrays that the component registered for that
    /// cursor.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Each nullable column takes two slots: its value, then its null flag. For example,
             // column 10 (CapaLinAlc) goes to buf[10] and its wasNull result to buf[11]. That is
             // why 14 columns fill 19 slots.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 40);
                ((string[]) buf[7])[0] = rslt.getString(7, 40);
                ((long[]) buf[8])[0] = rslt.getLong(8);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((decimal[]) buf[10])[0] = rslt.getDecimal(10);
                ((bool[]) buf[11])[0] = rslt.wasNull(10);
                ((decimal[]) buf[12])[0] = rslt.getDecimal(11);
                ((bool[]) buf[13])[0] = rslt.wasNull(11);
                ((short[]) buf[14])[0] = rslt.getShort(12);
                ((bool[]) buf[15])[0] = rslt.wasNull(12);
                ((short[]) buf[16])[0] = rslt.getShort(13);
                ((bool[]) buf[17])[0] = rslt.wasNull(13);
                ((long[]) buf[18])[0] = rslt.getLong(14);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // The count of people on a line is read as an int here, while the line count in case
             // 1 is read as a long.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                return;
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 7 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             // H009C11 and H009C12 select the same two columns in the same order, so both cursors
             // share one reader.
             case 9 :
             case 10 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
       }
    }

 }

}
