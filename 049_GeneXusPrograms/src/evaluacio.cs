/*
 * Holds the state of evaluacio, a GeneXus web component that needs ASP.NET session state, together
 * with INITENV, a method whose only work is to check GxWebError. Every member except INITENV is a
 * private field. Numbered names such as 1423EvCantMaxP recur under the Z, O and A prefixes and
 * again as typed arrays under the T003P prefixes, so one column name appears in several field sets
 * of matching type. Form controls are GXCheckbox and GXCombobox fields, with int _Visible and
 * _Enabled fields and string _Internalname and _Jsonclick fields beside them. No field has an
 * initializer, so each starts at its C# default: 0, false, DateTime.MinValue or null.
 */
using System ;
using System.Web.SessionState;
using GeneXus.Application ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls ;
namespace GeneXus.Programs {
   public partial class evaluacio : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Reads only GxWebError and assigns nothing. With a nonzero value it leaves at the guard,
      /// and with zero it runs to the end of the body, so neither outcome changes any field.
      /// </summary>
      protected void INITENV( )
      {
         // Any nonzero short takes the early return, positive or negative. Since GxWebError starts
         // at 0, the method falls through until something has set it.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// The Z-prefixed fields cover the same 28 numbered names as the A-prefixed fields, each with
      /// the same type. For example, Z1423EvCantMaxP and A1423EvCantMaxP are both short, and
      /// Z1265EvId and A1265EvId are both int.
      /// </summary>
      private short Z1423EvCantMaxP ;
      private short Z1272EvMetodo ;
      private short Z1374EvIncObser ;
      private short Z1375EvIncPunto ;
      private short Z1376EvIncRecom ;
      private short Z1431EvObsEvalu ;
      private short Z1471EvIncSegui ;
      private short Z1422EEGId ;
      /// <summary>
      /// The O-prefixed fields cover only 19 of those 28 names: seven shorts (none for
      /// 1471EvIncSegui), two strings, six dates and four bools (none for 1489EvPostular), and no
      /// int for 1265EvId. Code that moves values between the Z, O and A sets finds no O
      /// counterpart for the missing names.
      /// </summary>
      private short O1431EvObsEvalu ;
      private short O1422EEGId ;
      private short O1423EvCantMaxP ;
      private short O1272EvMetodo ;
      private short O1376EvIncRecom ;
      private short O1375EvIncPunto ;
      private short O1374EvIncObser ;
      /// <summary>
      /// Starts at 0. INITENV reads it and returns early whenever it is nonzero.
      /// </summary>
      private short GxWebError ;
      private short nDynComponent ;
      /// <summary>
      /// The A-prefixed numbered fields are spread through the list by type. They line up one for
      /// one with the 28 value arrays of T003P2, T003P3 and T003P5, with the same number, name and
      /// element type: eight shorts, one int, two strings, twelve dates and five bools.
      /// </summary>
      private short A1422EEGId ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A1272EvMetodo ;
      private short A1374EvIncObser ;
      private short A1375EvIncPunto ;
      /// <summary>
      /// This field is a short, not a bool, even though the GXCheckbox field chkavNotifeval and its
      /// internal-name string carry the same base name.
      /// </summary>
      private short AV72NotifEval ;
      private short A1431EvObsEvalu ;
      private short A1376EvIncRecom ;
      private short A1471EvIncSegui ;
      private short A1423EvCantMaxP ;
      private short nDraw ;
      private short nDoneStart ;
      /// <summary>
      /// Each AV short here whose name has an A after the number has a counterpart without the A:
      /// AV18 with AV36, AV19 with AV37, AV20 with AV38, AV21 with AV35, AV25 with AV28, AV26 with
      /// AV39 and AV27 with AV40. AV56EvIncSeguimiento has no A-named partner.
      /// </summary>
      private short AV64NotificacionesEvaluaciones ;
      private short AV18AEvIncObservaciones ;
      private short AV19AEvIncPuntos ;
      private short AV20AEvIncRecomendaciones ;
      private short AV21AEvMetodo ;
      private short AV25AEvCantMaxPost ;
      private short AV26AEEGId ;
      private short AV27AEvObsEvaluado ;
      private short Gx_BScreen ;
      /// <summary>
      /// RcdFound127, nIsDirty_127 and the string sMode127 share the suffix 127. The two shorts
      /// begin at 0 and the string at null.
      /// </summary>
      private short RcdFound127 ;
      private short AV35EvMetodo ;
      private short AV36EvIncObservaciones ;
      private short AV37EvIncPuntos ;
      private short AV38EvIncRecomendaciones ;
      private short AV28EvCantMaxPost ;
      private short AV39EEGId ;
      private short AV40EvObsEvaluado ;
      private short AV56EvIncSeguimiento ;
      private short GXt_int3 ;
      private short GX_JID ;
      private short nIsDirty_127 ;
      /// <summary>
      /// i-prefixed fields exist for three names only: i1272EvMetodo and i1431EvObsEvalu here, plus
      /// the bool i1313EvPublicar. Each has the same type as its A field.
      /// </summary>
      private short i1272EvMetodo ;
      private short i1431EvObsEvalu ;
      /// <summary>
      /// Each ZV field repeats the name and type of one AV field. These cover the seven shorts
      /// here, AV12AEvNom and AV13AEvDesc, six dates and three of the four A-named bools;
      /// AV22AEvPublicar has no ZV field.
      /// </summary>
      private short ZV21AEvMetodo ;
      private short ZV18AEvIncObservaciones ;
      private short ZV19AEvIncPuntos ;
      private short ZV27AEvObsEvaluado ;
      private short ZV20AEvIncRecomendaciones ;
      private short ZV25AEvCantMaxPost ;
      private short ZV26AEEGId ;
      /// <summary>
      /// wcpOAV7EvId, AV7EvId, Z1265EvId and A1265EvId are all int. 1265EvId is also the only
      /// column in T003P7, T003P8, T003P9, T003P10 and T003P14, and the first column of T003P13.
      /// </summary>
      private int wcpOAV7EvId ;
      private int Z1265EvId ;
      private int AV7EvId ;
      /// <summary>
      /// The string sCtrlAV24EvIdAgregar repeats this field's name, just as sCtrlGx_mode and
      /// sCtrlAV7EvId do for Gx_mode and AV7EvId.
      /// </summary>
      private int AV24EvIdAgregar ;
      private int trnEnded ;
      /// <summary>
      /// Control state is held as int, not bool. The edits for name, description and the six dates
      /// from EvFecIni to EvAutEHFec have only an _Enabled field. The six date edits EvFecIngDO,
      /// EvFecIngHO, EvCNFecIni, EvCNFecFin, EvSegFecIn and EvSegFecFi each have _Visible and
      /// _Enabled fields, plus a _Visible field for their label.
      /// </summary>
      private int edtEvNom_Enabled ;
      private int edtEvDesc_Enabled ;
      private int edtEvFecIni_Enabled ;
      private int edtEvFecFin_Enabled ;
      private int edtEvIngIni_Enabled ;
      private int edtEvIngFin_Enabled ;
      private int edtEvAutEDFec_Enabled ;
      private int edtEvAutEHFec_Enabled ;
      private int lblTextblockevfecingdobsev_Visible ;
      private int edtEvFecIngDO_Visible ;
      private int edtEvFecIngDO_Enabled ;
      private int lblTextblockevfecinghobsev_Visible ;
      private int edtEvFecIngHO_Visible ;
      private int edtEvFecIngHO_Enabled ;
      private int lblTextblockevcnfecini_Visible ;
      private int edtEvCNFecIni_Visible ;
      private int edtEvCNFecIni_Enabled ;
      private int lblTextblockevcnfecfin_Visible ;
      private int edtEvCNFecFin_Visible ;
      private int edtEvCNFecFin_Enabled ;
      private int lblTextblockevsegfecini_Visible ;
      private int edtEvSegFecIn_Visible ;
      private int edtEvSegFecIn_Enabled ;
      private int lblTextblocktextblockevsegfecfin_Visible ;
      private int edtEvSegFecFi_Visible ;
      private int edtEvSegFecFi_Enabled ;
      /// <summary>
      /// Three tables and three buttons have _Visible fields. Only the enter button also has an
      /// _Enabled field, and edtEvCantMaxP has _Enabled without _Visible.
      /// </summary>
      private int tblTablecantmaxpost_Visible ;
      private int edtEvCantMaxP_Enabled ;
      private int tblTableevglobal_Visible ;
      private int tblTblbotones_Visible ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtnayuda_Visible ;
      private int A1265EvId ;
      private int idxLst ;
      private int gxdynajaxindex ;
      private string sPrefix ;
      /// <summary>
      /// wcpOGx_mode and wcpOAV7EvId have the same types as Gx_mode and AV7EvId, string and int
      /// respectively.
      /// </summary>
      private string wcpOGx_mode ;
      private string Z1266EvNom ;
      private string Z1269EvDesc ;
      private string O1269EvDesc ;
      private string O1266EvNom ;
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
      /// Labels, combo boxes, buttons and most edits have both an _Internalname and a _Jsonclick
      /// string. The 11 check boxes, the tables and edtEvDesc have only an _Internalname.
      /// </summary>
      private string edtEvNom_Internalname ;
      private string cmbEvMetodo_Internalname ;
      private string dynEEGId_Internalname ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string tblTable7_Internalname ;
      private string lblTextblockevnom_Internalname ;
      private string lblTextblockevnom_Jsonclick ;
      private string A1266EvNom ;
      private string TempTags ;
      private string edtEvNom_Jsonclick ;
      private string A1269EvDesc ;
      private string ClassString ;
      private string StyleString ;
      private string edtEvDesc_Internalname ;
      private string tblTable6_Internalname ;
      private string lblTextblockevfecini_Internalname ;
      private string lblTextblockevfecini_Jsonclick ;
      private string lblTextblockevfecfin2_Internalname ;
      private string lblTextblockevfecfin2_Jsonclick ;
      private string edtEvFecIni_Internalname ;
      private string edtEvFecIni_Jsonclick ;
      private string lblTextblockevfecfin_Internalname ;
      private string lblTextblockevfecfin_Jsonclick ;
      private string edtEvFecFin_Internalname ;
      private string edtEvFecFin_Jsonclick ;
      private string lblTextblockevingini_Internalname ;
      private string lblTextblockevingini_Jsonclick ;
      private string lblTextblockevfecfin3_Internalname ;
      private string lblTextblockevfecfin3_Jsonclick ;
      private string edtEvIngIni_Internalname ;
      private string edtEvIngIni_Jsonclick ;
      private string lblTextblockevingfin_Internalname ;
      private string lblTextblockevingfin_Jsonclick ;
      private string edtEvIngFin_Internalname ;
      private string edtEvIngFin_Jsonclick ;
      private string lblTextblockevautedfecing_Internalname ;
      private string lblTextblockevautedfecing_Jsonclick ;
      private string lblTextblockevfecfin5_Internalname ;
      private string lblTextblockevfecfin5_Jsonclick ;
      private string edtEvAutEDFec_Internalname ;
      private string edtEvAutEDFec_Jsonclick ;
      private string lblTextblockevingfin3_Internalname ;
      private string lblTextblockevingfin3_Jsonclick ;
      private string edtEvAutEHFec_Internalname ;
      private string edtEvAutEHFec_Jsonclick ;
      private string tblTable5_Internalname ;
      private string lblTextblockevmetodo_Internalname ;
      private string lblTextblockevmetodo_Jsonclick ;
      private string cmbEvMetodo_Jsonclick ;
      private string tblTable4_Internalname ;
      private string lblTextblockincluir_Internalname ;
      private string lblTextblockincluir_Jsonclick ;
      private string chkEvIncObser_Internalname ;
      private string chkEvIncPunto_Internalname ;
      private string chkEvFunExcel_Internalname ;
      private string chkEvJuicioGl_Internalname ;
      private string chkEvComentar_Internalname ;
      private string chkEvPublicar_Internalname ;
      private string chkavNotifeval_Internalname ;
      private string tblTableevobsevaluado_Internalname ;
      private string chkEvObsEvalu_Internalname ;
      private string lblTextblockevfecingdobsev_Internalname ;
      private string lblTextblockevfecingdobsev_Jsonclick ;
      private string edtEvFecIngDO_Internalname ;
      private string edtEvFecIngDO_Jsonclick ;
      private string lblTextblockevfecinghobsev_Internalname ;
      private string lblTextblockevfecinghobsev_Jsonclick ;
      private string edtEvFecIngHO_Internalname ;
      private string edtEvFecIngHO_Jsonclick ;
      private string chkEvPostular_Internalname ;
      private string tblTableevobsevaluado2_Internalname ;
      private string chkEvIncRecom_Internalname ;
      private string lblTextblockevcnfecini_Internalname ;
      private string lblTextblockevcnfecini_Jsonclick ;
      private string edtEvCNFecIni_Internalname ;
      private string edtEvCNFecIni_Jsonclick ;
      private string lblTextblockevcnfecfin_Internalname ;
      private string lblTextblockevcnfecfin_Jsonclick ;
      private string edtEvCNFecFin_Internalname ;
      private string edtEvCNFecFin_Jsonclick ;
      private string chkEvIncSegui_Internalname ;
      private string lblTextblockevsegfecini_Internalname ;
      private string lblTextblockevsegfecini_Jsonclick ;
      private string edtEvSegFecIn_Internalname ;
      private string edtEvSegFecIn_Jsonclick ;
      private string lblTextblocktextblockevsegfecfin_Internalname ;
      private string lblTextblocktextblockevsegfecfin_Jsonclick ;
      private string edtEvSegFecFi_Internalname ;
      private string edtEvSegFecFi_Jsonclick ;
      private string tblTablecantmaxpost_Internalname ;
      private string lblTextblockcantmaxpost_Internalname ;
      private string lblTextblockcantmaxpost_Jsonclick ;
      private string edtEvCantMaxP_Internalname ;
      private string edtEvCantMaxP_Jsonclick ;
      private string lblTextblockcantmaxpost2_Internalname ;
      private string lblTextblockcantmaxpost2_Jsonclick ;
      private string tblTableevglobal_Internalname ;
      private string lblTextblockeegid_Internalname ;
      private string lblTextblockeegid_Jsonclick ;
      private string dynEEGId_Jsonclick ;
      private string this_Class ;
      private string tblTblbotones_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtnayuda_Internalname ;
      private string bttBtnayuda_Jsonclick ;
      /// <summary>
      /// AV12AEvNom and AV13AEvDesc pair by base name with AV29EvNom and AV30EvDesc, as the A-named
      /// AV shorts do with AV28 and AV35 to AV40.
      /// </summary>
      private string AV12AEvNom ;
      private string AV13AEvDesc ;
      private string hsh ;
      private string sMode127 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string AV29EvNom ;
      private string AV30EvDesc ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string Gx_msg ;
      private string AV11AudDescripcion ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string sCtrlGx_mode ;
      private string sCtrlAV7EvId ;
      private string sCtrlAV24EvIdAgregar ;
      private string gxwrpcisep ;
      private string ZV12AEvNom ;
      private string ZV13AEvDesc ;
      /// <summary>
      /// Z holds all 12 date names. O holds only EvFecIni, EvFecFin, EvIngIni, EvIngFin, EvAutEDFec
      /// and EvAutEHFec, so EvFecIngDO, EvFecIngHO and the EvCNFec and EvSeg pairs have no O date.
      /// </summary>
      private DateTime Z1267EvFecIni ;
      private DateTime Z1268EvFecFin ;
      private DateTime Z1270EvIngIni ;
      private DateTime Z1271EvIngFin ;
      private DateTime Z1467EvCNFecIni ;
      private DateTime Z1468EvCNFecFin ;
      private DateTime Z1469EvSegFecIn ;
      private DateTime Z1470EvSegFecFi ;
      private DateTime Z1432EvFecIngDO ;
      private DateTime Z1433EvFecIngHO ;
      private DateTime Z1435EvAutEDFec ;
      private DateTime Z1436EvAutEHFec ;
      private DateTime O1436EvAutEHFec ;
      private DateTime O1435EvAutEDFec ;
      private DateTime O1271EvIngFin ;
      private DateTime O1270EvIngIni ;
      private DateTime O1268EvFecFin ;
      private DateTime O1267EvFecIni ;
      private DateTime A1267EvFecIni ;
      private DateTime A1268EvFecFin ;
      private DateTime A1270EvIngIni ;
      private DateTime A1271EvIngFin ;
      private DateTime A1435EvAutEDFec ;
      private DateTime A1436EvAutEHFec ;
      private DateTime A1432EvFecIngDO ;
      private DateTime A1433EvFecIngHO ;
      private DateTime A1467EvCNFecIni ;
      private DateTime A1468EvCNFecFin ;
      private DateTime A1469EvSegFecIn ;
      private DateTime A1470EvSegFecFi ;
      /// <summary>
      /// AV14 to AV17, AV43 and AV44 pair by base name with AV31 to AV34, AV45 and AV46. AV41,
      /// AV42, AV53, AV54, AV55 and AV57 have no A-named partner.
      /// </summary>
      private DateTime AV14AEvFecIni ;
      private DateTime AV15AEvFecFin ;
      private DateTime AV16AEvIngIni ;
      private DateTime AV17AEvIngFin ;
      private DateTime AV43AEvAutEDFecIng ;
      private DateTime AV44AEvAutEHFecIng ;
      private DateTime AV31EvFecIni ;
      private DateTime AV32EvFecFin ;
      private DateTime AV33EvIngIni ;
      private DateTime AV34EvIngFin ;
      private DateTime AV41EvFecIngDObsEv ;
      private DateTime AV42EvFecIngHObsEv ;
      private DateTime AV45EvAutEDFecIng ;
      private DateTime AV46EvAutEHFecIng ;
      private DateTime AV54EvCNFecIni ;
      private DateTime AV55EvCNFecFin ;
      private DateTime AV57EvSegFecIni ;
      private DateTime AV53EvSegFecFin ;
      private DateTime ZV14AEvFecIni ;
      private DateTime ZV15AEvFecFin ;
      private DateTime ZV16AEvIngIni ;
      private DateTime ZV17AEvIngFin ;
      private DateTime ZV43AEvAutEDFecIng ;
      private DateTime ZV44AEvAutEHFecIng ;
      private bool Z1313EvPublicar ;
      private bool Z1443EvComentar ;
      private bool Z1445EvFunExcel ;
      private bool Z1446EvJuicioGl ;
      private bool Z1489EvPostular ;
      private bool O1446EvJuicioGl ;
      private bool O1445EvFunExcel ;
      private bool O1443EvComentar ;
      private bool O1313EvPublicar ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// The seven n-prefixed bools (n1422EEGId, n1489EvPostular, n1471EvIncSegui and n1467 to
      /// n1470) match the seven bool arrays of the same names in T003P2, T003P3 and T003P5. Each of
      /// these names also has an A field. T003P4, T003P6, T003P15 and T003P16 carry the n1422EEGId
      /// array as well.
      /// </summary>
      private bool n1422EEGId ;
      private bool wbErr ;
      private bool A1445EvFunExcel ;
      private bool A1446EvJuicioGl ;
      private bool A1443EvComentar ;
      private bool A1313EvPublicar ;
      private bool A1489EvPostular ;
      private bool n1489EvPostular ;
      private bool n1471EvIncSegui ;
      private bool AV22AEvPublicar ;
      private bool AV51AEvComentarios ;
      private bool AV50AEvFunExcelente ;
      private bool AV49AEvJuicioGlobal ;
      private bool n1467EvCNFecIni ;
      private bool n1468EvCNFecFin ;
      private bool n1469EvSegFecIn ;
      private bool n1470EvSegFecFi ;
      private bool returnInSub ;
      private bool AV47EvComentarios ;
      private bool AV52EvJuicioGlobal ;
      private bool AV48EvFunExcelente ;
      private bool AV73EvPostular ;
      private bool AV68TieneEvaluados ;
      private bool GXt_boolean4 ;
      private bool Gx_longc ;
      private bool i1313EvPublicar ;
      private bool gxdyncontrolsrefreshing ;
      private bool ZV50AEvFunExcelente ;
      private bool ZV49AEvJuicioGlobal ;
      private bool ZV51AEvComentarios ;
      private IGxSession AV71webSession ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      /// <summary>
      /// There are three data-store fields and three provider fields, and their names pair by
      /// suffix: dsDefault with pr_default, dsMaster with pr_master, and the remaining two
      /// likewise.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// cmbEvMetodo and dynEEGId are both GXCombobox. The EvMetodo and EEGId values are short in
      /// every Z, O, A and T003P field.
      /// </summary>
      private GXCombobox cmbEvMetodo ;
      /// <summary>
      /// Of the 11 check boxes, five share a base name with short A fields (EvIncObser, EvIncPunto,
      /// EvObsEvalu, EvIncRecom, EvIncSegui) and five with bool A fields (EvFunExcel, EvJuicioGl,
      /// EvComentar, EvPublicar, EvPostular). chkavNotifeval pairs with the short AV72NotifEval, so
      /// not every check box sits over a bool.
      /// </summary>
      private GXCheckbox chkEvIncObser ;
      private GXCheckbox chkEvIncPunto ;
      private GXCheckbox chkEvFunExcel ;
      private GXCheckbox chkEvJuicioGl ;
      private GXCheckbox chkEvComentar ;
      private GXCheckbox chkEvPublicar ;
      private GXCheckbox chkavNotifeval ;
      private GXCheckbox chkEvObsEvalu ;
      private GXCheckbox chkEvPostular ;
      private GXCheckbox chkEvIncRecom ;
      private GXCheckbox chkEvIncSegui ;
      private GXCombobox dynEEGId ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// T003P5, T003P3 and T003P2 each declare the same 35 arrays in the same order: 28 value
      /// arrays, one per A field, and seven bool arrays named with n. No array is allocated here,
      /// so each stays null until assigned.
      /// </summary>
      private int[] T003P5_A1265EvId ;
      private short[] T003P5_A1423EvCantMaxP ;
      private string[] T003P5_A1266EvNom ;
      private string[] T003P5_A1269EvDesc ;
      private DateTime[] T003P5_A1267EvFecIni ;
      private DateTime[] T003P5_A1268EvFecFin ;
      private DateTime[] T003P5_A1270EvIngIni ;
      private DateTime[] T003P5_A1271EvIngFin ;
      private DateTime[] T003P5_A1467EvCNFecIni ;
      private bool[] T003P5_n1467EvCNFecIni ;
      private DateTime[] T003P5_A1468EvCNFecFin ;
      private bool[] T003P5_n1468EvCNFecFin ;
      private DateTime[] T003P5_A1469EvSegFecIn ;
      private bool[] T003P5_n1469EvSegFecIn ;
      private DateTime[] T003P5_A1470EvSegFecFi ;
      private bool[] T003P5_n1470EvSegFecFi ;
      private short[] T003P5_A1272EvMetodo ;
      private bool[] T003P5_A1313EvPublicar ;
      private short[] T003P5_A1374EvIncObser ;
      private short[] T003P5_A1375EvIncPunto ;
      private short[] T003P5_A1376EvIncRecom ;
      private short[] T003P5_A1431EvObsEvalu ;
      private DateTime[] T003P5_A1432EvFecIngDO ;
      private DateTime[] T003P5_A1433EvFecIngHO ;
      private DateTime[] T003P5_A1435EvAutEDFec ;
      private DateTime[] T003P5_A1436EvAutEHFec ;
      private bool[] T003P5_A1443EvComentar ;
      private bool[] T003P5_A1445EvFunExcel ;
      private bool[] T003P5_A1446EvJuicioGl ;
      private short[] T003P5_A1471EvIncSegui ;
      private bool[] T003P5_n1471EvIncSegui ;
      private bool[] T003P5_A1489EvPostular ;
      private bool[] T003P5_n1489EvPostular ;
      private short[] T003P5_A1422EEGId ;
      private bool[] T003P5_n1422EEGId ;
      /// <summary>
      /// T003P4 and T003P6, like T003P16, hold only 1422EEGId and its n1422EEGId bool array.
      /// </summary>
      private short[] T003P4_A1422EEGId ;
      private bool[] T003P4_n1422EEGId ;
      private short[] T003P6_A1422EEGId ;
      private bool[] T003P6_n1422EEGId ;
      private int[] T003P7_A1265EvId ;
      private int[] T003P3_A1265EvId ;
      private short[] T003P3_A1423EvCantMaxP ;
      private string[] T003P3_A1266EvNom ;
      private string[] T003P3_A1269EvDesc ;
      private DateTime[] T003P3_A1267EvFecIni ;
      private DateTime[] T003P3_A1268EvFecFin ;
      private DateTime[] T003P3_A1270EvIngIni ;
      private DateTime[] T003P3_A1271EvIngFin ;
      private DateTime[] T003P3_A1467EvCNFecIni ;
      private bool[] T003P3_n1467EvCNFecIni ;
      private DateTime[] T003P3_A1468EvCNFecFin ;
      private bool[] T003P3_n1468EvCNFecFin ;
      private DateTime[] T003P3_A1469EvSegFecIn ;
      private bool[] T003P3_n1469EvSegFecIn ;
      private DateTime[] T003P3_A1470EvSegFecFi ;
      private bool[] T003P3_n1470EvSegFecFi ;
      private short[] T003P3_A1272EvMetodo ;
      private bool[] T003P3_A1313EvPublicar ;
      private short[] T003P3_A1374EvIncObser ;
      private short[] T003P3_A1375EvIncPunto ;
      private short[] T003P3_A1376EvIncRecom ;
      private short[] T003P3_A1431EvObsEvalu ;
      private DateTime[] T003P3_A1432EvFecIngDO ;
      private DateTime[] T003P3_A1433EvFecIngHO ;
      private DateTime[] T003P3_A1435EvAutEDFec ;
      private DateTime[] T003P3_A1436EvAutEHFec ;
      private bool[] T003P3_A1443EvComentar ;
      private bool[] T003P3_A1445EvFunExcel ;
      private bool[] T003P3_A1446EvJuicioGl ;
      private short[] T003P3_A1471EvIncSegui ;
      private bool[] T003P3_n1471EvIncSegui ;
      private bool[] T003P3_A1489EvPostular ;
      private bool[] T003P3_n1489EvPostular ;
      private short[] T003P3_A1422EEGId ;
      private bool[] T003P3_n1422EEGId ;
      private int[] T003P8_A1265EvId ;
      private int[] T003P9_A1265EvId ;
      private int[] T003P2_A1265EvId ;
      private short[] T003P2_A1423EvCantMaxP ;
      private string[] T003P2_A1266EvNom ;
      private string[] T003P2_A1269EvDesc ;
      private DateTime[] T003P2_A1267EvFecIni ;
      private DateTime[] T003P2_A1268EvFecFin ;
      private DateTime[] T003P2_A1270EvIngIni ;
      private DateTime[] T003P2_A1271EvIngFin ;
      private DateTime[] T003P2_A1467EvCNFecIni ;
      private bool[] T003P2_n1467EvCNFecIni ;
      private DateTime[] T003P2_A1468EvCNFecFin ;
      private bool[] T003P2_n1468EvCNFecFin ;
      private DateTime[] T003P2_A1469EvSegFecIn ;
      private bool[] T003P2_n1469EvSegFecIn ;
      private DateTime[] T003P2_A1470EvSegFecFi ;
      private bool[] T003P2_n1470EvSegFecFi ;
      private short[] T003P2_A1272EvMetodo ;
      private bool[] T003P2_A1313EvPublicar ;
      private short[] T003P2_A1374EvIncObser ;
      private short[] T003P2_A1375EvIncPunto ;
      private short[] T003P2_A1376EvIncRecom ;
      private short[] T003P2_A1431EvObsEvalu ;
      private DateTime[] T003P2_A1432EvFecIngDO ;
      private DateTime[] T003P2_A1433EvFecIngHO ;
      private DateTime[] T003P2_A1435EvAutEDFec ;
      private DateTime[] T003P2_A1436EvAutEHFec ;
      private bool[] T003P2_A1443EvComentar ;
      private bool[] T003P2_A1445EvFunExcel ;
      private bool[] T003P2_A1446EvJuicioGl ;
      private short[] T003P2_A1471EvIncSegui ;
      private bool[] T003P2_n1471EvIncSegui ;
      private bool[] T003P2_A1489EvPostular ;
      private bool[] T003P2_n1489EvPostular ;
      private short[] T003P2_A1422EEGId ;
      private bool[] T003P2_n1422EEGId ;
      private int[] T003P10_A1265EvId ;
      /// <summary>
      /// T003P13 is the only group with 1273EvOFunId, 1277EvOCarId and 1274EvRFunId. Two of these
      /// are int, and 1277EvOCarId is short.
      /// </summary>
      private int[] T003P13_A1265EvId ;
      private int[] T003P13_A1273EvOFunId ;
      private short[] T003P13_A1277EvOCarId ;
      private int[] T003P13_A1274EvRFunId ;
      private int[] T003P14_A1265EvId ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// T003P15 adds the string array 1427EEGNom to the 1422EEGId pair; this is the only place the
      /// number 1427 appears.
      /// </summary>
      private short[] T003P15_A1422EEGId ;
      private bool[] T003P15_n1422EEGId ;
      private string[] T003P15_A1427EEGNom ;
      private short[] T003P16_A1422EEGId ;
      private bool[] T003P16_n1422EEGId ;
      /// <summary>
      /// An int, the same type as AV24EvIdAgregar, whose name it shares after the prefix.
      /// </summary>
      private int aP2_EvIdAgregar ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private SdtsdtGlobal AV9sdtGlobal ;
   }
}
