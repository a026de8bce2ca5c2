/*
 * Holds the SQL for the CapaLin table and the code that reads its results back. The statements
 * read, navigate, insert, update and delete rows keyed by the pair CapaCabId and CapaLinId, and
 * also fetch descriptions from CapaCab, CapaCurs, CapaEsta, Cargos, DCArea and DCDepart.
 * cursorDefinitions builds a static CursorDef array once, pairing each statement with its
 * parameter list. getCursors wraps those definitions by position, so cursor index i runs statement
 * T004U(i+2). After a row is fetched, getResults, or getresults30 for the highest indices, copies
 * each column into slot 0 of the typed one-element arrays in buf, putting a null flag after each
 * nullable column.
 */
using GeneXus;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// All the statements, their parameter shapes and their column readers live here and are
   /// addressed only by cursor index. A change to a SELECT column list must be mirrored in the
   /// matching getResults case. A change to a statement's placeholders must be mirrored in its prm
   /// array.
   /// </summary>
   public class capalin__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares it, and filled once by cursorDefinitions. It holds one
      /// entry per statement, T004U2 at index 0 through T004U34 at index 32. getCursors reads it by
      /// position, so reordering entries changes which SQL each cursor index runs.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns new cursor objects on every call, each wrapping the shared definition at the same
      /// index. Indices 17 to 19 wrap the INSERT, UPDATE and DELETE statements and are built as
      /// UpdateCursor. Every other index wraps a SELECT and is built as ForEachCursor, whose rows
      /// getResults unpacks.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the def lookups below, because def stays null until the first call
         // builds it; later calls find it already set and return at once.
         cursorDefinitions( );
         Cursor[] cursors = new Cursor[33];
         // Example: index 8 wraps the ninth definition, T004U10, the joined single-line read that
         // getResults unpacks in case 8.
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
         // Index 17 is T004U19 (INSERT), index 18 is T004U20 (UPDATE) and index 19 is T004U21
         // (DELETE); none of them has a case in getResults.
         cursors[17] = new UpdateCursor(def[17]);
         cursors[18] = new UpdateCursor(def[18]);
         cursors[19] = new UpdateCursor(def[19]);
         // The shift of two continues here: index 20 runs T004U22, a course lookup, and the last
         // index, 32, runs T004U34.
         cursors[20] = new ForEachCursor(def[20]);
         cursors[21] = new ForEachCursor(def[21]);
         cursors[22] = new ForEachCursor(def[22]);
         cursors[23] = new ForEachCursor(def[23]);
         cursors[24] = new ForEachCursor(def[24]);
         cursors[25] = new ForEachCursor(def[25]);
         cursors[26] = new ForEachCursor(def[26]);
         cursors[27] = new ForEachCursor(def[27]);
         cursors[28] = new ForEachCursor(def[28]);
         cursors[29] = new ForEachCursor(def[29]);
         cursors[30] = new ForEachCursor(def[30]);
         cursors[31] = new ForEachCursor(def[31]);
         cursors[32] = new ForEachCursor(def[32]);
         return cursors ;
      }

      /// <summary>
      /// Builds each parameter array and then the def table. GXType.Decimal with precision 10 and
      /// scale 0 is used for the identifiers, which getResults reads back with getLong.
      /// GXType.Int16 with precision 4 is used for the small codes, which getResults reads with
      /// getShort.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Because of this guard, the arrays and statement texts below are built only by the first
         // call and are reused by every instance afterwards.
         if ( def == null )
         {
            Object[] prmT004U2;
            // T004U2 reads every column of one line WITH (UPDLOCK). This SQL Server hint takes
            // update locks that are held to the end of the transaction, so no other transaction
            // can change the row between this read and a later UPDATE or DELETE. The header key
            // comes before the line key, matching the WHERE order.
            prmT004U2 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmT004U3;
            // T004U3 reads the same columns with the same key as T004U2, but WITH (NOLOCK). That
            // hint takes no shared locks and may return uncommitted data. Because the columns
            // match, getResults cases 0 and 1 unpack the row the same way.
            prmT004U3 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmT004U4;
            // T004U4 fetches only the header name from CapaCab for the given header identifier; an
            // empty result means no such header row exists.
            prmT004U4 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0)
            };
            Object[] prmT004U5;
            // T004U5 reads the course name, the internal flag and the two-character modality from
            // CapaCurs for one course.
            prmT004U5 = new Object[] {
            new ParDef("@CurId",GXType.Decimal,10,0)
            };
            Object[] prmT004U6;
            // T004U6 reads the state description from CapaEsta; the parameter is not nullable,
            // matching the non-nullable EstadoOrde parameter of the INSERT and UPDATE.
            prmT004U6 = new Object[] {
            new ParDef("@EstadoOrde",GXType.Int16,4,0)
            };
            Object[] prmT004U7;
            // T004U7 reads the cargo description. The parameter is Nullable, and if it is sent as
            // null, the equality test in the WHERE clause matches no row, so an unset cargo yields
            // no description.
            prmT004U7 = new Object[] {
            new ParDef("@CapaLinCar",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004U8;
            // T004U8 reads the area description from DCArea; as with the cargo lookup, a null
            // identifier matches no row.
            prmT004U8 = new Object[] {
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004U9;
            // T004U9 identifies a department by the pair of department and area identifiers,
            // listed in WHERE order. Example: if department 3 exists under area 1, passing
            // department 3 with area 2 returns no row.
            prmT004U9 = new Object[] {
            new ParDef("@CapaLinDep",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004U10;
            // T004U10 reads one line with all its descriptions in a single joined query. The INNER
            // JOINs on CapaCab, CapaCurs and CapaEsta drop the line if its header, course or state
            // row is absent. The LEFT JOINs on Cargos, DCArea and DCDepart keep the line and
            // return null descriptions when those references are null or unmatched.
            prmT004U10 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmT004U11;
            // T004U11 to T004U15, at indices 9 to 13, repeat the course, cargo, state, area and
            // department lookups as separate statements, with the same result shapes as the
            // earlier lookups.
            prmT004U11 = new Object[] {
            new ParDef("@CurId",GXType.Decimal,10,0)
            };
            Object[] prmT004U12;
            prmT004U12 = new Object[] {
            new ParDef("@CapaLinCar",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004U13;
            prmT004U13 = new Object[] {
            new ParDef("@EstadoOrde",GXType.Int16,4,0)
            };
            Object[] prmT004U14;
            prmT004U14 = new Object[] {
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004U15;
            prmT004U15 = new Object[] {
            new ParDef("@CapaLinDep",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004U16;
            // T004U16 returns only the key pair, so a row comes back only when a line with that
            // header and line identifier exists. OPTION (FAST 1) asks SQL Server to optimise for
            // delivering the first row quickly.
            prmT004U16 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmT004U17;
            prmT004U17 = new Object[] {
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@CapaCabId",GXType.Decimal,10,0)
            };
            Object[] prmT004U18;
            prmT004U18 = new Object[] {
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@CapaCabId",GXType.Decimal,10,0)
            };
            Object[] prmT004U19;
            // Insert values in the exact order of the INSERT column list. LinFecCrea and
            // LinFecUltM are DateTime with scale 5, while the other dates use GXType.Date.
            // CapaLinObs allows up to 2097152 characters. Only CapaLinId, CapaLinPla, CapaCabId,
            // CurId and EstadoOrde are non-nullable.
            prmT004U19 = new Object[] {
            new ParDef("@CapaLinId",GXType.Decimal,10,0) ,
            new ParDef("@LinFecCrea",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@LinFecUltM",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapaLinPla",GXType.Boolean,4,0) ,
            new ParDef("@CapaLinPE",GXType.Decimal,15,2){Nullable=true} ,
            new ParDef("@CapaLinPR",GXType.Decimal,15,2){Nullable=true} ,
            new ParDef("@CapaLinFPD",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFPH",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFRD",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFRH",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinObs",GXType.VarChar,2097152,0){Nullable=true} ,
            new ParDef("@CapaLinFF",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinAlc",GXType.Decimal,6,2){Nullable=true} ,
            new ParDef("@CapaLinPre",GXType.Decimal,6,2){Nullable=true} ,
            new ParDef("@LinOrigen",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CurId",GXType.Decimal,10,0) ,
            new ParDef("@EstadoOrde",GXType.Int16,4,0) ,
            new ParDef("@CapaLinCar",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinDep",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004U20;
            // The SET values come first and the WHERE keys, CapaCabId and CapaLinId, come last,
            // matching the placeholder order. The key columns are not in the SET list, so this
            // statement cannot move a line to another header or renumber it.
            prmT004U20 = new Object[] {
            new ParDef("@LinFecCrea",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@LinFecUltM",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@CapaLinPla",GXType.Boolean,4,0) ,
            new ParDef("@CapaLinPE",GXType.Decimal,15,2){Nullable=true} ,
            new ParDef("@CapaLinPR",GXType.Decimal,15,2){Nullable=true} ,
            new ParDef("@CapaLinFPD",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFPH",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFRD",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinFRH",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinObs",GXType.VarChar,2097152,0){Nullable=true} ,
            new ParDef("@CapaLinFF",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CapaLinAlc",GXType.Decimal,6,2){Nullable=true} ,
            new ParDef("@CapaLinPre",GXType.Decimal,6,2){Nullable=true} ,
            new ParDef("@LinOrigen",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@CurId",GXType.Decimal,10,0) ,
            new ParDef("@EstadoOrde",GXType.Int16,4,0) ,
            new ParDef("@CapaLinCar",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinDep",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmT004U21;
            // T004U21 removes from CapaLin only the row that matches both key parts.
            prmT004U21 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmT004U22;
            // T004U22 to T004U26, at indices 20 to 24, are a third set of lookups; in this set the
            // course, cargo, area and department come first and the state comes last.
            prmT004U22 = new Object[] {
            new ParDef("@CurId",GXType.Decimal,10,0)
            };
            Object[] prmT004U23;
            prmT004U23 = new Object[] {
            new ParDef("@CapaLinCar",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004U24;
            prmT004U24 = new Object[] {
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004U25;
            prmT004U25 = new Object[] {
            new ParDef("@CapaLinDep",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004U26;
            prmT004U26 = new Object[] {
            new ParDef("@EstadoOrde",GXType.Int16,4,0)
            };
            Object[] prmT004U27;
            // T004U27 probes EdFunCap for a row that carries this line's key. TOP 1 stops at the
            // first match, and a row found shows that EdFunCap references the line.
            prmT004U27 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmT004U28;
            // T004U28 makes the same presence check against CapaLi2, returning its key columns
            // plus CapaIdRCD.
            prmT004U28 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
            new ParDef("@CapaLinId",GXType.Decimal,10,0)
            };
            Object[] prmT004U29;
            // T004U29 lists every line key of one header in ascending line order; a header with no
            // lines yields no rows.
            prmT004U29 = new Object[] {
            new ParDef("@CapaCabId",GXType.Decimal,10,0)
            };
            Object[] prmT004U30;
            // T004U30 reads all state codes with their descriptions. It has neither a WHERE nor an
            // ORDER BY, so rows arrive in whatever order the server chooses.
            prmT004U30 = new Object[] {
            };
            Object[] prmT004U31;
            // T004U31 reads all areas, ordered by description.
            prmT004U31 = new Object[] {
            };
            Object[] prmT004U32;
            // T004U32 lists the departments of one area ordered by description, aliasing the
            // columns to the line's own field names.
            prmT004U32 = new Object[] {
            new ParDef("@CapaLinArI",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004U33;
            // T004U33 reads the same area columns as T004U31, and the next array belongs to
            // T004U34, which reads the same state columns as T004U30.
            prmT004U33 = new Object[] {
            };
            Object[] prmT004U34;
            prmT004U34 = new Object[] {
            };
            // Entry order fixes the cursor index: the first entry here becomes index 0. SELECT
            // entries use the long constructor, which also receives this helper and the fetch
            // options. The INSERT, UPDATE and DELETE entries use the short form, which takes only
            // the SQL text, the error mask and the parameters.
            def= new CursorDef[] {
                new CursorDef("T004U2", "SELECT [CapaLinId], [LinFecCrea], [LinFecUltM], [CapaLinPla], [CapaLinPE], [CapaLinPR], [CapaLinFPD], [CapaLinFPH], [CapaLinFRD], [CapaLinFRH], [CapaLinObs], [CapaLinFF], [CapaLinAlc], [CapaLinPre], [LinOrigen], [CapaCabId], [CurId], [EstadoOrde], [CapaLinCar] AS CapaLinCar, [CapaLinArI] AS CapaLinArI, [CapaLinDep] AS CapaLinDep FROM [CapaLin] WITH (UPDLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U3", "SELECT [CapaLinId], [LinFecCrea], [LinFecUltM], [CapaLinPla], [CapaLinPE], [CapaLinPR], [CapaLinFPD], [CapaLinFPH], [CapaLinFRD], [CapaLinFRH], [CapaLinObs], [CapaLinFF], [CapaLinAlc], [CapaLinPre], [LinOrigen], [CapaCabId], [CurId], [EstadoOrde], [CapaLinCar] AS CapaLinCar, [CapaLinArI] AS CapaLinArI, [CapaLinDep] AS CapaLinDep FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U4", "SELECT [CapaCabNom] FROM [CapaCab] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U5", "SELECT [CurNom], [CurInterno], [CurModalid] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U6", "SELECT [EstadoDesc] FROM [CapaEsta] WITH (NOLOCK) WHERE [EstadoOrde] = @EstadoOrde ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U7", "SELECT [CarDesc1] AS CapaLinDes FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CapaLinCar ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U8", "SELECT [DCArDesc] AS CapaLinArD FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @CapaLinArI ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U9", "SELECT [DCDepDesc] AS CapaLinDDe FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @CapaLinDep AND [DCArId] = @CapaLinArI ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U10", "SELECT TM1.[CapaLinId], TM1.[LinFecCrea], TM1.[LinFecUltM], T2.[CapaCabNom], T3.[CurNom], TM1.[CapaLinPla], T4.[CarDesc1] AS CapaLinDes, T5.[DCArDesc] AS CapaLinArD, T6.[DCDepDesc] AS CapaLinDDe, T3.[CurInterno], T3.[CurModalid], TM1.[CapaLinPE], TM1.[CapaLinPR], TM1.[CapaLinFPD], TM1.[CapaLinFPH], TM1.[CapaLinFRD], TM1.[CapaLinFRH], TM1.[CapaLinObs], T7.[EstadoDesc], TM1.[CapaLinFF], TM1.[CapaLinAlc], TM1.[CapaLinPre], TM1.[LinOrigen], TM1.[CapaCabId], TM1.[CurId], TM1.[EstadoOrde], TM1.[CapaLinCar] AS CapaLinCar, TM1.[CapaLinArI] AS CapaLinArI, TM1.[CapaLinDep] AS CapaLinDep FROM (((((([CapaLin] TM1 WITH (NOLOCK) INNER JOIN [CapaCab] T2 WITH (NOLOCK) ON T2.[CapaCabId] = TM1.[CapaCabId]) INNER JOIN [CapaCurs] T3 WITH (NOLOCK) ON T3.[CurId] = TM1.[CurId]) LEFT JOIN [Cargos] T4 WITH (NOLOCK) ON T4.[CarId] = TM1.[CapaLinCar]) LEFT JOIN [DCArea] T5 WITH (NOLOCK) ON T5.[DCArId] = TM1.[CapaLinArI]) LEFT JOIN [DCDepart] T6 WITH (NOLOCK) ON T6.[DCDepId] = TM1.[CapaLinDep] AND T6.[DCArId] = TM1.[CapaLinArI]) INNER JOIN [CapaEsta] T7 WITH (NOLOCK) ON T7.[EstadoOrde] = TM1.[EstadoOrde]) WHERE TM1.[CapaCabId] = @CapaCabId and TM1.[CapaLinId] = @CapaLinId ORDER BY TM1.[CapaCabId], TM1.[CapaLinId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT004U10,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U11", "SELECT [CurNom], [CurInterno], [CurModalid] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U11,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U12", "SELECT [CarDesc1] AS CapaLinDes FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CapaLinCar ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U12,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U13", "SELECT [EstadoDesc] FROM [CapaEsta] WITH (NOLOCK) WHERE [EstadoOrde] = @EstadoOrde ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U13,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U14", "SELECT [DCArDesc] AS CapaLinArD FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @CapaLinArI ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U14,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U15", "SELECT [DCDepDesc] AS CapaLinDDe FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @CapaLinDep AND [DCArId] = @CapaLinArI ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U15,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U16", "SELECT [CapaCabId], [CapaLinId] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004U16,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U17", "SELECT TOP 1 [CapaCabId], [CapaLinId] FROM [CapaLin] WITH (NOLOCK) WHERE ( [CapaLinId] > @CapaLinId) and [CapaCabId] = @CapaCabId ORDER BY [CapaCabId], [CapaLinId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004U17,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004U18", "SELECT TOP 1 [CapaCabId], [CapaLinId] FROM [CapaLin] WITH (NOLOCK) WHERE ( [CapaLinId] < @CapaLinId) and [CapaCabId] = @CapaCabId ORDER BY [CapaCabId] DESC, [CapaLinId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004U18,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004U19", "INSERT INTO [CapaLin]([CapaLinId], [LinFecCrea], [LinFecUltM], [CapaLinPla], [CapaLinPE], [CapaLinPR], [CapaLinFPD], [CapaLinFPH], [CapaLinFRD], [CapaLinFRH], [CapaLinObs], [CapaLinFF], [CapaLinAlc], [CapaLinPre], [LinOrigen], [CapaCabId], [CurId], [EstadoOrde], [CapaLinCar], [CapaLinArI], [CapaLinDep]) VALUES(@CapaLinId, @LinFecCrea, @LinFecUltM, @CapaLinPla, @CapaLinPE, @CapaLinPR, @CapaLinFPD, @CapaLinFPH, @CapaLinFRD, @CapaLinFRH, @CapaLinObs, @CapaLinFF, @CapaLinAlc, @CapaLinPre, @LinOrigen, @CapaCabId, @CurId, @EstadoOrde, @CapaLinCar, @CapaLinArI, @CapaLinDep)", GxErrorMask.GX_NOMASK,prmT004U19)
               ,new CursorDef("T004U20", "UPDATE [CapaLin] SET [LinFecCrea]=@LinFecCrea, [LinFecUltM]=@LinFecUltM, [CapaLinPla]=@CapaLinPla, [CapaLinPE]=@CapaLinPE, [CapaLinPR]=@CapaLinPR, [CapaLinFPD]=@CapaLinFPD, [CapaLinFPH]=@CapaLinFPH, [CapaLinFRD]=@CapaLinFRD, [CapaLinFRH]=@CapaLinFRH, [CapaLinObs]=@CapaLinObs, [CapaLinFF]=@CapaLinFF, [CapaLinAlc]=@CapaLinAlc, [CapaLinPre]=@CapaLinPre, [LinOrigen]=@LinOrigen, [CurId]=@CurId, [EstadoOrde]=@EstadoOrde, [CapaLinCar]=@CapaLinCar, [CapaLinArI]=@CapaLinArI, [CapaLinDep]=@CapaLinDep  WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId", GxErrorMask.GX_NOMASK,prmT004U20)
               ,new CursorDef("T004U21", "DELETE FROM [CapaLin]  WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId", GxErrorMask.GX_NOMASK,prmT004U21)
               ,new CursorDef("T004U22", "SELECT [CurNom], [CurInterno], [CurModalid] FROM [CapaCurs] WITH (NOLOCK) WHERE [CurId] = @CurId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U22,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U23", "SELECT [CarDesc1] AS CapaLinDes FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CapaLinCar ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U23,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U24", "SELECT [DCArDesc] AS CapaLinArD FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @CapaLinArI ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U24,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U25", "SELECT [DCDepDesc] AS CapaLinDDe FROM [DCDepart] WITH (NOLOCK) WHERE [DCDepId] = @CapaLinDep AND [DCArId] = @CapaLinArI ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U25,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U26", "SELECT [EstadoDesc] FROM [CapaEsta] WITH (NOLOCK) WHERE [EstadoOrde] = @EstadoOrde ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U26,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U27", "SELECT TOP 1 [FunId], [CapaCabId], [CapaLinId] FROM [EdFunCap] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U27,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004U28", "SELECT TOP 1 [CapaCabId], [CapaLinId], [CapaIdRCD] FROM [CapaLi2] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U28,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004U29", "SELECT [CapaCabId], [CapaLinId] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @CapaCabId ORDER BY [CapaCabId], [CapaLinId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT004U29,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U30", "SELECT [EstadoOrde], [EstadoDesc] FROM [CapaEsta] WITH (NOLOCK) ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U30,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U31", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U31,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U32", "SELECT [DCArId] AS CapaLinArI, [DCDepId] AS CapaLinDep, [DCDepDesc] AS CapaLinDDe FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @CapaLinArI ORDER BY [DCDepDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U32,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U33", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U33,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004U34", "SELECT [EstadoOrde], [EstadoDesc] FROM [CapaEsta] WITH (NOLOCK) ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U34,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a ForEachCursor into the caller's buffers, picking the column
      /// layout by cursor index. Each buf element is a typed one-element array, and the value goes
      /// into slot 0 so the caller sees it after the call. Column numbers passed to rslt start at
      /// 1. A nullable column is followed by a bool taken from wasNull on the same column number.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Indices 17 to 19 have no case and reach the default branch, where getresults30 does not
         // list them either, so nothing is read for the statements that return no rows.
         switch ( cursor )
         {
               // Cursor 0 (T004U2) unpacks 21 columns into 37 buffers. CapaLinId, CapaLinPla,
               // CapaCabId, CurId and EstadoOrde have no null flag, and each of the other 16
               // columns adds one. For example, the cargo code lands in buf[31] and its flag in
               // buf[32].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((bool[]) buf[5])[0] = rslt.getBool(4);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((decimal[]) buf[24])[0] = rslt.getDecimal(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 1);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((long[]) buf[28])[0] = rslt.getLong(16);
                  ((long[]) buf[29])[0] = rslt.getLong(17);
                  ((short[]) buf[30])[0] = rslt.getShort(18);
                  ((short[]) buf[31])[0] = rslt.getShort(19);
                  ((bool[]) buf[32])[0] = rslt.wasNull(19);
                  ((short[]) buf[33])[0] = rslt.getShort(20);
                  ((bool[]) buf[34])[0] = rslt.wasNull(20);
                  ((short[]) buf[35])[0] = rslt.getShort(21);
                  ((bool[]) buf[36])[0] = rslt.wasNull(21);
                  break;
               // Cursor 1 (T004U3) returns the same 21 columns in the same order as cursor 0, so
               // its buffer layout must stay identical.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((bool[]) buf[5])[0] = rslt.getBool(4);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((decimal[]) buf[24])[0] = rslt.getDecimal(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 1);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((long[]) buf[28])[0] = rslt.getLong(16);
                  ((long[]) buf[29])[0] = rslt.getLong(17);
                  ((short[]) buf[30])[0] = rslt.getShort(18);
                  ((short[]) buf[31])[0] = rslt.getShort(19);
                  ((bool[]) buf[32])[0] = rslt.wasNull(19);
                  ((short[]) buf[33])[0] = rslt.getShort(20);
                  ((bool[]) buf[34])[0] = rslt.wasNull(20);
                  ((short[]) buf[35])[0] = rslt.getShort(21);
                  ((bool[]) buf[36])[0] = rslt.wasNull(21);
                  break;
               // Cursor 2 (T004U4): the header name, read with a length of up to 100 characters
               // and no null flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  break;
               // Cursor 3 (T004U5): the course name, the internal flag as a bool and the modality
               // as two characters, none of them with a null flag.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  break;
               // Cursor 4 (T004U6): the state description, up to 20 characters.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  break;
               // Cursor 5 (T004U7): the cargo description with a null flag. The other cargo
               // lookups, 10 and 21, keep a null flag too, while the area, department, course,
               // header and state lookups keep none.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // Cursor 6 (T004U8): the area description, up to 40 characters.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               // Cursor 7 (T004U9): the department description, up to 40 characters.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               // Cursor 8 (T004U10) unpacks 29 joined columns into 46 buffers, in SELECT order.
               // The header name lands in buf[5] and the course name in buf[6]. The cargo
               // description goes to buf[8] with its flag in buf[9], and the area and department
               // descriptions to buf[10] and buf[11]. The course flag and modality take buf[12]
               // and buf[13], the state description buf[28], and the key and reference codes start
               // at buf[37].
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((string[]) buf[6])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[7])[0] = rslt.getBool(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 40);
                  ((string[]) buf[11])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[12])[0] = rslt.getBool(10);
                  ((string[]) buf[13])[0] = rslt.getString(11, 2);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[17])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[19])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(15);
                  ((bool[]) buf[21])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(16);
                  ((bool[]) buf[23])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(17);
                  ((bool[]) buf[25])[0] = rslt.wasNull(17);
                  ((string[]) buf[26])[0] = rslt.getLongVarchar(18);
                  ((bool[]) buf[27])[0] = rslt.wasNull(18);
                  ((string[]) buf[28])[0] = rslt.getString(19, 20);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[30])[0] = rslt.wasNull(20);
                  ((decimal[]) buf[31])[0] = rslt.getDecimal(21);
                  ((bool[]) buf[32])[0] = rslt.wasNull(21);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(22);
                  ((bool[]) buf[34])[0] = rslt.wasNull(22);
                  ((string[]) buf[35])[0] = rslt.getString(23, 1);
                  ((bool[]) buf[36])[0] = rslt.wasNull(23);
                  ((long[]) buf[37])[0] = rslt.getLong(24);
                  ((long[]) buf[38])[0] = rslt.getLong(25);
                  ((short[]) buf[39])[0] = rslt.getShort(26);
                  ((short[]) buf[40])[0] = rslt.getShort(27);
                  ((bool[]) buf[41])[0] = rslt.wasNull(27);
                  ((short[]) buf[42])[0] = rslt.getShort(28);
                  ((bool[]) buf[43])[0] = rslt.wasNull(28);
                  ((short[]) buf[44])[0] = rslt.getShort(29);
                  ((bool[]) buf[45])[0] = rslt.wasNull(29);
                  break;
               // Cursor 9 (T004U11) repeats the course layout of cursor 3.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  break;
               // Cursor 10 (T004U12) repeats the cargo layout of cursor 5, including its null
               // flag.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // Cursor 11 (T004U13): the state description, up to 20 characters.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  break;
               // Cursor 12 (T004U14): the area description, up to 40 characters.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               // Cursor 13 (T004U15): the department description, up to 40 characters.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               // Cursor 14 (T004U16) only confirms existence; because of its WHERE clause, the two
               // key values read back equal those passed in.
               case 14 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
               // Cursor 15 (T004U17): the key of the next line, with the header in buf[0] and the
               // line in buf[1]; this follows the SELECT order, not the parameter order.
               case 15 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
               // Cursor 16 (T004U18): the key of the previous line, in the same layout as cursor
               // 15.
               case 16 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
               // Cursor 20 (T004U22): the course layout again, matching cursors 3 and 9.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  break;
               // Cursor 21 (T004U23): the cargo description with its null flag.
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // Cursor 22 (T004U24): the area description, up to 40 characters.
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               // Cursor 23 (T004U25): the department description, up to 40 characters.
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               // Cursor 24 (T004U26): the state description, up to 20 characters.
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  break;
               // Cursor 25 (T004U27): FunId is read with getInt, unlike the two long key parts
               // that follow it.
               case 25 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
               // Cursor 26 (T004U28): the line key and CapaIdRCD, all read as long.
               case 26 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
               // Cursor 27 (T004U29): one header and line key per row, in ascending line order.
               case 27 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
               // Cursor 28 (T004U30): the state code as a short and its description, up to 20
               // characters.
               case 28 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  break;
               // Cursor 29 (T004U31): the area code and its description, up to 40 characters.
               case 29 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  break;
               default :
                  // Any index not matched above, including 17 to 19, is passed on to getresults30.
                  getresults30( cursor, rslt, buf);
                  break;
         }
      }

      /// <summary>
      /// Handles cursor indices 30 to 32 with the same one-element buffer convention as getResults.
      /// It is reached through the default branch there and does nothing for any index it does not
      /// list.
      /// </summary>
      public void getresults30( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 30 (T004U32): the area code, the department code and the department
               // description for each department of the requested area.
               case 30 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  break;
               // Cursor 31 (T004U33): the area code and its 40-character description, in the same
               // layout as cursor 29.
               case 31 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  break;
               // Cursor 32 (T004U34): the state code and its 20-character description, in the same
               // layout as cursor 28.
               case 32 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  break;
         }
      }

   }

}
