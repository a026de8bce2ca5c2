/*
 * Sets up every field of the position page: scratch strings, record copies, the one-element fetch
 * buffers, and the three data-store providers that bind cursors to those buffers. Record
 * attributes come in Z, O, A and i copies, and nullable ones also have an n flag that marks null.
 * The default provider is given the buffer arrays themselves, and arrays are reference types.
 * Cursors therefore fill the very arrays created here. If a buffer field were given a new array
 * after this method, its cursor would keep filling the old one.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class carfu : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// First gives every field a non-null start value, then creates the data-store providers, and
      /// last applies the field defaults. The defaults rely on coming last.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix and wcpOGx_mode are set empty before anything else, and nothing later in this
         // method sets them again, so both leave initialize empty.
         sPrefix = "";
         wcpOGx_mode = "";
         // DateTime cannot be null, so date fields start at DateTime.MinValue.
         Z146FunFecAnti = DateTime.MinValue;
         Z147FunFecReco = DateTime.MinValue;
         Z121FunAdmObr = "";
         Z122FunMenJor = "";
         Z145FunFecIngr = DateTime.MinValue;
         Z185FunContVto = DateTime.MinValue;
         Z151FunFecBaja = DateTime.MinValue;
         // The O copies of FecBaja, ContVto, FecIngr, MenJor and AdmObr start equal to their Z
         // copies. The FecIngr copies are overwritten with today further down.
         O151FunFecBaja = DateTime.MinValue;
         O185FunContVto = DateTime.MinValue;
         O145FunFecIngr = DateTime.MinValue;
         O122FunMenJor = "";
         O121FunAdmObr = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // AV8ParValorCar starts as empty text and AV10ParValorFec at DateTime.MinValue.
         // AV11FunAdmObr and AV12FunMenJor start as empty texts. None of these four is touched
         // again in this method.
         AV8ParValorCar = "";
         AV10ParValorFec = DateTime.MinValue;
         AV11FunAdmObr = "";
         AV12FunMenJor = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on every initialize call and replaces any form object held
         // before.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // A121FunAdmObr and A122FunMenJor are set empty here, then set empty again in the closing
         // block together with their n flags. Only the closing block sets the flags.
         A121FunAdmObr = "";
         A122FunMenJor = "";
         sStyleString = "";
         // Each label, image and button has a Jsonclick string that DrawControls passes into its
         // control. These start empty, so a control drawn before its string is set gets an empty
         // click script.
         lblTextblock7_Jsonclick = "";
         A119FunNomApe = "";
         lblTextblock8_Jsonclick = "";
         // TempTags, ClassString, StyleString and sImgUrl are scratch texts. DrawControls
         // reassigns each one before the control that uses it, so their start value never reaches
         // the page.
         TempTags = "";
         lblTextblock2_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         A126FunCarDesc = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         A130TraDesc = "";
         lblTextblock5_Jsonclick = "";
         // The A copies of the three dates on the form start at MinValue. Only A145FunFecIngr is
         // moved to today further down; A185FunContVto and A151FunFecBaja leave this method at
         // MinValue.
         A145FunFecIngr = DateTime.MinValue;
         lblTextblock6_Jsonclick = "";
         A185FunContVto = DateTime.MinValue;
         lblTextblock9_Jsonclick = "";
         A151FunFecBaja = DateTime.MinValue;
         lblTextblock10_Jsonclick = "";
         imgImgcausalbajaayuda_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         // The user control object is created here and its six Gxui_message1_ property strings a
         // little further down, all empty, so both the control and its properties exist once
         // initialize returns.
         ucGxui_message1 = new GeneXus.WebControls.GXUserControl();
         A146FunFecAnti = DateTime.MinValue;
         A147FunFecReco = DateTime.MinValue;
         Gx_msg = "";
         // These five AV variables start like the matching record fields, with one exception.
         // AV21AFunFecIngreso stays at MinValue, because the closing block moves only the four
         // FunFecIngr copies to today.
         AV16AFunAdmObr = "";
         AV22AFunMenJor = "";
         AV21AFunFecIngreso = DateTime.MinValue;
         AV19AFunContVto = DateTime.MinValue;
         AV20AFunFecBaja = DateTime.MinValue;
         A118FunActEgr = "";
         A88FunApe2 = "";
         A87FunApe1 = "";
         A86FunNom2 = "";
         A85FunNom1 = "";
         A1487AreaIdRelD = "";
         A1489DeptoRelDe = "";
         Gxui_message1_Objectcall = "";
         Gxui_message1_Class = "";
         Gxui_message1_Show = "";
         Gxui_message1_Message = "";
         Gxui_message1_Icon = "";
         Gxui_message1_Cls = "";
         // forbiddenHiddens and forbiddenHiddens2 start as new, empty property sets, and each is
         // paired with an empty string, hsh and hsh2.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode20 = "";
         // sEvt, EvtGridId, EvtRowId and sEvtType start empty, as do endTrnMsgTxt and endTrnMsgCod
         // just after them.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXEncryptionTmp = "";
         AV26Window = new GXWindow();
         AV24TextoAudit = "";
         // These Z copies of the descriptive texts have no O or i copy in this method, unlike
         // AdmObr and MenJor. The closing block does not set them again.
         Z119FunNomApe = "";
         Z118FunActEgr = "";
         Z88FunApe2 = "";
         Z87FunApe1 = "";
         Z86FunNom2 = "";
         Z85FunNom1 = "";
         Z126FunCarDesc = "";
         Z130TraDesc = "";
         Z1487AreaIdRelD = "";
         Z1489DeptoRelDe = "";
         // GXt_char2 and GXt_char3 here, and GXt_char5 and GXt_char6 further down, are temporary
         // strings that start empty.
         GXt_char2 = "";
         GXt_char3 = "";
         // Every buffer is a one-element array, so each fetch writes its row into element 0 and
         // replaces the previous one. Buffers start as non-null strings, DateTime.MinValue, false
         // or 0. Reading one before any fetch therefore gives a value rather than null.
         T003S5_A119FunNomApe = new string[] {""} ;
         T003S5_A118FunActEgr = new string[] {""} ;
         T003S5_n118FunActEgr = new bool[] {false} ;
         T003S5_A88FunApe2 = new string[] {""} ;
         T003S5_n88FunApe2 = new bool[] {false} ;
         T003S5_A87FunApe1 = new string[] {""} ;
         T003S5_n87FunApe1 = new bool[] {false} ;
         T003S5_A86FunNom2 = new string[] {""} ;
         T003S5_n86FunNom2 = new bool[] {false} ;
         T003S5_A85FunNom1 = new string[] {""} ;
         T003S5_n85FunNom1 = new bool[] {false} ;
         T003S4_A130TraDesc = new string[] {""} ;
         T003S4_n130TraDesc = new bool[] {false} ;
         T003S6_A126FunCarDesc = new string[] {""} ;
         T003S6_n126FunCarDesc = new bool[] {false} ;
         T003S9_A119FunNomApe = new string[] {""} ;
         // In one read, T003S9 returns the row columns that T003S3 returns. It also returns the
         // FunTraDesc-style texts that T003S4 to T003S8 return separately: TraDesc, the FunNomApe
         // group, FunCarDesc, AreaIdRelD and DeptoRelDe. When a column changes in any of those
         // cursors, keep T003S9's buffers in step.
         T003S9_A82FunAL = new short[1] ;
         T003S9_A146FunFecAnti = new DateTime[] {DateTime.MinValue} ;
         T003S9_n146FunFecAnti = new bool[] {false} ;
         T003S9_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
         T003S9_n147FunFecReco = new bool[] {false} ;
         T003S9_A126FunCarDesc = new string[] {""} ;
         T003S9_n126FunCarDesc = new bool[] {false} ;
         T003S9_A121FunAdmObr = new string[] {""} ;
         T003S9_n121FunAdmObr = new bool[] {false} ;
         T003S9_A122FunMenJor = new string[] {""} ;
         T003S9_n122FunMenJor = new bool[] {false} ;
         T003S9_A130TraDesc = new string[] {""} ;
         T003S9_n130TraDesc = new bool[] {false} ;
         T003S9_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
         T003S9_n145FunFecIngr = new bool[] {false} ;
         T003S9_A185FunContVto = new DateTime[] {DateTime.MinValue} ;
         T003S9_n185FunContVto = new bool[] {false} ;
         T003S9_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         T003S9_n151FunFecBaja = new bool[] {false} ;
         T003S9_A152FunCauBaja = new short[1] ;
         T003S9_n152FunCauBaja = new bool[] {false} ;
         T003S9_A118FunActEgr = new string[] {""} ;
         T003S9_n118FunActEgr = new bool[] {false} ;
         T003S9_A1487AreaIdRelD = new string[] {""} ;
         T003S9_A1489DeptoRelDe = new string[] {""} ;
         T003S9_A88FunApe2 = new string[] {""} ;
         T003S9_n88FunApe2 = new bool[] {false} ;
         T003S9_A87FunApe1 = new string[] {""} ;
         T003S9_n87FunApe1 = new bool[] {false} ;
         T003S9_A86FunNom2 = new string[] {""} ;
         T003S9_n86FunNom2 = new bool[] {false} ;
         T003S9_A85FunNom1 = new string[] {""} ;
         T003S9_n85FunNom1 = new bool[] {false} ;
         T003S9_A129TraId = new short[1] ;
         T003S9_n129TraId = new bool[] {false} ;
         T003S9_A81FunId = new int[1] ;
         T003S9_A125FunCarId = new short[1] ;
         T003S9_n125FunCarId = new bool[] {false} ;
         T003S9_A1485AreaIdRel = new short[1] ;
         T003S9_n1485AreaIdRel = new bool[] {false} ;
         T003S9_A1484DeptoIdRel = new short[1] ;
         T003S9_n1484DeptoIdRel = new bool[] {false} ;
         T003S3_n82FunAL = new bool[] {false} ;
         T003S7_A1487AreaIdRelD = new string[] {""} ;
         T003S8_A1489DeptoRelDe = new string[] {""} ;
         T003S10_A126FunCarDesc = new string[] {""} ;
         T003S10_n126FunCarDesc = new bool[] {false} ;
         T003S11_A130TraDesc = new string[] {""} ;
         T003S11_n130TraDesc = new bool[] {false} ;
         T003S12_A1487AreaIdRelD = new string[] {""} ;
         T003S13_A1489DeptoRelDe = new string[] {""} ;
         T003S14_A81FunId = new int[1] ;
         T003S14_A82FunAL = new short[1] ;
         // T003S3 and T003S2 bind the same 26 buffers in the same order. FunAL and FunId have no
         // flag, and twelve nullable columns come as pairs, so 2 + 12 × 2 = 26.
         T003S3_A82FunAL = new short[1] ;
         T003S3_A146FunFecAnti = new DateTime[] {DateTime.MinValue} ;
         T003S3_n146FunFecAnti = new bool[] {false} ;
         T003S3_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
         T003S3_n147FunFecReco = new bool[] {false} ;
         T003S3_A121FunAdmObr = new string[] {""} ;
         T003S3_n121FunAdmObr = new bool[] {false} ;
         T003S3_A122FunMenJor = new string[] {""} ;
         T003S3_n122FunMenJor = new bool[] {false} ;
         T003S3_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
         T003S3_n145FunFecIngr = new bool[] {false} ;
         T003S3_A185FunContVto = new DateTime[] {DateTime.MinValue} ;
         T003S3_n185FunContVto = new bool[] {false} ;
         T003S3_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         T003S3_n151FunFecBaja = new bool[] {false} ;
         T003S3_A152FunCauBaja = new short[1] ;
         T003S3_n152FunCauBaja = new bool[] {false} ;
         T003S3_A129TraId = new short[1] ;
         T003S3_n129TraId = new bool[] {false} ;
         T003S3_A81FunId = new int[1] ;
         T003S3_A125FunCarId = new short[1] ;
         T003S3_n125FunCarId = new bool[] {false} ;
         T003S3_A1485AreaIdRel = new short[1] ;
         T003S3_n1485AreaIdRel = new bool[] {false} ;
         T003S3_A1484DeptoIdRel = new short[1] ;
         T003S3_n1484DeptoIdRel = new bool[] {false} ;
         // The key buffers are bound in each statement's own order. T003S14 lists FunId before
         // FunAL, while T003S15 and T003S16 list FunAL before FunId. Swapping the two in one entry
         // would put the employment number into the int buffer and the employee id into the short
         // one.
         T003S15_A82FunAL = new short[1] ;
         T003S15_A81FunId = new int[1] ;
         T003S16_A82FunAL = new short[1] ;
         T003S16_A81FunId = new int[1] ;
         // T003S2's buffers are declared after T003S3's, yet T003S2 is bind entry 0 and T003S3 is
         // entry 1. Only a buffer's position in the bind list matters; the order of these
         // declarations has no effect.
         T003S2_A82FunAL = new short[1] ;
         T003S2_A146FunFecAnti = new DateTime[] {DateTime.MinValue} ;
         T003S2_n146FunFecAnti = new bool[] {false} ;
         T003S2_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
         T003S2_n147FunFecReco = new bool[] {false} ;
         T003S2_A121FunAdmObr = new string[] {""} ;
         T003S2_n121FunAdmObr = new bool[] {false} ;
         T003S2_A122FunMenJor = new string[] {""} ;
         T003S2_n122FunMenJor = new bool[] {false} ;
         T003S2_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
         T003S2_n145FunFecIngr = new bool[] {false} ;
         T003S2_A185FunContVto = new DateTime[] {DateTime.MinValue} ;
         T003S2_n185FunContVto = new bool[] {false} ;
         T003S2_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         T003S2_n151FunFecBaja = new bool[] {false} ;
         T003S2_A152FunCauBaja = new short[1] ;
         T003S2_n152FunCauBaja = new bool[] {false} ;
         T003S2_A129TraId = new short[1] ;
         T003S2_n129TraId = new bool[] {false} ;
         T003S2_A81FunId = new int[1] ;
         T003S2_A125FunCarId = new short[1] ;
         T003S2_n125FunCarId = new bool[] {false} ;
         T003S2_A1485AreaIdRel = new short[1] ;
         T003S2_n1485AreaIdRel = new bool[] {false} ;
         T003S2_A1484DeptoIdRel = new short[1] ;
         T003S2_n1484DeptoIdRel = new bool[] {false} ;
         T003S20_A126FunCarDesc = new string[] {""} ;
         T003S20_n126FunCarDesc = new bool[] {false} ;
         T003S21_A130TraDesc = new string[] {""} ;
         T003S21_n130TraDesc = new bool[] {false} ;
         T003S22_A1487AreaIdRelD = new string[] {""} ;
         T003S23_A1489DeptoRelDe = new string[] {""} ;
         // T003S24 binds only MovId. T003S25 to T003S30 each return FunId and FunAL plus one more
         // column, so each has three buffers. T003S27 orders them differently, with MesCargo
         // before the two keys. T003S31 binds only the two keys.
         T003S24_A810MovId = new int[1] ;
         T003S25_A81FunId = new int[1] ;
         T003S25_A82FunAL = new short[1] ;
         T003S25_A1136FunAId = new short[1] ;
         T003S26_A81FunId = new int[1] ;
         T003S26_A82FunAL = new short[1] ;
         T003S26_A890RemCorre = new int[1] ;
         T003S27_A564MesCargo = new int[1] ;
         T003S27_A81FunId = new int[1] ;
         T003S27_A82FunAL = new short[1] ;
         T003S28_A81FunId = new int[1] ;
         T003S28_A82FunAL = new short[1] ;
         T003S28_A213FunCCId = new string[] {""} ;
         T003S29_A81FunId = new int[1] ;
         T003S29_A82FunAL = new short[1] ;
         T003S29_A219ScrCamId = new string[] {""} ;
         T003S30_A81FunId = new int[1] ;
         T003S30_A82FunAL = new short[1] ;
         T003S30_A83AufFch = new DateTime[] {DateTime.MinValue} ;
         T003S31_A81FunId = new int[1] ;
         T003S31_A82FunAL = new short[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The i copies of FunFecIngr, FunMenJor and FunAdmObr are first set here. The closing
         // block sets them again, to today and to empty text.
         i145FunFecIngr = DateTime.MinValue;
         i122FunMenJor = "";
         i121FunAdmObr = "";
         // gxdynajaxctrlcodr and gxdynajaxctrldescr are created together as two empty string
         // collections.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // The last three cursors follow the rule that entry index equals cursor number minus 2.
         // T003S32 is at 30, T003S33 at 31, and T003S34 at 32, the last of the 33 entries. T003S32
         // and T003S34 both bind DCArId and DCArDesc. T003S33's entry binds AreaIdRel, DeptoIdRel
         // and DeptoRelDe, with no flag buffers between them.
         T003S32_A1315DCArId = new short[1] ;
         T003S32_A1316DCArDesc = new string[] {""} ;
         T003S33_A1485AreaIdRel = new short[1] ;
         T003S33_n1485AreaIdRel = new bool[] {false} ;
         T003S33_A1484DeptoIdRel = new short[1] ;
         T003S33_n1484DeptoIdRel = new bool[] {false} ;
         T003S33_A1489DeptoRelDe = new string[] {""} ;
         GXt_char6 = "";
         GXt_char5 = "";
         T003S34_A1315DCArId = new short[1] ;
         T003S34_A1316DCArDesc = new string[] {""} ;
         // The ZV copies start with the same values given above to AV16AFunAdmObr, AV22AFunMenJor,
         // AV21AFunFecIngreso, AV19AFunContVto and AV20AFunFecBaja.
         ZV16AFunAdmObr = "";
         ZV22AFunMenJor = "";
         ZV21AFunFecIngreso = DateTime.MinValue;
         ZV19AFunContVto = DateTime.MinValue;
         ZV20AFunFecBaja = DateTime.MinValue;
         // These two providers are built with no buffer entries, so no cursor on them returns
         // columns into this class's fields.
         pr_tellavio_master = new DataStoreProvider(context, new carfu__tellavio_master(),
            new Object[][]{
            }
         );
         pr_master = new DataStoreProvider(context, new carfu__master(),
            new Object[][]{
            }
         );
         // Each inner array binds the output buffers of one cursor by position. Entry 0 is T003S2,
         // entry 1 is T003S3, and so on, so T003S20 sits at index 18. The three empty entries hold
         // the places of cursors that fill no buffers. Inserting, dropping or reordering an entry
         // shifts every later cursor onto the wrong buffers. Inside an entry the buffers follow
         // the statement's column order. Each nullable column's value array is followed by its n
         // flag array, while FunAL and FunId have no flag.
         pr_default = new DataStoreProvider(context, new carfu__default(),
            new Object[][]{
                new Object[]{
               T003S2_A82FunAL, T003S2_A146FunFecAnti, T003S2_n146FunFecAnti, T003S2_A147FunFecReco, T003S2_n147FunFecReco, T003S2_A121FunAdmObr, T003S2_n121FunAdmObr, T003S2_A122FunMenJor, T003S2_n122FunMenJor, T003S2_A145FunFecIngr,
               T003S2_n145FunFecIngr, T003S2_A185FunContVto, T003S2_n185FunContVto, T003S2_A151FunFecBaja, T003S2_n151FunFecBaja, T003S2_A152FunCauBaja, T003S2_n152FunCauBaja, T003S2_A129TraId, T003S2_n129TraId, T003S2_A81FunId,
               T003S2_A125FunCarId, T003S2_n125FunCarId, T003S2_A1485AreaIdRel, T003S2_n1485AreaIdRel, T003S2_A1484DeptoIdRel, T003S2_n1484DeptoIdRel
               }
               , new Object[] {
               T003S3_A82FunAL, T003S3_A146FunFecAnti, T003S3_n146FunFecAnti, T003S3_A147FunFecReco, T003S3_n147FunFecReco, T003S3_A121FunAdmObr, T003S3_n121FunAdmObr, T003S3_A122FunMenJor, T003S3_n122FunMenJor, T003S3_A145FunFecIngr,
               T003S3_n145FunFecIngr, T003S3_A185FunContVto, T003S3_n185FunContVto, T003S3_A151FunFecBaja, T003S3_n151FunFecBaja, T003S3_A152FunCauBaja, T003S3_n152FunCauBaja, T003S3_A129TraId, T003S3_n129TraId, T003S3_A81FunId,
               T003S3_A125FunCarId, T003S3_n125FunCarId, T003S3_A1485AreaIdRel, T003S3_n1485AreaIdRel, T003S3_A1484DeptoIdRel, T003S3_n1484DeptoIdRel
               }
               , new Object[] {
               T003S4_A130TraDesc, T003S4_n130TraDesc
               }
               , new Object[] {
               T003S5_A119FunNomApe, T003S5_A118FunActEgr, T003S5_n118FunActEgr, T003S5_A88FunApe2, T003S5_n88FunApe2, T003S5_A87FunApe1, T003S5_n87FunApe1, T003S5_A86FunNom2, T003S5_n86FunNom2, T003S5_A85FunNom1,
               T003S5_n85FunNom1
               }
               , new Object[] {
               T003S6_A126FunCarDesc, T003S6_n126FunCarDesc
               }
               , new Object[] {
               T003S7_A1487AreaIdRelD
               }
               , new Object[] {
               T003S8_A1489DeptoRelDe
               }
               , new Object[] {
               T003S9_A119FunNomApe, T003S9_A82FunAL, T003S9_A146FunFecAnti, T003S9_n146FunFecAnti, T003S9_A147FunFecReco, T003S9_n147FunFecReco, T003S9_A126FunCarDesc, T003S9_n126FunCarDesc, T003S9_A121FunAdmObr, T003S9_n121FunAdmObr,
               T003S9_A122FunMenJor, T003S9_n122FunMenJor, T003S9_A130TraDesc, T003S9_n130TraDesc, T003S9_A145FunFecIngr, T003S9_n145FunFecIngr, T003S9_A185FunContVto, T003S9_n185FunContVto, T003S9_A151FunFecBaja, T003S9_n151FunFecBaja,
               T003S9_A152FunCauBaja, T003S9_n152FunCauBaja, T003S9_A118FunActEgr, T003S9_n118FunActEgr, T003S9_A1487AreaIdRelD, T003S9_A1489DeptoRelDe, T003S9_A88FunApe2, T003S9_n88FunApe2, T003S9_A87FunApe1, T003S9_n87FunApe1,
               T003S9_A86FunNom2, T003S9_n86FunNom2, T003S9_A85FunNom1, T003S9_n85FunNom1, T003S9_A129TraId, T003S9_n129TraId, T003S9_A81FunId, T003S9_A125FunCarId, T003S9_n125FunCarId, T003S9_A1485AreaIdRel,
               T003S9_n1485AreaIdRel, T003S9_A1484DeptoIdRel, T003S9_n1484DeptoIdRel
               }
               , new Object[] {
               T003S10_A126FunCarDesc, T003S10_n126FunCarDesc
               }
               , new Object[] {
               T003S11_A130TraDesc, T003S11_n130TraDesc
               }
               , new Object[] {
               T003S12_A1487AreaIdRelD
               }
               , new Object[] {
               T003S13_A1489DeptoRelDe
               }
               , new Object[] {
               T003S14_A81FunId, T003S14_A82FunAL
               }
               , new Object[] {
               T003S15_A82FunAL, T003S15_A81FunId
               }
               , new Object[] {
               T003S16_A82FunAL, T003S16_A81FunId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003S20_A126FunCarDesc, T003S20_n126FunCarDesc
               }
               , new Object[] {
               T003S21_A130TraDesc, T003S21_n130TraDesc
               }
               , new Object[] {
               T003S22_A1487AreaIdRelD
               }
               , new Object[] {
               T003S23_A1489DeptoRelDe
               }
               , new Object[] {
               T003S24_A810MovId
               }
               , new Object[] {
               T003S25_A81FunId, T003S25_A82FunAL, T003S25_A1136FunAId
               }
               , new Object[] {
               T003S26_A81FunId, T003S26_A82FunAL, T003S26_A890RemCorre
               }
               , new Object[] {
               T003S27_A564MesCargo, T003S27_A81FunId, T003S27_A82FunAL
               }
               , new Object[] {
               T003S28_A81FunId, T003S28_A82FunAL, T003S28_A213FunCCId
               }
               , new Object[] {
               T003S29_A81FunId, T003S29_A82FunAL, T003S29_A219ScrCamId
               }
               , new Object[] {
               T003S30_A81FunId, T003S30_A82FunAL, T003S30_A83AufFch
               }
               , new Object[] {
               T003S31_A81FunId, T003S31_A82FunAL
               }
               , new Object[] {
               T003S32_A1315DCArId, T003S32_A1316DCArDesc
               }
               , new Object[] {
               T003S33_A1485AreaIdRel, T003S33_A1484DeptoIdRel, T003S33_A1489DeptoRelDe
               }
               , new Object[] {
               T003S34_A1315DCArId, T003S34_A1316DCArDesc
               }
            }
         );
         // From here on, each field's Z, O, A and i copies receive the same value, so no copy
         // differs from another at start. The n flag of each nullable field ends false.
         Z81FunId = 0;
         // FunId gets only Z and A copies here, both 0. Together with FunAL at 1 at the end, a
         // fresh record starts with the key pair FunId 0, FunAL 1.
         A81FunId = 0;
         Z122FunMenJor = "";
         n122FunMenJor = false;
         O122FunMenJor = "";
         n122FunMenJor = false;
         A122FunMenJor = "";
         n122FunMenJor = false;
         i122FunMenJor = "";
         n122FunMenJor = false;
         Z121FunAdmObr = "";
         n121FunAdmObr = false;
         O121FunAdmObr = "";
         n121FunAdmObr = false;
         A121FunAdmObr = "";
         n121FunAdmObr = false;
         i121FunAdmObr = "";
         n121FunAdmObr = false;
         // TraId and FunCarId start at 0 in all four copies. On a fresh form, DrawControls
         // therefore shows 0 in both id boxes, because the pictures ZZ9 and ZZZ9 keep the final
         // digit.
         Z129TraId = 0;
         n129TraId = false;
         O129TraId = 0;
         n129TraId = false;
         i129TraId = 0;
         n129TraId = false;
         A129TraId = 0;
         n129TraId = false;
         Z125FunCarId = 0;
         n125FunCarId = false;
         O125FunCarId = 0;
         n125FunCarId = false;
         i125FunCarId = 0;
         n125FunCarId = false;
         A125FunCarId = 0;
         n125FunCarId = false;
         // This block must stay after the blanket reset above. That reset sets the Z, O, A and i
         // copies of FunFecIngr to DateTime.MinValue. If this block ran earlier, the reset would
         // wipe the hire-date default of today back to MinValue. DateTimeUtil.Today is called once
         // per copy.
         Z145FunFecIngr = DateTimeUtil.Today( context);
         n145FunFecIngr = false;
         O145FunFecIngr = DateTimeUtil.Today( context);
         n145FunFecIngr = false;
         A145FunFecIngr = DateTimeUtil.Today( context);
         n145FunFecIngr = false;
         i145FunFecIngr = DateTimeUtil.Today( context);
         n145FunFecIngr = false;
         // FunAL starts at 1 in the Z, O and A copies, not 0 like FunId. Unlike the fields above,
         // it has no i copy and no n flag. Every cursor here that returns FunId also returns
         // FunAL: T003S2, T003S3, T003S9, T003S14 to T003S16 and T003S25 to T003S31.
         Z82FunAL = 1;
         O82FunAL = 1;
         A82FunAL = 1;
      }
   }

}
