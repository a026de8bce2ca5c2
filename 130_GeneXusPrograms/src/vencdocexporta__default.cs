/*
 * Builds and reads the four cursors behind the document-expiry export. P007S2 is a fixed query of
 * the employees whose FunActEgr is 'A'. P007S3 and P007S4 read Document joined to TipDocum, and
 * their text is put together on each call from optional filters. P007S5 looks up one row in
 * CargosFu. cursorDefinitions fills the static def array once, and getCursors wraps it.
 * getDynamicStatement sends cursor numbers 1 and 2 to the conditional builders, which return the
 * SQL text with a flag array naming the declared parameters to leave out. getResults copies each
 * fetched row into the caller's buffers by cursor number, and all three methods must agree on the
 * numbers 0 to 3.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The export's SQL, written from vencdocexporta's use of it and vencdoc's own cursors (the same
   /// filters, so the spreadsheet holds the rows that the page lists): the active employees by name
   /// (P007S2), an employee's documents that expire (P007S3), all those documents by expiry
   /// (P007S4), and the employee's place of work of the employment not ended (P007S5).
   /// </summary>
   public class vencdocexporta__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions before reading def, because def stays null until the first call.
      /// The positions in the returned array are the cursor numbers that getDynamicStatement and
      /// getResults switch on.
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
      /// Static, so the definitions built on the first getCursors call are reused by every later
      /// instance of this class.
      /// </summary>
      private static CursorDef[] def;

      protected Object[] conditional_P007S3( IGxContext context ,
                                             short AV9TDocId ,
                                             DateTime AV11DocVtoDesde ,
                                             DateTime AV12DocVtoHasta ,
                                             short AV10AlertarA ,
                                             short A1153TDocId ,
                                             DateTime A1150DocVto ,
                                             string A1378DocControl ,
                                             int A81FunId ,
                                             string A1156TDocVto )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1;
         // Every slot starts at 0, and AddFilters sets a slot to 1 for each filter it leaves out
         // of the WHERE text.
         GXv_int1 = new short [4] ;
         scmdbuf = "SELECT T1.[FunId], T2.[TDocVto], T1.[DocControl], T1.[DocVto], T1.[TDocId], T2.[TDocDes], T1.[DocNro], T1.[DocCat], T1.[DocId] FROM ([Document] T1 WITH (NOLOCK) INNER JOIN [TipDocum] T2 WITH (NOLOCK) ON T2.[TDocId] = T1.[TDocId])";
         AddWhere(sWhereString, "(T1.[FunId] = @FunId)");
         AddWhere(sWhereString, "(T2.[TDocVto] = 'S')");
         AddFilters(sWhereString, GXv_int1, 1, AV9TDocId, AV11DocVtoDesde, AV12DocVtoHasta, AV10AlertarA);
         scmdbuf = scmdbuf + sWhereString;
         // Ascending DocVto puts the soonest expiry first, and in SQL Server rows whose DocVto is
         // null come before all dated ones.
         scmdbuf = scmdbuf + " ORDER BY T1.[DocVto]";
         return new Object[] {scmdbuf,GXv_int1} ;
      }

      protected Object[] conditional_P007S4( IGxContext context ,
                                             short AV9TDocId ,
                                             DateTime AV11DocVtoDesde ,
                                             DateTime AV12DocVtoHasta ,
                                             short AV10AlertarA ,
                                             short A1153TDocId ,
                                             DateTime A1150DocVto ,
                                             string A1378DocControl ,
                                             string A1156TDocVto )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int2;
         GXv_int2 = new short [3] ;
         scmdbuf = "SELECT T2.[TDocVto], T1.[DocControl], T1.[DocVto], T1.[TDocId], T1.[FunId], T3.[FunApeNom], T2.[TDocDes], T1.[DocNro], T1.[DocCat], T3.[FunEmail], T1.[DocId] FROM (([Document] T1 WITH (NOLOCK) INNER JOIN [TipDocum] T2 WITH (NOLOCK) ON T2.[TDocId] = T1.[TDocId]) INNER JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[FunId])";
         AddWhere(sWhereString, "(T2.[TDocVto] = 'S')");
         AddFilters(sWhereString, GXv_int2, 0, AV9TDocId, AV11DocVtoDesde, AV12DocVtoHasta, AV10AlertarA);
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[DocVto]";
         return new Object[] {scmdbuf,GXv_int2} ;
      }

      /// <summary>
      /// The optional filters, as vencdoc's: a type, the range's ends (a slot marked 1 is a
      /// parameter not sent), and the documents controlled (1) or not (3).
      /// </summary>
      void AddFilters( System.Text.StringBuilder sWhereString ,
                       short[] GXv_int ,
                       int first ,
                       short AV9TDocId ,
                       DateTime AV11DocVtoDesde ,
                       DateTime AV12DocVtoHasta ,
                       short AV10AlertarA )
      {
         // A TDocId of 0 means any type, so the condition is omitted and its slot is marked 1.
         if ( ! (0==AV9TDocId) )
         {
            AddWhere(sWhereString, "(T1.[TDocId] = @AV9TDocId)");
         }
         else
         {
            GXv_int[first] = 1;
         }
         // An unset date (DateTime.MinValue) leaves that end of the range open. Example for cursor
         // 2 with type 0, a from date set and no to date: only DocVto >= @AV11DocVtoDesde is
         // added, and the flags end as {1, 0, 1}.
         if ( ! (DateTime.MinValue==AV11DocVtoDesde) )
         {
            AddWhere(sWhereString, "(T1.[DocVto] >= @AV11DocVtoDesde)");
         }
         else
         {
            GXv_int[first+1] = 1;
         }
         if ( ! (DateTime.MinValue==AV12DocVtoHasta) )
         {
            AddWhere(sWhereString, "(T1.[DocVto] <= @AV12DocVtoHasta)");
         }
         else
         {
            GXv_int[first+2] = 1;
         }
         // AV10AlertarA 1 keeps the documents whose DocControl is 'S' and 3 those with 'N'. Any
         // other value, such as 0 or 2, adds no DocControl condition, so both kinds are listed.
         // These conditions use literals and take no parameter slot.
         if ( AV10AlertarA == 1 )
         {
            AddWhere(sWhereString, "(T1.[DocControl] = 'S')");
         }
         if ( AV10AlertarA == 3 )
         {
            AddWhere(sWhereString, "(T1.[DocControl] = 'N')");
         }
      }

      /// <summary>
      /// Cursor numbers 1 and 2 are built per call, and any other number goes to the base class.
      /// The casts fix the order and types of dynConstraints: nine values for cursor 1 (the int
      /// employee id eighth) and eight for cursor 2. A boxed value of another type makes its cast
      /// throw InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                  return conditional_P007S3(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (int)dynConstraints[7] , (string)dynConstraints[8] );
               case 2 :
                  return conditional_P007S4(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The body runs only while def is null. Each prm array lists its parameters in the order the
      /// conditional builders number their flag slots, so adding or reordering a filter means
      /// changing both places.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007S2;
            prmP007S2 = new Object[] {
            };
            Object[] prmP007S3;
            prmP007S3 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@AV9TDocId",GXType.Int16,3,0) ,
            new ParDef("@AV11DocVtoDesde",GXType.Date,8,0) ,
            new ParDef("@AV12DocVtoHasta",GXType.Date,8,0)
            };
            Object[] prmP007S4;
            prmP007S4 = new Object[] {
            new ParDef("@AV9TDocId",GXType.Int16,3,0) ,
            new ParDef("@AV11DocVtoDesde",GXType.Date,8,0) ,
            new ParDef("@AV12DocVtoHasta",GXType.Date,8,0)
            };
            Object[] prmP007S5;
            prmP007S5 = new Object[] {
            new ParDef("@AV17FunId",GXType.Int32,9,0)
            };
            // P007S2, P007S3 and P007S4 fetch in blocks of 100 rows, and P007S5 (TOP 1) in blocks
            // of 1. WITH (NOLOCK) reads without shared locks, so uncommitted changes of other
            // transactions can be seen. P007S5's LEFT JOIN still returns the CargosFu row when no
            // LugarTra row matches, leaving TraDesc null.
            def= new CursorDef[] {
                new CursorDef("P007S2", "SELECT [FunActEgr], [FunId], [FunApeNom], [FunEmail], [FunNacim] FROM [Funciona] WITH (NOLOCK) WHERE [FunActEgr] = 'A' ORDER BY [FunApeNom] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007S2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P007S3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007S3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007S4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007S4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P007S5", "SELECT TOP 1 T1.[TraId], T1.[FunFecBaja], T1.[FunId], T2.[TraDesc], T1.[FunAL] FROM ([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [LugarTra] T2 WITH (NOLOCK) ON T2.[TraId] = T1.[TraId]) WHERE (T1.[FunId] = @AV17FunId) AND ((T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))) ORDER BY T1.[FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007S5,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's buffers, one single-element array per slot. Slots
      /// follow the SELECT list, with a wasNull flag after each column that can be null, so
      /// changing a SELECT list means changing its case here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Case 0 is P007S2: FunActEgr, FunId, FunApeNom as 35 characters, FunEmail as
               // varchar, and FunNacim. FunActEgr, FunEmail and FunNacim carry null flags.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 35);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // Case 1 reads P007S3's nine columns into eleven slots, with null flags after
               // DocVto and DocCat.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 20);
                  ((string[]) buf[7])[0] = rslt.getString(7, 20);
                  ((string[]) buf[8])[0] = rslt.getString(8, 10);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((short[]) buf[10])[0] = rslt.getShort(9);
                  return;
               // Case 2 reads P007S4's eleven columns into fourteen slots, with null flags after
               // DocVto, DocCat and FunEmail.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 35);
                  ((string[]) buf[7])[0] = rslt.getString(7, 20);
                  ((string[]) buf[8])[0] = rslt.getString(8, 20);
                  ((string[]) buf[9])[0] = rslt.getString(9, 10);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  ((short[]) buf[13])[0] = rslt.getShort(11);
                  return;
               // Case 3 reads P007S5's five columns into eight slots. TraId, FunFecBaja and
               // TraDesc carry null flags, and TraDesc's flag also shows when the LEFT JOIN found
               // no place.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  return;
         }
      }

   }

}
