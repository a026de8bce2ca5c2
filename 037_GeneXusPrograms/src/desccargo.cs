/*
 * Holds the state of the desccargo web component, which derives from GXWebComponent and implements
 * the ASP.NET IRequiresSessionState marker, so the handler gets read and write access to session
 * state. The one method declared here, INITENV, reads GxWebError and changes nothing. The fields
 * fall into parallel families that share a numeric suffix across prefixes such as wcpO, Z, O, A,
 * AV and ZV, so one column value can be held in several copies. The T003V-prefixed arrays group
 * column buffers by the number after that prefix. Each group's arrays line up with the same
 * suffixes used by the scalar fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
public partial class desccargo : GXWebComponent, IRequiresSessionState
{
   /// <summary>
   /// Both branches leave all state as it was, because the body run when GxWebError is nonzero is
   /// empty, so calling this method has no effect for any value of that field.
   /// </summary>
   protected void INITENV( )
   {
      if ( GxWebError != 0 )
      {
      }
   }

   /// <summary>
   /// Each wcpO field mirrors a parameter field of the same type and suffix: wcpOAV7CarId with
   /// AV7CarId, wcpOAV28DCArId with AV28DCArId, and wcpOAV29DCDepId with AV29DCDepId. Together with
   /// wcpOGx_mode and wcpOAV8CoCaFecVig, these cover the same five values as the sCtrl strings.
   /// </summary>
   private short wcpOAV7CarId ;
   private short wcpOAV28DCArId ;
   private short wcpOAV29DCDepId ;
   /// <summary>
   /// Z-prefixed fields repeat A-prefixed columns with the same suffix, such as Z95CarId for
   /// A95CarId and Z1319DCNiId for A1319DCNiId, giving a second copy of each key and attribute.
   /// </summary>
   private short Z95CarId ;
   private short Z1315DCArId ;
   private short Z1317DCDepId ;
   private short Z1321CarId3 ;
   private short Z1319DCNiId ;
   /// <summary>
   /// O-prefixed copies exist for CarId3, DCNiId, DCDepId and DCArId, and for the text columns from
   /// DcObjetivo to DCIncAExt and CoCaFecVig, but not for CarId (95).
   /// </summary>
   private short O1321CarId3 ;
   private short O1319DCNiId ;
   private short O1317DCDepId ;
   private short O1315DCArId ;
   /// <summary>
   /// This is the value INITENV tests. Zero skips its branch, and any other value enters an empty
   /// one.
   /// </summary>
   private short GxWebError ;
   private short nDynComponent ;
   private short AV7CarId ;
   private short AV28DCArId ;
   private short AV29DCDepId ;
   /// <summary>
   /// A-prefixed fields hold the current column values. Their suffixes index every related family,
   /// including Z, O, n flags and the T003V arrays.
   /// </summary>
   private short A1315DCArId ;
   private short A95CarId ;
   private short A1317DCDepId ;
   private short A1319DCNiId ;
   private short A1321CarId3 ;
   private short IsConfirmed ;
   private short IsModified ;
   private short AnyError ;
   private short nKeyPressed ;
   private short initialized ;
   private short AV16HayCargos ;
   private short nDraw ;
   private short nDoneStart ;
   private short Gx_BScreen ;
   /// <summary>
   /// These AV fields with an A after the number each have a ZV twin with the same suffix: 20, 21,
   /// 26 and 18 here, 27, 25, 23, 24 and 22 among the strings, and 19 for the date.
   /// </summary>
   private short AV20ADCArId ;
   private short AV21ADCDepId ;
   private short AV26ADCNiId ;
   private short AV18ACarId3 ;
   /// <summary>
   /// The suffix 165 also appears on sMode165 and nIsDirty_165, tying these three fields to one
   /// record set.
   /// </summary>
   private short RcdFound165 ;
   private short nCmpId ;
   private short AV15CantVigencias ;
   private short GXt_int1 ;
   private short gxcookieaux ;
   private short GX_JID ;
   private short nIsDirty_165 ;
   private short ZV20ADCArId ;
   private short ZV21ADCDepId ;
   private short ZV26ADCNiId ;
   private short ZV18ACarId3 ;
   private int trnEnded ;
   /// <summary>
   /// Visible and Enabled are held as int per control. Each control's name is in a matching
   /// _Internalname string field.
   /// </summary>
   private int lblTextblockcargo_Visible ;
   private int edtCarId_Enabled ;
   private int edtCarId_Visible ;
   private int edtCarDesc1_Visible ;
   private int edtCarDesc1_Enabled ;
   private int lblTextblockarea_Visible ;
   private int lblTextblockdepto_Visible ;
   private int lblTextblockvigencia_Visible ;
   private int edtCoCaFecVig_Visible ;
   private int edtCoCaFecVig_Enabled ;
   private int edtDcObjetivo_Enabled ;
   private int edtCarId3_Enabled ;
   private int edtCarDesc3_Enabled ;
   private int lblTxtcargosreportan_Visible ;
   private int WebComp_Webccarreportan_Visible ;
   private int edtDCIncEnIn_Enabled ;
   private int edtDCIncAIn_Enabled ;
   private int edtDCIncEnExt_Enabled ;
   private int edtDCIncAExt_Enabled ;
   private int tblTblbuttons_Visible ;
   private int bttButton1_Visible ;
   private int bttButton1_Enabled ;
   private int bttButton2_Visible ;
   private int tblOcultas_Visible ;
   private int edtavHaycargos_Enabled ;
   /// <summary>
   /// idxLst and gxdynajaxindex are int counters that sit beside the two string collections
   /// gxdynajaxctrlcodr and gxdynajaxctrldescr.
   /// </summary>
   private int idxLst ;
   private int gxdynajaxindex ;
   private string sPrefix ;
   private string wcpOGx_mode ;
   private string Z1340DCReqIdNot ;
   private string Z1314DcObjetivo ;
   private string Z1327DCIncEnIn ;
   private string Z1328DCIncAIn ;
   private string Z1329DCIncEnExt ;
   private string Z1330DCIncAExt ;
   private string O1330DCIncAExt ;
   private string O1329DCIncEnExt ;
   private string O1328DCIncAIn ;
   private string O1327DCIncEnIn ;
   private string O1314DcObjetivo ;
   private string scmdbuf ;
   private string gxfirstwebparm ;
   private string gxfirstwebparm_bkp ;
   private string sCompPrefix ;
   private string sSFPrefix ;
   private string Gx_mode ;
   private string GXKey ;
   private string GXDecQS ;
   private string PreviousTooltip ;
   private string PreviousCaption ;
   private string sXEvt ;
   private string GX_FocusControl ;
   /// <summary>
   /// These internal names pair with the three GXCombobox fields dynDCArId, dynDCDepId and
   /// dynDCNiId.
   /// </summary>
   private string dynDCArId_Internalname ;
   private string dynDCDepId_Internalname ;
   private string dynDCNiId_Internalname ;
   private string sStyleString ;
   private string tblTablemain2_Internalname ;
   private string tblTable5_Internalname ;
   private string lblTextblockcargo_Internalname ;
   private string lblTextblockcargo_Jsonclick ;
   private string edtCarId_Internalname ;
   private string edtCarId_Jsonclick ;
   /// <summary>
   /// CarDesc1 has an n116CarDesc1 bool flag beside it, as do CarDesc3, CarId3, DCNiId and the four
   /// DCInc columns. DcObjetivo, DCReqIdNot, CarId, DCArId and DCDepId have no such flag.
   /// </summary>
   private string A116CarDesc1 ;
   private string edtCarDesc1_Internalname ;
   private string edtCarDesc1_Jsonclick ;
   private string lblTextblockarea_Internalname ;
   private string lblTextblockarea_Jsonclick ;
   private string TempTags ;
   private string dynDCArId_Jsonclick ;
   private string lblTextblockdepto_Internalname ;
   private string lblTextblockdepto_Jsonclick ;
   private string dynDCDepId_Jsonclick ;
   private string lblTextblockvigencia_Internalname ;
   private string lblTextblockvigencia_Jsonclick ;
   private string edtCoCaFecVig_Internalname ;
   private string edtCoCaFecVig_Jsonclick ;
   private string lblTextblockfunape1_Internalname ;
   private string lblTextblockfunape1_Jsonclick ;
   private string A1314DcObjetivo ;
   private string ClassString ;
   private string StyleString ;
   private string edtDcObjetivo_Internalname ;
   private string lblTextblockfunnom7_Internalname ;
   private string lblTextblockfunnom7_Jsonclick ;
   private string dynDCNiId_Jsonclick ;
   private string lblTextblockfunsexo_Internalname ;
   private string lblTextblockfunsexo_Jsonclick ;
   private string edtCarId3_Internalname ;
   private string edtCarId3_Jsonclick ;
   private string A1322CarDesc3 ;
   private string edtCarDesc3_Internalname ;
   private string edtCarDesc3_Jsonclick ;
   private string lblTxtcargosreportan_Internalname ;
   private string lblTxtcargosreportan_Jsonclick ;
   /// <summary>
   /// The component name string, OldWebccarreportan, the WebComp_Webccarreportan instance, its
   /// Visible int and bDynCreated_Webccarreportan all share one control name.
   /// </summary>
   private string WebComp_Webccarreportan_Component ;
   private string OldWebccarreportan ;
   private string lblTextblockfunsexo3_Internalname ;
   private string lblTextblockfunsexo3_Jsonclick ;
   private string tblTable1_Internalname ;
   private string lblTextblockfunnom10_Internalname ;
   private string lblTextblockfunnom10_Jsonclick ;
   private string lblTextblockfunnom11_Internalname ;
   private string lblTextblockfunnom11_Jsonclick ;
   private string lblTextblockfunnom8_Internalname ;
   private string lblTextblockfunnom8_Jsonclick ;
   private string A1327DCIncEnIn ;
   private string edtDCIncEnIn_Internalname ;
   private string A1328DCIncAIn ;
   private string edtDCIncAIn_Internalname ;
   private string lblTextblockfunnom9_Internalname ;
   private string lblTextblockfunnom9_Jsonclick ;
   private string A1329DCIncEnExt ;
   private string edtDCIncEnExt_Internalname ;
   private string A1330DCIncAExt ;
   private string edtDCIncAExt_Internalname ;
   private string tblTblbuttons_Internalname ;
   private string bttButton1_Internalname ;
   private string bttButton1_Jsonclick ;
   private string bttButton2_Internalname ;
   private string bttButton2_Jsonclick ;
   private string tblOcultas_Internalname ;
   private string edtavHaycargos_Internalname ;
   private string edtavHaycargos_Jsonclick ;
   private string A1340DCReqIdNot ;
   private string AV27ADcObjetivo ;
   private string AV25ADCIncEnIn ;
   private string AV23ADCIncAIn ;
   private string AV24ADCIncEnExt ;
   private string AV22ADCIncAExt ;
   private string A1316DCArDesc ;
   private string A1318DCDepDesc ;
   private string A1320DCNiDesc ;
   private string hsh ;
   private string sMode165 ;
   private string sEvt ;
   private string EvtGridId ;
   private string EvtRowId ;
   private string sEvtType ;
   private string endTrnMsgTxt ;
   private string endTrnMsgCod ;
   private string AV17AudDescripcion ;
   private string GXEncryptionTmp ;
   private string Z116CarDesc1 ;
   private string Z1316DCArDesc ;
   private string Z1318DCDepDesc ;
   private string Z1320DCNiDesc ;
   private string Z1322CarDesc3 ;
   private string sDynURL ;
   private string FormProcess ;
   private string bodyStyle ;
   /// <summary>
   /// The five sCtrl strings name the same values as the wcpO fields: CarId, CoCaFecVig, DCArId,
   /// DCDepId and Gx_mode.
   /// </summary>
   private string sCtrlAV7CarId ;
   private string sCtrlAV8CoCaFecVig ;
   private string sCtrlAV28DCArId ;
   private string sCtrlAV29DCDepId ;
   private string sCtrlGx_mode ;
   private string gxwrpcisep ;
   private string ZV27ADcObjetivo ;
   private string ZV25ADCIncEnIn ;
   private string ZV23ADCIncAIn ;
   private string ZV24ADCIncEnExt ;
   private string ZV22ADCIncAExt ;
   /// <summary>
   /// CoCaFecVig is the only DateTime column. Its copies are wcpO, Z, O, AV and A, plus
   /// AV19ACoCaFecVig and its ZV twin.
   /// </summary>
   private DateTime wcpOAV8CoCaFecVig ;
   private DateTime Z1261CoCaFecVig ;
   private DateTime O1261CoCaFecVig ;
   private DateTime AV8CoCaFecVig ;
   private DateTime A1261CoCaFecVig ;
   private DateTime AV19ACoCaFecVig ;
   private DateTime ZV19ACoCaFecVig ;
   private bool entryPointCalled ;
   private bool toggleJsOutput ;
   /// <summary>
   /// Each n-prefixed bool pairs with the A field of the same suffix, and the T003V arrays repeat
   /// this pairing with bool arrays.
   /// </summary>
   private bool n1319DCNiId ;
   private bool n1321CarId3 ;
   private bool wbErr ;
   private bool bDynCreated_Webccarreportan ;
   private bool n116CarDesc1 ;
   private bool n1322CarDesc3 ;
   private bool n1327DCIncEnIn ;
   private bool n1328DCIncAIn ;
   private bool n1329DCIncEnExt ;
   private bool n1330DCIncAExt ;
   private bool returnInSub ;
   private bool Gx_longc ;
   private bool gxdyncontrolsrefreshing ;
   /// <summary>
   /// The embedded child component held here is the one whose name and visibility are kept in the
   /// Webccarreportan fields.
   /// </summary>
   private GXWebComponent WebComp_Webccarreportan ;
   private GxStringCollection gxdynajaxctrlcodr ;
   private GxStringCollection gxdynajaxctrldescr ;
   private GXProperties forbiddenHiddens ;
   private GXWebForm Form ;
   /// <summary>
   /// Three data stores are declared with matching providers: pr_tellavio_master, pr_master and
   /// pr_default.
   /// </summary>
   private IGxDataStore dsTELLAVIO_MASTER ;
   private IGxDataStore dsMaster ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Each combobox holds one of the DCArId, DCDepId and DCNiId key columns.
   /// </summary>
   private GXCombobox dynDCArId ;
   private GXCombobox dynDCDepId ;
   private GXCombobox dynDCNiId ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Groups 4, 10, 21 and 36 hold CarDesc1 with a null flag. Groups 6, 11, 22 and 37 hold
   /// DCArDesc. Groups 7, 12, 23 and 38 hold DCDepDesc. Groups 8, 13, 24 and 39 hold DCNiDesc.
   /// Groups 5, 14, 25 and 40 hold CarDesc3 with a null flag.
   /// </summary>
   private string[] T003V6_A1316DCArDesc ;
   private string[] T003V8_A1320DCNiDesc ;
   private string[] T003V4_A116CarDesc1 ;
   private bool[] T003V4_n116CarDesc1 ;
   private string[] T003V7_A1318DCDepDesc ;
   /// <summary>
   /// Group 9 is the widest, with 25 arrays: every stored column plus the five joined descriptions,
   /// with a bool array after each flagged column.
   /// </summary>
   private DateTime[] T003V9_A1261CoCaFecVig ;
   private string[] T003V9_A1340DCReqIdNot ;
   private string[] T003V9_A116CarDesc1 ;
   private bool[] T003V9_n116CarDesc1 ;
   private string[] T003V9_A1314DcObjetivo ;
   private string[] T003V9_A1316DCArDesc ;
   private string[] T003V9_A1318DCDepDesc ;
   private string[] T003V9_A1320DCNiDesc ;
   private string[] T003V9_A1322CarDesc3 ;
   private bool[] T003V9_n1322CarDesc3 ;
   private string[] T003V9_A1327DCIncEnIn ;
   private bool[] T003V9_n1327DCIncEnIn ;
   private string[] T003V9_A1328DCIncAIn ;
   private bool[] T003V9_n1328DCIncAIn ;
   private string[] T003V9_A1329DCIncEnExt ;
   private bool[] T003V9_n1329DCIncEnExt ;
   private string[] T003V9_A1330DCIncAExt ;
   private bool[] T003V9_n1330DCIncAExt ;
   private short[] T003V9_A95CarId ;
   private short[] T003V9_A1321CarId3 ;
   private bool[] T003V9_n1321CarId3 ;
   private short[] T003V9_A1315DCArId ;
   private short[] T003V9_A1317DCDepId ;
   private short[] T003V9_A1319DCNiId ;
   private bool[] T003V9_n1319DCNiId ;
   private string[] T003V5_A1322CarDesc3 ;
   private bool[] T003V5_n1322CarDesc3 ;
   private string[] T003V10_A116CarDesc1 ;
   private bool[] T003V10_n116CarDesc1 ;
   private string[] T003V11_A1316DCArDesc ;
   private string[] T003V12_A1318DCDepDesc ;
   private string[] T003V13_A1320DCNiDesc ;
   private string[] T003V14_A1322CarDesc3 ;
   private bool[] T003V14_n1322CarDesc3 ;
   /// <summary>
   /// Groups 15, 16, 17 and 32 carry only the four key columns CarId, CoCaFecVig, DCArId and
   /// DCDepId, in that order.
   /// </summary>
   private short[] T003V15_A95CarId ;
   private DateTime[] T003V15_A1261CoCaFecVig ;
   private short[] T003V15_A1315DCArId ;
   private short[] T003V15_A1317DCDepId ;
   /// <summary>
   /// Groups 3 and 2 carry the same 18 arrays in the same order: the stored columns and their null
   /// flags, without the description columns of group 9.
   /// </summary>
   private DateTime[] T003V3_A1261CoCaFecVig ;
   private string[] T003V3_A1340DCReqIdNot ;
   private string[] T003V3_A1314DcObjetivo ;
   private string[] T003V3_A1327DCIncEnIn ;
   private bool[] T003V3_n1327DCIncEnIn ;
   private string[] T003V3_A1328DCIncAIn ;
   private bool[] T003V3_n1328DCIncAIn ;
   private string[] T003V3_A1329DCIncEnExt ;
   private bool[] T003V3_n1329DCIncEnExt ;
   private string[] T003V3_A1330DCIncAExt ;
   private bool[] T003V3_n1330DCIncAExt ;
   private short[] T003V3_A95CarId ;
   private short[] T003V3_A1321CarId3 ;
   private bool[] T003V3_n1321CarId3 ;
   private short[] T003V3_A1315DCArId ;
   private short[] T003V3_A1317DCDepId ;
   private short[] T003V3_A1319DCNiId ;
   private bool[] T003V3_n1319DCNiId ;
   private short[] T003V16_A95CarId ;
   private DateTime[] T003V16_A1261CoCaFecVig ;
   private short[] T003V16_A1315DCArId ;
   private short[] T003V16_A1317DCDepId ;
   private short[] T003V17_A95CarId ;
   private DateTime[] T003V17_A1261CoCaFecVig ;
   private short[] T003V17_A1315DCArId ;
   private short[] T003V17_A1317DCDepId ;
   private DateTime[] T003V2_A1261CoCaFecVig ;
   private string[] T003V2_A1340DCReqIdNot ;
   private string[] T003V2_A1314DcObjetivo ;
   private string[] T003V2_A1327DCIncEnIn ;
   private bool[] T003V2_n1327DCIncEnIn ;
   private string[] T003V2_A1328DCIncAIn ;
   private bool[] T003V2_n1328DCIncAIn ;
   private string[] T003V2_A1329DCIncEnExt ;
   private bool[] T003V2_n1329DCIncEnExt ;
   private string[] T003V2_A1330DCIncAExt ;
   private bool[] T003V2_n1330DCIncAExt ;
   private short[] T003V2_A95CarId ;
   private short[] T003V2_A1321CarId3 ;
   private bool[] T003V2_n1321CarId3 ;
   private short[] T003V2_A1315DCArId ;
   private short[] T003V2_A1317DCDepId ;
   private short[] T003V2_A1319DCNiId ;
   private bool[] T003V2_n1319DCNiId ;
   private string[] T003V21_A116CarDesc1 ;
   private bool[] T003V21_n116CarDesc1 ;
   private string[] T003V22_A1316DCArDesc ;
   private string[] T003V23_A1318DCDepDesc ;
   private string[] T003V24_A1320DCNiDesc ;
   private string[] T003V25_A1322CarDesc3 ;
   private bool[] T003V25_n1322CarDesc3 ;
   private short[] T003V26_A95CarId ;
   private DateTime[] T003V26_A1261CoCaFecVig ;
   private short[] T003V26_A1315DCArId ;
   private short[] T003V26_A1317DCDepId ;
   /// <summary>
   /// Groups 26 to 31 each add one column after the four keys: FunAId, DCEduId, DCReqIdiId,
   /// DCReqEspId, DCAPId and CoCId. CoCId is the only int[] among them.
   /// </summary>
   private short[] T003V26_A1136FunAId ;
   private short[] T003V27_A95CarId ;
   private DateTime[] T003V27_A1261CoCaFecVig ;
   private short[] T003V27_A1315DCArId ;
   private short[] T003V27_A1317DCDepId ;
   private short[] T003V27_A1355DCEduId ;
   private short[] T003V28_A95CarId ;
   private DateTime[] T003V28_A1261CoCaFecVig ;
   private short[] T003V28_A1315DCArId ;
   private short[] T003V28_A1317DCDepId ;
   private short[] T003V28_A1339DCReqIdiId ;
   private short[] T003V29_A95CarId ;
   private DateTime[] T003V29_A1261CoCaFecVig ;
   private short[] T003V29_A1315DCArId ;
   private short[] T003V29_A1317DCDepId ;
   private short[] T003V29_A1338DCReqEspId ;
   private short[] T003V30_A95CarId ;
   private DateTime[] T003V30_A1261CoCaFecVig ;
   private short[] T003V30_A1315DCArId ;
   private short[] T003V30_A1317DCDepId ;
   private short[] T003V30_A1331DCAPId ;
   private short[] T003V31_A95CarId ;
   private DateTime[] T003V31_A1261CoCaFecVig ;
   private short[] T003V31_A1315DCArId ;
   private short[] T003V31_A1317DCDepId ;
   private int[] T003V31_A1253CoCId ;
   private short[] T003V32_A95CarId ;
   private DateTime[] T003V32_A1261CoCaFecVig ;
   private short[] T003V32_A1315DCArId ;
   private short[] T003V32_A1317DCDepId ;
   /// <summary>
   /// Two msglist fields are kept side by side, BackMsgLst and LclMsgLst.
   /// </summary>
   private msglist BackMsgLst ;
   private msglist LclMsgLst ;
   /// <summary>
   /// Groups 33 to 35 pair key values with their descriptions for the three combobox columns. Group
   /// 34 carries both DCArId and DCDepId, and group 35 carries DCNiId's null flag.
   /// </summary>
   private short[] T003V33_A1315DCArId ;
   private string[] T003V33_A1316DCArDesc ;
   private short[] T003V34_A1315DCArId ;
   private short[] T003V34_A1317DCDepId ;
   private string[] T003V34_A1318DCDepDesc ;
   private short[] T003V35_A1319DCNiId ;
   private bool[] T003V35_n1319DCNiId ;
   private string[] T003V35_A1320DCNiDesc ;
   private string[] T003V36_A116CarDesc1 ;
   private bool[] T003V36_n116CarDesc1 ;
   private string[] T003V37_A1316DCArDesc ;
   private string[] T003V38_A1318DCDepDesc ;
   private string[] T003V39_A1320DCNiDesc ;
   private string[] T003V40_A1322CarDesc3 ;
   private bool[] T003V40_n1322CarDesc3 ;
   private IDataStoreProvider pr_tellavio_master ;
   private IDataStoreProvider pr_master ;
   /// <summary>
   /// AV13Window is a GXWindow and AV14sdtGlobal an SdtsdtGlobal. Both are declared as object
   /// references with no initializer here.
   /// </summary>
   private GXWindow AV13Window ;
   private SdtsdtGlobal AV14sdtGlobal ;
}

}
