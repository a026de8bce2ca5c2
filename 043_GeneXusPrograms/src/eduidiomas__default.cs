/*
 * Defines the 53 statements used to maintain an employee's languages and copies their results into
 * the caller's buffers. getCursors wraps each definition by its index, which is the number callers
 * pass to execute and the case handled in getResults; the cursor named T003Cn sits at index n-2.
 * Reads by key come in a locking and a non-locking form, lookups turn codes into descriptions and
 * descriptions back into codes, and the three update cursors at indexes 28 to 30 insert, update
 * and delete EduIdiom rows. Every read returns its columns by position, so a SELECT list, its case
 * in getResults and the caller's buffer array must change together.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of eduidiomas, an employee's language (EduIdiom), in the order of its buffers (T003C2 at 0 ...
   /// T003C54 at 52): the row by its key (locked and not), the employee (Funciona), the institution (EduInsti), the exam
   /// (IdiExame), the levels of reading, speaking and writing (IdiNivel) and the language (Idioma) by their codes, the row
   /// with all their descriptions, the language, institution and exam by the description typed (an exam of the language
   /// chosen), the next and previous rows, insert, update and delete, the rows, the levels' lists and the suggestions.
   /// </summary>
   public class eduidiomas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index i wraps def[i]; positions 28, 29 and 30 are UpdateCursor because they run the
      /// INSERT, UPDATE and DELETE, and all the others are row-returning ForEachCursor.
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
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new UpdateCursor(def[30])
         ,new ForEachCursor(def[31])
         ,new ForEachCursor(def[32])
         ,new ForEachCursor(def[33])
         ,new ForEachCursor(def[34])
         ,new ForEachCursor(def[35])
         ,new ForEachCursor(def[36])
         ,new ForEachCursor(def[37])
         ,new ForEachCursor(def[38])
         ,new ForEachCursor(def[39])
         ,new ForEachCursor(def[40])
         ,new ForEachCursor(def[41])
         ,new ForEachCursor(def[42])
         ,new ForEachCursor(def[43])
         ,new ForEachCursor(def[44])
         ,new ForEachCursor(def[45])
         ,new ForEachCursor(def[46])
         ,new ForEachCursor(def[47])
         ,new ForEachCursor(def[48])
         ,new ForEachCursor(def[49])
         ,new ForEachCursor(def[50])
         ,new ForEachCursor(def[51])
         ,new ForEachCursor(def[52])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are static: built on the first getCursors call and then shared by every
         // instance.
         if ( def == null )
         {
            // T003C2 reads the row by key WITH (UPDLOCK), holding an update lock until the
            // transaction ends, while T003C3 reads the same columns WITH (NOLOCK); each returns at
            // most one EduIdiom row.
            Object[] prmT003C2;
            // Parameters are listed in the order their placeholders appear; key lookups take
            // EdIdiId (up to 3 digits) and then FunId (up to 9).
            prmT003C2 = new Object[] {
            new ParDef("@EdIdiId",GXType.Int16,3,0) ,
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            Object[] prmT003C3;
            prmT003C3 = new Object[] {
            new ParDef("@EdIdiId",GXType.Int16,3,0) ,
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            // T003C4 only checks that the employee exists in Funciona.
            Object[] prmT003C4;
            prmT003C4 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            // T003C5 and T003C6 turn an institution code and an exam code into their descriptions.
            Object[] prmT003C5;
            // Institution codes are strings of up to 6 characters, unlike the numeric codes of the
            // other lookups.
            prmT003C5 = new Object[] {
            new ParDef("@InsId",GXType.NVarChar,6,0)
            };
            Object[] prmT003C6;
            // IDIEId is declared nullable because the exam is optional on a language row; the full
            // read also reaches the exam through a LEFT JOIN.
            prmT003C6 = new Object[] {
            new ParDef("@IDIEId",GXType.Int16,2,0){Nullable=true}
            };
            Object[] prmT003C7;
            // T003C7 to T003C9 read the same IdiNivel table once per skill, with the reading,
            // speaking and writing level codes in turn.
            prmT003C7 = new Object[] {
            new ParDef("@EdIdiLee",GXType.Int16,2,0)
            };
            Object[] prmT003C8;
            prmT003C8 = new Object[] {
            new ParDef("@EdIdiHabla",GXType.Int16,2,0)
            };
            Object[] prmT003C9;
            prmT003C9 = new Object[] {
            new ParDef("@EdIdiEscri",GXType.Int16,2,0)
            };
            Object[] prmT003C10;
            // T003C10 gives the language description for the row's EduIDIId under the alias
            // EduIDIDesc.
            prmT003C10 = new Object[] {
            new ParDef("@EduIDIId",GXType.Int16,2,0)
            };
            Object[] prmT003C11;
            // T003C11 returns the row with every description joined in. The language, the three
            // levels and the institution are INNER JOINs, so no row comes back if any of them is
            // absent, while the exam is a LEFT JOIN and may be null.
            prmT003C11 = new Object[] {
            new ParDef("@EdIdiId",GXType.Int16,3,0) ,
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            Object[] prmT003C12;
            // T003C12 to T003C14 resolve typed descriptions to codes: language and institution by
            // exact description, and exam by description within the language.
            prmT003C12 = new Object[] {
            new ParDef("@IDIDesc",GXType.NVarChar,20,0)
            };
            Object[] prmT003C13;
            prmT003C13 = new Object[] {
            new ParDef("@InsDesc",GXType.NVarChar,30,0)
            };
            Object[] prmT003C14;
            // Exam lookups by description also take the language code, so the same exam name under
            // another language does not match.
            prmT003C14 = new Object[] {
            new ParDef("@IDIEDesc",GXType.NVarChar,50,0) ,
            new ParDef("@EduIDIId",GXType.Int16,2,0)
            };
            Object[] prmT003C15;
            // T003C15 repeats the language lookup of T003C12, and T003C16 and T003C17 repeat the
            // exam and institution lookups.
            prmT003C15 = new Object[] {
            new ParDef("@IDIDesc",GXType.NVarChar,20,0)
            };
            Object[] prmT003C16;
            prmT003C16 = new Object[] {
            new ParDef("@IDIEDesc",GXType.NVarChar,50,0) ,
            new ParDef("@EduIDIId",GXType.Int16,2,0)
            };
            Object[] prmT003C17;
            prmT003C17 = new Object[] {
            new ParDef("@InsDesc",GXType.NVarChar,30,0)
            };
            // T003C18 to T003C23 repeat the code-to-description lookups of T003C5 to T003C10 under
            // new indexes.
            Object[] prmT003C18;
            prmT003C18 = new Object[] {
            new ParDef("@EduIDIId",GXType.Int16,2,0)
            };
            Object[] prmT003C19;
            prmT003C19 = new Object[] {
            new ParDef("@EdIdiLee",GXType.Int16,2,0)
            };
            Object[] prmT003C20;
            prmT003C20 = new Object[] {
            new ParDef("@EdIdiHabla",GXType.Int16,2,0)
            };
            Object[] prmT003C21;
            prmT003C21 = new Object[] {
            new ParDef("@EdIdiEscri",GXType.Int16,2,0)
            };
            Object[] prmT003C22;
            prmT003C22 = new Object[] {
            new ParDef("@InsId",GXType.NVarChar,6,0)
            };
            Object[] prmT003C23;
            prmT003C23 = new Object[] {
            new ParDef("@IDIEId",GXType.Int16,2,0){Nullable=true}
            };
            // T003C24 tests whether the key exists and returns only the key columns.
            Object[] prmT003C24;
            prmT003C24 = new Object[] {
            new ParDef("@EdIdiId",GXType.Int16,3,0) ,
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            // T003C25 and T003C26 take TOP 1 of the next higher or lower EdIdiId within the same
            // FunId. With EdIdiId 5 among 3, 5 and 8, next gives 8 and previous gives 3; at either
            // end, no row is returned.
            Object[] prmT003C25;
            prmT003C25 = new Object[] {
            new ParDef("@EdIdiId",GXType.Int16,3,0) ,
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            Object[] prmT003C26;
            prmT003C26 = new Object[] {
            new ParDef("@EdIdiId",GXType.Int16,3,0) ,
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            // T003C27 to T003C29 are again the description lookups for language, institution and
            // exam.
            Object[] prmT003C27;
            prmT003C27 = new Object[] {
            new ParDef("@IDIDesc",GXType.NVarChar,20,0)
            };
            Object[] prmT003C28;
            prmT003C28 = new Object[] {
            new ParDef("@InsDesc",GXType.NVarChar,30,0)
            };
            Object[] prmT003C29;
            prmT003C29 = new Object[] {
            new ParDef("@IDIEDesc",GXType.NVarChar,50,0) ,
            new ParDef("@EduIDIId",GXType.Int16,2,0)
            };
            Object[] prmT003C30;
            // Insert parameters follow the INSERT column list exactly; EdIdiAnios, IDIEId and
            // EdIdiObs are nullable and the rest are not.
            prmT003C30 = new Object[] {
            new ParDef("@EdIdiId",GXType.Int16,3,0) ,
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@EdIdiLee",GXType.Int16,2,0) ,
            new ParDef("@EdIdiHabla",GXType.Int16,2,0) ,
            new ParDef("@EdIdiEscri",GXType.Int16,2,0) ,
            new ParDef("@InsId",GXType.NVarChar,6,0) ,
            new ParDef("@EdIdiAnios",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@IDIEId",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@EdIdiObs",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@IdiInsDesc",GXType.NVarChar,30,0) ,
            new ParDef("@EduIDIId",GXType.Int16,2,0)
            };
            Object[] prmT003C31;
            // For the update, the key pair comes last, matching its place in the WHERE clause
            // after the SET list.
            prmT003C31 = new Object[] {
            new ParDef("@EdIdiLee",GXType.Int16,2,0) ,
            new ParDef("@EdIdiHabla",GXType.Int16,2,0) ,
            new ParDef("@EdIdiEscri",GXType.Int16,2,0) ,
            new ParDef("@InsId",GXType.NVarChar,6,0) ,
            new ParDef("@EdIdiAnios",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@IDIEId",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@EdIdiObs",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@IdiInsDesc",GXType.NVarChar,30,0) ,
            new ParDef("@EduIDIId",GXType.Int16,2,0) ,
            new ParDef("@EdIdiId",GXType.Int16,3,0) ,
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            Object[] prmT003C32;
            // T003C32 deletes by the full key; T003C33 to T003C38 repeat the code-to-description
            // lookups.
            prmT003C32 = new Object[] {
            new ParDef("@EdIdiId",GXType.Int16,3,0) ,
            new ParDef("@FunId",GXType.Int32,9,0)
            };
            Object[] prmT003C33;
            prmT003C33 = new Object[] {
            new ParDef("@EduIDIId",GXType.Int16,2,0)
            };
            Object[] prmT003C34;
            prmT003C34 = new Object[] {
            new ParDef("@EdIdiLee",GXType.Int16,2,0)
            };
            Object[] prmT003C35;
            prmT003C35 = new Object[] {
            new ParDef("@EdIdiHabla",GXType.Int16,2,0)
            };
            Object[] prmT003C36;
            prmT003C36 = new Object[] {
            new ParDef("@EdIdiEscri",GXType.Int16,2,0)
            };
            Object[] prmT003C37;
            prmT003C37 = new Object[] {
            new ParDef("@InsId",GXType.NVarChar,6,0)
            };
            Object[] prmT003C38;
            prmT003C38 = new Object[] {
            new ParDef("@IDIEId",GXType.Int16,2,0){Nullable=true}
            };
            // T003C39 lists every key, ordered by EdIdiId and then FunId, across all employees.
            Object[] prmT003C39;
            prmT003C39 = new Object[] {
            };
            // T003C40 to T003C42 each return every IdiNivel code and description, one list per
            // skill; no ORDER BY is given, so the database decides their order.
            Object[] prmT003C40;
            prmT003C40 = new Object[] {
            };
            Object[] prmT003C41;
            prmT003C41 = new Object[] {
            };
            Object[] prmT003C42;
            prmT003C42 = new Object[] {
            };
            Object[] prmT003C43;
            // T003C43 and T003C44 return at most 5 distinct descriptions matched in upper case, so
            // case is ignored; T003C45 limits exams to the chosen language. The typed value is
            // used as the LIKE pattern, so with uni% it yields up to five institution names
            // starting with UNI in any case, alphabetically.
            prmT003C43 = new Object[] {
            new ParDef("@l1220EduIDIDesc",GXType.NVarChar,20,0)
            };
            Object[] prmT003C44;
            prmT003C44 = new Object[] {
            new ParDef("@l1174InsDesc",GXType.NVarChar,30,0)
            };
            Object[] prmT003C45;
            prmT003C45 = new Object[] {
            new ParDef("@l1208IDIEDesc",GXType.NVarChar,50,0) ,
            new ParDef("@EduIDIId",GXType.Int16,2,0)
            };
            // T003C46 to T003C48 repeat the exact-description lookups for language, institution
            // and exam.
            Object[] prmT003C46;
            prmT003C46 = new Object[] {
            new ParDef("@IDIDesc",GXType.NVarChar,20,0)
            };
            Object[] prmT003C47;
            prmT003C47 = new Object[] {
            new ParDef("@InsDesc",GXType.NVarChar,30,0)
            };
            Object[] prmT003C48;
            prmT003C48 = new Object[] {
            new ParDef("@IDIEDesc",GXType.NVarChar,50,0) ,
            new ParDef("@EduIDIId",GXType.Int16,2,0)
            };
            // T003C49 to T003C51 are further copies of the unordered level list.
            Object[] prmT003C49;
            prmT003C49 = new Object[] {
            };
            Object[] prmT003C50;
            prmT003C50 = new Object[] {
            };
            Object[] prmT003C51;
            prmT003C51 = new Object[] {
            };
            Object[] prmT003C52;
            // T003C52 to T003C54 repeat the description lookups once more.
            prmT003C52 = new Object[] {
            new ParDef("@IDIDesc",GXType.NVarChar,20,0)
            };
            Object[] prmT003C53;
            prmT003C53 = new Object[] {
            new ParDef("@InsDesc",GXType.NVarChar,30,0)
            };
            Object[] prmT003C54;
            prmT003C54 = new Object[] {
            new ParDef("@IDIEDesc",GXType.NVarChar,50,0) ,
            new ParDef("@EduIDIId",GXType.Int16,2,0)
            };
            // Each definition's position in this array is its cursor index, so inserting one
            // shifts every later index both in the callers and in getResults.
            def= new CursorDef[] {
                   new CursorDef("T003C2", "SELECT [EdIdiId], [IdiInsDesc], [EdIdiAnios], [EdIdiObs], [FunId], [InsId], [IDIEId], [EdIdiLee], [EdIdiHabla], [EdIdiEscri], [EduIDIId] FROM [EduIdiom] WITH (UPDLOCK) WHERE [EdIdiId] = @EdIdiId AND [FunId] = @FunId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C2,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C3", "SELECT [EdIdiId], [IdiInsDesc], [EdIdiAnios], [EdIdiObs], [FunId], [InsId], [IDIEId], [EdIdiLee], [EdIdiHabla], [EdIdiEscri], [EduIDIId] FROM [EduIdiom] WITH (NOLOCK) WHERE [EdIdiId] = @EdIdiId AND [FunId] = @FunId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C3,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C4", "SELECT [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C4,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C5", "SELECT [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @InsId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C5,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C6", "SELECT [IDIEDesc] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEId] = @IDIEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C6,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C7", "SELECT [IDINDesc] AS EdIdiLDesc FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @EdIdiLee ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C7,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C8", "SELECT [IDINDesc] AS EdIdiHDesc FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @EdIdiHabla ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C8,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C9", "SELECT [IDINDesc] AS EdIdiEDesc FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @EdIdiEscri ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C9,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C10", "SELECT [IDIDesc] AS EduIDIDesc FROM [Idioma] WITH (NOLOCK) WHERE [IDIId] = @EduIDIId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C10,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C11", "SELECT TM1.[EdIdiId], TM1.[IdiInsDesc], T2.[IDIDesc] AS EduIDIDesc, T3.[IDINDesc] AS EdIdiLDesc, T4.[IDINDesc] AS EdIdiHDesc, T5.[IDINDesc] AS EdIdiEDesc, T6.[InsDesc], TM1.[EdIdiAnios], T7.[IDIEDesc], TM1.[EdIdiObs], TM1.[FunId], TM1.[InsId], TM1.[IDIEId], TM1.[EdIdiLee], TM1.[EdIdiHabla], TM1.[EdIdiEscri], TM1.[EduIDIId] FROM ((((([EduIdiom] TM1 WITH (NOLOCK) INNER JOIN [Idioma] T2 WITH (NOLOCK) ON T2.[IDIId] = TM1.[EduIDIId]) INNER JOIN [IdiNivel] T3 WITH (NOLOCK) ON T3.[IDINId] = TM1.[EdIdiLee]) INNER JOIN [IdiNivel] T4 WITH (NOLOCK) ON T4.[IDINId] = TM1.[EdIdiHabla]) INNER JOIN [IdiNivel] T5 WITH (NOLOCK) ON T5.[IDINId] = TM1.[EdIdiEscri]) INNER JOIN [EduInsti] T6 WITH (NOLOCK) ON T6.[InsId] = TM1.[InsId]) LEFT JOIN [IdiExame] T7 WITH (NOLOCK) ON T7.[IDIEId] = TM1.[IDIEId] WHERE TM1.[EdIdiId] = @EdIdiId and TM1.[FunId] = @FunId ORDER BY TM1.[EdIdiId], TM1.[FunId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C11,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C12", "SELECT [IDIDesc], [IDIId] FROM [Idioma] WITH (NOLOCK) WHERE [IDIDesc] = @IDIDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C12,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C13", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C13,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C14", "SELECT [IDIEDesc], [IDIId], [IDIEId] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEDesc] = @IDIEDesc AND [IDIId] = @EduIDIId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C14,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C15", "SELECT [IDIDesc], [IDIId] FROM [Idioma] WITH (NOLOCK) WHERE [IDIDesc] = @IDIDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C15,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C16", "SELECT [IDIEDesc], [IDIId], [IDIEId] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEDesc] = @IDIEDesc AND [IDIId] = @EduIDIId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C16,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C17", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C17,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C18", "SELECT [IDIDesc] AS EduIDIDesc FROM [Idioma] WITH (NOLOCK) WHERE [IDIId] = @EduIDIId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C18,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C19", "SELECT [IDINDesc] AS EdIdiLDesc FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @EdIdiLee ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C19,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C20", "SELECT [IDINDesc] AS EdIdiHDesc FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @EdIdiHabla ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C20,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C21", "SELECT [IDINDesc] AS EdIdiEDesc FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @EdIdiEscri ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C21,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C22", "SELECT [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @InsId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C22,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C23", "SELECT [IDIEDesc] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEId] = @IDIEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C23,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C24", "SELECT [EdIdiId], [FunId] FROM [EduIdiom] WITH (NOLOCK) WHERE [EdIdiId] = @EdIdiId AND [FunId] = @FunId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C24,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C25", "SELECT TOP 1 [EdIdiId], [FunId] FROM [EduIdiom] WITH (NOLOCK) WHERE ( [EdIdiId] > @EdIdiId) AND [FunId] = @FunId ORDER BY [EdIdiId], [FunId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C25,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C26", "SELECT TOP 1 [EdIdiId], [FunId] FROM [EduIdiom] WITH (NOLOCK) WHERE ( [EdIdiId] < @EdIdiId) AND [FunId] = @FunId ORDER BY [EdIdiId] DESC, [FunId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C26,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C27", "SELECT [IDIDesc], [IDIId] FROM [Idioma] WITH (NOLOCK) WHERE [IDIDesc] = @IDIDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C27,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C28", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C28,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C29", "SELECT [IDIEDesc], [IDIId], [IDIEId] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEDesc] = @IDIEDesc AND [IDIId] = @EduIDIId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C29,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C30", "INSERT INTO [EduIdiom]([EdIdiId], [FunId], [EdIdiLee], [EdIdiHabla], [EdIdiEscri], [InsId], [EdIdiAnios], [IDIEId], [EdIdiObs], [IdiInsDesc], [EduIDIId]) VALUES(@EdIdiId, @FunId, @EdIdiLee, @EdIdiHabla, @EdIdiEscri, @InsId, @EdIdiAnios, @IDIEId, @EdIdiObs, @IdiInsDesc, @EduIDIId)", GxErrorMask.GX_NOMASK,prmT003C30)
                  ,new CursorDef("T003C31", "UPDATE [EduIdiom] SET [EdIdiLee]=@EdIdiLee, [EdIdiHabla]=@EdIdiHabla, [EdIdiEscri]=@EdIdiEscri, [InsId]=@InsId, [EdIdiAnios]=@EdIdiAnios, [IDIEId]=@IDIEId, [EdIdiObs]=@EdIdiObs, [IdiInsDesc]=@IdiInsDesc, [EduIDIId]=@EduIDIId  WHERE [EdIdiId] = @EdIdiId AND [FunId] = @FunId", GxErrorMask.GX_NOMASK,prmT003C31)
                  ,new CursorDef("T003C32", "DELETE FROM [EduIdiom]  WHERE [EdIdiId] = @EdIdiId AND [FunId] = @FunId", GxErrorMask.GX_NOMASK,prmT003C32)
                  ,new CursorDef("T003C33", "SELECT [IDIDesc] AS EduIDIDesc FROM [Idioma] WITH (NOLOCK) WHERE [IDIId] = @EduIDIId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C33,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C34", "SELECT [IDINDesc] AS EdIdiLDesc FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @EdIdiLee ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C34,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C35", "SELECT [IDINDesc] AS EdIdiHDesc FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @EdIdiHabla ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C35,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C36", "SELECT [IDINDesc] AS EdIdiEDesc FROM [IdiNivel] WITH (NOLOCK) WHERE [IDINId] = @EdIdiEscri ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C36,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C37", "SELECT [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @InsId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C37,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C38", "SELECT [IDIEDesc] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEId] = @IDIEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C38,1, GxCacheFrequency.OFF ,true,true )
                  ,new CursorDef("T003C39", "SELECT [EdIdiId], [FunId] FROM [EduIdiom] WITH (NOLOCK) ORDER BY [EdIdiId], [FunId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C39,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C40", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C40,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C41", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C41,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C42", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C42,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C43", "SELECT DISTINCT TOP 5 [IDIDesc] FROM [Idioma] WITH (NOLOCK) WHERE UPPER([IDIDesc]) like UPPER(@l1220EduIDIDesc) ORDER BY [IDIDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C43,5, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C44", "SELECT DISTINCT TOP 5 [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE UPPER([InsDesc]) like UPPER(@l1174InsDesc) ORDER BY [InsDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C44,5, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C45", "SELECT DISTINCT TOP 5 [IDIEDesc] FROM [IdiExame] WITH (NOLOCK) WHERE (UPPER([IDIEDesc]) like UPPER(@l1208IDIEDesc)) AND ([IDIId] = @EduIDIId) ORDER BY [IDIEDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C45,5, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C46", "SELECT [IDIDesc], [IDIId] FROM [Idioma] WITH (NOLOCK) WHERE [IDIDesc] = @IDIDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C46,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C47", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C47,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C48", "SELECT [IDIEDesc], [IDIId], [IDIEId] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEDesc] = @IDIEDesc AND [IDIId] = @EduIDIId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C48,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C49", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C49,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C50", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C50,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C51", "SELECT [IDINId], [IDINDesc] FROM [IdiNivel] WITH (NOLOCK) ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C51,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C52", "SELECT [IDIDesc], [IDIId] FROM [Idioma] WITH (NOLOCK) WHERE [IDIDesc] = @IDIDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C52,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C53", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C53,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("T003C54", "SELECT [IDIEDesc], [IDIId], [IDIEId] FROM [IdiExame] WITH (NOLOCK) WHERE [IDIEDesc] = @IDIEDesc AND [IDIId] = @EduIDIId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003C54,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each case number is a cursor index, and buf holds the caller's buffers for that cursor
         // in the order the caller supplies them.
         switch ( cursor )
         {
            // A bool buffer follows each nullable value, so buffer and column numbers drift apart:
            // column 3 (EdIdiAnios) fills buf[2] and its null flag buf[3], column 4 (EdIdiObs)
            // fills buf[4] and buf[5], and column 5 (FunId) lands in buf[6].
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 30);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 200);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((int[]) buf[6])[0] = rslt.getInt(5);
               ((string[]) buf[7])[0] = rslt.getString(6, 6);
               ((short[]) buf[8])[0] = rslt.getShort(7);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((short[]) buf[10])[0] = rslt.getShort(8);
               ((short[]) buf[11])[0] = rslt.getShort(9);
               ((short[]) buf[12])[0] = rslt.getShort(10);
               ((short[]) buf[13])[0] = rslt.getShort(11);
               return;
            // Same layout as case 0, since T003C3 selects the same columns without the lock.
            case 1 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 30);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 200);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((int[]) buf[6])[0] = rslt.getInt(5);
               ((string[]) buf[7])[0] = rslt.getString(6, 6);
               ((short[]) buf[8])[0] = rslt.getShort(7);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((short[]) buf[10])[0] = rslt.getShort(8);
               ((short[]) buf[11])[0] = rslt.getShort(9);
               ((short[]) buf[12])[0] = rslt.getShort(10);
               ((short[]) buf[13])[0] = rslt.getShort(11);
               return;
            // T003C4 returns only FunId, as an int; a row means the employee exists.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 3 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               return;
            case 4 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               return;
            // Level descriptions are read at width 10, the language at 20, the institution at 30
            // and the exam at 50.
            case 5 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               return;
            case 6 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               return;
            case 7 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               return;
            case 8 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               return;
            // Seventeen columns fill twenty buffers: null flags follow EdIdiAnios (column 8),
            // EdIdiObs (column 10) and IDIEId (column 13), while the exam description from the
            // LEFT JOIN (column 9) has no flag of its own.
            case 9 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 30);
               ((string[]) buf[2])[0] = rslt.getString(3, 20);
               ((string[]) buf[3])[0] = rslt.getString(4, 10);
               ((string[]) buf[4])[0] = rslt.getString(5, 10);
               ((string[]) buf[5])[0] = rslt.getString(6, 10);
               ((string[]) buf[6])[0] = rslt.getString(7, 30);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((bool[]) buf[8])[0] = rslt.wasNull(8);
               ((string[]) buf[9])[0] = rslt.getString(9, 50);
               ((string[]) buf[10])[0] = rslt.getString(10, 200);
               ((bool[]) buf[11])[0] = rslt.wasNull(10);
               ((int[]) buf[12])[0] = rslt.getInt(11);
               ((string[]) buf[13])[0] = rslt.getString(12, 6);
               ((short[]) buf[14])[0] = rslt.getShort(13);
               ((bool[]) buf[15])[0] = rslt.wasNull(13);
               ((short[]) buf[16])[0] = rslt.getShort(14);
               ((short[]) buf[17])[0] = rslt.getShort(15);
               ((short[]) buf[18])[0] = rslt.getShort(16);
               ((short[]) buf[19])[0] = rslt.getShort(17);
               return;
            // Language by description: the description at width 20, then its IDIId.
            case 10 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Institution by description: InsDesc at width 30 and the 6-character InsId.
            case 11 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               return;
            // For the exam lookup by description, column 3 (IDIEId) carries a null flag in buf[3].
            case 12 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
            // Cases 13 to 15 repeat the layouts of cases 10 to 12 in the order language, exam,
            // institution, following their SELECT lists.
            case 13 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 14 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
            case 15 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               return;
            // Cases 16 to 21 mirror cases 8, 5, 6, 7, 3 and 4, with one description each.
            case 16 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               return;
            case 17 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               return;
            case 18 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               return;
            case 19 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               return;
            case 20 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               return;
            case 21 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               return;
            // Key-only results: EdIdiId as a short and FunId as an int.
            case 22 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 23 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // Cases 23 and 24 return the neighbouring key pair in the same layout as case 22.
            case 24 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // Cases 25 to 27 repeat the description-to-code layouts of cases 10 to 12.
            case 25 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 26 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               return;
            case 27 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
            // The cases jump from 27 to 31 because update cursors 28 to 30 return no rows to copy;
            // cases 31 to 36 are single descriptions at the widths given above.
            case 31 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               return;
            case 32 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               return;
            case 33 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               return;
            case 34 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               return;
            case 35 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               return;
            case 36 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               return;
            // Case 37 is the full key scan; cases 38 to 40 and 47 to 49 copy a level code and its
            // description for each IdiNivel row.
            case 37 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 38 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 10);
               return;
            case 39 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 10);
               return;
            case 40 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 10);
               return;
            // Cases 41 to 43 copy only the suggested description.
            case 41 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               return;
            case 42 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               return;
            case 43 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               return;
            // Cases 44 to 46 and 50 to 52 again copy the language, institution and exam lookups by
            // description, the exam one with IDIEId's null flag.
            case 44 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 45 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               return;
            case 46 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
            case 47 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 10);
               return;
            case 48 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 10);
               return;
            case 49 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 10);
               return;
            case 50 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 51 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               return;
            case 52 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
         }
      }

   }

}
