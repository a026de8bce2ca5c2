/*
 * Resets the capalin web component to known starting values. Strings become empty, dates become
 * DateTime.MinValue, and the form, message lists and property and string collections are created
 * anew. It then allocates small arrays that receive database cursor results and hands them,
 * grouped per cursor, to a DataStoreProvider, so that reads through pr_default land in fields this
 * class can inspect. The buffers are created before the provider, because the provider receives
 * the array references themselves. The method ends by giving a few key and status fields non-zero
 * starting values.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using System.Web.SessionState;
namespace GeneXus.Programs.plancapacitacion
{
	public partial class capalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Overrides the base component's initialize hook. Besides blanking values, it creates
      /// pr_default, pr_master and a third provider, so any code that reads through those providers
      /// needs this method to have run first.
      /// </summary>
      public override void initialize( )
      {
         // Strings are set to "" rather than left null, so instance members such as Length or Trim
         // can be used on them right after initialize without a null check.
         sPrefix = "";
         wcpOAV23Llamador = "";
         wcpOGx_mode = "";
         // The Z-prefixed date copies start at DateTime.MinValue, the earliest value a DateTime
         // can hold and the same value default(DateTime) gives. Writing it out keeps every date
         // reset in the same form as the string resets around it.
         Z1551LinFecCrea = DateTime.MinValue;
         Z1552LinFecUltM = DateTime.MinValue;
         Z1572CapaLinFPD = DateTime.MinValue;
         Z1573CapaLinFPH = DateTime.MinValue;
         Z1574CapaLinFRD = DateTime.MinValue;
         Z1575CapaLinFRH = DateTime.MinValue;
         Z1530CapaLinFF = DateTime.MinValue;
         Z1550LinOrigen = "";
         // The O-prefixed copies are reset the same way. Right after initialize the Z, O and A
         // copies of a column agree: for CapaLinFF all three hold DateTime.MinValue, and for
         // CapaLinObs all three hold "".
         O1530CapaLinFF = DateTime.MinValue;
         O1529CapaLinObs = "";
         O1575CapaLinFRH = DateTime.MinValue;
         O1574CapaLinFRD = DateTime.MinValue;
         O1573CapaLinFPH = DateTime.MinValue;
         O1572CapaLinFPD = DateTime.MinValue;
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created instead of reusing an earlier instance, so whatever a
         // previous form object held is dropped along with that object.
         Form = new GXWebForm();
         sXEvt = "";
         GX_FocusControl = "";
         A1507CurModalid = "";
         sStyleString = "";
         lblTextblock1_Jsonclick = "";
         A1513CapaCabNom = "";
         lblTextblockcurid_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         A1503CurNom = "";
         lblTextblockcapalinpla_Jsonclick = "";
         lblTextblockcapalincarid_Jsonclick = "";
         A1520CapaLinDes = "";
         lblTextblockcapalinarid_Jsonclick = "";
         lblTextblockcapalindepid_Jsonclick = "";
         lblTextblockcurinterno_Jsonclick = "";
         lblTextblockcurmodalidad_Jsonclick = "";
         lblTextblockcapalinpe_Jsonclick = "";
         lblTextblockcapalinpr_Jsonclick = "";
         lblTextblockcapalinfp_Jsonclick = "";
         lblTextblockfpd_Jsonclick = "";
         // The A-prefixed date fields use an explicit (DateTime) cast. The cast does not change
         // the value, because DateTime.MinValue is already a DateTime. These lines therefore
         // behave exactly like the plain assignments to the Z and O fields above.
         A1572CapaLinFPD = (DateTime)(DateTime.MinValue);
         lblTextblockfph_Jsonclick = "";
         A1573CapaLinFPH = (DateTime)(DateTime.MinValue);
         lblTextblockcapalinfr_Jsonclick = "";
         lblTextblockfrd_Jsonclick = "";
         A1574CapaLinFRD = (DateTime)(DateTime.MinValue);
         lblTextblockfrh_Jsonclick = "";
         A1575CapaLinFRH = (DateTime)(DateTime.MinValue);
         lblTextblockcapalinobs_Jsonclick = "";
         A1529CapaLinObs = "";
         lblTextblockestadoorden_Jsonclick = "";
         lblTextblockcapalinff_Jsonclick = "";
         A1530CapaLinFF = (DateTime)(DateTime.MinValue);
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         bttBtn_enter3_Jsonclick = "";
         bttBtn_cancel3_Jsonclick = "";
         // LinFecCrea and LinFecUltM also start at MinValue. i1551LinFecCrea, set further down,
         // gets the same value, so A1551LinFecCrea and i1551LinFecCrea agree once this method
         // returns.
         A1551LinFecCrea = (DateTime)(DateTime.MinValue);
         A1552LinFecUltM = (DateTime)(DateTime.MinValue);
         A1550LinOrigen = "";
         // The AV-prefixed working copies of the dates and the observation text start empty. Their
         // ZV counterparts, reset near the end of this method, start at the same values, so the
         // two sets match right after initialize.
         AV26ACapaLinFPD = DateTime.MinValue;
         AV27ACapaLinFPH = DateTime.MinValue;
         AV28ACapaLinFRD = DateTime.MinValue;
         AV29ACapaLinFRH = DateTime.MinValue;
         AV13ACapaLinObs = "";
         AV10ACapaLinFF = (DateTime)(DateTime.MinValue);
         A1501EstadoDesc = "";
         A1522CapaLinArD = "";
         A1524CapaLinDDe = "";
         // forbiddenHiddens starts as an empty GXProperties collection. Anything added to it
         // afterwards builds on an empty set each time initialize runs.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // sMode177 and the event strings start empty, so any check made before an event has been
         // read sees "" and not null.
         sMode177 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXEncryptionTmp = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV18AudDescripcion = "";
         Z1529CapaLinObs = "";
         Z1513CapaCabNom = "";
         Z1503CurNom = "";
         Z1507CurModalid = "";
         Z1520CapaLinDes = "";
         Z1522CapaLinArD = "";
         Z1524CapaLinDDe = "";
         Z1501EstadoDesc = "";
         // These are the output buffers for the cursors named T004Ux. Each is an array of length
         // one, and the field and the provider share that same array object. A value the provider
         // writes into element 0 can therefore be read back through the field. String and bool
         // arrays get an explicit first element, while numeric arrays such as new long[1] rely on
         // the default element 0.
         T004U4_A1513CapaCabNom = new string[] {""} ;
         T004U6_A1501EstadoDesc = new string[] {""} ;
         // T004U10 has the widest buffer set of any group, 46 entries once its null flags are
         // counted. It includes text columns such as CapaCabNom, CurNom, CapaLinDes and EstadoDesc
         // that the T004U2 and T004U3 sets lack. It is registered as group 8 in the provider list
         // below.
         T004U10_A1517CapaLinId = new long[1] ;
         T004U10_A1551LinFecCrea = new DateTime[] {DateTime.MinValue} ;
         // A nullable column has a bool n-array beside its value array, for example
         // T004U10_A1551LinFecCrea with T004U10_n1551LinFecCrea. In the T004U2, T004U3 and T004U10
         // groups below, each flag directly follows its value. Adding such a column to those
         // groups therefore means adding both arrays in that order.
         T004U10_n1551LinFecCrea = new bool[] {false} ;
         T004U10_A1552LinFecUltM = new DateTime[] {DateTime.MinValue} ;
         T004U10_n1552LinFecUltM = new bool[] {false} ;
         T004U10_A1513CapaCabNom = new string[] {""} ;
         T004U10_A1503CurNom = new string[] {""} ;
         T004U10_A1518CapaLinPla = new bool[] {false} ;
         T004U10_A1520CapaLinDes = new string[] {""} ;
         T004U10_n1520CapaLinDes = new bool[] {false} ;
         T004U10_A1522CapaLinArD = new string[] {""} ;
         T004U10_A1524CapaLinDDe = new string[] {""} ;
         T004U10_A1506CurInterno = new bool[] {false} ;
         T004U10_A1507CurModalid = new string[] {""} ;
         T004U10_A1525CapaLinPE = new decimal[1] ;
         T004U10_n1525CapaLinPE = new bool[] {false} ;
         T004U10_A1526CapaLinPR = new decimal[1] ;
         T004U10_n1526CapaLinPR = new bool[] {false} ;
         T004U10_A1572CapaLinFPD = new DateTime[] {DateTime.MinValue} ;
         T004U10_n1572CapaLinFPD = new bool[] {false} ;
         T004U10_A1573CapaLinFPH = new DateTime[] {DateTime.MinValue} ;
         T004U10_n1573CapaLinFPH = new bool[] {false} ;
         T004U10_A1574CapaLinFRD = new DateTime[] {DateTime.MinValue} ;
         T004U10_n1574CapaLinFRD = new bool[] {false} ;
         T004U10_A1575CapaLinFRH = new DateTime[] {DateTime.MinValue} ;
         T004U10_n1575CapaLinFRH = new bool[] {false} ;
         T004U10_A1529CapaLinObs = new string[] {""} ;
         T004U10_n1529CapaLinObs = new bool[] {false} ;
         T004U10_A1501EstadoDesc = new string[] {""} ;
         T004U10_A1530CapaLinFF = new DateTime[] {DateTime.MinValue} ;
         T004U10_n1530CapaLinFF = new bool[] {false} ;
         T004U10_A1535CapaLinAlc = new decimal[1] ;
         T004U10_n1535CapaLinAlc = new bool[] {false} ;
         T004U10_A1536CapaLinPre = new decimal[1] ;
         T004U10_n1536CapaLinPre = new bool[] {false} ;
         T004U10_A1550LinOrigen = new string[] {""} ;
         T004U10_n1550LinOrigen = new bool[] {false} ;
         T004U10_A1512CapaCabId = new long[1] ;
         T004U10_A1502CurId = new long[1] ;
         T004U10_A1500EstadoOrde = new short[1] ;
         T004U10_A1519CapaLinCar = new short[1] ;
         T004U10_n1519CapaLinCar = new bool[] {false} ;
         T004U10_A1521CapaLinArI = new short[1] ;
         T004U10_n1521CapaLinArI = new bool[] {false} ;
         T004U10_A1523CapaLinDep = new short[1] ;
         T004U10_n1523CapaLinDep = new bool[] {false} ;
         // These lookups return only a few columns. T004U5, T004U11 and T004U22 each return
         // CurNom, CurInterno and CurModalid. T004U7, T004U12 and T004U23 each return CapaLinDes
         // together with its null flag.
         T004U5_A1503CurNom = new string[] {""} ;
         T004U5_A1506CurInterno = new bool[] {false} ;
         T004U5_A1507CurModalid = new string[] {""} ;
         T004U7_A1520CapaLinDes = new string[] {""} ;
         T004U7_n1520CapaLinDes = new bool[] {false} ;
         T004U8_A1522CapaLinArD = new string[] {""} ;
         T004U9_A1524CapaLinDDe = new string[] {""} ;
         T004U11_A1503CurNom = new string[] {""} ;
         T004U11_A1506CurInterno = new bool[] {false} ;
         T004U11_A1507CurModalid = new string[] {""} ;
         T004U12_A1520CapaLinDes = new string[] {""} ;
         T004U12_n1520CapaLinDes = new bool[] {false} ;
         T004U13_A1501EstadoDesc = new string[] {""} ;
         T004U14_A1522CapaLinArD = new string[] {""} ;
         T004U15_A1524CapaLinDDe = new string[] {""} ;
         // T004U16, T004U17 and T004U18 each return just the key pair CapaCabId and CapaLinId, so
         // a read through them fills two longs and nothing else.
         T004U16_A1512CapaCabId = new long[1] ;
         T004U16_A1517CapaLinId = new long[1] ;
         // T004U3 and T004U2, declared next, take the same 37 buffers in the same order: 10 + 10 +
         // 10 + 7 entries, value arrays each followed by their flag. They have the same columns as
         // T004U10 without that set's nine joined text columns.
         T004U3_A1517CapaLinId = new long[1] ;
         T004U3_A1551LinFecCrea = new DateTime[] {DateTime.MinValue} ;
         T004U3_n1551LinFecCrea = new bool[] {false} ;
         T004U3_A1552LinFecUltM = new DateTime[] {DateTime.MinValue} ;
         T004U3_n1552LinFecUltM = new bool[] {false} ;
         T004U3_A1518CapaLinPla = new bool[] {false} ;
         T004U3_A1525CapaLinPE = new decimal[1] ;
         T004U3_n1525CapaLinPE = new bool[] {false} ;
         T004U3_A1526CapaLinPR = new decimal[1] ;
         T004U3_n1526CapaLinPR = new bool[] {false} ;
         T004U3_A1572CapaLinFPD = new DateTime[] {DateTime.MinValue} ;
         T004U3_n1572CapaLinFPD = new bool[] {false} ;
         T004U3_A1573CapaLinFPH = new DateTime[] {DateTime.MinValue} ;
         T004U3_n1573CapaLinFPH = new bool[] {false} ;
         T004U3_A1574CapaLinFRD = new DateTime[] {DateTime.MinValue} ;
         T004U3_n1574CapaLinFRD = new bool[] {false} ;
         T004U3_A1575CapaLinFRH = new DateTime[] {DateTime.MinValue} ;
         T004U3_n1575CapaLinFRH = new bool[] {false} ;
         T004U3_A1529CapaLinObs = new string[] {""} ;
         T004U3_n1529CapaLinObs = new bool[] {false} ;
         T004U3_A1530CapaLinFF = new DateTime[] {DateTime.MinValue} ;
         T004U3_n1530CapaLinFF = new bool[] {false} ;
         T004U3_A1535CapaLinAlc = new decimal[1] ;
         T004U3_n1535CapaLinAlc = new bool[] {false} ;
         T004U3_A1536CapaLinPre = new decimal[1] ;
         T004U3_n1536CapaLinPre = new bool[] {false} ;
         T004U3_A1550LinOrigen = new string[] {""} ;
         T004U3_n1550LinOrigen = new bool[] {false} ;
         T004U3_A1512CapaCabId = new long[1] ;
         T004U3_A1502CurId = new long[1] ;
         T004U3_A1500EstadoOrde = new short[1] ;
         T004U3_A1519CapaLinCar = new short[1] ;
         T004U3_n1519CapaLinCar = new bool[] {false} ;
         T004U3_A1521CapaLinArI = new short[1] ;
         T004U3_n1521CapaLinArI = new bool[] {false} ;
         T004U3_A1523CapaLinDep = new short[1] ;
         T004U3_n1523CapaLinDep = new bool[] {false} ;
         T004U17_A1512CapaCabId = new long[1] ;
         T004U17_A1517CapaLinId = new long[1] ;
         T004U18_A1512CapaCabId = new long[1] ;
         T004U18_A1517CapaLinId = new long[1] ;
         // T004U2 is registered first, as group 0, and T004U3 second, as group 1, even though the
         // T004U3 arrays are declared earlier in this method. Registration order follows the
         // provider list, not the order of these assignments.
         T004U2_A1517CapaLinId = new long[1] ;
         T004U2_A1551LinFecCrea = new DateTime[] {DateTime.MinValue} ;
         T004U2_n1551LinFecCrea = new bool[] {false} ;
         T004U2_A1552LinFecUltM = new DateTime[] {DateTime.MinValue} ;
         T004U2_n1552LinFecUltM = new bool[] {false} ;
         T004U2_A1518CapaLinPla = new bool[] {false} ;
         T004U2_A1525CapaLinPE = new decimal[1] ;
         T004U2_n1525CapaLinPE = new bool[] {false} ;
         T004U2_A1526CapaLinPR = new decimal[1] ;
         T004U2_n1526CapaLinPR = new bool[] {false} ;
         T004U2_A1572CapaLinFPD = new DateTime[] {DateTime.MinValue} ;
         T004U2_n1572CapaLinFPD = new bool[] {false} ;
         T004U2_A1573CapaLinFPH = new DateTime[] {DateTime.MinValue} ;
         T004U2_n1573CapaLinFPH = new bool[] {false} ;
         T004U2_A1574CapaLinFRD = new DateTime[] {DateTime.MinValue} ;
         T004U2_n1574CapaLinFRD = new bool[] {false} ;
         T004U2_A1575CapaLinFRH = new DateTime[] {DateTime.MinValue} ;
         T004U2_n1575CapaLinFRH = new bool[] {false} ;
         T004U2_A1529CapaLinObs = new string[] {""} ;
         T004U2_n1529CapaLinObs = new bool[] {false} ;
         T004U2_A1530CapaLinFF = new DateTime[] {DateTime.MinValue} ;
         T004U2_n1530CapaLinFF = new bool[] {false} ;
         T004U2_A1535CapaLinAlc = new decimal[1] ;
         T004U2_n1535CapaLinAlc = new bool[] {false} ;
         T004U2_A1536CapaLinPre = new decimal[1] ;
         T004U2_n1536CapaLinPre = new bool[] {false} ;
         T004U2_A1550LinOrigen = new string[] {""} ;
         T004U2_n1550LinOrigen = new bool[] {false} ;
         T004U2_A1512CapaCabId = new long[1] ;
         T004U2_A1502CurId = new long[1] ;
         T004U2_A1500EstadoOrde = new short[1] ;
         T004U2_A1519CapaLinCar = new short[1] ;
         T004U2_n1519CapaLinCar = new bool[] {false} ;
         T004U2_A1521CapaLinArI = new short[1] ;
         T004U2_n1521CapaLinArI = new bool[] {false} ;
         T004U2_A1523CapaLinDep = new short[1] ;
         T004U2_n1523CapaLinDep = new bool[] {false} ;
         // T004U22 to T004U26 repeat the single-column lookups of T004U11 to T004U15, one buffer
         // set each, and sit at groups 20 to 24 in the provider list.
         T004U22_A1503CurNom = new string[] {""} ;
         T004U22_A1506CurInterno = new bool[] {false} ;
         T004U22_A1507CurModalid = new string[] {""} ;
         T004U23_A1520CapaLinDes = new string[] {""} ;
         T004U23_n1520CapaLinDes = new bool[] {false} ;
         T004U24_A1522CapaLinArD = new string[] {""} ;
         T004U25_A1524CapaLinDDe = new string[] {""} ;
         T004U26_A1501EstadoDesc = new string[] {""} ;
         // T004U27 is the only group with an int column, FunId, which sits beside the two long key
         // columns CapaCabId and CapaLinId.
         T004U27_A81FunId = new int[1] ;
         T004U27_A1512CapaCabId = new long[1] ;
         T004U27_A1517CapaLinId = new long[1] ;
         T004U28_A1512CapaCabId = new long[1] ;
         T004U28_A1517CapaLinId = new long[1] ;
         // T004U28 returns the same key pair plus a third long, CapaIdRCD. The third long is
         // registered last in its group.
         T004U28_A1540CapaIdRCD = new long[1] ;
         T004U29_A1512CapaCabId = new long[1] ;
         T004U29_A1517CapaLinId = new long[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // i1551LinFecCrea starts at MinValue, like A1551LinFecCrea. i1500EstadoOrde is likewise
         // given the same starting value as its A copy at the end of the method.
         i1551LinFecCrea = DateTime.MinValue;
         sCtrlA1512CapaCabId = "";
         sCtrlAV19CapaLinId = "";
         sCtrlAV23Llamador = "";
         sCtrlGx_mode = "";
         // BackMsgLst and LclMsgLst are two distinct msglist objects, each starting empty. Entries
         // added to one do not appear in the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // gxdynajaxctrlcodr and gxdynajaxctrldescr start as empty string collections, so each use
         // starts from no entries after initialize.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T004U30 and T004U34 return the same two columns, EstadoOrde and EstadoDesc. T004U31 and
         // T004U33 share DCArId and DCArDesc in the same way. Each pair is an id followed by a
         // description.
         T004U30_A1500EstadoOrde = new short[1] ;
         T004U30_A1501EstadoDesc = new string[] {""} ;
         T004U31_A1315DCArId = new short[1] ;
         T004U31_A1316DCArDesc = new string[] {""} ;
         T004U32_A1521CapaLinArI = new short[1] ;
         T004U32_n1521CapaLinArI = new bool[] {false} ;
         T004U32_A1523CapaLinDep = new short[1] ;
         T004U32_n1523CapaLinDep = new bool[] {false} ;
         T004U32_A1524CapaLinDDe = new string[] {""} ;
         GXt_char3 = "";
         T004U33_A1315DCArId = new short[1] ;
         T004U33_A1316DCArDesc = new string[] {""} ;
         T004U34_A1500EstadoOrde = new short[1] ;
         T004U34_A1501EstadoDesc = new string[] {""} ;
         // The ZV copies start at the same values as the AV copies set earlier. ZV10ACapaLinFF
         // uses the same cast form as AV10ACapaLinFF, with no effect on the value.
         ZV26ACapaLinFPD = DateTime.MinValue;
         ZV27ACapaLinFPH = DateTime.MinValue;
         ZV28ACapaLinFRD = DateTime.MinValue;
         ZV29ACapaLinFRH = DateTime.MinValue;
         ZV13ACapaLinObs = "";
         ZV10ACapaLinFF = (DateTime)(DateTime.MinValue);
         // pr_master and the provider on the line above are built with an empty Object[][]. No
         // cursor buffers are bound to fields through them here, unlike pr_default.
         pr_tellavio_master = new DataStoreProvider(context, new capalin__tellavio_master(), new Object[][] {});
         pr_master = new DataStoreProvider(context, new capalin__master(), new Object[][] {});
         // pr_default receives one Object[] group per cursor, matched by position. Group 0 holds
         // the T004U2 buffers and group 1 holds T004U3. T004U4 through T004U18 follow in order up
         // to group 16. Groups 17 to 19 are empty and bind no buffers. T004U22 through T004U34
         // fill groups 20 to 32, for 33 groups in all. Inserting or removing a group shifts every
         // later position, so the sequence must not be changed on its own.
         this.pr_default = new DataStoreProvider(context, new capalin__default(),
            new Object[][] {
                new Object[] {
               T004U2_A1517CapaLinId, T004U2_A1551LinFecCrea, T004U2_n1551LinFecCrea, T004U2_A1552LinFecUltM, T004U2_n1552LinFecUltM, T004U2_A1518CapaLinPla, T004U2_A1525CapaLinPE, T004U2_n1525CapaLinPE, T004U2_A1526CapaLinPR, T004U2_n1526CapaLinPR,
               T004U2_A1572CapaLinFPD, T004U2_n1572CapaLinFPD, T004U2_A1573CapaLinFPH, T004U2_n1573CapaLinFPH, T004U2_A1574CapaLinFRD, T004U2_n1574CapaLinFRD, T004U2_A1575CapaLinFRH, T004U2_n1575CapaLinFRH, T004U2_A1529CapaLinObs, T004U2_n1529CapaLinObs,
               T004U2_A1530CapaLinFF, T004U2_n1530CapaLinFF, T004U2_A1535CapaLinAlc, T004U2_n1535CapaLinAlc, T004U2_A1536CapaLinPre, T004U2_n1536CapaLinPre, T004U2_A1550LinOrigen, T004U2_n1550LinOrigen, T004U2_A1512CapaCabId, T004U2_A1502CurId,
               T004U2_A1500EstadoOrde, T004U2_A1519CapaLinCar, T004U2_n1519CapaLinCar, T004U2_A1521CapaLinArI, T004U2_n1521CapaLinArI, T004U2_A1523CapaLinDep, T004U2_n1523CapaLinDep
               }
               , new Object[] {
               T004U3_A1517CapaLinId, T004U3_A1551LinFecCrea, T004U3_n1551LinFecCrea, T004U3_A1552LinFecUltM, T004U3_n1552LinFecUltM, T004U3_A1518CapaLinPla, T004U3_A1525CapaLinPE, T004U3_n1525CapaLinPE, T004U3_A1526CapaLinPR, T004U3_n1526CapaLinPR,
               T004U3_A1572CapaLinFPD, T004U3_n1572CapaLinFPD, T004U3_A1573CapaLinFPH, T004U3_n1573CapaLinFPH, T004U3_A1574CapaLinFRD, T004U3_n1574CapaLinFRD, T004U3_A1575CapaLinFRH, T004U3_n1575CapaLinFRH, T004U3_A1529CapaLinObs, T004U3_n1529CapaLinObs,
               T004U3_A1530CapaLinFF, T004U3_n1530CapaLinFF, T004U3_A1535CapaLinAlc, T004U3_n1535CapaLinAlc, T004U3_A1536CapaLinPre, T004U3_n1536CapaLinPre, T004U3_A1550LinOrigen, T004U3_n1550LinOrigen, T004U3_A1512CapaCabId, T004U3_A1502CurId,
               T004U3_A1500EstadoOrde, T004U3_A1519CapaLinCar, T004U3_n1519CapaLinCar, T004U3_A1521CapaLinArI, T004U3_n1521CapaLinArI, T004U3_A1523CapaLinDep, T004U3_n1523CapaLinDep
               }
               , new Object[] {
               T004U4_A1513CapaCabNom
               }
               , new Object[] {
               T004U5_A1503CurNom, T004U5_A1506CurInterno, T004U5_A1507CurModalid
               }
               , new Object[] {
               T004U6_A1501EstadoDesc
               }
               , new Object[] {
               T004U7_A1520CapaLinDes, T004U7_n1520CapaLinDes
               }
               , new Object[] {
               T004U8_A1522CapaLinArD
               }
               , new Object[] {
               T004U9_A1524CapaLinDDe
               }
               , new Object[] {
               T004U10_A1517CapaLinId, T004U10_A1551LinFecCrea, T004U10_n1551LinFecCrea, T004U10_A1552LinFecUltM, T004U10_n1552LinFecUltM, T004U10_A1513CapaCabNom, T004U10_A1503CurNom, T004U10_A1518CapaLinPla, T004U10_A1520CapaLinDes, T004U10_n1520CapaLinDes,
               T004U10_A1522CapaLinArD, T004U10_A1524CapaLinDDe, T004U10_A1506CurInterno, T004U10_A1507CurModalid, T004U10_A1525CapaLinPE, T004U10_n1525CapaLinPE, T004U10_A1526CapaLinPR, T004U10_n1526CapaLinPR, T004U10_A1572CapaLinFPD, T004U10_n1572CapaLinFPD,
               T004U10_A1573CapaLinFPH, T004U10_n1573CapaLinFPH, T004U10_A1574CapaLinFRD, T004U10_n1574CapaLinFRD, T004U10_A1575CapaLinFRH, T004U10_n1575CapaLinFRH, T004U10_A1529CapaLinObs, T004U10_n1529CapaLinObs, T004U10_A1501EstadoDesc, T004U10_A1530CapaLinFF,
               T004U10_n1530CapaLinFF, T004U10_A1535CapaLinAlc, T004U10_n1535CapaLinAlc, T004U10_A1536CapaLinPre, T004U10_n1536CapaLinPre, T004U10_A1550LinOrigen, T004U10_n1550LinOrigen, T004U10_A1512CapaCabId, T004U10_A1502CurId, T004U10_A1500EstadoOrde,
               T004U10_A1519CapaLinCar, T004U10_n1519CapaLinCar, T004U10_A1521CapaLinArI, T004U10_n1521CapaLinArI, T004U10_A1523CapaLinDep, T004U10_n1523CapaLinDep
               }
               , new Object[] {
               T004U11_A1503CurNom, T004U11_A1506CurInterno, T004U11_A1507CurModalid
               }
               , new Object[] {
               T004U12_A1520CapaLinDes, T004U12_n1520CapaLinDes
               }
               , new Object[] {
               T004U13_A1501EstadoDesc
               }
               , new Object[] {
               T004U14_A1522CapaLinArD
               }
               , new Object[] {
               T004U15_A1524CapaLinDDe
               }
               , new Object[] {
               T004U16_A1512CapaCabId, T004U16_A1517CapaLinId
               }
               , new Object[] {
               T004U17_A1512CapaCabId, T004U17_A1517CapaLinId
               }
               , new Object[] {
               T004U18_A1512CapaCabId, T004U18_A1517CapaLinId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004U22_A1503CurNom, T004U22_A1506CurInterno, T004U22_A1507CurModalid
               }
               , new Object[] {
               T004U23_A1520CapaLinDes, T004U23_n1520CapaLinDes
               }
               , new Object[] {
               T004U24_A1522CapaLinArD
               }
               , new Object[] {
               T004U25_A1524CapaLinDDe
               }
               , new Object[] {
               T004U26_A1501EstadoDesc
               }
               , new Object[] {
               T004U27_A81FunId, T004U27_A1512CapaCabId, T004U27_A1517CapaLinId
               }
               , new Object[] {
               T004U28_A1512CapaCabId, T004U28_A1517CapaLinId, T004U28_A1540CapaIdRCD
               }
               , new Object[] {
               T004U29_A1512CapaCabId, T004U29_A1517CapaLinId
               }
               , new Object[] {
               T004U30_A1500EstadoOrde, T004U30_A1501EstadoDesc
               }
               , new Object[] {
               T004U31_A1315DCArId, T004U31_A1316DCArDesc
               }
               , new Object[] {
               T004U32_A1521CapaLinArI, T004U32_A1523CapaLinDep, T004U32_A1524CapaLinDDe
               }
               , new Object[] {
               T004U33_A1315DCArId, T004U33_A1316DCArDesc
               }
               , new Object[] {
               T004U34_A1500EstadoOrde, T004U34_A1501EstadoDesc
               }
            }
         );
         // The key CapaCabId is zeroed in its Z and A copies after the provider exists. The result
         // arrays are allocated anew above, so this value is set independently of any earlier
         // read.
         Z1512CapaCabId = 0;
         A1512CapaCabId = 0;
         // EstadoOrde starts at 1 in all four copies, Z, O, i and A. A comparison between any two
         // of them right after initialize therefore finds no difference.
         Z1500EstadoOrde = 1;
         O1500EstadoOrde = 1;
         i1500EstadoOrde = 1;
         A1500EstadoOrde = 1;
         // CapaLinDep starts at 9999 in its Z, O and A copies. n1523CapaLinDep is a single field
         // set after each of the three assignments, so it ends as false.
         Z1523CapaLinDep = 9999;
         n1523CapaLinDep = false;
         O1523CapaLinDep = 9999;
         n1523CapaLinDep = false;
         A1523CapaLinDep = 9999;
         n1523CapaLinDep = false;
         // CapaLinArI follows the same pattern with 9999, and n1521CapaLinArI is likewise left
         // false after all three copies are set.
         Z1521CapaLinArI = 9999;
         n1521CapaLinArI = false;
         O1521CapaLinArI = 9999;
         n1521CapaLinArI = false;
         A1521CapaLinArI = 9999;
         n1521CapaLinArI = false;
      }
	}
}
