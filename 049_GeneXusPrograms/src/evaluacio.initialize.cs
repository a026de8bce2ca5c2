/*
 * Resets the field state of the evaluacio web component, sets up the three data stores it works
 * through, and defines an empty helper for one of those stores. initialize gives the listed string
 * fields an empty value and the date fields DateTime.MinValue. It creates one-element arrays as
 * result buffers and hands them, grouped per cursor, to a DataStoreProvider so that fetched
 * columns land in them by position. cleanup flushes output, closes two default-store cursors, and
 * closes connections only for the main object. Three fields get non-zero defaults at the end of
 * initialize, with their Z, O, A and i copies set alike.
 */
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Drawing.Printing;
using GeneXus.XMLSerializer;
using GeneXus.Web.Security;
using System.Web;
using GeneXus.Http;
using GeneXus.Application;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Flushes the output buffer before cursors are closed, so content already written is sent
      /// first. Connections are closed only when IsMain is true; when the component runs embedded
      /// they stay open for the object that owns the context.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer() ;
         // Runs after the flush but before any connection close, so the cursors are released while
         // their connection is still open.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes positions 1 and 14 of the default store's cursor table. That table, built in
      /// initialize, has 15 entries, so 14 is the last one (bound to the T003P16 buffer) and 1 is
      /// the second (bound to the T003P3 buffers). Other cursors are not closed here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(14);
      }

      /// <summary>
      /// Puts every listed field back to its empty value, builds the three DataStoreProvider
      /// instances with their result buffers, and then applies the three non-zero defaults. The
      /// defaults come last, after the providers exist, so nothing above overwrites them.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         Z1266EvNom = "";
         Z1269EvDesc = "";
         // DateTime.MinValue stands for an empty date throughout, in the Z, O, A and AV groups and
         // in the buffer arrays alike.
         Z1267EvFecIni = DateTime.MinValue;
         Z1268EvFecFin = DateTime.MinValue;
         Z1270EvIngIni = DateTime.MinValue;
         Z1271EvIngFin = DateTime.MinValue;
         Z1467EvCNFecIni = DateTime.MinValue;
         Z1468EvCNFecFin = DateTime.MinValue;
         Z1469EvSegFecIn = DateTime.MinValue;
         Z1470EvSegFecFi = DateTime.MinValue;
         Z1432EvFecIngDO = DateTime.MinValue;
         Z1433EvFecIngHO = DateTime.MinValue;
         Z1435EvAutEDFec = DateTime.MinValue;
         Z1436EvAutEHFec = DateTime.MinValue;
         // The O group is reset in a different order from the Z group; each assignment is
         // independent, so the order has no effect.
         O1436EvAutEHFec = DateTime.MinValue;
         O1435EvAutEDFec = DateTime.MinValue;
         O1271EvIngFin = DateTime.MinValue;
         O1270EvIngIni = DateTime.MinValue;
         O1268EvFecFin = DateTime.MinValue;
         O1267EvFecIni = DateTime.MinValue;
         O1269EvDesc = "";
         O1266EvNom = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm is created on each initialize, so form settings from an earlier run
         // are not carried over.
         Form = new GXWebForm();
         sXEvt = "";
         GX_FocusControl = "";
         sStyleString = "";
         lblTextblockevnom_Jsonclick = "";
         A1266EvNom = "";
         TempTags = "";
         A1269EvDesc = "";
         ClassString = "";
         StyleString = "";
         lblTextblockevfecini_Jsonclick = "";
         lblTextblockevfecfin2_Jsonclick = "";
         A1267EvFecIni = DateTime.MinValue;
         lblTextblockevfecfin_Jsonclick = "";
         A1268EvFecFin = DateTime.MinValue;
         lblTextblockevingini_Jsonclick = "";
         lblTextblockevfecfin3_Jsonclick = "";
         A1270EvIngIni = DateTime.MinValue;
         lblTextblockevingfin_Jsonclick = "";
         A1271EvIngFin = DateTime.MinValue;
         lblTextblockevautedfecing_Jsonclick = "";
         lblTextblockevfecfin5_Jsonclick = "";
         A1435EvAutEDFec = DateTime.MinValue;
         lblTextblockevingfin3_Jsonclick = "";
         A1436EvAutEHFec = DateTime.MinValue;
         lblTextblockevmetodo_Jsonclick = "";
         lblTextblockincluir_Jsonclick = "";
         lblTextblockevfecingdobsev_Jsonclick = "";
         A1432EvFecIngDO = DateTime.MinValue;
         lblTextblockevfecinghobsev_Jsonclick = "";
         A1433EvFecIngHO = DateTime.MinValue;
         lblTextblockevcnfecini_Jsonclick = "";
         A1467EvCNFecIni = DateTime.MinValue;
         lblTextblockevcnfecfin_Jsonclick = "";
         A1468EvCNFecFin = DateTime.MinValue;
         lblTextblockevsegfecini_Jsonclick = "";
         A1469EvSegFecIn = DateTime.MinValue;
         lblTextblocktextblockevsegfecfin_Jsonclick = "";
         A1470EvSegFecFi = DateTime.MinValue;
         lblTextblockcantmaxpost_Jsonclick = "";
         lblTextblockcantmaxpost2_Jsonclick = "";
         lblTextblockeegid_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtnayuda_Jsonclick = "";
         AV12AEvNom = "";
         AV13AEvDesc = "";
         AV14AEvFecIni = DateTime.MinValue;
         AV15AEvFecFin = DateTime.MinValue;
         AV16AEvIngIni = DateTime.MinValue;
         AV17AEvIngFin = DateTime.MinValue;
         AV22AEvPublicar = false;
         AV43AEvAutEDFecIng = DateTime.MinValue;
         AV44AEvAutEHFecIng = DateTime.MinValue;
         // forbiddenHiddens starts as an empty property set and hsh as an empty string before any
         // values are collected.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode127 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // The SdtsdtGlobal instance is built with the current context, so it is tied to this
         // request's context rather than shared.
         AV9sdtGlobal = new SdtsdtGlobal(context);
         AV29EvNom = "";
         AV30EvDesc = "";
         AV31EvFecIni = DateTime.MinValue;
         AV32EvFecFin = DateTime.MinValue;
         AV33EvIngIni = DateTime.MinValue;
         AV34EvIngFin = DateTime.MinValue;
         AV41EvFecIngDObsEv = DateTime.MinValue;
         AV42EvFecIngHObsEv = DateTime.MinValue;
         AV45EvAutEDFecIng = DateTime.MinValue;
         AV46EvAutEHFecIng = DateTime.MinValue;
         AV54EvCNFecIni = DateTime.MinValue;
         AV55EvCNFecFin = DateTime.MinValue;
         AV57EvSegFecIni = DateTime.MinValue;
         AV53EvSegFecFin = DateTime.MinValue;
         GXt_char1 = "";
         GXt_char2 = "";
         Gx_msg = "";
         // Captures the session object once at initialize time; the class implements
         // IRequiresSessionState, so a session is available to GetSession here.
         AV71webSession = context.GetSession();
         AV11AudDescripcion = "";
         // Each buffer is a one-element array: the provider writes a fetched column into element
         // 0, and the field keeps the same array object that was registered with the provider.
         T003P5_A1265EvId = new int[1] ;
         T003P5_A1423EvCantMaxP = new short[1] ;
         T003P5_A1266EvNom = new string[] {""} ;
         T003P5_A1269EvDesc = new string[] {""} ;
         T003P5_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
         T003P5_A1268EvFecFin = new DateTime[] {DateTime.MinValue} ;
         T003P5_A1270EvIngIni = new DateTime[] {DateTime.MinValue} ;
         T003P5_A1271EvIngFin = new DateTime[] {DateTime.MinValue} ;
         T003P5_A1467EvCNFecIni = new DateTime[] {DateTime.MinValue} ;
         // Each n array is paired with the A array of a nullable column (CNFecIni, CNFecFin,
         // SegFecIn, SegFecFi, IncSegui, Postular, EEGId). The provider is given both, A value
         // first, then n flag.
         T003P5_n1467EvCNFecIni = new bool[] {false} ;
         T003P5_A1468EvCNFecFin = new DateTime[] {DateTime.MinValue} ;
         T003P5_n1468EvCNFecFin = new bool[] {false} ;
         T003P5_A1469EvSegFecIn = new DateTime[] {DateTime.MinValue} ;
         T003P5_n1469EvSegFecIn = new bool[] {false} ;
         T003P5_A1470EvSegFecFi = new DateTime[] {DateTime.MinValue} ;
         T003P5_n1470EvSegFecFi = new bool[] {false} ;
         T003P5_A1272EvMetodo = new short[1] ;
         T003P5_A1313EvPublicar = new bool[] {false} ;
         T003P5_A1374EvIncObser = new short[1] ;
         T003P5_A1375EvIncPunto = new short[1] ;
         T003P5_A1376EvIncRecom = new short[1] ;
         T003P5_A1431EvObsEvalu = new short[1] ;
         T003P5_A1432EvFecIngDO = new DateTime[] {DateTime.MinValue} ;
         T003P5_A1433EvFecIngHO = new DateTime[] {DateTime.MinValue} ;
         T003P5_A1435EvAutEDFec = new DateTime[] {DateTime.MinValue} ;
         T003P5_A1436EvAutEHFec = new DateTime[] {DateTime.MinValue} ;
         T003P5_A1443EvComentar = new bool[] {false} ;
         T003P5_A1445EvFunExcel = new bool[] {false} ;
         T003P5_A1446EvJuicioGl = new bool[] {false} ;
         T003P5_A1471EvIncSegui = new short[1] ;
         T003P5_n1471EvIncSegui = new bool[] {false} ;
         T003P5_A1489EvPostular = new bool[] {false} ;
         T003P5_n1489EvPostular = new bool[] {false} ;
         T003P5_A1422EEGId = new short[1] ;
         T003P5_n1422EEGId = new bool[] {false} ;
         // T003P4 and T003P6 read a single EEGId column, unlike the full-row reads of T003P2,
         // T003P3 and T003P5.
         T003P4_A1422EEGId = new short[1] ;
         T003P4_n1422EEGId = new bool[] {false} ;
         T003P6_A1422EEGId = new short[1] ;
         T003P6_n1422EEGId = new bool[] {false} ;
         // T003P7 through T003P10 and T003P14 each bind only an EvId buffer, so those cursors
         // return one integer column.
         T003P7_A1265EvId = new int[1] ;
         T003P3_A1265EvId = new int[1] ;
         T003P3_A1423EvCantMaxP = new short[1] ;
         T003P3_A1266EvNom = new string[] {""} ;
         T003P3_A1269EvDesc = new string[] {""} ;
         T003P3_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
         T003P3_A1268EvFecFin = new DateTime[] {DateTime.MinValue} ;
         T003P3_A1270EvIngIni = new DateTime[] {DateTime.MinValue} ;
         T003P3_A1271EvIngFin = new DateTime[] {DateTime.MinValue} ;
         T003P3_A1467EvCNFecIni = new DateTime[] {DateTime.MinValue} ;
         T003P3_n1467EvCNFecIni = new bool[] {false} ;
         T003P3_A1468EvCNFecFin = new DateTime[] {DateTime.MinValue} ;
         T003P3_n1468EvCNFecFin = new bool[] {false} ;
         T003P3_A1469EvSegFecIn = new DateTime[] {DateTime.MinValue} ;
         T003P3_n1469EvSegFecIn = new bool[] {false} ;
         T003P3_A1470EvSegFecFi = new DateTime[] {DateTime.MinValue} ;
         T003P3_n1470EvSegFecFi = new bool[] {false} ;
         T003P3_A1272EvMetodo = new short[1] ;
         T003P3_A1313EvPublicar = new bool[] {false} ;
         T003P3_A1374EvIncObser = new short[1] ;
         T003P3_A1375EvIncPunto = new short[1] ;
         T003P3_A1376EvIncRecom = new short[1] ;
         T003P3_A1431EvObsEvalu = new short[1] ;
         T003P3_A1432EvFecIngDO = new DateTime[] {DateTime.MinValue} ;
         T003P3_A1433EvFecIngHO = new DateTime[] {DateTime.MinValue} ;
         T003P3_A1435EvAutEDFec = new DateTime[] {DateTime.MinValue} ;
         T003P3_A1436EvAutEHFec = new DateTime[] {DateTime.MinValue} ;
         T003P3_A1443EvComentar = new bool[] {false} ;
         T003P3_A1445EvFunExcel = new bool[] {false} ;
         T003P3_A1446EvJuicioGl = new bool[] {false} ;
         T003P3_A1471EvIncSegui = new short[1] ;
         T003P3_n1471EvIncSegui = new bool[] {false} ;
         T003P3_A1489EvPostular = new bool[] {false} ;
         T003P3_n1489EvPostular = new bool[] {false} ;
         T003P3_A1422EEGId = new short[1] ;
         T003P3_n1422EEGId = new bool[] {false} ;
         T003P8_A1265EvId = new int[1] ;
         T003P9_A1265EvId = new int[1] ;
         T003P2_A1265EvId = new int[1] ;
         T003P2_A1423EvCantMaxP = new short[1] ;
         T003P2_A1266EvNom = new string[] {""} ;
         T003P2_A1269EvDesc = new string[] {""} ;
         T003P2_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
         T003P2_A1268EvFecFin = new DateTime[] {DateTime.MinValue} ;
         T003P2_A1270EvIngIni = new DateTime[] {DateTime.MinValue} ;
         T003P2_A1271EvIngFin = new DateTime[] {DateTime.MinValue} ;
         T003P2_A1467EvCNFecIni = new DateTime[] {DateTime.MinValue} ;
         T003P2_n1467EvCNFecIni = new bool[] {false} ;
         T003P2_A1468EvCNFecFin = new DateTime[] {DateTime.MinValue} ;
         T003P2_n1468EvCNFecFin = new bool[] {false} ;
         T003P2_A1469EvSegFecIn = new DateTime[] {DateTime.MinValue} ;
         T003P2_n1469EvSegFecIn = new bool[] {false} ;
         T003P2_A1470EvSegFecFi = new DateTime[] {DateTime.MinValue} ;
         T003P2_n1470EvSegFecFi = new bool[] {false} ;
         T003P2_A1272EvMetodo = new short[1] ;
         T003P2_A1313EvPublicar = new bool[] {false} ;
         T003P2_A1374EvIncObser = new short[1] ;
         T003P2_A1375EvIncPunto = new short[1] ;
         T003P2_A1376EvIncRecom = new short[1] ;
         T003P2_A1431EvObsEvalu = new short[1] ;
         T003P2_A1432EvFecIngDO = new DateTime[] {DateTime.MinValue} ;
         T003P2_A1433EvFecIngHO = new DateTime[] {DateTime.MinValue} ;
         T003P2_A1435EvAutEDFec = new DateTime[] {DateTime.MinValue} ;
         T003P2_A1436EvAutEHFec = new DateTime[] {DateTime.MinValue} ;
         T003P2_A1443EvComentar = new bool[] {false} ;
         T003P2_A1445EvFunExcel = new bool[] {false} ;
         T003P2_A1446EvJuicioGl = new bool[] {false} ;
         T003P2_A1471EvIncSegui = new short[1] ;
         T003P2_n1471EvIncSegui = new bool[] {false} ;
         T003P2_A1489EvPostular = new bool[] {false} ;
         T003P2_n1489EvPostular = new bool[] {false} ;
         T003P2_A1422EEGId = new short[1] ;
         T003P2_n1422EEGId = new bool[] {false} ;
         T003P10_A1265EvId = new int[1] ;
         // T003P13 returns four columns: EvId followed by three ids, two of them int and one
         // short, in that order.
         T003P13_A1265EvId = new int[1] ;
         T003P13_A1273EvOFunId = new int[1] ;
         T003P13_A1277EvOCarId = new short[1] ;
         T003P13_A1274EvRFunId = new int[1] ;
         T003P14_A1265EvId = new int[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         sCtrlGx_mode = "";
         sCtrlAV7EvId = "";
         sCtrlAV24EvIdAgregar = "";
         // Two separate message lists are created, so messages gathered in one do not appear in
         // the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Two empty string collections, one for control codes and one for descriptions, are
         // created together so both start at zero length.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T003P15 pairs an EEGId with an EEGNom string. Its entry in the cursor table lists the
         // id and the name but not the n1422EEGId flag.
         T003P15_A1422EEGId = new short[1] ;
         T003P15_n1422EEGId = new bool[] {false} ;
         T003P15_A1427EEGNom = new string[] {""} ;
         // The ZV group mirrors the AV12–AV44 names and resets to the same empty values.
         ZV12AEvNom = "";
         ZV13AEvDesc = "";
         ZV14AEvFecIni = DateTime.MinValue;
         ZV15AEvFecFin = DateTime.MinValue;
         ZV16AEvIngIni = DateTime.MinValue;
         ZV17AEvIngFin = DateTime.MinValue;
         ZV43AEvAutEDFecIng = DateTime.MinValue;
         ZV44AEvAutEHFecIng = DateTime.MinValue;
         T003P16_A1422EEGId = new short[1] ;
         T003P16_n1422EEGId = new bool[] {false} ;
         // pr_tellavio_master and pr_master get empty cursor tables, so no result buffers are bound
         // to either of them.
         pr_tellavio_master = new DataStoreProvider(context, new evaluacio__tellavio_master(), new Object[][]{
         });
         pr_master = new DataStoreProvider(context, new evaluacio__master(), new Object[][]{
         });
         // The cursor table has 15 entries, read from the top as positions 0 to 14. Position k
         // binds the buffers of T003P(k+2): position 0 is T003P2, with 35 buffers, and position 14
         // is T003P16. Positions 9 and 10 are empty, so those cursors fill no buffers. Buffer
         // order within an entry must match the order in which the helper reads columns; swapping
         // two entries would put values into the wrong fields.
         pr_default = new DataStoreProvider(context, new evaluacio__default(),
            new Object[][] {
                new Object[] {
               T003P2_A1265EvId, T003P2_A1423EvCantMaxP, T003P2_A1266EvNom, T003P2_A1269EvDesc, T003P2_A1267EvFecIni, T003P2_A1268EvFecFin, T003P2_A1270EvIngIni, T003P2_A1271EvIngFin, T003P2_A1467EvCNFecIni, T003P2_n1467EvCNFecIni,
               T003P2_A1468EvCNFecFin, T003P2_n1468EvCNFecFin, T003P2_A1469EvSegFecIn, T003P2_n1469EvSegFecIn, T003P2_A1470EvSegFecFi, T003P2_n1470EvSegFecFi, T003P2_A1272EvMetodo, T003P2_A1313EvPublicar, T003P2_A1374EvIncObser, T003P2_A1375EvIncPunto,
               T003P2_A1376EvIncRecom, T003P2_A1431EvObsEvalu, T003P2_A1432EvFecIngDO, T003P2_A1433EvFecIngHO, T003P2_A1435EvAutEDFec, T003P2_A1436EvAutEHFec, T003P2_A1443EvComentar, T003P2_A1445EvFunExcel, T003P2_A1446EvJuicioGl, T003P2_A1471EvIncSegui,
               T003P2_n1471EvIncSegui, T003P2_A1489EvPostular, T003P2_n1489EvPostular, T003P2_A1422EEGId, T003P2_n1422EEGId
               }
               , new Object[] {
               T003P3_A1265EvId, T003P3_A1423EvCantMaxP, T003P3_A1266EvNom, T003P3_A1269EvDesc, T003P3_A1267EvFecIni, T003P3_A1268EvFecFin, T003P3_A1270EvIngIni, T003P3_A1271EvIngFin, T003P3_A1467EvCNFecIni, T003P3_n1467EvCNFecIni,
               T003P3_A1468EvCNFecFin, T003P3_n1468EvCNFecFin, T003P3_A1469EvSegFecIn, T003P3_n1469EvSegFecIn, T003P3_A1470EvSegFecFi, T003P3_n1470EvSegFecFi, T003P3_A1272EvMetodo, T003P3_A1313EvPublicar, T003P3_A1374EvIncObser, T003P3_A1375EvIncPunto,
               T003P3_A1376EvIncRecom, T003P3_A1431EvObsEvalu, T003P3_A1432EvFecIngDO, T003P3_A1433EvFecIngHO, T003P3_A1435EvAutEDFec, T003P3_A1436EvAutEHFec, T003P3_A1443EvComentar, T003P3_A1445EvFunExcel, T003P3_A1446EvJuicioGl, T003P3_A1471EvIncSegui,
               T003P3_n1471EvIncSegui, T003P3_A1489EvPostular, T003P3_n1489EvPostular, T003P3_A1422EEGId, T003P3_n1422EEGId
               }
               , new Object[] {
               T003P4_A1422EEGId
               }
               , new Object[] {
               T003P5_A1265EvId, T003P5_A1423EvCantMaxP, T003P5_A1266EvNom, T003P5_A1269EvDesc, T003P5_A1267EvFecIni, T003P5_A1268EvFecFin, T003P5_A1270EvIngIni, T003P5_A1271EvIngFin, T003P5_A1467EvCNFecIni, T003P5_n1467EvCNFecIni,
               T003P5_A1468EvCNFecFin, T003P5_n1468EvCNFecFin, T003P5_A1469EvSegFecIn, T003P5_n1469EvSegFecIn, T003P5_A1470EvSegFecFi, T003P5_n1470EvSegFecFi, T003P5_A1272EvMetodo, T003P5_A1313EvPublicar, T003P5_A1374EvIncObser, T003P5_A1375EvIncPunto,
               T003P5_A1376EvIncRecom, T003P5_A1431EvObsEvalu, T003P5_A1432EvFecIngDO, T003P5_A1433EvFecIngHO, T003P5_A1435EvAutEDFec, T003P5_A1436EvAutEHFec, T003P5_A1443EvComentar, T003P5_A1445EvFunExcel, T003P5_A1446EvJuicioGl, T003P5_A1471EvIncSegui,
               T003P5_n1471EvIncSegui, T003P5_A1489EvPostular, T003P5_n1489EvPostular, T003P5_A1422EEGId, T003P5_n1422EEGId
               }
               , new Object[] {
               T003P6_A1422EEGId
               }
               , new Object[] {
               T003P7_A1265EvId
               }
               , new Object[] {
               T003P8_A1265EvId
               }
               , new Object[] {
               T003P9_A1265EvId
               }
               , new Object[] {
               T003P10_A1265EvId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003P13_A1265EvId, T003P13_A1273EvOFunId, T003P13_A1277EvOCarId, T003P13_A1274EvRFunId
               }
               , new Object[] {
               T003P14_A1265EvId
               }
               , new Object[] {
               T003P15_A1422EEGId, T003P15_A1427EEGNom
               }
               , new Object[] {
               T003P16_A1422EEGId
               }
            }
         );
         // EvPublicar starts false in all four copies, so Z, O, A and i agree before any data is
         // loaded.
         Z1313EvPublicar = false;
         O1313EvPublicar = false;
         A1313EvPublicar = false;
         i1313EvPublicar = false;
         // EvObsEvalu starts at 1 in all four copies, not at the short default of 0.
         Z1431EvObsEvalu = 1;
         O1431EvObsEvalu = 1;
         A1431EvObsEvalu = 1;
         i1431EvObsEvalu = 1;
         // EvMetodo starts at 2 in all four copies; the T003P buffers for this column still start
         // at 0 until a row is fetched.
         Z1272EvMetodo = 2;
         O1272EvMetodo = 2;
         A1272EvMetodo = 2;
         i1272EvMetodo = 2;
      }

   }

   /// <summary>
   /// Helper for the TELLAVIO_MASTER data store that declares no cursors. Its methods define, return
   /// or read nothing, so no statement runs through this store.
   /// </summary>
   public class evaluacio__tellavio_master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so one definition array is shared by every instance of the helper; it stays null
      /// until cursorDefinitions first runs.
      /// </summary>
      private static GeneXus.Data.NTier.CursorDef[] def;
      /// <summary>
      /// Makes sure def exists, then returns a new zero-length cursor array on every call instead
      /// of the stored one.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.Cursor[0];
      }

      private void cursorDefinitions( )
      {
         // Only the first call allocates; later calls find def set and leave it unchanged.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.CursorDef[0];
         }
      }

      /// <summary>
      /// The switch has no cases, so any cursor number falls through and neither rslt nor buf is
      /// touched.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      /// <summary>
      /// Returns the fixed store name that links this helper to its data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      /// <summary>
      /// Explicit interface implementation that passes the cursor, statement and parameters
      /// straight to the base class unchanged.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         base.setParameters( cursor, stmt, parms);
      }

   }

}
