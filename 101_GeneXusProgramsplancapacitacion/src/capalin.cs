/*
 * Declares the field state of capalin, a partial ASP.NET web component built on GXWebComponent.
 * The IRequiresSessionState marker gives its requests read and write access to session state. Most
 * fields fall into families that share a number and differ only by prefix, so one item appears in
 * several copies of the same type. The T004U arrays form parallel column sets whose types match
 * those families wherever a family exists, and control-related strings and ints are grouped by
 * control name. INITENV is the only method here; it reads GxWebError and returns.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.WebControls;
using System.Web;
namespace GeneXus.Programs.plancapacitacion {
   public partial class capalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// A numbered family keeps one type across every prefix. For example, 1500 is short as Z1500,
      /// O1500, A1500 and i1500, and short[] in T004U2, T004U3, T004U10, T004U30 and T004U34, so
      /// changing the type of one member means changing all its siblings and the matching arrays
      /// together.
      /// </summary>
      short Z1500EstadoOrde ;
      short Z1519CapaLinCar ;
      short Z1521CapaLinArI ;
      short Z1523CapaLinDep ;
      /// <summary>
      /// Z1525 and Z1526 are Decimal, matching A1525/A1526, O1525/O1526 and the Decimal[] columns
      /// of the same numbers; each of these two numbers also has an n-prefixed bool, n1525 and
      /// n1526.
      /// </summary>
      Decimal Z1525CapaLinPE ;
      Decimal Z1526CapaLinPR ;
      /// <summary>
      /// O-prefixed copies exist only for some families: 1500, 1502, 1519, 1521, 1523, 1525, 1526,
      /// 1529, 1530 and the dates 1572 to 1575. Families 1535, 1536, 1551 and 1552 have A and Z
      /// copies but no O copy.
      /// </summary>
      short O1500EstadoOrde ;
      short O1523CapaLinDep ;
      short O1521CapaLinArI ;
      DateTime O1530CapaLinFF ;
      DateTime O1575CapaLinFRH ;
      DateTime O1574CapaLinFRD ;
      DateTime O1573CapaLinFPH ;
      DateTime O1572CapaLinFPD ;
      short O1519CapaLinCar ;
      Decimal O1526CapaLinPR ;
      Decimal O1525CapaLinPE ;
      short GxWebError ;
      short nDynComponent ;
      short A1521CapaLinArI ;
      short A1519CapaLinCar ;
      short A1500EstadoOrde ;
      short A1523CapaLinDep ;
      short IsConfirmed ;
      short IsModified ;
      short AnyError ;
      short nKeyPressed ;
      Decimal A1525CapaLinPE ;
      Decimal A1526CapaLinPR ;
      /// <summary>
      /// A1535CapaLinAlc and A1536CapaLinPre pair with Z1535/Z1536, with the bools n1535/n1536, and
      /// with matching Decimal[] and bool[] columns in T004U2, T004U3 and T004U10.
      /// </summary>
      Decimal A1535CapaLinAlc ;
      Decimal A1536CapaLinPre ;
      short initialized ;
      /// <summary>
      /// Family 1518 is bool in its Z and A copies and in its T004U arrays, and unlike columns such
      /// as 1525 it has no n-prefixed companion.
      /// </summary>
      bool Z1518CapaLinPla ;
      short AV24CargaMasiva ;
      bool A1518CapaLinPla ;
      bool A1506CurInterno ;
      bool Z1506CurInterno ;
      short nDraw ;
      short nDoneStart ;
      short Gx_BScreen ;
      bool entryPointCalled ;
      /// <summary>
      /// A1551LinFecCrea, i1551LinFecCrea and Z1551LinFecCrea are DateTime copies of one item, with
      /// n1551LinFecCrea as its bool companion; 1551 and 1500 are the only families with an
      /// i-prefixed copy.
      /// </summary>
      DateTime A1551LinFecCrea ;
      DateTime A1552LinFecUltM ;
      DateTime i1551LinFecCrea ;
      DateTime Z1551LinFecCrea ;
      DateTime Z1552LinFecUltM ;
      DateTime A1572CapaLinFPD ;
      DateTime A1573CapaLinFPH ;
      DateTime A1574CapaLinFRD ;
      DateTime A1575CapaLinFRH ;
      DateTime A1530CapaLinFF ;
      bool toggleJsOutput ;
      /// <summary>
      /// Each n-prefixed bool carries the number of its value field: n1521, n1519 and n1523 go with
      /// the short fields A1521, A1519 and A1523. T004U2, T004U3 and T004U10 repeat this value/bool
      /// pairing for all three, and T004U32 repeats it for 1521 and 1523.
      /// </summary>
      bool n1521CapaLinArI ;
      bool n1519CapaLinCar ;
      bool n1523CapaLinDep ;
      /// <summary>
      /// AV7, AV8, AV9, AV10, AV13, AV14, AV15, AV16, AV17 and AV26 to AV29 each have a ZV-prefixed
      /// twin of the same number and type declared further down. For instance, AV14ACapaLinPE and
      /// ZV14ACapaLinPE are both Decimal, and AV16ACurId and ZV16ACurId are both long.
      /// </summary>
      short AV8ACapaLinCarId ;
      short AV7ACapaLinArId ;
      short AV9ACapaLinDepId ;
      short AV17AEstadoOrden ;
      Decimal AV14ACapaLinPE ;
      Decimal AV15ACapaLinPR ;
      DateTime AV26ACapaLinFPD ;
      DateTime AV27ACapaLinFPH ;
      DateTime AV28ACapaLinFRD ;
      DateTime AV29ACapaLinFRH ;
      DateTime AV10ACapaLinFF ;
      bool wbErr ;
      string O1529CapaLinObs ;
      string Z1529CapaLinObs ;
      string A1529CapaLinObs ;
      bool n1551LinFecCrea ;
      bool n1552LinFecUltM ;
      bool n1520CapaLinDes ;
      string AV13ACapaLinObs ;
      bool n1525CapaLinPE ;
      bool n1526CapaLinPR ;
      bool n1572CapaLinFPD ;
      bool n1573CapaLinFPH ;
      bool n1574CapaLinFRD ;
      bool n1575CapaLinFRH ;
      string ZV13ACapaLinObs ;
      short ZV8ACapaLinCarId ;
      short ZV7ACapaLinArId ;
      short ZV9ACapaLinDepId ;
      short ZV17AEstadoOrden ;
      Decimal ZV14ACapaLinPE ;
      Decimal ZV15ACapaLinPR ;
      bool n1529CapaLinObs ;
      bool n1530CapaLinFF ;
      bool n1535CapaLinAlc ;
      bool n1536CapaLinPre ;
      DateTime ZV26ACapaLinFPD ;
      DateTime ZV27ACapaLinFPH ;
      DateTime ZV28ACapaLinFRD ;
      DateTime ZV29ACapaLinFRH ;
      DateTime ZV10ACapaLinFF ;
      DateTime Z1572CapaLinFPD ;
      DateTime Z1573CapaLinFPH ;
      DateTime Z1574CapaLinFRD ;
      DateTime Z1575CapaLinFRH ;
      bool n1550LinOrigen ;
      bool returnInSub ;
      DateTime Z1530CapaLinFF ;
      Decimal Z1535CapaLinAlc ;
      Decimal Z1536CapaLinPre ;
      int trnEnded ;
      string sPrefix ;
      /// <summary>
      /// The four values AV23Llamador, A1512CapaCabId, AV19CapaLinId and Gx_mode each appear three
      /// times: as the plain field, as a wcpO-prefixed field of the same type, and as an
      /// sCtrl-prefixed string declared further down.
      /// </summary>
      string wcpOAV23Llamador ;
      long wcpOA1512CapaCabId ;
      long wcpOAV19CapaLinId ;
      string wcpOGx_mode ;
      long Z1512CapaCabId ;
      long Z1517CapaLinId ;
      long Z1502CurId ;
      string Z1550LinOrigen ;
      string scmdbuf ;
      string gxfirstwebparm ;
      string gxfirstwebparm_bkp ;
      string sCompPrefix ;
      string sSFPrefix ;
      string AV23Llamador ;
      string Gx_mode ;
      string GXKey ;
      string GXDecQS ;
      string PreviousTooltip ;
      string PreviousCaption ;
      string sXEvt ;
      string GX_FocusControl ;
      string edtCurId_Internalname ;
      /// <summary>
      /// Each of the seven chk, cmb and dyn controls declared further down has its own
      /// _Internalname string: chkCapaLinPla, chkavCargamasiva, chkCurInterno, cmbCurModalid,
      /// dynCapaLinArI, dynCapaLinDep and dynEstadoOrde.
      /// </summary>
      string dynCapaLinArI_Internalname ;
      string dynCapaLinDep_Internalname ;
      string A1507CurModalid ;
      string cmbCurModalid_Internalname ;
      string dynEstadoOrde_Internalname ;
      string sStyleString ;
      string tblTable4_Internalname ;
      string tblTable3_Internalname ;
      /// <summary>
      /// All twenty-one lblTextblock controls come as an _Internalname and _Jsonclick string pair,
      /// so renaming a label means renaming both.
      /// </summary>
      string lblTextblock1_Internalname ;
      string lblTextblock1_Jsonclick ;
      /// <summary>
      /// Each of the sixteen edt controls has an _Internalname string and an _Enabled int, and
      /// every one except edtCapaLinObs also has a _Jsonclick string.
      /// </summary>
      string edtCapaCabId_Internalname ;
      string edtCapaCabId_Jsonclick ;
      int edtCapaCabId_Enabled ;
      string A1513CapaCabNom ;
      string edtCapaCabNom_Internalname ;
      string edtCapaCabNom_Jsonclick ;
      int edtCapaCabNom_Enabled ;
      string lblTextblockcurid_Internalname ;
      string lblTextblockcurid_Jsonclick ;
      string TempTags ;
      string edtCurId_Jsonclick ;
      int edtCurId_Enabled ;
      string ClassString ;
      string StyleString ;
      string sImgUrl ;
      /// <summary>
      /// The prompt image carries the number 1502, the same number as the long CurId family
      /// (A1502CurId, Z1502CurId, O1502CurId), and has name, visibility and link fields.
      /// </summary>
      string imgprompt_1502_Internalname ;
      int imgprompt_1502_Visible ;
      string imgprompt_1502_Link ;
      string A1503CurNom ;
      string edtCurNom_Internalname ;
      string edtCurNom_Jsonclick ;
      int edtCurNom_Enabled ;
      string lblTextblockcapalinpla_Internalname ;
      string lblTextblockcapalinpla_Jsonclick ;
      string chkCapaLinPla_Internalname ;
      string lblTextblockcapalincarid_Internalname ;
      string lblTextblockcapalincarid_Jsonclick ;
      string edtCapaLinCar_Internalname ;
      string edtCapaLinCar_Jsonclick ;
      int edtCapaLinCar_Enabled ;
      string A1520CapaLinDes ;
      string edtCapaLinDes_Internalname ;
      string edtCapaLinDes_Jsonclick ;
      int edtCapaLinDes_Enabled ;
      string lblTextblockcapalinarid_Internalname ;
      string lblTextblockcapalinarid_Jsonclick ;
      string dynCapaLinArI_Jsonclick ;
      string lblTextblockcapalindepid_Internalname ;
      string lblTextblockcapalindepid_Jsonclick ;
      string dynCapaLinDep_Jsonclick ;
      string chkavCargamasiva_Internalname ;
      string lblTextblockcurinterno_Internalname ;
      string lblTextblockcurinterno_Jsonclick ;
      string chkCurInterno_Internalname ;
      string lblTextblockcurmodalidad_Internalname ;
      string lblTextblockcurmodalidad_Jsonclick ;
      string cmbCurModalid_Jsonclick ;
      string lblTextblockcapalinpe_Internalname ;
      string lblTextblockcapalinpe_Jsonclick ;
      string edtCapaLinPE_Internalname ;
      string edtCapaLinPE_Jsonclick ;
      int edtCapaLinPE_Enabled ;
      string lblTextblockcapalinpr_Internalname ;
      string lblTextblockcapalinpr_Jsonclick ;
      string edtCapaLinPR_Internalname ;
      string edtCapaLinPR_Jsonclick ;
      int edtCapaLinPR_Enabled ;
      string lblTextblockcapalinfp_Internalname ;
      string lblTextblockcapalinfp_Jsonclick ;
      string lblTextblockfpd_Internalname ;
      string lblTextblockfpd_Jsonclick ;
      string edtCapaLinFPD_Internalname ;
      string edtCapaLinFPD_Jsonclick ;
      int edtCapaLinFPD_Enabled ;
      string lblTextblockfph_Internalname ;
      string lblTextblockfph_Jsonclick ;
      string edtCapaLinFPH_Internalname ;
      string edtCapaLinFPH_Jsonclick ;
      int edtCapaLinFPH_Enabled ;
      string lblTextblockcapalinfr_Internalname ;
      string lblTextblockcapalinfr_Jsonclick ;
      string lblTextblockfrd_Internalname ;
      string lblTextblockfrd_Jsonclick ;
      string edtCapaLinFRD_Internalname ;
      string edtCapaLinFRD_Jsonclick ;
      int edtCapaLinFRD_Enabled ;
      string lblTextblockfrh_Internalname ;
      string lblTextblockfrh_Jsonclick ;
      string edtCapaLinFRH_Internalname ;
      string edtCapaLinFRH_Jsonclick ;
      int edtCapaLinFRH_Enabled ;
      string lblTextblockcapalinobs_Internalname ;
      string lblTextblockcapalinobs_Jsonclick ;
      string edtCapaLinObs_Internalname ;
      int edtCapaLinObs_Enabled ;
      string lblTextblockestadoorden_Internalname ;
      string lblTextblockestadoorden_Jsonclick ;
      string dynEstadoOrde_Jsonclick ;
      string lblTextblockcapalinff_Internalname ;
      string lblTextblockcapalinff_Jsonclick ;
      string edtCapaLinFF_Internalname ;
      string edtCapaLinFF_Jsonclick ;
      int edtCapaLinFF_Enabled ;
      string lblTextblock2_Internalname ;
      string lblTextblock2_Jsonclick ;
      string edtCapaLinAlc_Internalname ;
      string edtCapaLinAlc_Jsonclick ;
      int edtCapaLinAlc_Enabled ;
      string lblTextblock3_Internalname ;
      string lblTextblock3_Jsonclick ;
      string edtCapaLinPre_Internalname ;
      string edtCapaLinPre_Jsonclick ;
      int edtCapaLinPre_Enabled ;
      /// <summary>
      /// The enter button has both _Visible and _Enabled ints; the cancel button below has _Visible
      /// only.
      /// </summary>
      string bttBtn_enter3_Internalname ;
      string bttBtn_enter3_Jsonclick ;
      int bttBtn_enter3_Visible ;
      int bttBtn_enter3_Enabled ;
      string bttBtn_cancel3_Internalname ;
      int bttBtn_cancel3_Visible ;
      string bttBtn_cancel3_Jsonclick ;
      int idxLst ;
      string A1550LinOrigen ;
      string A1501EstadoDesc ;
      string A1522CapaLinArD ;
      string A1524CapaLinDDe ;
      string hsh ;
      long AV16ACurId ;
      long GXt_int4 ;
      long GXt_int2 ;
      /// <summary>
      /// sMode177, RcdFound177 and nIsDirty_177 share the number 177, which no column family in
      /// this class uses.
      /// </summary>
      string sMode177 ;
      short RcdFound177 ;
      short gxcookieaux ;
      short GXt_int1 ;
      short GX_JID ;
      short nIsDirty_177 ;
      short i1500EstadoOrde ;
      string sEvt ;
      string EvtGridId ;
      string EvtRowId ;
      string sEvtType ;
      string GXEncryptionTmp ;
      bool Gx_longc ;
      string endTrnMsgTxt ;
      string endTrnMsgCod ;
      string AV18AudDescripcion ;
      string Z1513CapaCabNom ;
      string Z1503CurNom ;
      string Z1507CurModalid ;
      string Z1520CapaLinDes ;
      string Z1522CapaLinArD ;
      string Z1524CapaLinDDe ;
      string Z1501EstadoDesc ;
      string sDynURL ;
      string FormProcess ;
      string bodyStyle ;
      /// <summary>
      /// These four sCtrl strings name the same four values as the wcpO fields above:
      /// A1512CapaCabId, AV19CapaLinId, AV23Llamador and Gx_mode.
      /// </summary>
      string sCtrlA1512CapaCabId ;
      string sCtrlAV19CapaLinId ;
      string sCtrlAV23Llamador ;
      string sCtrlGx_mode ;
      string gxwrpcisep ;
      string GXt_char3 ;
      long ZV16ACurId ;
      long O1502CurId ;
      long A1512CapaCabId ;
      long AV19CapaLinId ;
      long A1517CapaLinId ;
      long A1502CurId ;
      int gxdynajaxindex ;
      bool gxdyncontrolsrefreshing ;
      GXProperties forbiddenHiddens ;
      GXWebForm Form ;
      /// <summary>
      /// These three IGxDataStore fields correspond by name to three IDataStoreProvider fields:
      /// dsDefault with pr_default, dsMaster with pr_master and dsTELLAVIO_MASTER with
      /// pr_tellavio_master.
      /// </summary>
      IGxDataStore dsTELLAVIO_MASTER ;
      IGxDataStore dsMaster ;
      IGxDataStore dsDefault ;
      /// <summary>
      /// Each control name matches a field: chkCapaLinPla with A1518CapaLinPla, dynCapaLinArI with
      /// A1521CapaLinArI, dynCapaLinDep with A1523CapaLinDep, chkavCargamasiva with
      /// AV24CargaMasiva, chkCurInterno with A1506CurInterno, cmbCurModalid with A1507CurModalid,
      /// and dynEstadoOrde with A1500EstadoOrde.
      /// </summary>
      GXCheckbox chkCapaLinPla ;
      GXCombobox dynCapaLinArI ;
      GXCombobox dynCapaLinDep ;
      GXCheckbox chkavCargamasiva ;
      GXCheckbox chkCurInterno ;
      GXCombobox cmbCurModalid ;
      GXCombobox dynEstadoOrde ;
      IDataStoreProvider pr_default ;
      string[] T004U4_A1513CapaCabNom ;
      string[] T004U6_A1501EstadoDesc ;
      /// <summary>
      /// T004U10 holds the widest column set: every column of T004U2 and T004U3 plus eight more
      /// (1501, 1503, 1506, 1507, 1513, 1520 with its bool, 1522 and 1524).
      /// </summary>
      long[] T004U10_A1517CapaLinId ;
      DateTime[] T004U10_A1551LinFecCrea ;
      bool[] T004U10_n1551LinFecCrea ;
      DateTime[] T004U10_A1552LinFecUltM ;
      bool[] T004U10_n1552LinFecUltM ;
      string[] T004U10_A1513CapaCabNom ;
      string[] T004U10_A1503CurNom ;
      bool[] T004U10_A1518CapaLinPla ;
      string[] T004U10_A1520CapaLinDes ;
      bool[] T004U10_n1520CapaLinDes ;
      string[] T004U10_A1522CapaLinArD ;
      string[] T004U10_A1524CapaLinDDe ;
      bool[] T004U10_A1506CurInterno ;
      string[] T004U10_A1507CurModalid ;
      Decimal[] T004U10_A1525CapaLinPE ;
      bool[] T004U10_n1525CapaLinPE ;
      Decimal[] T004U10_A1526CapaLinPR ;
      bool[] T004U10_n1526CapaLinPR ;
      DateTime[] T004U10_A1572CapaLinFPD ;
      bool[] T004U10_n1572CapaLinFPD ;
      DateTime[] T004U10_A1573CapaLinFPH ;
      bool[] T004U10_n1573CapaLinFPH ;
      DateTime[] T004U10_A1574CapaLinFRD ;
      bool[] T004U10_n1574CapaLinFRD ;
      DateTime[] T004U10_A1575CapaLinFRH ;
      bool[] T004U10_n1575CapaLinFRH ;
      string[] T004U10_A1529CapaLinObs ;
      bool[] T004U10_n1529CapaLinObs ;
      string[] T004U10_A1501EstadoDesc ;
      DateTime[] T004U10_A1530CapaLinFF ;
      bool[] T004U10_n1530CapaLinFF ;
      Decimal[] T004U10_A1535CapaLinAlc ;
      bool[] T004U10_n1535CapaLinAlc ;
      Decimal[] T004U10_A1536CapaLinPre ;
      bool[] T004U10_n1536CapaLinPre ;
      string[] T004U10_A1550LinOrigen ;
      bool[] T004U10_n1550LinOrigen ;
      long[] T004U10_A1512CapaCabId ;
      long[] T004U10_A1502CurId ;
      short[] T004U10_A1500EstadoOrde ;
      short[] T004U10_A1519CapaLinCar ;
      bool[] T004U10_n1519CapaLinCar ;
      short[] T004U10_A1521CapaLinArI ;
      bool[] T004U10_n1521CapaLinArI ;
      short[] T004U10_A1523CapaLinDep ;
      bool[] T004U10_n1523CapaLinDep ;
      /// <summary>
      /// Columns 1503, 1506 and 1507 occur together in three sets: T004U5, T004U11 and T004U22.
      /// Likewise, 1520 with its bool occurs in T004U7, T004U12 and T004U23; 1522 in T004U8,
      /// T004U14 and T004U24; 1524 in T004U9, T004U15 and T004U25; and 1501 in T004U6, T004U13 and
      /// T004U26.
      /// </summary>
      string[] T004U5_A1503CurNom ;
      bool[] T004U5_A1506CurInterno ;
      string[] T004U5_A1507CurModalid ;
      string[] T004U7_A1520CapaLinDes ;
      bool[] T004U7_n1520CapaLinDes ;
      string[] T004U8_A1522CapaLinArD ;
      string[] T004U9_A1524CapaLinDDe ;
      string[] T004U11_A1503CurNom ;
      bool[] T004U11_A1506CurInterno ;
      string[] T004U11_A1507CurModalid ;
      string[] T004U12_A1520CapaLinDes ;
      bool[] T004U12_n1520CapaLinDes ;
      string[] T004U13_A1501EstadoDesc ;
      string[] T004U14_A1522CapaLinArD ;
      string[] T004U15_A1524CapaLinDDe ;
      /// <summary>
      /// T004U16, T004U17, T004U18 and T004U29 each hold only the two long columns 1512 and 1517.
      /// T004U27 adds the int column 81, and T004U28 adds the long column 1540.
      /// </summary>
      long[] T004U16_A1512CapaCabId ;
      long[] T004U16_A1517CapaLinId ;
      /// <summary>
      /// T004U3 and T004U2 declare the same twenty-one columns with the same types and bool
      /// companions, so a type change to any of these columns touches both sets as well as T004U10.
      /// </summary>
      long[] T004U3_A1517CapaLinId ;
      DateTime[] T004U3_A1551LinFecCrea ;
      bool[] T004U3_n1551LinFecCrea ;
      DateTime[] T004U3_A1552LinFecUltM ;
      bool[] T004U3_n1552LinFecUltM ;
      bool[] T004U3_A1518CapaLinPla ;
      Decimal[] T004U3_A1525CapaLinPE ;
      bool[] T004U3_n1525CapaLinPE ;
      Decimal[] T004U3_A1526CapaLinPR ;
      bool[] T004U3_n1526CapaLinPR ;
      DateTime[] T004U3_A1572CapaLinFPD ;
      bool[] T004U3_n1572CapaLinFPD ;
      DateTime[] T004U3_A1573CapaLinFPH ;
      bool[] T004U3_n1573CapaLinFPH ;
      DateTime[] T004U3_A1574CapaLinFRD ;
      bool[] T004U3_n1574CapaLinFRD ;
      DateTime[] T004U3_A1575CapaLinFRH ;
      bool[] T004U3_n1575CapaLinFRH ;
      string[] T004U3_A1529CapaLinObs ;
      bool[] T004U3_n1529CapaLinObs ;
      DateTime[] T004U3_A1530CapaLinFF ;
      bool[] T004U3_n1530CapaLinFF ;
      Decimal[] T004U3_A1535CapaLinAlc ;
      bool[] T004U3_n1535CapaLinAlc ;
      Decimal[] T004U3_A1536CapaLinPre ;
      bool[] T004U3_n1536CapaLinPre ;
      string[] T004U3_A1550LinOrigen ;
      bool[] T004U3_n1550LinOrigen ;
      long[] T004U3_A1512CapaCabId ;
      long[] T004U3_A1502CurId ;
      short[] T004U3_A1500EstadoOrde ;
      short[] T004U3_A1519CapaLinCar ;
      bool[] T004U3_n1519CapaLinCar ;
      short[] T004U3_A1521CapaLinArI ;
      bool[] T004U3_n1521CapaLinArI ;
      short[] T004U3_A1523CapaLinDep ;
      bool[] T004U3_n1523CapaLinDep ;
      long[] T004U17_A1512CapaCabId ;
      long[] T004U17_A1517CapaLinId ;
      long[] T004U18_A1512CapaCabId ;
      long[] T004U18_A1517CapaLinId ;
      long[] T004U2_A1517CapaLinId ;
      DateTime[] T004U2_A1551LinFecCrea ;
      bool[] T004U2_n1551LinFecCrea ;
      DateTime[] T004U2_A1552LinFecUltM ;
      bool[] T004U2_n1552LinFecUltM ;
      bool[] T004U2_A1518CapaLinPla ;
      Decimal[] T004U2_A1525CapaLinPE ;
      bool[] T004U2_n1525CapaLinPE ;
      Decimal[] T004U2_A1526CapaLinPR ;
      bool[] T004U2_n1526CapaLinPR ;
      DateTime[] T004U2_A1572CapaLinFPD ;
      bool[] T004U2_n1572CapaLinFPD ;
      DateTime[] T004U2_A1573CapaLinFPH ;
      bool[] T004U2_n1573CapaLinFPH ;
      DateTime[] T004U2_A1574CapaLinFRD ;
      bool[] T004U2_n1574CapaLinFRD ;
      DateTime[] T004U2_A1575CapaLinFRH ;
      bool[] T004U2_n1575CapaLinFRH ;
      string[] T004U2_A1529CapaLinObs ;
      bool[] T004U2_n1529CapaLinObs ;
      DateTime[] T004U2_A1530CapaLinFF ;
      bool[] T004U2_n1530CapaLinFF ;
      Decimal[] T004U2_A1535CapaLinAlc ;
      bool[] T004U2_n1535CapaLinAlc ;
      Decimal[] T004U2_A1536CapaLinPre ;
      bool[] T004U2_n1536CapaLinPre ;
      string[] T004U2_A1550LinOrigen ;
      bool[] T004U2_n1550LinOrigen ;
      long[] T004U2_A1512CapaCabId ;
      long[] T004U2_A1502CurId ;
      short[] T004U2_A1500EstadoOrde ;
      short[] T004U2_A1519CapaLinCar ;
      bool[] T004U2_n1519CapaLinCar ;
      short[] T004U2_A1521CapaLinArI ;
      bool[] T004U2_n1521CapaLinArI ;
      short[] T004U2_A1523CapaLinDep ;
      bool[] T004U2_n1523CapaLinDep ;
      string[] T004U22_A1503CurNom ;
      bool[] T004U22_A1506CurInterno ;
      string[] T004U22_A1507CurModalid ;
      string[] T004U23_A1520CapaLinDes ;
      bool[] T004U23_n1520CapaLinDes ;
      string[] T004U24_A1522CapaLinArD ;
      string[] T004U25_A1524CapaLinDDe ;
      string[] T004U26_A1501EstadoDesc ;
      int[] T004U27_A81FunId ;
      long[] T004U27_A1512CapaCabId ;
      long[] T004U27_A1517CapaLinId ;
      long[] T004U28_A1512CapaCabId ;
      long[] T004U28_A1517CapaLinId ;
      long[] T004U28_A1540CapaIdRCD ;
      long[] T004U29_A1512CapaCabId ;
      long[] T004U29_A1517CapaLinId ;
      GeneXus.Application.msglist BackMsgLst ;
      GeneXus.Application.msglist LclMsgLst ;
      GxStringCollection gxdynajaxctrlcodr ;
      GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// T004U30 and T004U34 each pair short 1500 with string 1501. T004U31 and T004U33 pair short
      /// 1315 with string 1316. T004U32 holds 1521 and 1523 with their bools, plus the string 1524.
      /// </summary>
      short[] T004U30_A1500EstadoOrde ;
      string[] T004U30_A1501EstadoDesc ;
      short[] T004U31_A1315DCArId ;
      string[] T004U31_A1316DCArDesc ;
      short[] T004U32_A1521CapaLinArI ;
      bool[] T004U32_n1521CapaLinArI ;
      short[] T004U32_A1523CapaLinDep ;
      bool[] T004U32_n1523CapaLinDep ;
      string[] T004U32_A1524CapaLinDDe ;
      short[] T004U33_A1315DCArId ;
      string[] T004U33_A1316DCArDesc ;
      short[] T004U34_A1500EstadoOrde ;
      string[] T004U34_A1501EstadoDesc ;
      IDataStoreProvider pr_tellavio_master ;
      IDataStoreProvider pr_master ;
      protected void INITENV( )
      {
         // Any nonzero GxWebError, such as 1, makes the method return at once. With 0, the if is
         // skipped and the body simply ends, so in the shown body neither path writes a field.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

   }

}
