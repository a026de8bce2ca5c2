/*
 * Describes nine SQL Server queries for one page and how each result row is copied into that
 * page's buffers. getCursors wraps the shared definitions in cursors numbered by their position,
 * and getResults is then called with that same number for each fetched row, so the def array, the
 * cursor array and the switch cases must stay in the same order. Only the employee query has
 * optional filters. Each is written into its SQL as a condition that becomes true for a neutral
 * value, so the statement text never changes.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The cursors of seldestinatarios (in no part, written from its buffers): 0, 2 and 8 the areas
   /// (DCArea), 1 an area's departments (DCDepart), 3 and 4 a person of the line of a type (CapaLi2:
   /// an employee, an external trainee), 5 the employees with their employments (Funciona, CargosFu,
   /// the area's and department's names) narrowed by the page's filters (an empty one, or area and
   /// department 0 or 9999, leaves its condition out), 6 an employee by number, 7 the external trainees
   /// (CapacExt) whose name is like the pattern typed.
   /// </summary>
   public class seldestinatarios__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def is null until then. Cursor k wraps def[k] for k
      /// from 0 to 8, so inserting or removing a definition renumbers every later cursor and its
      /// getResults case.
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
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null test makes later calls reuse the array built by the first call.
         if ( def == null )
         {
            Object[] prmH009Y2;
            prmH009Y2 = new Object[] {
            };
            Object[] prmH009Y3;
            // Each ParDef gives a parameter's name, type and size; the name must match the @ name
            // used in its cursor's SQL.
            prmH009Y3 = new Object[] {
            new ParDef("@AV9AreaIdRel",GXType.Int16,4,0)
            };
            Object[] prmH009Y4;
            prmH009Y4 = new Object[] {
            };
            Object[] prmH009Y5;
            // Same four parameters as H009Y6 except the third: here CapaLinGen is compared with an
            // employee number, in H009Y6 with an external trainee's number.
            prmH009Y5 = new Object[] {
            new ParDef("@AV5CapaCabId",GXType.Int64,10,0) ,
            new ParDef("@AV6CapaLinId",GXType.Int64,10,0) ,
            new ParDef("@AV27FunId",GXType.Int32,9,0) ,
            new ParDef("@AV7CapaLinTipo",GXType.NChar,1,0)
            };
            Object[] prmH009Y6;
            prmH009Y6 = new Object[] {
            new ParDef("@AV5CapaCabId",GXType.Int64,10,0) ,
            new ParDef("@AV6CapaLinId",GXType.Int64,10,0) ,
            new ParDef("@AV53CapacExtDo",GXType.Int64,15,0) ,
            new ParDef("@AV7CapaLinTipo",GXType.NChar,1,0)
            };
            Object[] prmH009Y7;
            // Seven values for H009Y7. Each is declared once even where the SQL uses it more than
            // once, as with @AV9AreaIdRel, which appears three times.
            prmH009Y7 = new Object[] {
            new ParDef("@AV20FunActEgr",GXType.NChar,1,0) ,
            new ParDef("@AV22FunAdmObr",GXType.NChar,1,0) ,
            new ParDef("@AV28FunMenJor",GXType.NChar,1,0) ,
            new ParDef("@AV9AreaIdRel",GXType.Int16,4,0) ,
            new ParDef("@AV19DeptoIdRel",GXType.Int16,4,0) ,
            new ParDef("@AV50persona",GXType.Int64,10,0) ,
            new ParDef("@lV49terminando",GXType.NVarChar,60,0)
            };
            Object[] prmH009Y8;
            prmH009Y8 = new Object[] {
            new ParDef("@AV27FunId",GXType.Int32,9,0)
            };
            Object[] prmH009Y9;
            // The name pattern goes to LIKE as given, so any wildcards have to be part of the
            // value itself.
            prmH009Y9 = new Object[] {
            new ParDef("@lV49terminando",GXType.NVarChar,60,0)
            };
            Object[] prmH009Y10;
            prmH009Y10 = new Object[] {
            };
            // H009Y5, H009Y6 and H009Y8 use TOP 1, so each returns at most one row. In H009Y7,
            // Funciona is the left side of the joins, so an employee with no CargosFu row still
            // comes back, with nulls in the T1 columns. Any non-neutral filter on a T1 column then
            // compares with null and drops that employee. Example: area 9999 and department 5 make
            // the area condition true through its constant and keep only rows whose DeptoIdRel is
            // 5. Rows are ordered by name, then number, then FunAL descending.
            def= new CursorDef[] {
                new CursorDef("H009Y2", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Y2,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009Y3", "SELECT [DCDepId], [DCDepDesc], [DCArId] FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @AV9AreaIdRel ORDER BY [DCDepDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Y3,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009Y4", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Y4,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009Y5", "SELECT TOP 1 [CapaIdRCD], [CapaLinTip], [CapaLinId], [CapaCabId], [CapaLinGen] FROM [CapaLi2] WITH (NOLOCK) WHERE [CapaCabId] = @AV5CapaCabId and [CapaLinId] = @AV6CapaLinId and [CapaLinGen] = @AV27FunId and [CapaLinTip] = @AV7CapaLinTipo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Y5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009Y6", "SELECT TOP 1 [CapaIdRCD], [CapaLinTip], [CapaLinId], [CapaCabId], [CapaLinGen] FROM [CapaLi2] WITH (NOLOCK) WHERE [CapaCabId] = @AV5CapaCabId and [CapaLinId] = @AV6CapaLinId and [CapaLinGen] = @AV53CapacExtDo and [CapaLinTip] = @AV7CapaLinTipo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Y6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009Y7", "SELECT T1.[FunAL], T2.[FunApeNom], T1.[FunFecBaja], T2.[FunId], T1.[DeptoIdRel], T1.[AreaIdRel], T1.[FunMenJor], T1.[FunAdmObr], T2.[FunActEgr], T3.[DCArDesc] AS AreaIdRelD, T4.[DCDepDesc] AS DeptoRelDe FROM ((([Funciona] T2 WITH (NOLOCK) LEFT JOIN [CargosFu] T1 WITH (NOLOCK) ON T1.[FunId] = T2.[FunId]) LEFT JOIN [DCArea] T3 WITH (NOLOCK) ON T3.[DCArId] = T1.[AreaIdRel]) LEFT JOIN [DCDepart] T4 WITH (NOLOCK) ON T4.[DCDepId] = T1.[DeptoIdRel] AND T4.[DCArId] = T1.[AreaIdRel]) WHERE (@AV20FunActEgr = '' or T2.[FunActEgr] = @AV20FunActEgr) and (@AV22FunAdmObr = '' or T1.[FunAdmObr] = @AV22FunAdmObr) and (@AV28FunMenJor = '' or T1.[FunMenJor] = @AV28FunMenJor) and (@AV9AreaIdRel = 0 or @AV9AreaIdRel = 9999 or T1.[AreaIdRel] = @AV9AreaIdRel) and (@AV19DeptoIdRel = 0 or @AV19DeptoIdRel = 9999 or T1.[DeptoIdRel] = @AV19DeptoIdRel) and (@AV50persona = 0 or T2.[FunId] = @AV50persona) and (@lV49terminando = '' or T2.[FunApeNom] like @lV49terminando) ORDER BY T2.[FunApeNom], T2.[FunId], T1.[FunAL] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Y7,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009Y8", "SELECT TOP 1 [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV27FunId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Y8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009Y9", "SELECT [CapacExtNo], [CapacExtDo] FROM [CapacExt] WITH (NOLOCK) WHERE (@lV49terminando = '' or [CapacExtNo] like @lV49terminando) ORDER BY [CapacExtNo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Y9,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009Y10", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Y10,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into slot 0 of each typed array in buf, in the order the cursor's
      /// SELECT lists the columns. Each cast must match the array type the page allocated, or it
      /// throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Three cursors with identical area SQL share this layout: id, then a description
               // of up to 40 characters.
               case 0 :
               case 2 :
               case 8 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
               // Departments: id, name and the area the department belongs to.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // The type column is followed by a bool slot set from wasNull, so a null type can
               // be told apart from the string getString returned.
               case 3 :
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
               // Seventeen slots for eleven columns. FunFecBaja and columns 5 to 9 are each
               // followed by a null flag, which shifts every later index, so column 10 lands in
               // slot 15. FunAL, the name, the number and the two descriptions get no flag.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getString(10, 40);
                  ((string[]) buf[16])[0] = rslt.getString(11, 40);
                  return;
               // Only the employee number, the single column of H009Y8.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // External trainees: a name of up to 60 characters, and CapacExtDo read as a string
               // of up to 15.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  // A cursor number matching no case leaves buf untouched.
                  return;
         }
      }

   }

}
