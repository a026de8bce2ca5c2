/*
 * Declares the state of a partial web page class that derives from GXDataArea and implements
 * ASP.NET's IRequiresSessionState marker, so the handler is given read/write session access. The
 * only method here, INITENV, reads GxWebError and returns without changing any field. Everything
 * else is instance fields: scalars grouped by a prefix letter plus a shared numeric suffix,
 * per-control settings, data store and provider references, and families of parallel arrays named
 * T003S plus a number. Fields with the same suffix share one type throughout, so values can move
 * between them without conversion.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class carfu : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads GxWebError and returns. No field is written, so calling it more than once leaves the
      /// instance unchanged.
      /// </summary>
      protected void INITENV( )
      {
         // Any nonzero value, positive or negative, takes the early return. The default of 0 holds
         // until other code assigns this short.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// The same suffix recurs under several prefixes with one type. For example, 82FunAL appears
      /// as wcpOAV7FunAL's sibling AV7FunAL, as Z82FunAL, O82FunAL and A82FunAL (all short), and as
      /// T003S3_A82FunAL (short[]). So an array element assigns to the scalar with no cast.
      /// </summary>
      private short wcpOAV7FunAL ;
      /// <summary>
      /// The Z-prefixed fields mirror A-prefixed fields of the same suffix and type: shorts here,
      /// strings Z121/Z122 and Z118–Z130 lower down, and DateTimes Z145–Z185. Copying between a Z
      /// field and its A field never needs a conversion.
      /// </summary>
      private short Z82FunAL ;
      private short Z152FunCauBaja ;
      private short Z129TraId ;
      private short Z125FunCarId ;
      private short Z1485AreaIdRel ;
      private short Z1484DeptoIdRel ;
      /// <summary>
      /// Nine O-prefixed fields exist: four shorts here, two strings (O122FunMenJor, O121FunAdmObr)
      /// and three DateTimes (O151, O185, O145). Each has the same type as the A field with its
      /// suffix.
      /// </summary>
      private short O152FunCauBaja ;
      private short O129TraId ;
      private short O125FunCarId ;
      private short O82FunAL ;
      /// <summary>
      /// Read by INITENV. Being a short, it holds values from -32768 to 32767.
      /// </summary>
      private short GxWebError ;
      private short AV13FunCarId ;
      private short AV14TraId ;
      /// <summary>
      /// A1485AreaIdRel, A125FunCarId, A129TraId and A1484DeptoIdRel each have a bool field with an
      /// n prefix and the same suffix, declared further down. Since short is a value type, that
      /// bool is the only separate per-value flag available beside the number.
      /// </summary>
      private short A1485AreaIdRel ;
      private short A125FunCarId ;
      private short A129TraId ;
      private short A1484DeptoIdRel ;
      private short AV7FunAL ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A82FunAL ;
      private short A152FunCauBaja ;
      private short Gx_BScreen ;
      /// <summary>
      /// Each of these AV fields has a ZV field with the same suffix and type (ZV25AFunAl,
      /// ZV17AFunCarId, ZV23ATraId, ZV18AFunCauBaja). The same holds for the string pair AV16/AV22
      /// and the DateTime trio AV21/AV19/AV20.
      /// </summary>
      private short AV25AFunAl ;
      private short AV17AFunCarId ;
      private short AV23ATraId ;
      private short AV18AFunCauBaja ;
      private short RcdFound20 ;
      private short gxcookieaux ;
      private short GX_JID ;
      private short GXt_int1 ;
      private short nIsDirty_20 ;
      private short gxajaxcallmode ;
      /// <summary>
      /// The i prefix appears for five suffixes: 129TraId and 125FunCarId (short), 122FunMenJor and
      /// 121FunAdmObr (string), and 145FunFecIngr (DateTime). Each matches its A field's type.
      /// </summary>
      private short i129TraId ;
      private short i125FunCarId ;
      private short GXt_int7 ;
      private short ZV25AFunAl ;
      private short ZV17AFunCarId ;
      private short ZV23ATraId ;
      private short ZV18AFunCauBaja ;
      /// <summary>
      /// The 81FunId family is int while most other ids are short. A value such as 40000 fits here
      /// and in the int[] arrays like T003S3_A81FunId, but assigning it into a short field would
      /// need an explicit cast and would wrap.
      /// </summary>
      private int wcpOA81FunId ;
      private int Z81FunId ;
      private int A81FunId ;
      private int trnEnded ;
      /// <summary>
      /// These control settings are int rather than bool, so they hold integer codes rather than
      /// true/false. They start at 0 until assigned.
      /// </summary>
      private int edtFunId_Enabled ;
      private int edtFunNomApe_Enabled ;
      private int edtFunAL_Enabled ;
      private int edtFunCarId_Enabled ;
      private int imgprompt_125_Visible ;
      private int edtFunCarDesc_Enabled ;
      private int edtTraId_Enabled ;
      private int imgprompt_129_Visible ;
      private int edtTraDesc_Enabled ;
      private int edtFunFecIngr_Enabled ;
      private int edtFunContVto_Enabled ;
      private int edtFunFecBaja_Enabled ;
      private int imgImgcausalbajaayuda_Visible ;
      private int edtFunCauBaja_Enabled ;
      private int bttButton1_Visible ;
      private int bttButton1_Enabled ;
      private int bttButton2_Visible ;
      private int Gxui_message1_Duration ;
      private int idxLst ;
      private int gxdynajaxindex ;
      /// <summary>
      /// decimal keeps base-10 digits exactly, so a value like 0.1 stays exact. It sits beside
      /// AV8ParValorCar (string) and AV10ParValorFec (DateTime), which form the same suffix family
      /// in three types.
      /// </summary>
      private decimal AV9ParValorNum ;
      private decimal GXt_decimal4 ;
      /// <summary>
      /// Reference-type strings default to null, so reading any of these before assignment yields
      /// null, not an empty string.
      /// </summary>
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string Z121FunAdmObr ;
      private string Z122FunMenJor ;
      private string O122FunMenJor ;
      private string O121FunAdmObr ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV8ParValorCar ;
      private string AV11FunAdmObr ;
      private string AV12FunMenJor ;
      private string GXKey ;
      private string GXDecQS ;
      private string Gx_mode ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtFunAL_Internalname ;
      private string A121FunAdmObr ;
      private string cmbFunAdmObr_Internalname ;
      private string A122FunMenJor ;
      private string cmbFunMenJor_Internalname ;
      private string dynAreaIdRel_Internalname ;
      private string dynDeptoIdRel_Internalname ;
      private string sStyleString ;
      private string tblTablaparamensaje_Internalname ;
      private string tblTablemain_Internalname ;
      private string tblTable1_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtFunId_Internalname ;
      private string edtFunId_Jsonclick ;
      private string edtFunNomApe_Internalname ;
      /// <summary>
      /// A119FunNomApe has no n-prefixed bool partner, unlike A118FunActEgr and A85–A88 below.
      /// Matching arrays appear only in the T003S5 and T003S9 groups.
      /// </summary>
      private string A119FunNomApe ;
      private string edtFunNomApe_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string TempTags ;
      private string edtFunAL_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtFunCarId_Internalname ;
      private string edtFunCarId_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgprompt_125_Internalname ;
      private string imgprompt_125_Link ;
      private string edtFunCarDesc_Internalname ;
      private string A126FunCarDesc ;
      private string edtFunCarDesc_Jsonclick ;
      private string cmbFunAdmObr_Jsonclick ;
      private string cmbFunMenJor_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string dynAreaIdRel_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string dynDeptoIdRel_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtTraId_Internalname ;
      private string edtTraId_Jsonclick ;
      private string imgprompt_129_Internalname ;
      private string imgprompt_129_Link ;
      private string edtTraDesc_Internalname ;
      private string A130TraDesc ;
      private string edtTraDesc_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtFunFecIngr_Internalname ;
      private string edtFunFecIngr_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtFunContVto_Internalname ;
      private string edtFunContVto_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtFunFecBaja_Internalname ;
      private string edtFunFecBaja_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string imgImgcausalbajaayuda_Internalname ;
      private string imgImgcausalbajaayuda_Jsonclick ;
      private string edtFunCauBaja_Internalname ;
      private string edtFunCauBaja_Jsonclick ;
      private string tblTblatadic_Internalname ;
      private string tblTblbuttons_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      /// <summary>
      /// These fields, with the bool Gxui_message1_Enabled and Gxui_message1_Visible and the int
      /// Gxui_message1_Duration, hold the settings for the single user control referenced by
      /// ucGxui_message1.
      /// </summary>
      private string Gxui_message1_Title ;
      private string Gxui_message1_Type ;
      private string Gxui_message1_Position ;
      private string Gxui_message1_Internalname ;
      private string Gx_msg ;
      private string AV16AFunAdmObr ;
      private string AV22AFunMenJor ;
      private string A118FunActEgr ;
      private string A88FunApe2 ;
      private string A87FunApe1 ;
      private string A86FunNom2 ;
      private string A85FunNom1 ;
      private string A1487AreaIdRelD ;
      private string A1489DeptoRelDe ;
      private string Gxui_message1_Objectcall ;
      private string Gxui_message1_Class ;
      private string Gxui_message1_Show ;
      private string Gxui_message1_Message ;
      private string Gxui_message1_Icon ;
      private string Gxui_message1_Cls ;
      private string hsh ;
      private string hsh2 ;
      private string sMode20 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXEncryptionTmp ;
      private string AV24TextoAudit ;
      private string Z119FunNomApe ;
      private string Z118FunActEgr ;
      private string Z88FunApe2 ;
      private string Z87FunApe1 ;
      private string Z86FunNom2 ;
      private string Z85FunNom1 ;
      private string Z126FunCarDesc ;
      private string Z130TraDesc ;
      private string Z1487AreaIdRelD ;
      private string Z1489DeptoRelDe ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i122FunMenJor ;
      private string i121FunAdmObr ;
      private string gxwrpcisep ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string ZV16AFunAdmObr ;
      private string ZV22AFunMenJor ;
      /// <summary>
      /// DateTime is a value type, so these fields cannot be null and default to DateTime.MinValue.
      /// Five suffixes (145, 185, 151, 146, 147) have an n-prefixed bool that can carry a separate
      /// flag beside the date.
      /// </summary>
      private DateTime Z146FunFecAnti ;
      private DateTime Z147FunFecReco ;
      private DateTime Z145FunFecIngr ;
      private DateTime Z185FunContVto ;
      private DateTime Z151FunFecBaja ;
      private DateTime O151FunFecBaja ;
      private DateTime O185FunContVto ;
      private DateTime O145FunFecIngr ;
      private DateTime AV10ParValorFec ;
      private DateTime A145FunFecIngr ;
      private DateTime A185FunContVto ;
      private DateTime A151FunFecBaja ;
      private DateTime A146FunFecAnti ;
      private DateTime A147FunFecReco ;
      private DateTime AV21AFunFecIngreso ;
      private DateTime AV19AFunContVto ;
      private DateTime AV20AFunFecBaja ;
      private DateTime i145FunFecIngr ;
      private DateTime ZV21AFunFecIngreso ;
      private DateTime ZV19AFunContVto ;
      private DateTime ZV20AFunFecBaja ;
      /// <summary>
      /// bool fields start as false until assigned.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n1485AreaIdRel ;
      private bool n125FunCarId ;
      private bool n129TraId ;
      private bool n1484DeptoIdRel ;
      private bool wbErr ;
      private bool n121FunAdmObr ;
      private bool n122FunMenJor ;
      private bool n146FunFecAnti ;
      private bool n147FunFecReco ;
      private bool n118FunActEgr ;
      private bool n88FunApe2 ;
      private bool n87FunApe1 ;
      private bool n86FunNom2 ;
      private bool n85FunNom1 ;
      private bool Gxui_message1_Enabled ;
      private bool Gxui_message1_Visible ;
      private bool n126FunCarDesc ;
      private bool n130TraDesc ;
      private bool n145FunFecIngr ;
      private bool n185FunContVto ;
      private bool n151FunFecBaja ;
      private bool n152FunCauBaja ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      private GXUserControl ucGxui_message1 ;
      /// <summary>
      /// Three data stores are declared here, and three IDataStoreProvider fields elsewhere
      /// (pr_default, pr_tellavio_master, pr_master). Each is null until assigned.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbFunAdmObr ;
      private GXCombobox cmbFunMenJor ;
      private GXCombobox dynAreaIdRel ;
      private GXCombobox dynDeptoIdRel ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each T003S group is a set of parallel arrays. Element i of every array in one group
      /// belongs together, and many typed arrays have an n-prefixed bool[] partner with the same
      /// suffix. All arrays are null until assigned, so indexing one earlier throws
      /// NullReferenceException.
      /// </summary>
      private string[] T003S5_A119FunNomApe ;
      private string[] T003S5_A118FunActEgr ;
      private bool[] T003S5_n118FunActEgr ;
      private string[] T003S5_A88FunApe2 ;
      private bool[] T003S5_n88FunApe2 ;
      private string[] T003S5_A87FunApe1 ;
      private bool[] T003S5_n87FunApe1 ;
      private string[] T003S5_A86FunNom2 ;
      private bool[] T003S5_n86FunNom2 ;
      private string[] T003S5_A85FunNom1 ;
      private bool[] T003S5_n85FunNom1 ;
      /// <summary>
      /// The single-description groups repeat in threes with the same shape. T003S4, T003S11 and
      /// T003S21 carry A130TraDesc with its bool[]. T003S6, T003S10 and T003S20 carry
      /// A126FunCarDesc with its bool[]. T003S7, T003S12 and T003S22 carry only A1487AreaIdRelD,
      /// and T003S8, T003S13 and T003S23 carry only A1489DeptoRelDe.
      /// </summary>
      private string[] T003S4_A130TraDesc ;
      private bool[] T003S4_n130TraDesc ;
      private string[] T003S6_A126FunCarDesc ;
      private bool[] T003S6_n126FunCarDesc ;
      /// <summary>
      /// T003S9 is the widest group, adding the description columns (126, 130, 1487, 1489), the
      /// name parts and A119FunNomApe to the columns held by T003S2 and T003S3.
      /// </summary>
      private string[] T003S9_A119FunNomApe ;
      private short[] T003S9_A82FunAL ;
      private DateTime[] T003S9_A146FunFecAnti ;
      private bool[] T003S9_n146FunFecAnti ;
      private DateTime[] T003S9_A147FunFecReco ;
      private bool[] T003S9_n147FunFecReco ;
      private string[] T003S9_A126FunCarDesc ;
      private bool[] T003S9_n126FunCarDesc ;
      private string[] T003S9_A121FunAdmObr ;
      private bool[] T003S9_n121FunAdmObr ;
      private string[] T003S9_A122FunMenJor ;
      private bool[] T003S9_n122FunMenJor ;
      private string[] T003S9_A130TraDesc ;
      private bool[] T003S9_n130TraDesc ;
      private DateTime[] T003S9_A145FunFecIngr ;
      private bool[] T003S9_n145FunFecIngr ;
      private DateTime[] T003S9_A185FunContVto ;
      private bool[] T003S9_n185FunContVto ;
      private DateTime[] T003S9_A151FunFecBaja ;
      private bool[] T003S9_n151FunFecBaja ;
      private short[] T003S9_A152FunCauBaja ;
      private bool[] T003S9_n152FunCauBaja ;
      private string[] T003S9_A118FunActEgr ;
      private bool[] T003S9_n118FunActEgr ;
      private string[] T003S9_A1487AreaIdRelD ;
      private string[] T003S9_A1489DeptoRelDe ;
      private string[] T003S9_A88FunApe2 ;
      private bool[] T003S9_n88FunApe2 ;
      private string[] T003S9_A87FunApe1 ;
      private bool[] T003S9_n87FunApe1 ;
      private string[] T003S9_A86FunNom2 ;
      private bool[] T003S9_n86FunNom2 ;
      private string[] T003S9_A85FunNom1 ;
      private bool[] T003S9_n85FunNom1 ;
      private short[] T003S9_A129TraId ;
      private bool[] T003S9_n129TraId ;
      private int[] T003S9_A81FunId ;
      private short[] T003S9_A125FunCarId ;
      private bool[] T003S9_n125FunCarId ;
      private short[] T003S9_A1485AreaIdRel ;
      private bool[] T003S9_n1485AreaIdRel ;
      private short[] T003S9_A1484DeptoIdRel ;
      private bool[] T003S9_n1484DeptoIdRel ;
      private bool[] T003S3_n82FunAL ;
      private string[] T003S7_A1487AreaIdRelD ;
      private string[] T003S8_A1489DeptoRelDe ;
      private string[] T003S10_A126FunCarDesc ;
      private bool[] T003S10_n126FunCarDesc ;
      private string[] T003S11_A130TraDesc ;
      private bool[] T003S11_n130TraDesc ;
      private string[] T003S12_A1487AreaIdRelD ;
      private string[] T003S13_A1489DeptoRelDe ;
      /// <summary>
      /// T003S14, T003S15, T003S16 and T003S31 hold just the pair A81FunId (int[]) and A82FunAL
      /// (short[]). T003S25 to T003S30 hold that same pair plus one further column each.
      /// </summary>
      private int[] T003S14_A81FunId ;
      private short[] T003S14_A82FunAL ;
      /// <summary>
      /// T003S3 declares the same A-column arrays, in the same order, as T003S2. T003S3
      /// additionally has n82FunAL, declared earlier.
      /// </summary>
      private short[] T003S3_A82FunAL ;
      private DateTime[] T003S3_A146FunFecAnti ;
      private bool[] T003S3_n146FunFecAnti ;
      private DateTime[] T003S3_A147FunFecReco ;
      private bool[] T003S3_n147FunFecReco ;
      private string[] T003S3_A121FunAdmObr ;
      private bool[] T003S3_n121FunAdmObr ;
      private string[] T003S3_A122FunMenJor ;
      private bool[] T003S3_n122FunMenJor ;
      private DateTime[] T003S3_A145FunFecIngr ;
      private bool[] T003S3_n145FunFecIngr ;
      private DateTime[] T003S3_A185FunContVto ;
      private bool[] T003S3_n185FunContVto ;
      private DateTime[] T003S3_A151FunFecBaja ;
      private bool[] T003S3_n151FunFecBaja ;
      private short[] T003S3_A152FunCauBaja ;
      private bool[] T003S3_n152FunCauBaja ;
      private short[] T003S3_A129TraId ;
      private bool[] T003S3_n129TraId ;
      private int[] T003S3_A81FunId ;
      private short[] T003S3_A125FunCarId ;
      private bool[] T003S3_n125FunCarId ;
      private short[] T003S3_A1485AreaIdRel ;
      private bool[] T003S3_n1485AreaIdRel ;
      private short[] T003S3_A1484DeptoIdRel ;
      private bool[] T003S3_n1484DeptoIdRel ;
      private short[] T003S15_A82FunAL ;
      private int[] T003S15_A81FunId ;
      private short[] T003S16_A82FunAL ;
      private int[] T003S16_A81FunId ;
      private short[] T003S2_A82FunAL ;
      private DateTime[] T003S2_A146FunFecAnti ;
      private bool[] T003S2_n146FunFecAnti ;
      private DateTime[] T003S2_A147FunFecReco ;
      private bool[] T003S2_n147FunFecReco ;
      private string[] T003S2_A121FunAdmObr ;
      private bool[] T003S2_n121FunAdmObr ;
      private string[] T003S2_A122FunMenJor ;
      private bool[] T003S2_n122FunMenJor ;
      private DateTime[] T003S2_A145FunFecIngr ;
      private bool[] T003S2_n145FunFecIngr ;
      private DateTime[] T003S2_A185FunContVto ;
      private bool[] T003S2_n185FunContVto ;
      private DateTime[] T003S2_A151FunFecBaja ;
      private bool[] T003S2_n151FunFecBaja ;
      private short[] T003S2_A152FunCauBaja ;
      private bool[] T003S2_n152FunCauBaja ;
      private short[] T003S2_A129TraId ;
      private bool[] T003S2_n129TraId ;
      private int[] T003S2_A81FunId ;
      private short[] T003S2_A125FunCarId ;
      private bool[] T003S2_n125FunCarId ;
      private short[] T003S2_A1485AreaIdRel ;
      private bool[] T003S2_n1485AreaIdRel ;
      private short[] T003S2_A1484DeptoIdRel ;
      private bool[] T003S2_n1484DeptoIdRel ;
      private string[] T003S20_A126FunCarDesc ;
      private bool[] T003S20_n126FunCarDesc ;
      private string[] T003S21_A130TraDesc ;
      private bool[] T003S21_n130TraDesc ;
      private string[] T003S22_A1487AreaIdRelD ;
      private string[] T003S23_A1489DeptoRelDe ;
      /// <summary>
      /// T003S24 carries a single int[] column, A810MovId.
      /// </summary>
      private int[] T003S24_A810MovId ;
      private int[] T003S25_A81FunId ;
      private short[] T003S25_A82FunAL ;
      private short[] T003S25_A1136FunAId ;
      private int[] T003S26_A81FunId ;
      private short[] T003S26_A82FunAL ;
      private int[] T003S26_A890RemCorre ;
      private int[] T003S27_A564MesCargo ;
      private int[] T003S27_A81FunId ;
      private short[] T003S27_A82FunAL ;
      private int[] T003S28_A81FunId ;
      private short[] T003S28_A82FunAL ;
      private string[] T003S28_A213FunCCId ;
      private int[] T003S29_A81FunId ;
      private short[] T003S29_A82FunAL ;
      private string[] T003S29_A219ScrCamId ;
      private int[] T003S30_A81FunId ;
      private short[] T003S30_A82FunAL ;
      private DateTime[] T003S30_A83AufFch ;
      private int[] T003S31_A81FunId ;
      private short[] T003S31_A82FunAL ;
      /// <summary>
      /// T003S32 and T003S34 have the same shape: a short[] id and a string[] description. T003S33
      /// carries A1485AreaIdRel, A1484DeptoIdRel (each with a bool[]) and A1489DeptoRelDe.
      /// </summary>
      private short[] T003S32_A1315DCArId ;
      private string[] T003S32_A1316DCArDesc ;
      private short[] T003S33_A1485AreaIdRel ;
      private bool[] T003S33_n1485AreaIdRel ;
      private short[] T003S33_A1484DeptoIdRel ;
      private bool[] T003S33_n1484DeptoIdRel ;
      private string[] T003S33_A1489DeptoRelDe ;
      private short[] T003S34_A1315DCArId ;
      private string[] T003S34_A1316DCArDesc ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      /// <summary>
      /// Both references are null until assigned.
      /// </summary>
      private GXWebForm Form ;
      private GXWindow AV26Window ;
   }

}
