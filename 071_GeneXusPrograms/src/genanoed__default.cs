/*
 * Supplies the SQL Server cursors used for lookups on the EduNivel, Pais, EduArea, EduInsti and
 * EduCarre tables. cursorDefinitions builds the shared static def array once. getCursors wraps
 * each definition in a ForEachCursor at the same index, and getResults copies the columns of a
 * fetched row into the caller's buffers by that same index. Indexes 0–4 return up to 5 or 10
 * distinct descriptions that match a LIKE pattern, 5–14 and 18–22 turn an exact description into
 * its id, and 15–17 read one row by its id. Parameter binding is left to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Index positions are a shared contract: the order of entries in def, the slots filled by
   /// getCursors and the case labels in getResults must stay aligned. Inserting a cursor in the
   /// middle shifts every later index, and every caller that uses those numbers shifts with it.
   /// </summary>
   public class genanoed__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built lazily on the first getCursors call and kept for the life of the process. Because it
      /// is static, all instances share the same definitions, and once it is non-null it is never
      /// rebuilt.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed: on the first call def is still null, and the reads
         // below would throw NullReferenceException.
         cursorDefinitions();
         // The size 23 matches the number of def entries. If def grows without this array, the
         // extra definitions are unreachable; if def shrinks, the def[n] reads below throw
         // IndexOutOfRangeException.
         Cursor[] cursors = new Cursor[23];
         // Every cursor, including the single-row lookups 15–17, is wrapped as a ForEachCursor,
         // and slot n always wraps def[n].
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         cursors[6] = new ForEachCursor(def[6]);
         cursors[7] = new ForEachCursor(def[7]);
         cursors[8] = new ForEachCursor(def[8]);
         cursors[9] = new ForEachCursor(def[9]);
         cursors[10] = new ForEachCursor(def[10]);
         cursors[11] = new ForEachCursor(def[11]);
         cursors[12] = new ForEachCursor(def[12]);
         cursors[13] = new ForEachCursor(def[13]);
         cursors[14] = new ForEachCursor(def[14]);
         cursors[15] = new ForEachCursor(def[15]);
         cursors[16] = new ForEachCursor(def[16]);
         cursors[17] = new ForEachCursor(def[17]);
         cursors[18] = new ForEachCursor(def[18]);
         cursors[19] = new ForEachCursor(def[19]);
         cursors[20] = new ForEachCursor(def[20]);
         cursors[21] = new ForEachCursor(def[21]);
         cursors[22] = new ForEachCursor(def[22]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // The null check makes the build happen once; later calls return at once and reuse the
         // arrays created here.
         if ( def == null )
         {
            // Each prm array lists the parameters of one statement under the same name used in its
            // SQL text, with type and length. The NChar lengths equal the widths that getResults
            // reads back, for example 20 for NiDesc.
            Object[] prmH00572;
            prmH00572 = new Object[] {
            new ParDef("@l1181NiDesc",GXType.NChar,20,0)
            };
            Object[] prmH00573;
            prmH00573 = new Object[] {
            new ParDef("@l1114PaiNom",GXType.NChar,50,0)
            };
            Object[] prmH00574;
            prmH00574 = new Object[] {
            new ParDef("@l1197ArDesc",GXType.NChar,25,0)
            };
            Object[] prmH00575;
            prmH00575 = new Object[] {
            new ParDef("@l1174InsDesc",GXType.NChar,30,0)
            };
            Object[] prmH00576;
            prmH00576 = new Object[] {
            new ParDef("@l1172CarrDesc",GXType.NChar,60,0)
            };
            // From here on the parameters are plain equality values rather than LIKE patterns. The
            // same five shapes (NiDesc, PaiNom, ArDesc, InsDesc, CarrDesc) repeat for cursors 5–9,
            // 10–14 and 18–22.
            Object[] prmH00577;
            prmH00577 = new Object[] {
            new ParDef("@NiDesc",GXType.NChar,20,0)
            };
            Object[] prmH00578;
            prmH00578 = new Object[] {
            new ParDef("@PaiNom",GXType.NChar,50,0)
            };
            Object[] prmH00579;
            prmH00579 = new Object[] {
            new ParDef("@ArDesc",GXType.NChar,25,0)
            };
            Object[] prmH005710;
            prmH005710 = new Object[] {
            new ParDef("@InsDesc",GXType.NChar,30,0)
            };
            Object[] prmH005711;
            prmH005711 = new Object[] {
            new ParDef("@CarrDesc",GXType.NChar,60,0)
            };
            Object[] prmH005712;
            prmH005712 = new Object[] {
            new ParDef("@NiDesc",GXType.NChar,20,0)
            };
            Object[] prmH005713;
            prmH005713 = new Object[] {
            new ParDef("@PaiNom",GXType.NChar,50,0)
            };
            Object[] prmH005714;
            prmH005714 = new Object[] {
            new ParDef("@ArDesc",GXType.NChar,25,0)
            };
            Object[] prmH005715;
            prmH005715 = new Object[] {
            new ParDef("@InsDesc",GXType.NChar,30,0)
            };
            Object[] prmH005716;
            prmH005716 = new Object[] {
            new ParDef("@CarrDesc",GXType.NChar,60,0)
            };
            // The three id parameters differ in type: NiId is an Int32, while CarrId and InsId are
            // six-character NChar keys, matching the int and string slots that getResults fills
            // for those ids.
            Object[] prmH005717;
            prmH005717 = new Object[] {
            new ParDef("@AV5NiId",GXType.Int32,6,0)
            };
            Object[] prmH005718;
            prmH005718 = new Object[] {
            new ParDef("@AV10CarrId",GXType.NChar,6,0)
            };
            Object[] prmH005719;
            prmH005719 = new Object[] {
            new ParDef("@AV8InsId",GXType.NChar,6,0)
            };
            Object[] prmH005720;
            prmH005720 = new Object[] {
            new ParDef("@NiDesc",GXType.NChar,20,0)
            };
            Object[] prmH005721;
            prmH005721 = new Object[] {
            new ParDef("@PaiNom",GXType.NChar,50,0)
            };
            Object[] prmH005722;
            prmH005722 = new Object[] {
            new ParDef("@ArDesc",GXType.NChar,25,0)
            };
            Object[] prmH005723;
            prmH005723 = new Object[] {
            new ParDef("@InsDesc",GXType.NChar,30,0)
            };
            Object[] prmH005724;
            prmH005724 = new Object[] {
            new ParDef("@CarrDesc",GXType.NChar,60,0)
            };
            // Position in this array defines the cursor index, so H00572 is index 0 and H005724 is
            // index 22. Every statement uses WITH (NOLOCK), so reads take no shared locks and can
            // see uncommitted rows. Cursors 0 and 1 use the parameter as the whole LIKE pattern,
            // while 2–4 put '%' in front of it. A value of 'MAT%' therefore matches descriptions
            // that start with MAT for cursor 0, but descriptions containing MAT anywhere for
            // cursor 2. UPPER on both sides ignores case, and DISTINCT removes repeats before TOP
            // caps the list at 5 or 10.
            def= new CursorDef[] {
                new CursorDef("H00572", "SELECT DISTINCT TOP 5 [NiDesc] FROM [EduNivel] WITH (NOLOCK) WHERE UPPER([NiDesc]) like UPPER(@l1181NiDesc) ORDER BY [NiDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00572,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H00573", "SELECT DISTINCT TOP 5 [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE UPPER([PaiNom]) like UPPER(@l1114PaiNom) ORDER BY [PaiNom] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00573,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H00574", "SELECT DISTINCT TOP 10 [ArDesc] FROM [EduArea] WITH (NOLOCK) WHERE UPPER([ArDesc]) like '%' + UPPER(@l1197ArDesc) ORDER BY [ArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00574,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H00575", "SELECT DISTINCT TOP 10 [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE UPPER([InsDesc]) like '%' + UPPER(@l1174InsDesc) ORDER BY [InsDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00575,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H00576", "SELECT DISTINCT TOP 10 [CarrDesc] FROM [EduCarre] WITH (NOLOCK) WHERE UPPER([CarrDesc]) like '%' + UPPER(@l1172CarrDesc) ORDER BY [CarrDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00576,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H00577", "SELECT [NiDesc], [NiId] FROM [EduNivel] WITH (NOLOCK) WHERE [NiDesc] = @NiDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00577,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H00578", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00578,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H00579", "SELECT [ArDesc], [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @ArDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00579,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005710", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005710,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005711", "SELECT [CarrDesc], [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @CarrDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005711,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005712", "SELECT [NiDesc], [NiId] FROM [EduNivel] WITH (NOLOCK) WHERE [NiDesc] = @NiDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005712,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005713", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005713,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005714", "SELECT [ArDesc], [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @ArDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005714,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005715", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005715,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005716", "SELECT [CarrDesc], [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @CarrDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005716,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005717", "SELECT [NiId], [NiFormal], [NiPideArea] FROM [EduNivel] WITH (NOLOCK) WHERE [NiId] = @AV5NiId ORDER BY [NiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005717,1,GxCacheFrequency.OFF,false,true ),
                new CursorDef("H005718", "SELECT [CarrId], [CarrDesc] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @AV10CarrId ORDER BY [CarrId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005718,1,GxCacheFrequency.OFF,false,true ),
                new CursorDef("H005719", "SELECT [InsId], [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @AV8InsId ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005719,1,GxCacheFrequency.OFF,false,true ),
                new CursorDef("H005720", "SELECT [NiDesc], [NiId] FROM [EduNivel] WITH (NOLOCK) WHERE [NiDesc] = @NiDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005720,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005721", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005721,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005722", "SELECT [ArDesc], [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @ArDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005722,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005723", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005723,0,GxCacheFrequency.OFF,true,false ),
                new CursorDef("H005724", "SELECT [CarrDesc], [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @CarrDesc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005724,0,GxCacheFrequency.OFF,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, where each element is a one-element
      /// array that receives one column. Columns are read 1-based in SELECT order, and strings are
      /// read at the declared column width. The array type in each slot must match its column:
      /// int[] for NiId and ArId, string[] for the rest. A mismatched slot makes the cast throw
      /// InvalidCastException. An index outside 0–22 matches no case and leaves buf unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0–4 return a single description column, so only buf[0] is written.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  break;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 25);
                  break;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  break;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  break;
               // Exact-match lookups return the description again followed by its id; for EduNivel
               // the id is numeric and read with getInt.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               // PaiId is read as a two-character string, unlike the numeric ids of EduNivel and
               // EduArea.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  break;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 25);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               // InsId and CarrId are six-character strings, the same width as the NChar
               // parameters that cursors 17 and 16 bind.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  break;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  break;
               // Cases 10–14 repeat 5–9 exactly, as their statements do. A change to the columns
               // of one set must be copied to the others, including 18–22.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  break;
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 25);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  break;
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  break;
               // Cursor 15 reads by id, so the id comes first; NiFormal and NiPideArea are each
               // read as one-character strings.
               case 15 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  break;
               // Cursors 16 and 17 put the id before the description, the reverse of 5–14, so here
               // buf[0] receives the id.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  break;
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  break;
               // Cases 18–22 mirror 5–9 column for column.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  break;
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 25);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  break;
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  break;
         }
      }

      /// <summary>
      /// Explicit interface implementation that forwards every cursor to
      /// DataStoreHelperBase.setParameters, so binding values to the ParDef names is left entirely
      /// to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters( cursor, stmt, parms);
      }

   }

}
