/*
 * Holds the SQL Server statements one data-access component needs for the Educacio table and the
 * tables it references (Funciona, EduNivel, EduArea, EduInsti, EduCarre, Pais), and copies fetched
 * rows into buffers the caller supplies. getCursors wraps each statement in a cursor object. It
 * takes them in a fixed order from a static CursorDef array that cursorDefinitions fills on first
 * use. A caller names a statement by its position: the same integer selects def[i], the i-th
 * cursor in getCursors, and case i in the row readers. Row reading is split across getResults,
 * getresults30 and getresults60 by cursor range, and each hands numbers it does not match to the
 * next.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
   /// <summary>
   /// Implements IDataStoreHelper from GeneXus.Data.NTier: it supplies the cursor list and reads
   /// rows for those cursors. Its only state is the static def array, so every instance shares the
   /// same statement definitions. Changing a statement's columns means changing three places that
   /// must agree: the SQL text, the parameter array passed to its CursorDef, and the buffer reads
   /// under the same index in getResults or its continuations.
   /// </summary>
   public class educacio__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Statement definitions indexed 0 to 61 in the order they are listed in cursorDefinitions.
      /// The array is null until the first getCursors call fills it, and the shown code assigns it
      /// only inside the null guard.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Makes sure def is filled, then wraps each definition in a new cursor object so that
      /// position i is always bound to def[i]. Positions 33, 34 and 35 hold the INSERT, UPDATE and
      /// DELETE on Educacio, which return no rows, so they become UpdateCursor. All other positions
      /// become ForEachCursor. Each call builds a new array of new cursor objects over the shared
      /// definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built: on the first call def is still null, and
         // indexing it would throw a NullReferenceException.
         cursorDefinitions();
         // This order is the contract with callers and with getResults. Adding or removing one
         // entry shifts every later index, so the matching def entries and switch cases would have
         // to move with it.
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
         ,new ForEachCursor(def[28])
         ,new ForEachCursor(def[29])
         ,new ForEachCursor(def[30])
         ,new ForEachCursor(def[31])
         ,new ForEachCursor(def[32])
         ,new UpdateCursor(def[33])
         ,new UpdateCursor(def[34])
         ,new UpdateCursor(def[35])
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
         ,new ForEachCursor(def[53])
         ,new ForEachCursor(def[54])
         ,new ForEachCursor(def[55])
         ,new ForEachCursor(def[56])
         ,new ForEachCursor(def[57])
         ,new ForEachCursor(def[58])
         ,new ForEachCursor(def[59])
         ,new ForEachCursor(def[60])
         ,new ForEachCursor(def[61])
       };
    }

    /// <summary>
    /// Builds every parameter list and all 62 CursorDef entries in one pass and stores them in the
    /// static def. Each prmT00xx array belongs to the statement with the same suffix. It lists its
    /// ParDef entries in the order the placeholders appear in that statement's SQL, with the
    /// declared type, length and, where set, nullability.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Makes the setup happen once: later calls skip the whole block and reuse the existing
       // array.
       if ( def == null )
       {
          // Parameters for T00372, the keyed read of one Educacio row by EdId (6-digit Int32) and
          // FunId (9-digit Int32). T00372 reads WITH (UPDLOCK), so SQL Server keeps other updaters
          // off that row until the surrounding transaction ends. It is the only read in this class
          // that takes such a lock.
          Object[] prmT00372;
          prmT00372 = new Object[] {
          new ParDef("@EdId",GXType.Int32,6,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // Same key pair for T00373. It returns the same 17 columns as T00372 but reads WITH
          // (NOLOCK), so it takes no lock and can see uncommitted data.
          Object[] prmT00373;
          prmT00373 = new Object[] {
          new ParDef("@EdId",GXType.Int32,6,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // Key of Funciona, used by T00374, which returns only FunId and so serves as an
          // existence check for the referenced FunId.
          Object[] prmT00374;
          prmT00374 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // Key for the EduNivel read T00375, which returns NiDesc, NiFormal and NiPideArea. NiId
          // is not nullable, unlike ArId and CarrId below. This agrees with T003711 reaching
          // EduNivel through an INNER JOIN.
          Object[] prmT00375;
          prmT00375 = new Object[] {
          new ParDef("@NiId",GXType.Int32,6,0)
          };
          // InsId is a 6-character NVarChar, not a number. It is also non-nullable, and T003711
          // joins EduInsti with an INNER JOIN, so an Educacio row whose InsId has no match in
          // EduInsti does not appear in that read.
          Object[] prmT00376;
          prmT00376 = new Object[] {
          new ParDef("@InsId",GXType.NVarChar,6,0)
          };
          // CarrId is nullable, so the career reference may be absent. T003711 reaches EduCarre
          // through a LEFT JOIN, which keeps the Educacio row when CarrId is null or unmatched.
          Object[] prmT00377;
          prmT00377 = new Object[] {
          new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
          };
          // Nullable area key for T00378. An Educacio row without ArId still comes back from
          // T003711 because EduArea is joined with a LEFT JOIN.
          Object[] prmT00378;
          prmT00378 = new Object[] {
          new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
          };
          // Country key is a 2-character NVarChar. The Educacio column PaiIdEdu is compared with
          // Pais.PaiId, and PaiNom comes back aliased as PaiNomEdu.
          Object[] prmT00379;
          prmT00379 = new Object[] {
          new ParDef("@PaiIdEdu",GXType.NVarChar,2,0){Nullable=true}
          };
          // Parameter for T003710, which returns both InsDesc and InsId for one institution key,
          // unlike T00376, which returns only the description.
          Object[] prmT003710;
          prmT003710 = new Object[] {
          new ParDef("@InsId",GXType.NVarChar,6,0)
          };
          Object[] prmT003711;
          // Key pair for T003711, the joined read that returns the Educacio row together with the
          // descriptions from all five referenced tables in a single statement.
          prmT003711 = new Object[] {
          new ParDef("@EdId",GXType.Int32,6,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          Object[] prmT003712;
          // Lookup from description to key in EduNivel. The description alone is not enough: the
          // level must also have NiFormal equal to the one-character AV9TipoEdu value, so the same
          // NiDesc under a different NiFormal is not found. The same pair appears again for
          // T003717, T003730, T003749 and T003754.
          prmT003712 = new Object[] {
          new ParDef("@NiDesc",GXType.NVarChar,20,0) ,
          new ParDef("@AV9TipoEdu",GXType.NVarChar,1,0)
          };
          Object[] prmT003713;
          // Country name of up to 50 characters, matched exactly against Pais.PaiNom to find the
          // country's PaiId.
          prmT003713 = new Object[] {
          new ParDef("@PaiNomEdu",GXType.NVarChar,50,0)
          };
          Object[] prmT003714;
          // Area description of up to 25 characters. The same shape is used by T003718, T003731,
          // T003751 and T003758.
          prmT003714 = new Object[] {
          new ParDef("@ArDesc",GXType.NVarChar,25,0)
          };
          Object[] prmT003715;
          // Institution description of up to 30 characters, repeated for T003719, T003732, T003752
          // and T003760.
          prmT003715 = new Object[] {
          new ParDef("@InsDesc",GXType.NVarChar,30,0)
          };
          Object[] prmT003716;
          // Career description of up to 60 characters, repeated for T003720, T003733, T003753 and
          // T003762.
          prmT003716 = new Object[] {
          new ParDef("@CarrDesc",GXType.NVarChar,60,0)
          };
          Object[] prmT003717;
          // prmT003717 to prmT003721 repeat the five description lookups, with the same lengths,
          // for a second set of cursors at positions 15 to 19.
          prmT003717 = new Object[] {
          new ParDef("@NiDesc",GXType.NVarChar,20,0) ,
          new ParDef("@AV9TipoEdu",GXType.NVarChar,1,0)
          };
          Object[] prmT003718;
          prmT003718 = new Object[] {
          new ParDef("@ArDesc",GXType.NVarChar,25,0)
          };
          Object[] prmT003719;
          prmT003719 = new Object[] {
          new ParDef("@InsDesc",GXType.NVarChar,30,0)
          };
          Object[] prmT003720;
          prmT003720 = new Object[] {
          new ParDef("@CarrDesc",GXType.NVarChar,60,0)
          };
          Object[] prmT003721;
          prmT003721 = new Object[] {
          new ParDef("@PaiNomEdu",GXType.NVarChar,50,0)
          };
          // prmT003722 to prmT003726 repeat the key parameters of T00375 to T00379 for separate
          // cursors at positions 20 to 24. Those cursors run the same SELECT texts.
          Object[] prmT003722;
          prmT003722 = new Object[] {
          new ParDef("@NiId",GXType.Int32,6,0)
          };
          Object[] prmT003723;
          prmT003723 = new Object[] {
          new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
          };
          Object[] prmT003724;
          prmT003724 = new Object[] {
          new ParDef("@InsId",GXType.NVarChar,6,0)
          };
          Object[] prmT003725;
          prmT003725 = new Object[] {
          new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
          };
          Object[] prmT003726;
          prmT003726 = new Object[] {
          new ParDef("@PaiIdEdu",GXType.NVarChar,2,0){Nullable=true}
          };
          // Key pair for T003727, which returns only EdId and FunId and so just tests whether that
          // Educacio row exists.
          Object[] prmT003727;
          prmT003727 = new Object[] {
          new ParDef("@EdId",GXType.Int32,6,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // Key pair for T003728. It returns the next EdId above @EdId for the same FunId, using
          // TOP 1 with an ascending ORDER BY.
          Object[] prmT003728;
          prmT003728 = new Object[] {
          new ParDef("@EdId",GXType.Int32,6,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // Key pair for T003729. It returns the nearest EdId below @EdId for the same FunId,
          // using TOP 1 with a descending ORDER BY.
          Object[] prmT003729;
          prmT003729 = new Object[] {
          new ParDef("@EdId",GXType.Int32,6,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // prmT003730 to prmT003734 repeat the description lookups once more for positions 28 to
          // 32.
          Object[] prmT003730;
          prmT003730 = new Object[] {
          new ParDef("@NiDesc",GXType.NVarChar,20,0) ,
          new ParDef("@AV9TipoEdu",GXType.NVarChar,1,0)
          };
          Object[] prmT003731;
          prmT003731 = new Object[] {
          new ParDef("@ArDesc",GXType.NVarChar,25,0)
          };
          Object[] prmT003732;
          prmT003732 = new Object[] {
          new ParDef("@InsDesc",GXType.NVarChar,30,0)
          };
          Object[] prmT003733;
          prmT003733 = new Object[] {
          new ParDef("@CarrDesc",GXType.NVarChar,60,0)
          };
          Object[] prmT003734;
          prmT003734 = new Object[] {
          new ParDef("@PaiNomEdu",GXType.NVarChar,50,0)
          };
          // Seventeen values for the INSERT T003735, in the column order of the statement: the key
          // EdId first, FunId twelfth. Nullable=true is set on exactly the ten columns that
          // getResults follows with a wasNull read, so those same fields can be written and read
          // back as null.
          Object[] prmT003735;
          prmT003735 = new Object[] {
          new ParDef("@EdId",GXType.Int32,6,0) ,
          new ParDef("@EdCompl",GXType.NVarChar,1,0) ,
          new ParDef("@EduInsDesc",GXType.NVarChar,30,0) ,
          new ParDef("@EduCarrDes",GXType.NVarChar,60,0){Nullable=true} ,
          new ParDef("@EdFinaliza",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EdUltAprob",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@EdInicio",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EdUltAprTi",GXType.NVarChar,1,0) ,
          new ParDef("@EdCntMatAp",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@EdCargaHor",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EdObservac",GXType.NVarChar,200,0){Nullable=true} ,
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@NiId",GXType.Int32,6,0) ,
          new ParDef("@InsId",GXType.NVarChar,6,0) ,
          new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true} ,
          new ParDef("@ArId",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@PaiIdEdu",GXType.NVarChar,2,0){Nullable=true}
          };
          // Parameters for the UPDATE T003736. The fifteen non-key columns come first, in SET
          // order. EdId and FunId come last because they appear last, in the WHERE clause. The key
          // columns are not in the SET list, so an update never changes a row's EdId or FunId.
          Object[] prmT003736;
          prmT003736 = new Object[] {
          new ParDef("@EdCompl",GXType.NVarChar,1,0) ,
          new ParDef("@EduInsDesc",GXType.NVarChar,30,0) ,
          new ParDef("@EduCarrDes",GXType.NVarChar,60,0){Nullable=true} ,
          new ParDef("@EdFinaliza",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EdUltAprob",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@EdInicio",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EdUltAprTi",GXType.NVarChar,1,0) ,
          new ParDef("@EdCntMatAp",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@EdCargaHor",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EdObservac",GXType.NVarChar,200,0){Nullable=true} ,
          new ParDef("@NiId",GXType.Int32,6,0) ,
          new ParDef("@InsId",GXType.NVarChar,6,0) ,
          new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true} ,
          new ParDef("@ArId",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@PaiIdEdu",GXType.NVarChar,2,0){Nullable=true} ,
          new ParDef("@EdId",GXType.Int32,6,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // Key pair for the DELETE T003737, which removes at most the single Educacio row with
          // this EdId and FunId.
          Object[] prmT003737;
          prmT003737 = new Object[] {
          new ParDef("@EdId",GXType.Int32,6,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // prmT003738 to prmT003742 feed a third set of key lookups at positions 36 to 40,
          // repeating T00375 to T00379.
          Object[] prmT003738;
          prmT003738 = new Object[] {
          new ParDef("@NiId",GXType.Int32,6,0)
          };
          Object[] prmT003739;
          prmT003739 = new Object[] {
          new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
          };
          Object[] prmT003740;
          prmT003740 = new Object[] {
          new ParDef("@InsId",GXType.NVarChar,6,0)
          };
          Object[] prmT003741;
          prmT003741 = new Object[] {
          new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
          };
          Object[] prmT003742;
          prmT003742 = new Object[] {
          new ParDef("@PaiIdEdu",GXType.NVarChar,2,0){Nullable=true}
          };
          // FunId only. T003743 lists every EdId recorded under that FunId in ascending order.
          Object[] prmT003743;
          prmT003743 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // Parameter of the suggestion query T003744. That query matches on the end of NiDesc
          // rather than on the whole value and still keeps only levels whose NiFormal equals
          // AV9TipoEdu.
          Object[] prmT003744;
          prmT003744 = new Object[] {
          new ParDef("@l1181NiDesc",GXType.NVarChar,20,0) ,
          new ParDef("@AV9TipoEdu",GXType.NVarChar,1,0)
          };
          // Search text for the country suggestion query T003745. Its 50-character limit equals
          // the length used for PaiNom elsewhere.
          Object[] prmT003745;
          prmT003745 = new Object[] {
          new ParDef("@l1449PaiNomEdu",GXType.NVarChar,50,0)
          };
          // The area, institution and career suggestion parameters follow, each with its column's
          // length. Unlike T003744, their queries sort the up to ten results by the matched
          // column.
          Object[] prmT003746;
          prmT003746 = new Object[] {
          new ParDef("@l1197ArDesc",GXType.NVarChar,25,0)
          };
          Object[] prmT003747;
          prmT003747 = new Object[] {
          new ParDef("@l1174InsDesc",GXType.NVarChar,30,0)
          };
          Object[] prmT003748;
          prmT003748 = new Object[] {
          new ParDef("@l1172CarrDesc",GXType.NVarChar,60,0)
          };
          // T003749 to T003753 repeat the description-to-key lookups without the OPTION (FAST 0)
          // hint, with the same parameter shapes as the earlier groups.
          Object[] prmT003749;
          prmT003749 = new Object[] {
          new ParDef("@NiDesc",GXType.NVarChar,20,0) ,
          new ParDef("@AV9TipoEdu",GXType.NVarChar,1,0)
          };
          Object[] prmT003750;
          prmT003750 = new Object[] {
          new ParDef("@PaiNomEdu",GXType.NVarChar,50,0)
          };
          Object[] prmT003751;
          prmT003751 = new Object[] {
          new ParDef("@ArDesc",GXType.NVarChar,25,0)
          };
          Object[] prmT003752;
          prmT003752 = new Object[] {
          new ParDef("@InsDesc",GXType.NVarChar,30,0)
          };
          Object[] prmT003753;
          prmT003753 = new Object[] {
          new ParDef("@CarrDesc",GXType.NVarChar,60,0)
          };
          // prmT003754 to prmT003763 come in five pairs, each a description search followed by a
          // key lookup on the same table, in the order EduNivel, Pais, EduArea, EduInsti,
          // EduCarre.
          Object[] prmT003754;
          prmT003754 = new Object[] {
          new ParDef("@NiDesc",GXType.NVarChar,20,0) ,
          new ParDef("@AV9TipoEdu",GXType.NVarChar,1,0)
          };
          Object[] prmT003755;
          prmT003755 = new Object[] {
          new ParDef("@NiId",GXType.Int32,6,0)
          };
          Object[] prmT003756;
          prmT003756 = new Object[] {
          new ParDef("@PaiNomEdu",GXType.NVarChar,50,0)
          };
          Object[] prmT003757;
          prmT003757 = new Object[] {
          new ParDef("@PaiIdEdu",GXType.NVarChar,2,0){Nullable=true}
          };
          Object[] prmT003758;
          prmT003758 = new Object[] {
          new ParDef("@ArDesc",GXType.NVarChar,25,0)
          };
          Object[] prmT003759;
          prmT003759 = new Object[] {
          new ParDef("@ArId",GXType.Int32,6,0){Nullable=true}
          };
          Object[] prmT003760;
          prmT003760 = new Object[] {
          new ParDef("@InsDesc",GXType.NVarChar,30,0)
          };
          Object[] prmT003761;
          prmT003761 = new Object[] {
          new ParDef("@InsId",GXType.NVarChar,6,0)
          };
          Object[] prmT003762;
          prmT003762 = new Object[] {
          new ParDef("@CarrDesc",GXType.NVarChar,60,0)
          };
          Object[] prmT003763;
          prmT003763 = new Object[] {
          new ParDef("@CarrId",GXType.NVarChar,6,0){Nullable=true}
          };
          // The array is assigned in one statement after every parameter array exists, so def goes
          // from null straight to the full list. Position, not name, is what callers use: T00372
          // to T00379 are 0 to 7, and T0037nn for nn of 10 or more sits at nn minus 2, so T003711
          // is 9 and T003763 is 61. The three write statements use the short constructor. Every
          // SELECT except T00372 reads WITH (NOLOCK).
          def= new CursorDef[] {
              new CursorDef("T00372", "SELECT [EdId], [EdCompl], [EduInsDesc], [EduCarrDes], [EdFinaliza], [EdUltAprob], [EdInicio], [EdUltAprTi], [EdCntMatAp], [EdCargaHor], [EdObservac], [FunId], [NiId], [InsId], [CarrId], [ArId], [PaiIdEdu] AS PaiIdEdu FROM [Educacio] WITH (UPDLOCK) WHERE [EdId] = @EdId AND [FunId] = @FunId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00372,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00373", "SELECT [EdId], [EdCompl], [EduInsDesc], [EduCarrDes], [EdFinaliza], [EdUltAprob], [EdInicio], [EdUltAprTi], [EdCntMatAp], [EdCargaHor], [EdObservac], [FunId], [NiId], [InsId], [CarrId], [ArId], [PaiIdEdu] AS PaiIdEdu FROM [Educacio] WITH (NOLOCK) WHERE [EdId] = @EdId AND [FunId] = @FunId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00373,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00374", "SELECT [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00374,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00375", "SELECT [NiDesc], [NiFormal], [NiPideArea] FROM [EduNivel] WITH (NOLOCK) WHERE [NiId] = @NiId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00375,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00376", "SELECT [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @InsId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00376,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00377", "SELECT [CarrDesc] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @CarrId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00377,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00378", "SELECT [ArDesc] FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @ArId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00378,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00379", "SELECT [PaiNom] AS PaiNomEdu FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiIdEdu ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00379,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003710", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @InsId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003710,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003711", "SELECT TM1.[EdId], TM1.[EdCompl], TM1.[EduInsDesc], TM1.[EduCarrDes], TM1.[EdFinaliza], TM1.[EdUltAprob], T2.[NiDesc], T2.[NiFormal], T2.[NiPideArea], T3.[ArDesc], T4.[InsDesc], T5.[CarrDesc], TM1.[EdInicio], TM1.[EdUltAprTi], TM1.[EdCntMatAp], TM1.[EdCargaHor], TM1.[EdObservac], T6.[PaiNom] AS PaiNomEdu, TM1.[FunId], TM1.[NiId], TM1.[InsId], TM1.[CarrId], TM1.[ArId], TM1.[PaiIdEdu] AS PaiIdEdu FROM ((((([Educacio] TM1 WITH (NOLOCK) INNER JOIN [EduNivel] T2 WITH (NOLOCK) ON T2.[NiId] = TM1.[NiId]) LEFT JOIN [EduArea] T3 WITH (NOLOCK) ON T3.[ArId] = TM1.[ArId]) INNER JOIN [EduInsti] T4 WITH (NOLOCK) ON T4.[InsId] = TM1.[InsId]) LEFT JOIN [EduCarre] T5 WITH (NOLOCK) ON T5.[CarrId] = TM1.[CarrId]) LEFT JOIN [Pais] T6 WITH (NOLOCK) ON T6.[PaiId] = TM1.[PaiIdEdu]) WHERE TM1.[EdId] = @EdId and TM1.[FunId] = @FunId ORDER BY TM1.[EdId], TM1.[FunId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003711,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003712", "SELECT [NiDesc], [NiFormal], [NiId] FROM [EduNivel] WITH (NOLOCK) WHERE ([NiDesc] = @NiDesc) AND ([NiFormal] = @AV9TipoEdu)  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003712,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003713", "SELECT [PaiNom] AS PaiNomEdu, [PaiId] AS PaiIdEdu FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNomEdu  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003713,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003714", "SELECT [ArDesc], [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @ArDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003714,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003715", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003715,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003716", "SELECT [CarrDesc], [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @CarrDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003716,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003717", "SELECT [NiDesc], [NiFormal], [NiId] FROM [EduNivel] WITH (NOLOCK) WHERE ([NiDesc] = @NiDesc) AND ([NiFormal] = @AV9TipoEdu)  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003717,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003718", "SELECT [ArDesc], [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @ArDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003718,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003719", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003719,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003720", "SELECT [CarrDesc], [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @CarrDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003720,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003721", "SELECT [PaiNom] AS PaiNomEdu, [PaiId] AS PaiIdEdu FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNomEdu  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003721,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003722", "SELECT [NiDesc], [NiFormal], [NiPideArea] FROM [EduNivel] WITH (NOLOCK) WHERE [NiId] = @NiId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003722,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003723", "SELECT [ArDesc] FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @ArId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003723,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003724", "SELECT [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @InsId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003724,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003725", "SELECT [CarrDesc] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @CarrId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003725,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003726", "SELECT [PaiNom] AS PaiNomEdu FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiIdEdu ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003726,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003727", "SELECT [EdId], [FunId] FROM [Educacio] WITH (NOLOCK) WHERE [EdId] = @EdId AND [FunId] = @FunId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003727,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003728", "SELECT TOP 1 [EdId], [FunId] FROM [Educacio] WITH (NOLOCK) WHERE ( [EdId] > @EdId) and [FunId] = @FunId ORDER BY [EdId], [FunId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003728,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T003729", "SELECT TOP 1 [EdId], [FunId] FROM [Educacio] WITH (NOLOCK) WHERE ( [EdId] < @EdId) and [FunId] = @FunId ORDER BY [EdId] DESC, [FunId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003729,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T003730", "SELECT [NiDesc], [NiFormal], [NiId] FROM [EduNivel] WITH (NOLOCK) WHERE ([NiDesc] = @NiDesc) AND ([NiFormal] = @AV9TipoEdu)  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003730,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003731", "SELECT [ArDesc], [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @ArDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003731,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003732", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003732,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003733", "SELECT [CarrDesc], [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @CarrDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003733,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003734", "SELECT [PaiNom] AS PaiNomEdu, [PaiId] AS PaiIdEdu FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNomEdu  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003734,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003735", "INSERT INTO [Educacio]([EdId], [EdCompl], [EduInsDesc], [EduCarrDes], [EdFinaliza], [EdUltAprob], [EdInicio], [EdUltAprTi], [EdCntMatAp], [EdCargaHor], [EdObservac], [FunId], [NiId], [InsId], [CarrId], [ArId], [PaiIdEdu]) VALUES(@EdId, @EdCompl, @EduInsDesc, @EduCarrDes, @EdFinaliza, @EdUltAprob, @EdInicio, @EdUltAprTi, @EdCntMatAp, @EdCargaHor, @EdObservac, @FunId, @NiId, @InsId, @CarrId, @ArId, @PaiIdEdu)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT003735)
             ,new CursorDef("T003736", "UPDATE [Educacio] SET [EdCompl]=@EdCompl, [EduInsDesc]=@EduInsDesc, [EduCarrDes]=@EduCarrDes, [EdFinaliza]=@EdFinaliza, [EdUltAprob]=@EdUltAprob, [EdInicio]=@EdInicio, [EdUltAprTi]=@EdUltAprTi, [EdCntMatAp]=@EdCntMatAp, [EdCargaHor]=@EdCargaHor, [EdObservac]=@EdObservac, [NiId]=@NiId, [InsId]=@InsId, [CarrId]=@CarrId, [ArId]=@ArId, [PaiIdEdu]=@PaiIdEdu  WHERE [EdId] = @EdId AND [FunId] = @FunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT003736)
             ,new CursorDef("T003737", "DELETE FROM [Educacio]  WHERE [EdId] = @EdId AND [FunId] = @FunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT003737)
             ,new CursorDef("T003738", "SELECT [NiDesc], [NiFormal], [NiPideArea] FROM [EduNivel] WITH (NOLOCK) WHERE [NiId] = @NiId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003738,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003739", "SELECT [ArDesc] FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @ArId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003739,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003740", "SELECT [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @InsId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003740,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003741", "SELECT [CarrDesc] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @CarrId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003741,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003742", "SELECT [PaiNom] AS PaiNomEdu FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiIdEdu ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003742,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003743", "SELECT [EdId], [FunId] FROM [Educacio] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [EdId], [FunId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003743,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003744", "SELECT DISTINCT TOP 10 [NiDesc] FROM [EduNivel] WITH (NOLOCK) WHERE (UPPER([NiDesc]) like '%' + UPPER(@l1181NiDesc)) AND ([NiFormal] = @AV9TipoEdu) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003744,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003745", "SELECT DISTINCT TOP 10 [PaiNom] AS PaiNomEdu FROM [Pais] WITH (NOLOCK) WHERE UPPER([PaiNom]) like '%' + UPPER(@l1449PaiNomEdu) ORDER BY [PaiNom] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003745,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003746", "SELECT DISTINCT TOP 10 [ArDesc] FROM [EduArea] WITH (NOLOCK) WHERE UPPER([ArDesc]) like '%' + UPPER(@l1197ArDesc) ORDER BY [ArDesc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003746,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003747", "SELECT DISTINCT TOP 10 [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE UPPER([InsDesc]) like '%' + UPPER(@l1174InsDesc) ORDER BY [InsDesc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003747,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003748", "SELECT DISTINCT TOP 10 [CarrDesc] FROM [EduCarre] WITH (NOLOCK) WHERE UPPER([CarrDesc]) like '%' + UPPER(@l1172CarrDesc) ORDER BY [CarrDesc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003748,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003749", "SELECT [NiDesc], [NiFormal], [NiId] FROM [EduNivel] WITH (NOLOCK) WHERE ([NiDesc] = @NiDesc) AND ([NiFormal] = @AV9TipoEdu) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003749,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003750", "SELECT [PaiNom] AS PaiNomEdu, [PaiId] AS PaiIdEdu FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNomEdu ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003750,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003751", "SELECT [ArDesc], [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @ArDesc ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003751,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003752", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003752,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003753", "SELECT [CarrDesc], [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @CarrDesc ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003753,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003754", "SELECT [NiDesc], [NiFormal], [NiId] FROM [EduNivel] WITH (NOLOCK) WHERE ([NiDesc] = @NiDesc) AND ([NiFormal] = @AV9TipoEdu)  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003754,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003755", "SELECT [NiDesc], [NiFormal], [NiPideArea] FROM [EduNivel] WITH (NOLOCK) WHERE [NiId] = @NiId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003755,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003756", "SELECT [PaiNom] AS PaiNomEdu, [PaiId] AS PaiIdEdu FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNomEdu  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003756,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003757", "SELECT [PaiNom] AS PaiNomEdu FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @PaiIdEdu ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003757,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003758", "SELECT [ArDesc], [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @ArDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003758,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003759", "SELECT [ArDesc] FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @ArId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003759,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003760", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @InsDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003760,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003761", "SELECT [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @InsId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003761,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003762", "SELECT [CarrDesc], [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @CarrDesc  OPTION (FAST 0)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003762,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003763", "SELECT [CarrDesc] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @CarrId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT003763,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of cursor into buf. Each buf[k] is a one-element typed array that the
    /// caller prepares and this method writes at index 0. Columns are read by 1-based position in
    /// SELECT order, and string reads pass the column's declared length. After each nullable
    /// column, a wasNull read at the same position fills the next slot, so buf indices run ahead of
    /// column numbers. Cursors 30 and up go on to getresults30.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // T00372: all 17 Educacio columns, 10 of them followed by a null flag, filling 27
             // slots, buf[0] to buf[26]. For example, column 4 EduCarrDes goes to buf[3] and its
             // flag to buf[4], which pushes column 5 to buf[5].
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 30);
                ((String[]) buf[3])[0] = rslt.getString(4, 60);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((short[]) buf[9])[0] = rslt.getShort(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((String[]) buf[11])[0] = rslt.getString(8, 1);
                ((short[]) buf[12])[0] = rslt.getShort(9);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((short[]) buf[14])[0] = rslt.getShort(10);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                ((String[]) buf[16])[0] = rslt.getString(11, 200);
                ((bool[]) buf[17])[0] = rslt.wasNull(11);
                ((int[]) buf[18])[0] = rslt.getInt(12);
                ((int[]) buf[19])[0] = rslt.getInt(13);
                ((String[]) buf[20])[0] = rslt.getString(14, 6);
                ((String[]) buf[21])[0] = rslt.getString(15, 6);
                ((bool[]) buf[22])[0] = rslt.wasNull(15);
                ((int[]) buf[23])[0] = rslt.getInt(16);
                ((bool[]) buf[24])[0] = rslt.wasNull(16);
                ((String[]) buf[25])[0] = rslt.getString(17, 2);
                ((bool[]) buf[26])[0] = rslt.wasNull(17);
                return;
             // T00373 returns the same columns as T00372, so its buffer layout is identical. A
             // change to either case has to be mirrored in the other.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 30);
                ((String[]) buf[3])[0] = rslt.getString(4, 60);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((short[]) buf[9])[0] = rslt.getShort(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((String[]) buf[11])[0] = rslt.getString(8, 1);
                ((short[]) buf[12])[0] = rslt.getShort(9);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((short[]) buf[14])[0] = rslt.getShort(10);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                ((String[]) buf[16])[0] = rslt.getString(11, 200);
                ((bool[]) buf[17])[0] = rslt.wasNull(11);
                ((int[]) buf[18])[0] = rslt.getInt(12);
                ((int[]) buf[19])[0] = rslt.getInt(13);
                ((String[]) buf[20])[0] = rslt.getString(14, 6);
                ((String[]) buf[21])[0] = rslt.getString(15, 6);
                ((bool[]) buf[22])[0] = rslt.wasNull(15);
                ((int[]) buf[23])[0] = rslt.getInt(16);
                ((bool[]) buf[24])[0] = rslt.wasNull(16);
                ((String[]) buf[25])[0] = rslt.getString(17, 2);
                ((bool[]) buf[26])[0] = rslt.wasNull(17);
                return;
             // T00374: only the FunId column is copied.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             // T00375: NiDesc (20 characters), NiFormal (1) and NiPideArea (1) from EduNivel.
             case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                return;
             // Cases 4 to 7 are the single-description reads T00376 to T00379. Each reads one
             // string with its column's length: InsDesc 30, CarrDesc 60, ArDesc 25, PaiNomEdu 50.
             case 4 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 5 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                return;
             case 6 :
                ((String[]) buf[0])[0] = rslt.getString(1, 25);
                return;
             case 7 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                return;
             // T003710: the institution description, then its 6-character key.
             case 8 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                ((String[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             // T003711, the joined read: 24 columns and 10 null flags in 34 slots, buf[0] to
             // buf[33]. Columns 7 to 12 are descriptions from the joined tables, so the Educacio
             // fields after them shift. EdInicio is column 13 here and lands in buf[15], while in
             // case 0 it is column 7 in buf[9]. Column 18 is the country name, and columns 19 to
             // 24 are the key columns.
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 30);
                ((String[]) buf[3])[0] = rslt.getString(4, 60);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((String[]) buf[9])[0] = rslt.getString(7, 20);
                ((String[]) buf[10])[0] = rslt.getString(8, 1);
                ((String[]) buf[11])[0] = rslt.getString(9, 1);
                ((String[]) buf[12])[0] = rslt.getString(10, 25);
                ((String[]) buf[13])[0] = rslt.getString(11, 30);
                ((String[]) buf[14])[0] = rslt.getString(12, 60);
                ((short[]) buf[15])[0] = rslt.getShort(13);
                ((bool[]) buf[16])[0] = rslt.wasNull(13);
                ((String[]) buf[17])[0] = rslt.getString(14, 1);
                ((short[]) buf[18])[0] = rslt.getShort(15);
                ((bool[]) buf[19])[0] = rslt.wasNull(15);
                ((short[]) buf[20])[0] = rslt.getShort(16);
                ((bool[]) buf[21])[0] = rslt.wasNull(16);
                ((String[]) buf[22])[0] = rslt.getString(17, 200);
                ((bool[]) buf[23])[0] = rslt.wasNull(17);
                ((String[]) buf[24])[0] = rslt.getString(18, 50);
                ((int[]) buf[25])[0] = rslt.getInt(19);
                ((int[]) buf[26])[0] = rslt.getInt(20);
                ((String[]) buf[27])[0] = rslt.getString(21, 6);
                ((String[]) buf[28])[0] = rslt.getString(22, 6);
                ((bool[]) buf[29])[0] = rslt.wasNull(22);
                ((int[]) buf[30])[0] = rslt.getInt(23);
                ((bool[]) buf[31])[0] = rslt.wasNull(23);
                ((String[]) buf[32])[0] = rslt.getString(24, 2);
                ((bool[]) buf[33])[0] = rslt.wasNull(24);
                return;
             // Cases 10 to 14 read the description-to-key lookups T003712 to T003716: the matched
             // description, then the key, with NiFormal between them for EduNivel. Key types
             // differ by table: NiId and ArId are int, InsId and CarrId are 6-character strings,
             // and PaiIdEdu is a 2-character string.
             case 10 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 11 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                return;
             case 12 :
                ((String[]) buf[0])[0] = rslt.getString(1, 25);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 13 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                ((String[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 14 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((String[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             // Cases 15 to 19 read T003717 to T003721 with the layouts of cases 10, 12, 13, 14 and
             // 11 in that order, so Pais comes last here.
             case 15 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 16 :
                ((String[]) buf[0])[0] = rslt.getString(1, 25);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 17 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                ((String[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 18 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((String[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 19 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                return;
             // Cases 20 to 24 read T003722 to T003726, the same reads as cases 3 to 7 but in the
             // table order EduNivel, EduArea, EduInsti, EduCarre, Pais.
             case 20 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                return;
             case 21 :
                ((String[]) buf[0])[0] = rslt.getString(1, 25);
                return;
             case 22 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 23 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                return;
             case 24 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                return;
             // T003727 existence check: it copies back the EdId and FunId it was given when the
             // row exists.
             case 25 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // T003728, next key. With EdId values 3, 5 and 9 stored for one FunId and @EdId = 5,
             // the ascending TOP 1 with EdId > 5 returns 9. With @EdId = 9 the query returns no
             // row.
             case 26 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // T003729, previous key. With the same data and @EdId = 5, EdId < 5 ordered
             // descending returns 3. With @EdId = 3 there is no row.
             case 27 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // Cases 28 and 29 read T003730 and T003731, the EduNivel and EduArea description
             // lookups.
             case 28 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 29 :
                ((String[]) buf[0])[0] = rslt.getString(1, 25);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // Cursor numbers from 30 upward continue in getresults30.
             default :
                getresults30( cursor, rslt, buf) ;
                return;
       }
    }

    /// <summary>
    /// Continues getResults for cursors 30 to 59. Positions 33 to 35, the INSERT, UPDATE and
    /// DELETE, have no case here. They fall through the default into getresults60, which also has
    /// no case for them, so a call for them writes nothing into buf.
    /// </summary>
    public void getresults30( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
    {
       switch ( cursor )
       {
             // Cases 30 to 32 read T003732 to T003734, the institution, career and country
             // description lookups, each returning description and key.
             case 30 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                ((String[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 31 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((String[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 32 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                return;
             // Cases 36 to 40 read the key lookups T003738 to T003742 with the same layouts as
             // cases 20 to 24.
             case 36 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                return;
             case 37 :
                ((String[]) buf[0])[0] = rslt.getString(1, 25);
                return;
             case 38 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 39 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                return;
             case 40 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                return;
             // T003743 lists keys for one FunId. Every row fills the same two slots, so each new
             // row read overwrites the previous EdId and FunId.
             case 41 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // Cases 42 to 46 read the suggestion queries T003744 to T003748, one column each and
             // at most 10 distinct values. The wildcard precedes the search text and both sides
             // are upper-cased, so the match ignores case and must end the value: 'AB' matches
             // 'xab' and 'AB' but not 'ABx'. T003744 has no ORDER BY, so its row order is left to
             // SQL Server.
             case 42 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                return;
             case 43 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                return;
             case 44 :
                ((String[]) buf[0])[0] = rslt.getString(1, 25);
                return;
             case 45 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             case 46 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                return;
             // Cases 47 to 51 read T003749 to T003753, the description lookups without the FAST
             // hint, with the same layouts as cases 10 to 14.
             case 47 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 48 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                return;
             case 49 :
                ((String[]) buf[0])[0] = rslt.getString(1, 25);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 50 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                ((String[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 51 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((String[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             // T003754: an EduNivel search by description and NiFormal. It opens the five pairs
             // that run through position 61, each a description search returning description plus
             // key, then a key lookup returning descriptions only.
             case 52 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             // T003755: the matching EduNivel key lookup, with the same three-field layout as case
             // 3.
             case 53 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                return;
             // Cases 54 and 55 are the Pais pair: name plus 2-character id, then the name alone
             // for a known id.
             case 54 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                return;
             case 55 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                return;
             // Cases 56 to 59 are the EduArea and EduInsti pairs, each reading description plus
             // key, then description only.
             case 56 :
                ((String[]) buf[0])[0] = rslt.getString(1, 25);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 57 :
                ((String[]) buf[0])[0] = rslt.getString(1, 25);
                return;
             case 58 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                ((String[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             case 59 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                return;
             // The remaining numbers, 33 to 35 and anything from 60 up, go on to getresults60.
             default :
                getresults60( cursor, rslt, buf) ;
                return;
       }
    }

    /// <summary>
    /// Last link of the chain, covering cursors 60 and 61, the EduCarre pair T003762 and T003763.
    /// Any other number, including the write cursors 33 to 35, matches no case, and the method
    /// returns without reading rslt or writing buf.
    /// </summary>
    public void getresults60( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
    {
       switch ( cursor )
       {
             // T003762: CarrDesc with its 6-character CarrId.
             case 60 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((String[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             // T003763: CarrDesc alone, for a known CarrId.
             case 61 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                return;
       }
    }

 }

}
