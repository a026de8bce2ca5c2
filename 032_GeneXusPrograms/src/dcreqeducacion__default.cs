/*
 * Supplies the SQL and parameter shapes for every data access of the required-education page, and
 * copies each returned row into that page's typed buffers. getCursors hands the page's data store
 * provider one cursor per definition. A cursor's position is the index the page passes to execute,
 * readNext and close. cursorDefinitions fills the shared def array once, and getResults, called
 * per row, writes the columns into buf by that same index. The parameter lists, the SQL
 * placeholders and the getResults layouts have to stay in step: changing the order on one side
 * alone puts values into the wrong columns or buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of dcreqeducacion, a position description's required education (DCReqEdu), in the
   /// order of its buffers (T00452 at 0 ... T004539 at 37): the row by its key (locked and not), the
   /// description it belongs to (DescCarg), its level, career or course, and area of knowledge, each by
   /// its code and by its description (levels of EduNivel of the education type, formal or not), the
   /// next and previous rows, insert, update and delete, the rows of a description, the areas of the
   /// description (DCArea), and the descriptions that begin with what the user typed.
   /// </summary>
   public class dcreqeducacion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// def must exist before it is indexed, hence the cursorDefinitions call first. Entries 20 to
      /// 22 are UpdateCursor because they run the insert, update and delete statements and return
      /// no rows; every other entry is a ForEachCursor that yields rows.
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
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new UpdateCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new ForEachCursor(def[32])
          ,new ForEachCursor(def[33])
          ,new ForEachCursor(def[34])
          ,new ForEachCursor(def[35])
          ,new ForEachCursor(def[36])
          ,new ForEachCursor(def[37])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances and built on the first getCursors call. Each
    /// element's index is the cursor number the page uses.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Builds the definitions only while def is still null; later calls reuse the same array.
       if ( def == null )
       {
          // Full key of one requirement (position, validity date, area, department, number) for
          // cursor 0. Cursor 0 reads the whole row with UPDLOCK, so other transactions cannot take
          // an update lock on that row until this transaction ends.
          Object[] prmT00452;
          prmT00452 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCEduId",GXType.Int16,4,0)
          };
          // Same key for cursor 1, which does the same read with NOLOCK and therefore takes no
          // locks.
          Object[] prmT00453;
          prmT00453 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCEduId",GXType.Int16,4,0)
          };
          // Description key without the number, for cursor 2, which only checks that the parent
          // DescCarg row exists. No row means the description is unknown.
          Object[] prmT00454;
          prmT00454 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0)
          };
          // Level code for cursor 3, which reads the level's description, formal flag, order and
          // whether it asks for an area.
          Object[] prmT00455;
          prmT00455 = new Object[] {
          new ParDef("@DCEdNiId",GXType.Int32,6,0)
          };
          // Nullable because a requirement may have no career. Cursor 4 reads that career's
          // description.
          Object[] prmT00456;
          prmT00456 = new Object[] {
          new ParDef("@DCCarrId",GXType.Char,6,0){Nullable=true}
          };
          // Nullable area code for cursor 5, which reads the area of knowledge's description.
          Object[] prmT00457;
          prmT00457 = new Object[] {
          new ParDef("@DCEdArId",GXType.Int32,6,0){Nullable=true}
          };
          // Full key for cursor 6, the joined read. The INNER JOIN to EduNivel means a requirement
          // whose level row is missing returns nothing. The LEFT JOINs to EduCarre and EduArea
          // still return the row, with null descriptions when no career or area matches.
          Object[] prmT00458;
          prmT00458 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCEduId",GXType.Int16,4,0)
          };
          // Education type and level code for cursor 7. The level is found only when its NiFormal
          // equals the type, so a level of the other type gives no row.
          Object[] prmT00459;
          prmT00459 = new Object[] {
          new ParDef("@AV7TipoEdu",GXType.Char,1,0) ,
          new ParDef("@DCEdNiId",GXType.Int32,6,0)
          };
          // Exact area description for cursor 8. The description lookups (cursors 8 to 11, 18, 19,
          // 32, 33, 36 and 37) turn a description back into its code, and they return several rows
          // when the same description is stored more than once.
          Object[] prmT004510;
          prmT004510 = new Object[] {
          new ParDef("@DCEdArDesc",GXType.Char,25,0)
          };
          // Exact career description for cursor 9; cursor 10 below takes the same parameter and
          // query.
          Object[] prmT004511;
          prmT004511 = new Object[] {
          new ParDef("@DCCarrDesc",GXType.Char,60,0)
          };
          Object[] prmT004512;
          prmT004512 = new Object[] {
          new ParDef("@DCCarrDesc",GXType.Char,60,0)
          };
          // Exact area description for cursor 11, the same query as cursor 8.
          Object[] prmT004513;
          prmT004513 = new Object[] {
          new ParDef("@DCEdArDesc",GXType.Char,25,0)
          };
          // Cursors 12 to 14 repeat the level, career and area reads of cursors 3 to 5, with the
          // same parameters and columns. Cursors 23 to 25 repeat them again under their own
          // indexes.
          Object[] prmT004514;
          prmT004514 = new Object[] {
          new ParDef("@DCEdNiId",GXType.Int32,6,0)
          };
          Object[] prmT004515;
          prmT004515 = new Object[] {
          new ParDef("@DCCarrId",GXType.Char,6,0){Nullable=true}
          };
          Object[] prmT004516;
          prmT004516 = new Object[] {
          new ParDef("@DCEdArId",GXType.Int32,6,0){Nullable=true}
          };
          // Cursor 15 returns only the key columns, so a row coming back just proves that the key
          // is in use.
          Object[] prmT004517;
          prmT004517 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCEduId",GXType.Int16,4,0)
          };
          // Cursor 16 finds the next requirement of the same description, the smallest number
          // above the given one. Values come number first here, unlike the other key lists.
          // Example: with numbers 2, 4 and 7, giving 4 returns 7, and giving 7 returns no row.
          Object[] prmT004518;
          prmT004518 = new Object[] {
          new ParDef("@DCEduId",GXType.Int16,4,0) ,
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0)
          };
          // Cursor 17 finds the previous requirement: numbers below the given one in descending
          // order. With 2, 4 and 7, giving 4 returns 2, and giving 2 returns no row.
          Object[] prmT004519;
          prmT004519 = new Object[] {
          new ParDef("@DCEduId",GXType.Int16,4,0) ,
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0)
          };
          // Career and area description lookups again, for cursors 18 and 19.
          Object[] prmT004520;
          prmT004520 = new Object[] {
          new ParDef("@DCCarrDesc",GXType.Char,60,0)
          };
          Object[] prmT004521;
          prmT004521 = new Object[] {
          new ParDef("@DCEdArDesc",GXType.Char,25,0)
          };
          // Insert values in the INSERT's column order. They are the number, career text,
          // completion state, required or desired, and observation, then the four description keys
          // and the level, career and area codes. The four nullable ones may be stored as NULL.
          Object[] prmT004522;
          prmT004522 = new Object[] {
          new ParDef("@DCEduId",GXType.Int16,4,0) ,
          new ParDef("@DCEdCarrDe",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@DCEdCompl",GXType.Char,1,0) ,
          new ParDef("@DCEdRD",GXType.Char,1,0) ,
          new ParDef("@DCEdObserv",GXType.Char,200,0){Nullable=true} ,
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCEdNiId",GXType.Int32,6,0) ,
          new ParDef("@DCCarrId",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@DCEdArId",GXType.Int32,6,0){Nullable=true}
          };
          // Update values: the seven changeable columns in SET order, then the five columns of the
          // WHERE clause. Cursor 21 never changes the key itself.
          Object[] prmT004523;
          prmT004523 = new Object[] {
          new ParDef("@DCEdCarrDe",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@DCEdCompl",GXType.Char,1,0) ,
          new ParDef("@DCEdRD",GXType.Char,1,0) ,
          new ParDef("@DCEdObserv",GXType.Char,200,0){Nullable=true} ,
          new ParDef("@DCEdNiId",GXType.Int32,6,0) ,
          new ParDef("@DCCarrId",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@DCEdArId",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCEduId",GXType.Int16,4,0)
          };
          // Key of the row cursor 22 deletes. These are the same five columns that identify a row
          // in cursors 0 and 1.
          Object[] prmT004524;
          prmT004524 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0) ,
          new ParDef("@DCEduId",GXType.Int16,4,0)
          };
          Object[] prmT004525;
          prmT004525 = new Object[] {
          new ParDef("@DCEdNiId",GXType.Int32,6,0)
          };
          Object[] prmT004526;
          prmT004526 = new Object[] {
          new ParDef("@DCCarrId",GXType.Char,6,0){Nullable=true}
          };
          Object[] prmT004527;
          prmT004527 = new Object[] {
          new ParDef("@DCEdArId",GXType.Int32,6,0){Nullable=true}
          };
          // Description key for cursor 26, which lists all of that description's requirements in
          // number order, one row per readNext.
          Object[] prmT004528;
          prmT004528 = new Object[] {
          new ParDef("@CarId",GXType.Int16,4,0) ,
          new ParDef("@CoCaFecVig",GXType.Date,8,0) ,
          new ParDef("@DCArId",GXType.Int16,4,0) ,
          new ParDef("@DCDepId",GXType.Int16,4,0)
          };
          // No parameters: cursor 27 lists every area of DCArea ordered by description, for the
          // area combo box. Cursor 34 at prmT004536 runs the same query.
          Object[] prmT004529;
          prmT004529 = new Object[] {
          };
          // Cursor 28 gives the level suggestions. The caller appends % to the typed text, and
          // both sides are upper-cased, so case does not matter. DISTINCT and TOP 5 mean at most
          // five different descriptions of the given type come back. Example: typed "ba" becomes
          // "ba%" and matches descriptions starting with "Ba", "BA" or "ba".
          Object[] prmT004530;
          prmT004530 = new Object[] {
          new ParDef("@l1181NiDesc",GXType.Char,20,0) ,
          new ParDef("@AV7TipoEdu",GXType.Char,1,0)
          };
          // Cursor 29 gives the same kind of suggestion for areas of knowledge, with no type
          // filter.
          Object[] prmT004531;
          prmT004531 = new Object[] {
          new ParDef("@l1368DCEdArDesc",GXType.Char,25,0)
          };
          // Cursor 30 gives suggestions for careers or courses.
          Object[] prmT004532;
          prmT004532 = new Object[] {
          new ParDef("@l1362DCCarrDesc",GXType.Char,60,0)
          };
          // Cursor 31 matches a level description exactly within the type. The caller counts the
          // rows and returns a code only when there is exactly one, so a repeated description
          // yields an empty code.
          Object[] prmT004533;
          prmT004533 = new Object[] {
          new ParDef("@NiDesc",GXType.Char,20,0) ,
          new ParDef("@AV7TipoEdu",GXType.Char,1,0)
          };
          // Cursors 32 and 33 map an exact area or career description to its code, counted the
          // same way by the caller.
          Object[] prmT004534;
          prmT004534 = new Object[] {
          new ParDef("@DCEdArDesc",GXType.Char,25,0)
          };
          Object[] prmT004535;
          prmT004535 = new Object[] {
          new ParDef("@DCCarrDesc",GXType.Char,60,0)
          };
          // Cursor 34 is the area list read when the page first fills the combo box.
          Object[] prmT004536;
          prmT004536 = new Object[] {
          };
          // Cursors 35 to 37 repeat the exact-description queries of cursors 31 to 33.
          Object[] prmT004537;
          prmT004537 = new Object[] {
          new ParDef("@NiDesc",GXType.Char,20,0) ,
          new ParDef("@AV7TipoEdu",GXType.Char,1,0)
          };
          Object[] prmT004538;
          prmT004538 = new Object[] {
          new ParDef("@DCEdArDesc",GXType.Char,25,0)
          };
          Object[] prmT004539;
          prmT004539 = new Object[] {
          new ParDef("@DCCarrDesc",GXType.Char,60,0)
          };
          // Each statement's position here is its cursor number and must match getCursors and
          // getResults. Only cursor 0 reads with UPDLOCK; the other reads use NOLOCK. The insert,
          // update and delete definitions take just the SQL, an error mask and their parameters.
          def= new CursorDef[] {
              new CursorDef("T00452", "SELECT [DCEduId], [DCEdCarrDe], [DCEdCompl], [DCEdRD], [DCEdObserv], [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEdNiId], [DCCarrId], [DCEdArId] FROM [DCReqEdu] WITH (UPDLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCEduId] = @DCEduId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00452,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00453", "SELECT [DCEduId], [DCEdCarrDe], [DCEdCompl], [DCEdRD], [DCEdObserv], [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEdNiId], [DCCarrId], [DCEdArId] FROM [DCReqEdu] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCEduId] = @DCEduId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00453,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00454", "SELECT [CarId] FROM [DescCarg] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00454,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00455", "SELECT [NiDesc] AS DCEdNiDesc, [NiFormal] AS DCEdNiForm, [NiOrden] AS DCEdNiOrde, [NiPideArea] AS DCEdPideAr FROM [EduNivel] WITH (NOLOCK) WHERE [NiId] = @DCEdNiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00455,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00456", "SELECT [CarrDesc] AS DCCarrDesc FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @DCCarrId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00456,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00457", "SELECT [ArDesc] AS DCEdArDesc FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @DCEdArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00457,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00458", "SELECT TM1.[DCEduId], TM1.[DCEdCarrDe], TM1.[DCEdCompl], T2.[NiDesc] AS DCEdNiDesc, T2.[NiFormal] AS DCEdNiForm, T2.[NiOrden] AS DCEdNiOrde, T2.[NiPideArea] AS DCEdPideAr, TM1.[DCEdRD], T3.[CarrDesc] AS DCCarrDesc, TM1.[DCEdObserv], T4.[ArDesc] AS DCEdArDesc, TM1.[CarId], TM1.[CoCaFecVig], TM1.[DCArId], TM1.[DCDepId], TM1.[DCEdNiId] AS DCEdNiId, TM1.[DCCarrId] AS DCCarrId, TM1.[DCEdArId] AS DCEdArId FROM ((([DCReqEdu] TM1 WITH (NOLOCK) INNER JOIN [EduNivel] T2 WITH (NOLOCK) ON T2.[NiId] = TM1.[DCEdNiId]) LEFT JOIN [EduCarre] T3 WITH (NOLOCK) ON T3.[CarrId] = TM1.[DCCarrId]) LEFT JOIN [EduArea] T4 WITH (NOLOCK) ON T4.[ArId] = TM1.[DCEdArId]) WHERE TM1.[CarId] = @CarId and TM1.[CoCaFecVig] = @CoCaFecVig and TM1.[DCArId] = @DCArId and TM1.[DCDepId] = @DCDepId and TM1.[DCEduId] = @DCEduId ORDER BY TM1.[CarId], TM1.[CoCaFecVig], TM1.[DCArId], TM1.[DCDepId], TM1.[DCEduId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00458,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00459", "SELECT [NiDesc], [NiFormal], [NiId] FROM [EduNivel] WITH (NOLOCK) WHERE ([NiFormal] = @AV7TipoEdu) AND ([NiId] = @DCEdNiId) ",true, GxErrorMask.GX_NOMASK, false, this,prmT00459,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004510", "SELECT [ArDesc] AS DCEdArDesc, [ArId] AS DCEdArId FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @DCEdArDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004510,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004511", "SELECT [CarrDesc] AS DCCarrDesc, [CarrId] AS DCCarrId FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @DCCarrDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004511,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004512", "SELECT [CarrDesc] AS DCCarrDesc, [CarrId] AS DCCarrId FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @DCCarrDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004512,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004513", "SELECT [ArDesc] AS DCEdArDesc, [ArId] AS DCEdArId FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @DCEdArDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004513,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004514", "SELECT [NiDesc] AS DCEdNiDesc, [NiFormal] AS DCEdNiForm, [NiOrden] AS DCEdNiOrde, [NiPideArea] AS DCEdPideAr FROM [EduNivel] WITH (NOLOCK) WHERE [NiId] = @DCEdNiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004514,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004515", "SELECT [CarrDesc] AS DCCarrDesc FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @DCCarrId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004515,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004516", "SELECT [ArDesc] AS DCEdArDesc FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @DCEdArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004516,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004517", "SELECT [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduId] FROM [DCReqEdu] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCEduId] = @DCEduId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004517,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004518", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduId] FROM [DCReqEdu] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCEduId] > @DCEduId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004518,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004519", "SELECT TOP 1 [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduId] FROM [DCReqEdu] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCEduId] < @DCEduId ORDER BY [CarId] DESC, [CoCaFecVig] DESC, [DCArId] DESC, [DCDepId] DESC, [DCEduId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT004519,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004520", "SELECT [CarrDesc] AS DCCarrDesc, [CarrId] AS DCCarrId FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @DCCarrDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004520,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004521", "SELECT [ArDesc] AS DCEdArDesc, [ArId] AS DCEdArId FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @DCEdArDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004521,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004522", "INSERT INTO [DCReqEdu]([DCEduId], [DCEdCarrDe], [DCEdCompl], [DCEdRD], [DCEdObserv], [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEdNiId], [DCCarrId], [DCEdArId]) VALUES(@DCEduId, @DCEdCarrDe, @DCEdCompl, @DCEdRD, @DCEdObserv, @CarId, @CoCaFecVig, @DCArId, @DCDepId, @DCEdNiId, @DCCarrId, @DCEdArId)", GxErrorMask.GX_NOMASK,prmT004522)
             ,new CursorDef("T004523", "UPDATE [DCReqEdu] SET [DCEdCarrDe]=@DCEdCarrDe, [DCEdCompl]=@DCEdCompl, [DCEdRD]=@DCEdRD, [DCEdObserv]=@DCEdObserv, [DCEdNiId]=@DCEdNiId, [DCCarrId]=@DCCarrId, [DCEdArId]=@DCEdArId  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCEduId] = @DCEduId", GxErrorMask.GX_NOMASK,prmT004523)
             ,new CursorDef("T004524", "DELETE FROM [DCReqEdu]  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [DCEduId] = @DCEduId", GxErrorMask.GX_NOMASK,prmT004524)
             ,new CursorDef("T004525", "SELECT [NiDesc] AS DCEdNiDesc, [NiFormal] AS DCEdNiForm, [NiOrden] AS DCEdNiOrde, [NiPideArea] AS DCEdPideAr FROM [EduNivel] WITH (NOLOCK) WHERE [NiId] = @DCEdNiId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004525,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004526", "SELECT [CarrDesc] AS DCCarrDesc FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @DCCarrId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004526,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004527", "SELECT [ArDesc] AS DCEdArDesc FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @DCEdArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004527,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004528", "SELECT [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduId] FROM [DCReqEdu] WITH (NOLOCK) WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId], [DCEduId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004528,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004529", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004529,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004530", "SELECT DISTINCT TOP 5 [NiDesc] FROM [EduNivel] WITH (NOLOCK) WHERE (UPPER([NiDesc]) like UPPER(@l1181NiDesc)) AND ([NiFormal] = @AV7TipoEdu) ORDER BY [NiDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004530,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004531", "SELECT DISTINCT TOP 5 [ArDesc] AS DCEdArDesc FROM [EduArea] WITH (NOLOCK) WHERE UPPER([ArDesc]) like UPPER(@l1368DCEdArDesc) ORDER BY [ArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004531,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004532", "SELECT DISTINCT TOP 5 [CarrDesc] AS DCCarrDesc FROM [EduCarre] WITH (NOLOCK) WHERE UPPER([CarrDesc]) like UPPER(@l1362DCCarrDesc) ORDER BY [CarrDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004532,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004533", "SELECT [NiDesc], [NiFormal], [NiId] FROM [EduNivel] WITH (NOLOCK) WHERE ([NiDesc] = @NiDesc) AND ([NiFormal] = @AV7TipoEdu) ",true, GxErrorMask.GX_NOMASK, false, this,prmT004533,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004534", "SELECT [ArDesc] AS DCEdArDesc, [ArId] AS DCEdArId FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @DCEdArDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004534,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004535", "SELECT [CarrDesc] AS DCCarrDesc, [CarrId] AS DCCarrId FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @DCCarrDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004535,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004536", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004536,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004537", "SELECT [NiDesc], [NiFormal], [NiId] FROM [EduNivel] WITH (NOLOCK) WHERE ([NiDesc] = @NiDesc) AND ([NiFormal] = @AV7TipoEdu) ",true, GxErrorMask.GX_NOMASK, false, this,prmT004537,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004538", "SELECT [ArDesc] AS DCEdArDesc, [ArId] AS DCEdArId FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @DCEdArDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004538,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004539", "SELECT [CarrDesc] AS DCCarrDesc, [CarrId] AS DCCarrId FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @DCCarrDesc ",true, GxErrorMask.GX_NOMASK, false, this,prmT004539,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Called once per fetched row with the cursor number. It copies column n (counting from 1)
    /// into the matching one-element array of buf, and for nullable columns it stores wasNull in
    /// the following slot so the page can tell NULL from an empty value. Cursors 20 to 22 have no
    /// case since they return no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursors 0 and 1 share one layout: 12 columns go into 16 slots. The four extra slots
             // hold the null flags of career text, observation, career code and area code.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 1);
                ((string[]) buf[4])[0] = rslt.getString(4, 1);
                ((string[]) buf[5])[0] = rslt.getString(5, 200);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(7);
                ((short[]) buf[9])[0] = rslt.getShort(8);
                ((short[]) buf[10])[0] = rslt.getShort(9);
                ((int[]) buf[11])[0] = rslt.getInt(10);
                ((string[]) buf[12])[0] = rslt.getString(11, 6);
                ((bool[]) buf[13])[0] = rslt.wasNull(11);
                ((int[]) buf[14])[0] = rslt.getInt(12);
                ((bool[]) buf[15])[0] = rslt.wasNull(12);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 1);
                ((string[]) buf[4])[0] = rslt.getString(4, 1);
                ((string[]) buf[5])[0] = rslt.getString(5, 200);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(7);
                ((short[]) buf[9])[0] = rslt.getShort(8);
                ((short[]) buf[10])[0] = rslt.getShort(9);
                ((int[]) buf[11])[0] = rslt.getInt(10);
                ((string[]) buf[12])[0] = rslt.getString(11, 6);
                ((bool[]) buf[13])[0] = rslt.wasNull(11);
                ((int[]) buf[14])[0] = rslt.getInt(12);
                ((bool[]) buf[15])[0] = rslt.wasNull(12);
                return;
             // Cursor 2 returns only CarId, so reaching this case means the description exists.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // Level row: NiOrden may be NULL, so slot 3 holds its null flag. Cursors 12 and 23
             // use the same layout.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 1);
                return;
             // Cursors 4, 13 and 24 read the career description, 60 wide. Cursors 5, 14 and 25
             // read the area description, 25 wide.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                return;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 25);
                return;
             // Cursor 6, the joined read: 18 columns go into 23 slots. The joined level fields
             // fill slots 4 to 8, NiOrden's null flag included, and the career and area
             // descriptions land in slots 10 and 13.
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 1);
                ((string[]) buf[4])[0] = rslt.getString(4, 20);
                ((string[]) buf[5])[0] = rslt.getString(5, 1);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((string[]) buf[8])[0] = rslt.getString(7, 1);
                ((string[]) buf[9])[0] = rslt.getString(8, 1);
                ((string[]) buf[10])[0] = rslt.getString(9, 60);
                ((string[]) buf[11])[0] = rslt.getString(10, 200);
                ((bool[]) buf[12])[0] = rslt.wasNull(10);
                ((string[]) buf[13])[0] = rslt.getString(11, 25);
                ((short[]) buf[14])[0] = rslt.getShort(12);
                ((DateTime[]) buf[15])[0] = rslt.getGXDate(13);
                ((short[]) buf[16])[0] = rslt.getShort(14);
                ((short[]) buf[17])[0] = rslt.getShort(15);
                ((int[]) buf[18])[0] = rslt.getInt(16);
                ((string[]) buf[19])[0] = rslt.getString(17, 6);
                ((bool[]) buf[20])[0] = rslt.wasNull(17);
                ((int[]) buf[21])[0] = rslt.getInt(18);
                ((bool[]) buf[22])[0] = rslt.wasNull(18);
                return;
             // Cursors 7, 31 and 35 read the level's description and type, then its code NiId as
             // an int.
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             // Description-to-code lookups: area rows give a description and an int code, and
             // career rows give a description and a 6-character code.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 25);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 11 :
                ((string[]) buf[0])[0] = rslt.getString(1, 25);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 12 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 1);
                return;
             case 13 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                return;
             case 14 :
                ((string[]) buf[0])[0] = rslt.getString(1, 25);
                return;
             // Cursors 15 to 17 and 26 return the five key columns in key order.
             case 15 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             case 16 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             case 17 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             case 18 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 19 :
                ((string[]) buf[0])[0] = rslt.getString(1, 25);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 23 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 1);
                return;
             case 24 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                return;
             case 25 :
                ((string[]) buf[0])[0] = rslt.getString(1, 25);
                return;
             case 26 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             // Area list rows (cursors 27 and 34): a short code and a description 40 wide.
             case 27 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
             // Suggestion rows (cursors 28 to 30) carry only the description.
             case 28 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                return;
             case 29 :
                ((string[]) buf[0])[0] = rslt.getString(1, 25);
                return;
             case 30 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                return;
             case 31 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 32 :
                ((string[]) buf[0])[0] = rslt.getString(1, 25);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 33 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 34 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
             case 35 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 36 :
                ((string[]) buf[0])[0] = rslt.getString(1, 25);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // Cursor 37 is the last definition. A cursor number without a case leaves buf
             // unchanged.
             case 37 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                return;
       }
    }

 }

}
