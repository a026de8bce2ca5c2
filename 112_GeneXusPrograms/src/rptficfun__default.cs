/*
 * Builds and reads the SQL Server queries of the rptficfun report through seven cursors whose
 * text, parameter list and result columns line up by index. Cursors 0 and 6 have no fixed text.
 * For those two, getDynamicStatement builds the SQL from the caller's filters with
 * conditional_P00FF2 and conditional_P00FF8, and each also returns a flag array for the parameters
 * the text leaves out. Cursors 1 to 5 are fixed text keyed by a single @FunId. cursorDefinitions
 * fills the static def once, getCursors wraps each entry in a ForEachCursor, and getResults copies
 * each fetched row into the caller's one-element buffers.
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
   /// The cursors of rptficfun: P00FF2 the employees to print (one by number, or those that the
   /// staff list's filters take), P00FF3-P00FF7 an employee's positions in force, family,
   /// education, languages and documents, P00FF8 the notes of the record (FICHA) that the
   /// preferences or the caller choose.
   /// </summary>
   public class rptficfun__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The employees: the one numbered, or with number 0 those of the name pattern, document and
      /// state given, and of a position in force of the position or place of work given (0 for any).
      /// </summary>
      protected Object[] conditional_P00FF2( IGxContext context ,
                                             int AV8FunId ,
                                             string AV9FunApeNom ,
                                             string AV10FunDocumNro ,
                                             string AV11FunActEgr ,
                                             short AV12CarId ,
                                             short AV13TraId )
      {
         // Collects the conditions that follow the FROM clause; if none are added, the query has
         // no WHERE at all.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One flag per entry of prmP00FF2, by position: 1 marks a parameter the built text does
         // not use, and 0 marks one it does.
         short[] GXv_int1 = new short[6];
         Object[] GXv_Object2 = new Object[2];
         // The column order here must match what getResults writes for cursor 0.
         scmdbuf = "SELECT [FunId], [FunApeNom], [FunDocumNr], [FunActEgr], [FunNacim], [FunDomici1], [FunTelef], [FunEmail] FROM [Funciona] WITH (NOLOCK)";
         if ( ! (0==AV8FunId) )
         {
            // With a number given, only that employee is read and every other filter is ignored,
            // so parameters 1 to 5 are flagged and only @AV8FunId stays bound.
            AddWhere(sWhereString, "([FunId] = @AV8FunId)");
            GXv_int1[1] = 1;
            GXv_int1[2] = 1;
            GXv_int1[3] = 1;
            GXv_int1[4] = 1;
            GXv_int1[5] = 1;
         }
         else
         {
            // With number 0, @AV8FunId is flagged and each filter is added only when it is given.
            // For example, name "GARC%" and place 3 with the rest empty give two conditions and
            // flags at 0, 2, 3 and 4.
            GXv_int1[0] = 1;
            // A value that is blank after RTrim counts as not given, so a name of only spaces adds
            // no LIKE.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FunApeNom)) )
            {
               // The value goes to LIKE as passed, so any wildcards must come from the caller.
               AddWhere(sWhereString, "([FunApeNom] like @AV9FunApeNom)");
            }
            else
            {
               GXv_int1[1] = 1;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FunDocumNro)) )
            {
               AddWhere(sWhereString, "([FunDocumNr] = @AV10FunDocumNro)");
            }
            else
            {
               GXv_int1[2] = 1;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11FunActEgr)) )
            {
               AddWhere(sWhereString, "([FunActEgr] = @AV11FunActEgr)");
            }
            else
            {
               GXv_int1[3] = 1;
            }
            if ( ! (0==AV12CarId) )
            {
               // The position filter is a subquery on CargosFu limited to rows whose FunFecBaja
               // equals the literal converted with style 112 (yyyymmdd). P00FF3 uses the same test
               // for positions in force. The employee qualifies if any such row has the position.
               AddWhere(sWhereString, "([FunId] IN (SELECT [FunId] FROM [CargosFu] WHERE [FunCarId] = @AV12CarId AND [FunFecBaja] = convert( DATETIME, '17530101', 112 )))");
            }
            else
            {
               GXv_int1[4] = 1;
            }
            if ( ! (0==AV13TraId) )
            {
               // This uses the same in-force test for the place of work. With both filters given,
               // each subquery is checked on its own, so the position and the place may come from
               // different CargosFu rows.
               AddWhere(sWhereString, "([FunId] IN (SELECT [FunId] FROM [CargosFu] WHERE [TraId] = @AV13TraId AND [FunFecBaja] = convert( DATETIME, '17530101', 112 )))");
            }
            else
            {
               GXv_int1[5] = 1;
            }
         }
         scmdbuf = scmdbuf + sWhereString;
         // Rows are sorted by name whichever filters apply.
         scmdbuf = scmdbuf + " ORDER BY [FunApeNom]";
         // Slot 0 holds the SQL text and slot 1 the parameter flags, as getDynamicStatement hands
         // them on.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// An employee's notes: of the codes given (none: any), from a date and up to a date (empty:
      /// no bound), by date ascending, or descending with the order "D".
      /// </summary>
      protected Object[] conditional_P00FF8( IGxContext context ,
                                             string AV14FicCod1 ,
                                             string AV15FicCod2 ,
                                             string AV16FicCod3 ,
                                             DateTime AV17FecDesde ,
                                             DateTime AV18FecHasta ,
                                             string AV19Orden )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[6];
         Object[] GXv_Object4 = new Object[2];
         // The column order must match getResults case 6. The LEFT JOIN keeps notes whose code has
         // no FicCod row, with FicDesc then null.
         scmdbuf = "SELECT T1.[FunId], T1.[FicCorrel], T1.[FicFec], T1.[FicCod], T2.[FicDesc], T1.[FicAnot] FROM ([FICHA] T1 WITH (NOLOCK) LEFT JOIN [FicCod] T2 WITH (NOLOCK) ON T2.[FicCod] = T1.[FicCod])";
         // This condition is always added and parameter 0 is never flagged, so the caller must
         // always bind the employee number.
         AddWhere(sWhereString, "(T1.[FunId] = @FunId)");
         // The code filter is all or nothing. If any of the three codes is non-blank, all three
         // parameters stay bound, the blank ones included; only when all three are blank are flags
         // 1 to 3 set.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14FicCod1)) && String.IsNullOrEmpty(StringUtil.RTrim( AV15FicCod2)) && String.IsNullOrEmpty(StringUtil.RTrim( AV16FicCod3)) ) )
         {
            AddWhere(sWhereString, "(T1.[FicCod] = @AV14FicCod1 or T1.[FicCod] = @AV15FicCod2 or T1.[FicCod] = @AV16FicCod3)");
         }
         else
         {
            GXv_int3[1] = 1;
            GXv_int3[2] = 1;
            GXv_int3[3] = 1;
         }
         // DateTime.MinValue stands for an empty date here: no lower bound is added and flag 4 is
         // set.
         if ( ! (DateTime.MinValue==AV17FecDesde) )
         {
            AddWhere(sWhereString, "(T1.[FicFec] >= @AV17FecDesde)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         // An empty upper date likewise adds no bound and sets flag 5.
         if ( ! (DateTime.MinValue==AV18FecHasta) )
         {
            AddWhere(sWhereString, "(T1.[FicFec] <= @AV18FecHasta)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Only "D" gives the descending order; any other value, empty included, sorts ascending.
         // FicCorrel orders notes within one date in the same direction.
         if ( StringUtil.StrCmp(AV19Orden, "D") == 0 )
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[FicFec] DESC, T1.[FicCorrel] DESC";
         }
         else
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[FicFec], T1.[FicCorrel]";
         }
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Called for cursors whose CursorDef text is the placeholder "scmdbuf". dynConstraints must
      /// carry the filter values in the order and with the exact boxed types cast here, or the
      /// unboxing throws InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P00FF2(context, (int)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] );
               case 6 :
                  return conditional_P00FF8(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] );
         }
         // Any other cursor number falls through to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // def must be filled before it is indexed. The seven entries keep their positions, which
         // are the cursor numbers used by getDynamicStatement and getResults.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
    }

    /// <summary>
    /// Static, so it is shared by every instance and built only on the first call that finds it
    /// null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00FF2;
          // The order of these entries is the order of the flags that conditional_P00FF2 sets.
          prmP00FF2 = new Object[] {
          new ParDef("@AV8FunId",GXType.Int32,9,0) ,
          new ParDef("@AV9FunApeNom",GXType.NChar,35,0) ,
          new ParDef("@AV10FunDocumNro",GXType.NChar,20,0) ,
          new ParDef("@AV11FunActEgr",GXType.NChar,1,0) ,
          new ParDef("@AV12CarId",GXType.Int16,4,0) ,
          new ParDef("@AV13TraId",GXType.Int16,3,0)
          };
          Object[] prmP00FF3;
          // This single @FunId list is also reused by P00FF4 to P00FF7.
          prmP00FF3 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          Object[] prmP00FF8;
          // @FunId comes first and is always bound; the codes and dates follow in the positions
          // conditional_P00FF8 flags.
          prmP00FF8 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@AV14FicCod1",GXType.NChar,3,0) ,
          new ParDef("@AV15FicCod2",GXType.NChar,3,0) ,
          new ParDef("@AV16FicCod3",GXType.NChar,3,0) ,
          new ParDef("@AV17FecDesde",GXType.Date,8,0) ,
          new ParDef("@AV18FecHasta",GXType.Date,8,0)
          };
          // Each fixed text filters on @FunId and sorts by FunId, then its own key. Of them, only
          // P00FF3 also limits rows to positions whose FunFecBaja equals the literal date.
          def= new CursorDef[] {
              new CursorDef("P00FF2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00FF3", "SELECT T1.[FunId], T1.[FunAL], T2.[CarDesc1] AS FunCarDesc, T3.[TraDesc], T1.[FunFecIngr], T1.[FunFecBaja] FROM (([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[FunCarId]) LEFT JOIN [LugarTra] T3 WITH (NOLOCK) ON T3.[TraId] = T1.[TraId]) WHERE (T1.[FunId] = @FunId) AND ((T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))) ORDER BY T1.[FunId], T1.[FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00FF4", "SELECT T1.[FunId], T1.[FamId], T1.[FamNom], T2.[PrtDes], T1.[FamNacDia], T1.[FamNacMes], T1.[FamNacAnio] FROM ([FAMILIAR] T1 WITH (NOLOCK) LEFT JOIN [Parentes] T2 WITH (NOLOCK) ON T2.[PrtId] = T1.[FamPrtId]) WHERE T1.[FunId] = @FunId ORDER BY T1.[FunId], T1.[FamId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00FF5", "SELECT T1.[FunId], T1.[EdId], T2.[NiDesc], T1.[EduInsDesc], T3.[InsDesc], T1.[EduCarrDes], T4.[CarrDesc], T1.[EdInicio], T1.[EdFinaliza] FROM ((([EDUCACIO] T1 WITH (NOLOCK) LEFT JOIN [EduNivel] T2 WITH (NOLOCK) ON T2.[NiId] = T1.[NiId]) LEFT JOIN [EduInsti] T3 WITH (NOLOCK) ON T3.[InsId] = T1.[InsId]) LEFT JOIN [EduCarre] T4 WITH (NOLOCK) ON T4.[CarrId] = T1.[CarrId]) WHERE T1.[FunId] = @FunId ORDER BY T1.[FunId], T1.[EdId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00FF6", "SELECT T1.[FunId], T1.[EdIdiId], T2.[IDIDesc] AS EduIDIDesc, T1.[IdiInsDesc], T1.[EdIdiAnios] FROM ([EduIdiom] T1 WITH (NOLOCK) LEFT JOIN [Idioma] T2 WITH (NOLOCK) ON T2.[IDIId] = T1.[EduIDIId]) WHERE T1.[FunId] = @FunId ORDER BY T1.[FunId], T1.[EdIdiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00FF7", "SELECT T1.[FunId], T1.[DocId], T2.[TDocDes], T1.[DocNro], T1.[DocVto] FROM ([DOCUMENT] T1 WITH (NOLOCK) LEFT JOIN [TipDocum] T2 WITH (NOLOCK) ON T2.[TDocId] = T1.[TDocId]) WHERE T1.[FunId] = @FunId ORDER BY T1.[FunId], T1.[DocId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00FF8", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF8,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf, with slot i taking column i+1 of the SELECT; string reads
    /// carry the column's length. Any change to a SELECT list must be mirrored here and in the
    /// caller's buffer arrays.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // P00FF2 has eight columns; the date comes through getGXDate and the rest are ints or
             // fixed-length strings.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 35) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 20) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 1) ;
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5) ;
                ((string[]) buf[5])[0] = rslt.getString(6, 40) ;
                ((string[]) buf[6])[0] = rslt.getString(7, 20) ;
                ((string[]) buf[7])[0] = rslt.getString(8, 100) ;
                return;
             // P00FF3 has six columns: ids, two descriptions of 20 characters and two dates.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 20) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 20) ;
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6) ;
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 20) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((short[]) buf[5])[0] = rslt.getShort(6) ;
                ((short[]) buf[6])[0] = rslt.getShort(7) ;
                return;
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 60) ;
                ((string[]) buf[4])[0] = rslt.getString(5, 60) ;
                ((string[]) buf[5])[0] = rslt.getString(6, 60) ;
                ((string[]) buf[6])[0] = rslt.getString(7, 60) ;
                ((short[]) buf[7])[0] = rslt.getShort(8) ;
                ((short[]) buf[8])[0] = rslt.getShort(9) ;
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 30) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 60) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                return;
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 30) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 20) ;
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5) ;
                return;
             // P00FF8 has six columns; the note text in the last one is read up to 2000
             // characters.
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 3) ;
                ((string[]) buf[4])[0] = rslt.getString(5, 40) ;
                ((string[]) buf[5])[0] = rslt.getString(6, 2000) ;
                return;
       }
    }

 }

}
