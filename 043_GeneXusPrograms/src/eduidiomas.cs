/*
 * Holds the instance state of the eduidiomas class, which derives from GXDataArea and implements
 * the ASP.NET marker interface IRequiresSessionState, so the handler gets read-write access to
 * session state. Apart from INITENV, the class body is fields: values for one record kept under
 * several prefixes of the same name stem; names, click scripts and enabled or visible flags of
 * controls; three combo boxes; a message user control; data store handles; and typed arrays
 * grouped into T003C-numbered sets. A stem such as 1209EdIdiId keeps one type across its scalar
 * fields and arrays, so changing that type means changing every field that carries the stem.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using GeneXus;
using GeneXus.Xml;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class eduidiomas : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Only reads GxWebError. It assigns nothing, so calling it leaves every field unchanged
      /// whatever that value is.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Each wcpO field has the type of the field whose name it ends with. wcpOAV7EdIdiId is a
      /// short like AV7EdIdiId, wcpOA81FunId is an int like A81FunId, and wcpOGx_mode is a String
      /// like Gx_mode.
      /// </summary>
      private short wcpOAV7EdIdiId ;
      /// <summary>
      /// These stems recur with the O and A prefixes below and in the T003C arrays. For example,
      /// 1213EdIdiAnios appears as Z1213EdIdiAnios, O1213EdIdiAnios, A1213EdIdiAnios and
      /// T003C11_A1213EdIdiAnios, all short, so each holds only -32768 to 32767.
      /// </summary>
      private short Z1209EdIdiId ;
      private short Z1213EdIdiAnios ;
      private short Z1207IDIEId ;
      private short Z1210EdIdiLee ;
      private short Z1211EdIdiHabla ;
      private short Z1212EdIdiEscri ;
      private short Z1219EduIDIId ;
      /// <summary>
      /// The short O fields cover every stem of the short Z block above except 1209EdIdiId.
      /// O1214EdIdiObs and O1173InsId follow as Strings, beside Z1214EdIdiObs and Z1173InsId.
      /// </summary>
      private short O1207IDIEId ;
      private short O1213EdIdiAnios ;
      private short O1212EdIdiEscri ;
      private short O1211EdIdiHabla ;
      private short O1210EdIdiLee ;
      private short O1219EduIDIId ;
      /// <summary>
      /// Read by INITENV. As a field it starts at zero, the value that method compares against.
      /// </summary>
      private short GxWebError ;
      private short A1219EduIDIId ;
      private short AV7EdIdiId ;
      private short A1210EdIdiLee ;
      private short A1211EdIdiHabla ;
      private short A1212EdIdiEscri ;
      private short A1207IDIEId ;
      /// <summary>
      /// These flags are short, not bool, so they carry a number rather than true or false. Each is
      /// zero until assigned.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A1213EdIdiAnios ;
      private short A1209EdIdiId ;
      /// <summary>
      /// AV10 through AV16 pair with ZV10 through ZV16 near the end of the short block, and each
      /// pair has matching types. The 14 and 17 pairs (AV14AInsId, AV17AEdIdiObs and their ZV
      /// copies) are String, not short.
      /// </summary>
      private short AV10AEduIDIId ;
      private short AV11AEdIdiLee ;
      private short AV12AEdIdiHabla ;
      private short AV13AEdIdiEscribe ;
      private short AV15AEdIdiAnios ;
      private short AV16AIDIEId ;
      /// <summary>
      /// RcdFound116 and nIsDirty_116 are short, while sMode116 in the String block shares the same
      /// 116 suffix.
      /// </summary>
      private short RcdFound116 ;
      private short GX_JID ;
      private short nIsDirty_116 ;
      private short Gx_BScreen ;
      private short gxajaxcallmode ;
      private short gxhchits ;
      private short A1202IDIId ;
      private short GXt_int1 ;
      private short ZV10AEduIDIId ;
      private short ZV11AEdIdiLee ;
      private short ZV12AEdIdiHabla ;
      private short ZV13AEdIdiEscribe ;
      private short ZV15AEdIdiAnios ;
      private short ZV16AIDIEId ;
      /// <summary>
      /// 81FunId is the only id stem held as int rather than short. Z81FunId, A81FunId and every
      /// _A81FunId array in sets 4, 11, 3, 24, 25, 26, 2 and 39 are int, so its range is wider than
      /// that of the other ids.
      /// </summary>
      private int wcpOA81FunId ;
      private int Z81FunId ;
      private int A81FunId ;
      private int trnEnded ;
      /// <summary>
      /// Control state is stored as int. Each _Enabled or _Visible field shares its stem with an
      /// _Internalname String below, and usually with a _Jsonclick String too. For example,
      /// edtEduIDIId_Enabled goes with edtEduIDIId_Internalname and edtEduIDIId_Jsonclick, while
      /// edtIdiInsDesc and bttBtn_enter each have both an _Enabled and a _Visible field.
      /// </summary>
      private int edtEduIDIId_Enabled ;
      private int imgHelpidioma_Visible ;
      private int edtInsId_Enabled ;
      private int imgHelpinstitucion_Visible ;
      private int edtIdiInsDesc_Visible ;
      private int edtIdiInsDesc_Enabled ;
      private int edtEdIdiAnios_Enabled ;
      private int edtIDIEId_Enabled ;
      private int imgHelpexamen_Visible ;
      private int edtEdIdiObs_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttButton2_Visible ;
      /// <summary>
      /// Gxui_message1_Duration is the int member of the Gxui_message1_ group, which also has
      /// String settings and two bool flags and sits beside the GXUserControl field
      /// ucGxui_message1.
      /// </summary>
      private int Gxui_message1_Duration ;
      private int idxLst ;
      /// <summary>
      /// An int declared beside the two GxStringCollection fields gxdynajaxctrlcodr and
      /// gxdynajaxctrldescr, which share its gxdynajax stem.
      /// </summary>
      private int gxdynajaxindex ;
      /// <summary>
      /// String is the alias of System.String. Any of these fields left unassigned is null, not an
      /// empty string.
      /// </summary>
      private String sPrefix ;
      private String wcpOGx_mode ;
      private String Z1218IdiInsDesc ;
      private String Z1214EdIdiObs ;
      private String Z1173InsId ;
      private String O1214EdIdiObs ;
      private String O1173InsId ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String A1220EduIDIDesc ;
      private String A1174InsDesc ;
      private String A1208IDIEDesc ;
      /// <summary>
      /// h1219EduIDIId, h1173InsId and h1207IDIEId are String even though A1219EduIDIId and
      /// A1207IDIEId are short. Their Zh copies near the end of the String block are String as
      /// well.
      /// </summary>
      private String h1219EduIDIId ;
      private String h1173InsId ;
      private String h1207IDIEId ;
      private String Gx_mode ;
      private String A1173InsId ;
      private String GXKey ;
      private String GXDecQS ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String GX_FocusControl ;
      private String edtEduIDIId_Internalname ;
      private String dynEdIdiLee_Internalname ;
      private String dynEdIdiHabla_Internalname ;
      private String dynEdIdiEscri_Internalname ;
      private String sStyleString ;
      private String tblTable1_Internalname ;
      private String tblTable3_Internalname ;
      private String lblTextblockidiid_Internalname ;
      private String lblTextblockidiid_Jsonclick ;
      private String TempTags ;
      private String edtEduIDIId_Jsonclick ;
      private String ClassString ;
      private String StyleString ;
      private String sImgUrl ;
      private String imgHelpidioma_Internalname ;
      private String imgHelpidioma_Jsonclick ;
      private String lblTextblockedidilee_Internalname ;
      private String lblTextblockedidilee_Jsonclick ;
      private String dynEdIdiLee_Jsonclick ;
      private String lblTextblockedidihabla_Internalname ;
      private String lblTextblockedidihabla_Jsonclick ;
      private String dynEdIdiHabla_Jsonclick ;
      private String lblTextblockedidiescribe_Internalname ;
      private String lblTextblockedidiescribe_Jsonclick ;
      private String dynEdIdiEscri_Jsonclick ;
      private String lblTextblockinsid_Internalname ;
      private String lblTextblockinsid_Jsonclick ;
      private String edtInsId_Internalname ;
      private String edtInsId_Jsonclick ;
      private String imgHelpinstitucion_Internalname ;
      private String imgHelpinstitucion_Jsonclick ;
      private String edtIdiInsDesc_Internalname ;
      private String A1218IdiInsDesc ;
      private String edtIdiInsDesc_Jsonclick ;
      private String lblTextblockedidianios_Internalname ;
      private String lblTextblockedidianios_Jsonclick ;
      private String edtEdIdiAnios_Internalname ;
      private String edtEdIdiAnios_Jsonclick ;
      private String lblTextblockidieid_Internalname ;
      private String lblTextblockidieid_Jsonclick ;
      private String edtIDIEId_Internalname ;
      private String edtIDIEId_Jsonclick ;
      private String imgHelpexamen_Internalname ;
      private String imgHelpexamen_Jsonclick ;
      private String lblTextblockedidiobs_Internalname ;
      private String lblTextblockedidiobs_Jsonclick ;
      private String edtEdIdiObs_Internalname ;
      private String A1214EdIdiObs ;
      private String tblTable4_Internalname ;
      private String bttBtn_enter_Internalname ;
      private String bttBtn_enter_Jsonclick ;
      private String bttBtn_cancel_Internalname ;
      private String bttBtn_cancel_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String Gxui_message1_Title ;
      private String Gxui_message1_Type ;
      private String Gxui_message1_Position ;
      private String Gxui_message1_Internalname ;
      private String AV8Texto ;
      private String AV14AInsId ;
      private String AV17AEdIdiObs ;
      private String A1215EdIdiLDesc ;
      private String A1216EdIdiHDesc ;
      private String A1217EdIdiEDesc ;
      private String Gxui_message1_Objectcall ;
      private String Gxui_message1_Class ;
      private String Gxui_message1_Show ;
      private String Gxui_message1_Message ;
      private String Gxui_message1_Icon ;
      private String Gxui_message1_Cls ;
      private String hsh ;
      private String sMode116 ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      private String AV9TextoAudit ;
      private String Z1220EduIDIDesc ;
      private String Z1215EdIdiLDesc ;
      private String Z1216EdIdiHDesc ;
      private String Z1217EdIdiEDesc ;
      private String Z1174InsDesc ;
      private String Z1208IDIEDesc ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXEncryptionTmp ;
      private String gxwrpcisep ;
      /// <summary>
      /// l1220EduIDIDesc, l1174InsDesc and l1208IDIEDesc share stems with A1220EduIDIDesc,
      /// A1174InsDesc and A1208IDIEDesc, and all six are String.
      /// </summary>
      private String l1220EduIDIDesc ;
      private String l1174InsDesc ;
      private String l1208IDIEDesc ;
      private String Zh1219EduIDIId ;
      private String ZV14AInsId ;
      private String Zh1173InsId ;
      private String Zh1207IDIEId ;
      private String ZV17AEdIdiObs ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// n1207IDIEId, n1213EdIdiAnios and n1214EdIdiObs are the only bool fields named n plus a
      /// stem. Likewise, only these three stems have bool arrays in the T003C sets, whereas
      /// nKeyPressed and nIsDirty_116 are short.
      /// </summary>
      private bool n1207IDIEId ;
      private bool wbErr ;
      private bool Gxui_message1_Enabled ;
      private bool Gxui_message1_Visible ;
      private bool n1213EdIdiAnios ;
      private bool n1214EdIdiObs ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXUserControl ucGxui_message1 ;
      /// <summary>
      /// Three data store fields whose names match the three IDataStoreProvider fields pr_default,
      /// pr_master and pr_tellavio_master.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The combo boxes share stems with the short fields A1210EdIdiLee, A1211EdIdiHabla and
      /// A1212EdIdiEscri, and with the dynEdIdi Internalname and Jsonclick Strings declared above.
      /// </summary>
      private GXCombobox dynEdIdiLee ;
      private GXCombobox dynEdIdiHabla ;
      private GXCombobox dynEdIdiEscri ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The typed arrays are grouped by the number after T003C. Within a set, each array carries
      /// one stem and has the element type of that stem's scalar field: short, int or String, or
      /// bool for the n-prefixed flags.
      /// </summary>
      private int[] T003C4_A81FunId ;
      /// <summary>
      /// Set 11 is the widest, with 20 arrays. It holds the 14 stems of sets 3 and 2 plus the
      /// description Strings 1220EduIDIDesc, 1215EdIdiLDesc, 1216EdIdiHDesc, 1217EdIdiEDesc,
      /// 1174InsDesc and 1208IDIEDesc.
      /// </summary>
      private short[] T003C11_A1209EdIdiId ;
      private String[] T003C11_A1218IdiInsDesc ;
      private String[] T003C11_A1220EduIDIDesc ;
      private String[] T003C11_A1215EdIdiLDesc ;
      private String[] T003C11_A1216EdIdiHDesc ;
      private String[] T003C11_A1217EdIdiEDesc ;
      private String[] T003C11_A1174InsDesc ;
      private short[] T003C11_A1213EdIdiAnios ;
      private bool[] T003C11_n1213EdIdiAnios ;
      private String[] T003C11_A1208IDIEDesc ;
      private String[] T003C11_A1214EdIdiObs ;
      private bool[] T003C11_n1214EdIdiObs ;
      private int[] T003C11_A81FunId ;
      private String[] T003C11_A1173InsId ;
      private short[] T003C11_A1207IDIEId ;
      private bool[] T003C11_n1207IDIEId ;
      private short[] T003C11_A1210EdIdiLee ;
      private short[] T003C11_A1211EdIdiHabla ;
      private short[] T003C11_A1212EdIdiEscri ;
      private short[] T003C11_A1219EduIDIId ;
      private String[] T003C12_A1220EduIDIDesc ;
      private short[] T003C12_A1219EduIDIId ;
      private String[] T003C13_A1174InsDesc ;
      private String[] T003C13_A1173InsId ;
      private String[] T003C14_A1208IDIEDesc ;
      private short[] T003C14_A1202IDIId ;
      private short[] T003C14_A1207IDIEId ;
      private bool[] T003C14_n1207IDIEId ;
      private String[] T003C15_A1220EduIDIDesc ;
      private short[] T003C15_A1219EduIDIId ;
      private String[] T003C16_A1208IDIEDesc ;
      private short[] T003C16_A1202IDIId ;
      private short[] T003C16_A1207IDIEId ;
      private bool[] T003C16_n1207IDIEId ;
      private String[] T003C10_A1220EduIDIDesc ;
      private String[] T003C7_A1215EdIdiLDesc ;
      private String[] T003C8_A1216EdIdiHDesc ;
      private String[] T003C9_A1217EdIdiEDesc ;
      private String[] T003C17_A1174InsDesc ;
      private String[] T003C17_A1173InsId ;
      private String[] T003C5_A1174InsDesc ;
      private String[] T003C6_A1208IDIEDesc ;
      private String[] T003C18_A1220EduIDIDesc ;
      private String[] T003C19_A1215EdIdiLDesc ;
      private String[] T003C20_A1216EdIdiHDesc ;
      private String[] T003C21_A1217EdIdiEDesc ;
      private String[] T003C22_A1174InsDesc ;
      private String[] T003C23_A1208IDIEDesc ;
      /// <summary>
      /// Sets 24, 25, 26 and 39 each hold only the pair 1209EdIdiId (short) and 81FunId (int).
      /// </summary>
      private short[] T003C24_A1209EdIdiId ;
      private int[] T003C24_A81FunId ;
      /// <summary>
      /// Sets 3 and 2 declare the same 14 stems in the same order, from 1209EdIdiId through
      /// 1219EduIDIId, each with the same element type.
      /// </summary>
      private short[] T003C3_A1209EdIdiId ;
      private String[] T003C3_A1218IdiInsDesc ;
      private short[] T003C3_A1213EdIdiAnios ;
      private bool[] T003C3_n1213EdIdiAnios ;
      private String[] T003C3_A1214EdIdiObs ;
      private bool[] T003C3_n1214EdIdiObs ;
      private int[] T003C3_A81FunId ;
      private String[] T003C3_A1173InsId ;
      private short[] T003C3_A1207IDIEId ;
      private bool[] T003C3_n1207IDIEId ;
      private short[] T003C3_A1210EdIdiLee ;
      private short[] T003C3_A1211EdIdiHabla ;
      private short[] T003C3_A1212EdIdiEscri ;
      private short[] T003C3_A1219EduIDIId ;
      private short[] T003C25_A1209EdIdiId ;
      private int[] T003C25_A81FunId ;
      private short[] T003C26_A1209EdIdiId ;
      private int[] T003C26_A81FunId ;
      private String[] T003C27_A1220EduIDIDesc ;
      private short[] T003C27_A1219EduIDIId ;
      private String[] T003C28_A1174InsDesc ;
      private String[] T003C28_A1173InsId ;
      private String[] T003C29_A1208IDIEDesc ;
      private short[] T003C29_A1202IDIId ;
      private short[] T003C29_A1207IDIEId ;
      private bool[] T003C29_n1207IDIEId ;
      private short[] T003C2_A1209EdIdiId ;
      private String[] T003C2_A1218IdiInsDesc ;
      private short[] T003C2_A1213EdIdiAnios ;
      private bool[] T003C2_n1213EdIdiAnios ;
      private String[] T003C2_A1214EdIdiObs ;
      private bool[] T003C2_n1214EdIdiObs ;
      private int[] T003C2_A81FunId ;
      private String[] T003C2_A1173InsId ;
      private short[] T003C2_A1207IDIEId ;
      private bool[] T003C2_n1207IDIEId ;
      private short[] T003C2_A1210EdIdiLee ;
      private short[] T003C2_A1211EdIdiHabla ;
      private short[] T003C2_A1212EdIdiEscri ;
      private short[] T003C2_A1219EduIDIId ;
      private String[] T003C33_A1220EduIDIDesc ;
      private String[] T003C34_A1215EdIdiLDesc ;
      private String[] T003C35_A1216EdIdiHDesc ;
      private String[] T003C36_A1217EdIdiEDesc ;
      private String[] T003C37_A1174InsDesc ;
      private String[] T003C38_A1208IDIEDesc ;
      private short[] T003C39_A1209EdIdiId ;
      private int[] T003C39_A81FunId ;
      /// <summary>
      /// The 1204IDINId and 1205IDINDesc stems occur only in sets 40, 41, 42, 49, 50 and 51, and no
      /// scalar field in the class carries them.
      /// </summary>
      private short[] T003C40_A1204IDINId ;
      private String[] T003C40_A1205IDINDesc ;
      private short[] T003C41_A1204IDINId ;
      private String[] T003C41_A1205IDINDesc ;
      private short[] T003C42_A1204IDINId ;
      private String[] T003C42_A1205IDINDesc ;
      private String[] T003C43_A1220EduIDIDesc ;
      private String[] T003C44_A1174InsDesc ;
      private String[] T003C45_A1208IDIEDesc ;
      private String[] T003C46_A1220EduIDIDesc ;
      private short[] T003C46_A1219EduIDIId ;
      private String[] T003C47_A1174InsDesc ;
      private String[] T003C47_A1173InsId ;
      private String[] T003C48_A1208IDIEDesc ;
      private short[] T003C48_A1202IDIId ;
      private short[] T003C48_A1207IDIEId ;
      private bool[] T003C48_n1207IDIEId ;
      private short[] T003C49_A1204IDINId ;
      private String[] T003C49_A1205IDINDesc ;
      private short[] T003C50_A1204IDINId ;
      private String[] T003C50_A1205IDINDesc ;
      private short[] T003C51_A1204IDINId ;
      private String[] T003C51_A1205IDINDesc ;
      private String[] T003C52_A1220EduIDIDesc ;
      private short[] T003C52_A1219EduIDIId ;
      private String[] T003C53_A1174InsDesc ;
      private String[] T003C53_A1173InsId ;
      private String[] T003C54_A1208IDIEDesc ;
      private short[] T003C54_A1202IDIId ;
      private short[] T003C54_A1207IDIEId ;
      private bool[] T003C54_n1207IDIEId ;
      /// <summary>
      /// Together with pr_default these make three data store providers, each named after one of
      /// the three IGxDataStore fields.
      /// </summary>
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private GXWebForm Form ;
   }

}
