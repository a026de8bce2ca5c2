/*
 * Resets the educacio page's fields and builds the three data store providers it reads through.
 * First, string fields get empty text, and fresh form, control and collection objects are created.
 * Next, one-element cursor buffers are allocated and passed by reference to pr_default as a list
 * whose position is the cursor number. Last, the four InsId fields are set to "NI" and both FunId
 * fields to zero. Because arrays are reference types, the same array objects are reachable through
 * both these fields and the provider after construction.
 */
using System;
using System.Drawing.Printing;
using System.Resources;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GxEncryption;
namespace GeneXus.Programs
{
   public partial class educacio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets every field to a starting value and builds the data store providers. The cursor
      /// buffers must exist before the providers are built, and the defaults at the end must come
      /// after the empty-string assignments.
      /// </summary>
      public override void initialize( )
      {
         // String fields start as empty text rather than null, so code that runs after
         // initialization reads "" instead of null.
         sPrefix = "";
         // wcpOGx_mode and wcpOAV9TipoEdu start empty, and nothing later in this method gives them
         // another value.
         wcpOGx_mode = "";
         wcpOAV9TipoEdu = "";
         Z1187EdCompl = "";
         Z1183EduInsDesc = "";
         Z1184EduCarrDes = "";
         Z1200EdUltAprTi = "";
         Z1191EdObservac = "";
         // Z1173InsId gets "" here and is set again to "NI" at the end of the method. The same
         // holds for O1173InsId, A1173InsId and i1173InsId.
         Z1173InsId = "";
         Z1171CarrId = "";
         Z1448PaiIdEdu = "";
         // The O-prefixed copies cover only EdObservac, EdUltAprTi, CarrId, EdCompl and InsId. The
         // N-prefixed copies cover only CarrId and EdUltAprTi.
         O1191EdObservac = "";
         O1200EdUltAprTi = "";
         O1171CarrId = "";
         O1187EdCompl = "";
         O1173InsId = "";
         N1171CarrId = "";
         N1200EdUltAprTi = "";
         // scmdbuf is emptied on every call, so text left from an earlier run of initialize does
         // not carry over.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // These A-prefixed description fields are separate string variables from the cursor
         // buffer arrays, so a fetch that writes a buffer element cannot change them by itself.
         A1181NiDesc = "";
         A1449PaiNomEdu = "";
         A1197ArDesc = "";
         A1174InsDesc = "";
         A1172CarrDesc = "";
         // The h-prefixed fields cover the NiId, PaiIdEdu, ArId, InsId and CarrId keys. They are
         // strings even where the matching buffer is int, as for NiId and ArId.
         h1180NiId = "";
         h1448PaiIdEdu = "";
         h1196ArId = "";
         h1173InsId = "";
         h1171CarrId = "";
         // These three key fields are strings, matching their string buffers in the cursors. Only
         // A1173InsId is later given a non-empty default.
         A1173InsId = "";
         A1171CarrId = "";
         A1448PaiIdEdu = "";
         // GXKey and GXDecQS start empty on every initialization.
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new form object is created on each initialization, so instances never share one.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A1187EdCompl = "";
         A1200EdUltAprTi = "";
         // The style and class strings start as "", so any code that appends to them begins from
         // empty text.
         sStyleString = "";
         // Every Jsonclick string, whether for a text block, a help image or a button, starts as
         // "", so none keeps a value from an earlier initialization.
         lblTextblockniid_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgHelpnivel_Jsonclick = "";
         lblTextblockedcompl_Jsonclick = "";
         imgHelpnivelcompleto_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         imgHelppais_Jsonclick = "";
         lblTextblockedcompl2_Jsonclick = "";
         imgHelparea_Jsonclick = "";
         lblTextblockeduinsdesc_Jsonclick = "";
         imgHelpinstitucion_Jsonclick = "";
         // A1183EduInsDesc and A1184EduCarrDes are set among the Jsonclick fields. The order of
         // assignments in this method has no effect, since only the order inside each provider
         // entry matters.
         A1183EduInsDesc = "";
         lblTextblockeduinsdesc2_Jsonclick = "";
         lblTextblockeducarrdesc_Jsonclick = "";
         imgHelpcarrera_Jsonclick = "";
         A1184EduCarrDes = "";
         lblTextblockedinicio_Jsonclick = "";
         lblTextblockedfinalizacion_Jsonclick = "";
         lblTextblockedultaprob_Jsonclick = "";
         lblTextblockedcntmatapr_Jsonclick = "";
         lblTextblockedcargahoraria_Jsonclick = "";
         lblTextblockedobservaciones_Jsonclick = "";
         A1191EdObservac = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttButton2_Jsonclick = "";
         // Each page instance gets its own message control object.
         ucGxui_message1 = new GXUserControl();
         // Five of these AV-prefixed strings have a ZV copy set further down (ZV15AEdCompl,
         // ZV21AInsId, ZV12ACarrId, ZV20AEdUltAprTipo, ZV18AEdObservaciones), and all of them
         // start empty.
         AV10Texto = "";
         A1201EdTxtUltAp = "";
         A1195NiPideArea = "";
         AV21AInsId = "";
         AV15AEdCompl = "";
         AV12ACarrId = "";
         AV20AEdUltAprTipo = "";
         AV18AEdObservaciones = "";
         A1194NiFormal = "";
         // The six Gxui_message1 strings start empty. They are fields of their own, apart from the
         // ucGxui_message1 object created above.
         Gxui_message1_Objectcall = "";
         Gxui_message1_Class = "";
         Gxui_message1_Show = "";
         Gxui_message1_Message = "";
         Gxui_message1_Icon = "";
         Gxui_message1_Cls = "";
         // forbiddenHiddens is a new, empty GXProperties on each call, so entries added before do
         // not carry over.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // sMode111 and the event strings sEvt, EvtGridId, EvtRowId and sEvtType all start empty.
         sMode111 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // endTrnMsgTxt and endTrnMsgCod start empty.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV23TextoAudit = "";
         AV24APaiIdEdu = "";
         // These seven Z fields match the seven description columns that T003711 adds to the
         // T00372 layout: NiDesc, NiFormal, NiPideArea, ArDesc, InsDesc, CarrDesc and PaiNomEdu.
         Z1181NiDesc = "";
         Z1194NiFormal = "";
         Z1195NiPideArea = "";
         Z1197ArDesc = "";
         Z1174InsDesc = "";
         Z1172CarrDesc = "";
         Z1449PaiNomEdu = "";
         // Numeric buffers are plain new int[1] or new short[1]. C# fills these with 0, so element
         // 0 reads 0 before any fetch even without an initializer. T00374 is entry 2 and binds
         // only FunId.
         T00374_A81FunId = new int[1] ;
         // String buffers are created as {""}, so element 0 reads as empty text before the first
         // fetch. A plain new string[1] would hold null.
         T003710_A1174InsDesc = new string[] {""} ;
         // T003710 is entry 8 and binds InsDesc first, then InsId.
         T003710_A1173InsId = new string[] {""} ;
         // T00376 is entry 4. Like T00377 to T00379 in entries 5 to 7, it binds a single
         // description string: InsDesc, CarrDesc, ArDesc and PaiNomEdu in turn.
         T00376_A1174InsDesc = new string[] {""} ;
         // T003711 holds 34 buffers: the 27 of T00372 plus seven description columns. These seven
         // sit after EdUltAprob and before EdInicio, with PaiNomEdu just before FunId. The two
         // layouts differ, so neither can be copied onto the other.
         T003711_A1182EdId = new int[1] ;
         T003711_A1187EdCompl = new string[] {""} ;
         T003711_A1183EduInsDesc = new string[] {""} ;
         T003711_A1184EduCarrDes = new string[] {""} ;
         // A bool buffer named with n sits directly after its value buffer in the provider list
         // and starts as false. Only some columns have one. EdCompl, EduInsDesc, EdUltAprTi,
         // FunId, NiId and InsId are bound without a flag.
         T003711_n1184EduCarrDes = new bool[] {false} ;
         // A flagged column takes two positions. Moving its value without the n flag would shift
         // every later position in the entry by one.
         T003711_A1186EdFinaliza = new short[1] ;
         T003711_n1186EdFinaliza = new bool[] {false} ;
         T003711_A1188EdUltAprob = new short[1] ;
         T003711_n1188EdUltAprob = new bool[] {false} ;
         // NiDesc through CarrDesc are six of the seven extra description buffers, with no n flags
         // between them. So positions 9 to 14 of entry 9 are all strings.
         T003711_A1181NiDesc = new string[] {""} ;
         T003711_A1194NiFormal = new string[] {""} ;
         T003711_A1195NiPideArea = new string[] {""} ;
         T003711_A1197ArDesc = new string[] {""} ;
         T003711_A1174InsDesc = new string[] {""} ;
         T003711_A1172CarrDesc = new string[] {""} ;
         // In T003711, EdInicio follows the descriptions, while in T00372 it comes right after the
         // EdUltAprob flag. So its buffer sits at position 15 in entry 9 but at position 9 in
         // entry 0.
         T003711_A1185EdInicio = new short[1] ;
         T003711_n1185EdInicio = new bool[] {false} ;
         T003711_A1200EdUltAprTi = new string[] {""} ;
         T003711_A1199EdCntMatAp = new short[1] ;
         T003711_n1199EdCntMatAp = new bool[] {false} ;
         T003711_A1189EdCargaHor = new short[1] ;
         T003711_n1189EdCargaHor = new bool[] {false} ;
         T003711_A1191EdObservac = new string[] {""} ;
         T003711_n1191EdObservac = new bool[] {false} ;
         T003711_A1449PaiNomEdu = new string[] {""} ;
         T003711_A81FunId = new int[1] ;
         // The tail of T003711 runs FunId 25, NiId 26, InsId 27, CarrId 28 and its flag 29, ArId
         // 30 and flag 31, PaiIdEdu 32 and flag 33. That ends at position 33 of 34.
         T003711_A1180NiId = new int[1] ;
         T003711_A1173InsId = new string[] {""} ;
         T003711_A1171CarrId = new string[] {""} ;
         T003711_n1171CarrId = new bool[] {false} ;
         T003711_A1196ArId = new int[1] ;
         T003711_n1196ArId = new bool[] {false} ;
         T003711_A1448PaiIdEdu = new string[] {""} ;
         T003711_n1448PaiIdEdu = new bool[] {false} ;
         // T003712 is entry 10 and binds NiDesc, NiFormal and the int NiId. The same three-buffer
         // layout recurs at T003717, T003730, T003749 and T003754 (entries 15, 28, 47 and 52),
         // each with its own arrays.
         T003712_A1181NiDesc = new string[] {""} ;
         T003712_A1194NiFormal = new string[] {""} ;
         T003712_A1180NiId = new int[1] ;
         // T003713 is entry 11 and binds PaiNomEdu then PaiIdEdu. The same pair recurs at T003721,
         // T003734, T003750 and T003756 (entries 19, 32, 48 and 54).
         T003713_A1449PaiNomEdu = new string[] {""} ;
         T003713_A1448PaiIdEdu = new string[] {""} ;
         T003713_n1448PaiIdEdu = new bool[] {false} ;
         // T003714 is entry 12 and binds ArDesc then the int ArId. The same pair recurs at
         // T003718, T003731, T003751 and T003758 (entries 16, 29, 49 and 56).
         T003714_A1197ArDesc = new string[] {""} ;
         T003714_A1196ArId = new int[1] ;
         T003714_n1196ArId = new bool[] {false} ;
         // T003715 is entry 13 and binds InsDesc then InsId, as do T003710, T003719, T003732,
         // T003752 and T003760 (entries 8, 17, 30, 50 and 58).
         T003715_A1174InsDesc = new string[] {""} ;
         T003715_A1173InsId = new string[] {""} ;
         // T003716 is entry 14 and binds CarrDesc then CarrId, as do T003720, T003733, T003753 and
         // T003762 (entries 18, 31, 51 and 60).
         T003716_A1172CarrDesc = new string[] {""} ;
         T003716_A1171CarrId = new string[] {""} ;
         T003716_n1171CarrId = new bool[] {false} ;
         T003717_A1181NiDesc = new string[] {""} ;
         T003717_A1194NiFormal = new string[] {""} ;
         T003717_A1180NiId = new int[1] ;
         // T00375 is entry 3 and binds NiDesc, NiFormal and NiPideArea. T003722, T003738 and
         // T003755 (entries 20, 36 and 53) use the same three buffers.
         T00375_A1181NiDesc = new string[] {""} ;
         T00375_A1194NiFormal = new string[] {""} ;
         T00375_A1195NiPideArea = new string[] {""} ;
         T003718_A1197ArDesc = new string[] {""} ;
         T003718_A1196ArId = new int[1] ;
         T003718_n1196ArId = new bool[] {false} ;
         T00378_A1197ArDesc = new string[] {""} ;
         T003719_A1174InsDesc = new string[] {""} ;
         T003719_A1173InsId = new string[] {""} ;
         T003720_A1172CarrDesc = new string[] {""} ;
         T003720_A1171CarrId = new string[] {""} ;
         T003720_n1171CarrId = new bool[] {false} ;
         T00377_A1172CarrDesc = new string[] {""} ;
         T003721_A1449PaiNomEdu = new string[] {""} ;
         T003721_A1448PaiIdEdu = new string[] {""} ;
         T003721_n1448PaiIdEdu = new bool[] {false} ;
         T00379_A1449PaiNomEdu = new string[] {""} ;
         // T003722 to T003726 fill entries 20 to 24. They hold the three Ni description buffers,
         // then a single ArDesc, InsDesc, CarrDesc and PaiNomEdu in that order.
         T003722_A1181NiDesc = new string[] {""} ;
         T003722_A1194NiFormal = new string[] {""} ;
         T003722_A1195NiPideArea = new string[] {""} ;
         T003723_A1197ArDesc = new string[] {""} ;
         T003724_A1174InsDesc = new string[] {""} ;
         T003725_A1172CarrDesc = new string[] {""} ;
         T003726_A1449PaiNomEdu = new string[] {""} ;
         // T003727 is entry 25 and binds two ints, EdId then FunId. T003728, T003729 and T003743
         // (entries 26, 27 and 41) use the same pair.
         T003727_A1182EdId = new int[1] ;
         T003727_A81FunId = new int[1] ;
         // The T00373 buffers match T00372 one for one. Both provider entries bind the same 27
         // buffers in the same order, so a change to one layout must be made to both.
         T00373_A1182EdId = new int[1] ;
         T00373_A1187EdCompl = new string[] {""} ;
         T00373_A1183EduInsDesc = new string[] {""} ;
         T00373_A1184EduCarrDes = new string[] {""} ;
         T00373_n1184EduCarrDes = new bool[] {false} ;
         T00373_A1186EdFinaliza = new short[1] ;
         T00373_n1186EdFinaliza = new bool[] {false} ;
         T00373_A1188EdUltAprob = new short[1] ;
         T00373_n1188EdUltAprob = new bool[] {false} ;
         T00373_A1185EdInicio = new short[1] ;
         T00373_n1185EdInicio = new bool[] {false} ;
         T00373_A1200EdUltAprTi = new string[] {""} ;
         T00373_A1199EdCntMatAp = new short[1] ;
         T00373_n1199EdCntMatAp = new bool[] {false} ;
         T00373_A1189EdCargaHor = new short[1] ;
         T00373_n1189EdCargaHor = new bool[] {false} ;
         T00373_A1191EdObservac = new string[] {""} ;
         T00373_n1191EdObservac = new bool[] {false} ;
         // In both T00372 and T00373, FunId, NiId and InsId sit at positions 18, 19 and 20 with no
         // flag between them. After that, CarrId, ArId and PaiIdEdu each take a value and a flag,
         // ending at position 26.
         T00373_A81FunId = new int[1] ;
         T00373_A1180NiId = new int[1] ;
         T00373_A1173InsId = new string[] {""} ;
         T00373_A1171CarrId = new string[] {""} ;
         T00373_n1171CarrId = new bool[] {false} ;
         T00373_A1196ArId = new int[1] ;
         T00373_n1196ArId = new bool[] {false} ;
         T00373_A1448PaiIdEdu = new string[] {""} ;
         T00373_n1448PaiIdEdu = new bool[] {false} ;
         T003728_A1182EdId = new int[1] ;
         T003728_A81FunId = new int[1] ;
         T003729_A1182EdId = new int[1] ;
         T003729_A81FunId = new int[1] ;
         // T003730 to T003734 (entries 28 to 32) repeat the lookup layouts of T003712 to T003716.
         // After them come the three empty entries.
         T003730_A1181NiDesc = new string[] {""} ;
         T003730_A1194NiFormal = new string[] {""} ;
         T003730_A1180NiId = new int[1] ;
         T003731_A1197ArDesc = new string[] {""} ;
         T003731_A1196ArId = new int[1] ;
         T003731_n1196ArId = new bool[] {false} ;
         T003732_A1174InsDesc = new string[] {""} ;
         T003732_A1173InsId = new string[] {""} ;
         T003733_A1172CarrDesc = new string[] {""} ;
         T003733_A1171CarrId = new string[] {""} ;
         T003733_n1171CarrId = new bool[] {false} ;
         T003734_A1449PaiNomEdu = new string[] {""} ;
         T003734_A1448PaiIdEdu = new string[] {""} ;
         T003734_n1448PaiIdEdu = new bool[] {false} ;
         // T00372 is entry 0 and binds 27 buffers: 17 values and 10 n flags. It is allocated late
         // in the method, but that is enough, because only allocation before the provider
         // constructor counts.
         T00372_A1182EdId = new int[1] ;
         T00372_A1187EdCompl = new string[] {""} ;
         T00372_A1183EduInsDesc = new string[] {""} ;
         T00372_A1184EduCarrDes = new string[] {""} ;
         T00372_n1184EduCarrDes = new bool[] {false} ;
         T00372_A1186EdFinaliza = new short[1] ;
         T00372_n1186EdFinaliza = new bool[] {false} ;
         T00372_A1188EdUltAprob = new short[1] ;
         T00372_n1188EdUltAprob = new bool[] {false} ;
         T00372_A1185EdInicio = new short[1] ;
         T00372_n1185EdInicio = new bool[] {false} ;
         T00372_A1200EdUltAprTi = new string[] {""} ;
         T00372_A1199EdCntMatAp = new short[1] ;
         T00372_n1199EdCntMatAp = new bool[] {false} ;
         T00372_A1189EdCargaHor = new short[1] ;
         T00372_n1189EdCargaHor = new bool[] {false} ;
         T00372_A1191EdObservac = new string[] {""} ;
         T00372_n1191EdObservac = new bool[] {false} ;
         T00372_A81FunId = new int[1] ;
         T00372_A1180NiId = new int[1] ;
         T00372_A1173InsId = new string[] {""} ;
         T00372_A1171CarrId = new string[] {""} ;
         T00372_n1171CarrId = new bool[] {false} ;
         T00372_A1196ArId = new int[1] ;
         T00372_n1196ArId = new bool[] {false} ;
         T00372_A1448PaiIdEdu = new string[] {""} ;
         T00372_n1448PaiIdEdu = new bool[] {false} ;
         // T003738 to T003742 (entries 36 to 40) repeat the run of T003722 to T003726 buffer for
         // buffer.
         T003738_A1181NiDesc = new string[] {""} ;
         T003738_A1194NiFormal = new string[] {""} ;
         T003738_A1195NiPideArea = new string[] {""} ;
         T003739_A1197ArDesc = new string[] {""} ;
         T003740_A1174InsDesc = new string[] {""} ;
         T003741_A1172CarrDesc = new string[] {""} ;
         T003742_A1449PaiNomEdu = new string[] {""} ;
         T003743_A1182EdId = new int[1] ;
         T003743_A81FunId = new int[1] ;
         // sDynURL, FormProcess, bodyStyle and GXEncryptionTmp start empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         // i1173InsId is emptied here and then given "NI" at the end of the method.
         i1173InsId = "";
         // These collections are created empty here, so they are never null when first used.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         // gxwrpcisep starts empty.
         gxwrpcisep = "";
         // The l-prefixed strings alternate with the single-buffer cursors T003744 to T003748
         // (entries 42 to 46). These bind NiDesc, PaiNomEdu, ArDesc, InsDesc and CarrDesc in that
         // order.
         l1181NiDesc = "";
         T003744_A1181NiDesc = new string[] {""} ;
         l1449PaiNomEdu = "";
         T003745_A1449PaiNomEdu = new string[] {""} ;
         l1197ArDesc = "";
         T003746_A1197ArDesc = new string[] {""} ;
         l1174InsDesc = "";
         T003747_A1174InsDesc = new string[] {""} ;
         l1172CarrDesc = "";
         T003748_A1172CarrDesc = new string[] {""} ;
         // T003749 to T003753 (entries 47 to 51) repeat the lookup layouts of entries 10 to 14
         // once more.
         T003749_A1181NiDesc = new string[] {""} ;
         T003749_A1194NiFormal = new string[] {""} ;
         T003749_A1180NiId = new int[1] ;
         T003750_A1449PaiNomEdu = new string[] {""} ;
         T003750_A1448PaiIdEdu = new string[] {""} ;
         T003750_n1448PaiIdEdu = new bool[] {false} ;
         T003751_A1197ArDesc = new string[] {""} ;
         T003751_A1196ArId = new int[1] ;
         T003751_n1196ArId = new bool[] {false} ;
         T003752_A1174InsDesc = new string[] {""} ;
         T003752_A1173InsId = new string[] {""} ;
         T003753_A1172CarrDesc = new string[] {""} ;
         T003753_A1171CarrId = new string[] {""} ;
         T003753_n1171CarrId = new bool[] {false} ;
         // T003754 (entry 52) has the NiId layout of entry 10, and T003755 (entry 53) has the
         // NiPideArea layout of entry 3.
         T003754_A1181NiDesc = new string[] {""} ;
         T003754_A1194NiFormal = new string[] {""} ;
         T003754_A1180NiId = new int[1] ;
         T003755_A1181NiDesc = new string[] {""} ;
         T003755_A1194NiFormal = new string[] {""} ;
         T003755_A1195NiPideArea = new string[] {""} ;
         // The Zh and ZV strings are emptied in between the buffer allocations, and where they are
         // placed has no effect on the provider.
         Zh1180NiId = "";
         ZV15AEdCompl = "";
         // In entries 54 to 61, each of PaiIdEdu, ArId, InsId and CarrId gets a
         // description-and-key cursor followed by a description-only cursor. T003763 at entry 61
         // is the last.
         T003756_A1449PaiNomEdu = new string[] {""} ;
         T003756_A1448PaiIdEdu = new string[] {""} ;
         T003756_n1448PaiIdEdu = new bool[] {false} ;
         T003757_A1449PaiNomEdu = new string[] {""} ;
         Zh1448PaiIdEdu = "";
         T003758_A1197ArDesc = new string[] {""} ;
         T003758_A1196ArId = new int[1] ;
         T003758_n1196ArId = new bool[] {false} ;
         T003759_A1197ArDesc = new string[] {""} ;
         Zh1196ArId = "";
         T003760_A1174InsDesc = new string[] {""} ;
         T003760_A1173InsId = new string[] {""} ;
         T003761_A1174InsDesc = new string[] {""} ;
         ZV21AInsId = "";
         Zh1173InsId = "";
         T003762_A1172CarrDesc = new string[] {""} ;
         T003762_A1171CarrId = new string[] {""} ;
         T003762_n1171CarrId = new bool[] {false} ;
         T003763_A1172CarrDesc = new string[] {""} ;
         ZV12ACarrId = "";
         Zh1171CarrId = "";
         // GXt_char3 starts empty. Z1201EdTxtUltAp starts empty like A1201EdTxtUltAp, which is set
         // above.
         GXt_char3 = "";
         Z1201EdTxtUltAp = "";
         ZV20AEdUltAprTipo = "";
         ZV18AEdObservaciones = "";
         // No cursor buffers are registered for this provider, so it has nothing to bind result
         // columns to.
         pr_tellavio_master = new DataStoreProvider(context, new educacio__tellavio_master(), new Object[][] {
         });
         // Like the provider above, this one is built with an empty buffer list.
         pr_master = new DataStoreProvider(context, new educacio__master(), new Object[][] {
         });
         // The position of each inner array is the cursor index, and entry k holds the buffers
         // named T0037(k+2). For example, entry 0 is T00372, entry 9 is T003711 and entry 61 is
         // T003763. Entries 33 to 35, where T003735 to T003737 would fall, bind no buffers.
         // Inserting, removing or reordering an entry shifts every later cursor onto the wrong
         // buffers. Within an entry, buffer order must follow the cursor's column order, and each
         // n flag comes right after its value. All buffer fields must already be allocated here,
         // because the provider captures the array references present at this moment.
         this.pr_default = new DataStoreProvider(context, new educacio__default(),
            new Object[][] {
            new Object[] {
            T00372_A1182EdId, T00372_A1187EdCompl, T00372_A1183EduInsDesc, T00372_A1184EduCarrDes, T00372_n1184EduCarrDes, T00372_A1186EdFinaliza, T00372_n1186EdFinaliza, T00372_A1188EdUltAprob, T00372_n1188EdUltAprob, T00372_A1185EdInicio, T00372_n1185EdInicio, T00372_A1200EdUltAprTi, T00372_A1199EdCntMatAp, T00372_n1199EdCntMatAp, T00372_A1189EdCargaHor, T00372_n1189EdCargaHor, T00372_A1191EdObservac, T00372_n1191EdObservac, T00372_A81FunId, T00372_A1180NiId, T00372_A1173InsId, T00372_A1171CarrId, T00372_n1171CarrId, T00372_A1196ArId, T00372_n1196ArId, T00372_A1448PaiIdEdu, T00372_n1448PaiIdEdu
            }
            , new Object[] {
            T00373_A1182EdId, T00373_A1187EdCompl, T00373_A1183EduInsDesc, T00373_A1184EduCarrDes, T00373_n1184EduCarrDes, T00373_A1186EdFinaliza, T00373_n1186EdFinaliza, T00373_A1188EdUltAprob, T00373_n1188EdUltAprob, T00373_A1185EdInicio, T00373_n1185EdInicio, T00373_A1200EdUltAprTi, T00373_A1199EdCntMatAp, T00373_n1199EdCntMatAp, T00373_A1189EdCargaHor, T00373_n1189EdCargaHor, T00373_A1191EdObservac, T00373_n1191EdObservac, T00373_A81FunId, T00373_A1180NiId, T00373_A1173InsId, T00373_A1171CarrId, T00373_n1171CarrId, T00373_A1196ArId, T00373_n1196ArId, T00373_A1448PaiIdEdu, T00373_n1448PaiIdEdu
            }
            , new Object[] {
            T00374_A81FunId
            }
            , new Object[] {
            T00375_A1181NiDesc, T00375_A1194NiFormal, T00375_A1195NiPideArea
            }
            , new Object[] {
            T00376_A1174InsDesc
            }
            , new Object[] {
            T00377_A1172CarrDesc
            }
            , new Object[] {
            T00378_A1197ArDesc
            }
            , new Object[] {
            T00379_A1449PaiNomEdu
            }
            , new Object[] {
            T003710_A1174InsDesc, T003710_A1173InsId
            }
            , new Object[] {
            T003711_A1182EdId, T003711_A1187EdCompl, T003711_A1183EduInsDesc, T003711_A1184EduCarrDes, T003711_n1184EduCarrDes, T003711_A1186EdFinaliza, T003711_n1186EdFinaliza, T003711_A1188EdUltAprob, T003711_n1188EdUltAprob, T003711_A1181NiDesc, T003711_A1194NiFormal, T003711_A1195NiPideArea, T003711_A1197ArDesc, T003711_A1174InsDesc, T003711_A1172CarrDesc, T003711_A1185EdInicio, T003711_n1185EdInicio, T003711_A1200EdUltAprTi, T003711_A1199EdCntMatAp, T003711_n1199EdCntMatAp, T003711_A1189EdCargaHor, T003711_n1189EdCargaHor, T003711_A1191EdObservac, T003711_n1191EdObservac, T003711_A1449PaiNomEdu, T003711_A81FunId, T003711_A1180NiId, T003711_A1173InsId, T003711_A1171CarrId, T003711_n1171CarrId, T003711_A1196ArId, T003711_n1196ArId, T003711_A1448PaiIdEdu, T003711_n1448PaiIdEdu
            }
            , new Object[] {
            T003712_A1181NiDesc, T003712_A1194NiFormal, T003712_A1180NiId
            }
            , new Object[] {
            T003713_A1449PaiNomEdu, T003713_A1448PaiIdEdu
            }
            , new Object[] {
            T003714_A1197ArDesc, T003714_A1196ArId
            }
            , new Object[] {
            T003715_A1174InsDesc, T003715_A1173InsId
            }
            , new Object[] {
            T003716_A1172CarrDesc, T003716_A1171CarrId
            }
            , new Object[] {
            T003717_A1181NiDesc, T003717_A1194NiFormal, T003717_A1180NiId
            }
            , new Object[] {
            T003718_A1197ArDesc, T003718_A1196ArId
            }
            , new Object[] {
            T003719_A1174InsDesc, T003719_A1173InsId
            }
            , new Object[] {
            T003720_A1172CarrDesc, T003720_A1171CarrId
            }
            , new Object[] {
            T003721_A1449PaiNomEdu, T003721_A1448PaiIdEdu
            }
            , new Object[] {
            T003722_A1181NiDesc, T003722_A1194NiFormal, T003722_A1195NiPideArea
            }
            , new Object[] {
            T003723_A1197ArDesc
            }
            , new Object[] {
            T003724_A1174InsDesc
            }
            , new Object[] {
            T003725_A1172CarrDesc
            }
            , new Object[] {
            T003726_A1449PaiNomEdu
            }
            , new Object[] {
            T003727_A1182EdId, T003727_A81FunId
            }
            , new Object[] {
            T003728_A1182EdId, T003728_A81FunId
            }
            , new Object[] {
            T003729_A1182EdId, T003729_A81FunId
            }
            , new Object[] {
            T003730_A1181NiDesc, T003730_A1194NiFormal, T003730_A1180NiId
            }
            , new Object[] {
            T003731_A1197ArDesc, T003731_A1196ArId
            }
            , new Object[] {
            T003732_A1174InsDesc, T003732_A1173InsId
            }
            , new Object[] {
            T003733_A1172CarrDesc, T003733_A1171CarrId
            }
            , new Object[] {
            T003734_A1449PaiNomEdu, T003734_A1448PaiIdEdu
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T003738_A1181NiDesc, T003738_A1194NiFormal, T003738_A1195NiPideArea
            }
            , new Object[] {
            T003739_A1197ArDesc
            }
            , new Object[] {
            T003740_A1174InsDesc
            }
            , new Object[] {
            T003741_A1172CarrDesc
            }
            , new Object[] {
            T003742_A1449PaiNomEdu
            }
            , new Object[] {
            T003743_A1182EdId, T003743_A81FunId
            }
            , new Object[] {
            T003744_A1181NiDesc
            }
            , new Object[] {
            T003745_A1449PaiNomEdu
            }
            , new Object[] {
            T003746_A1197ArDesc
            }
            , new Object[] {
            T003747_A1174InsDesc
            }
            , new Object[] {
            T003748_A1172CarrDesc
            }
            , new Object[] {
            T003749_A1181NiDesc, T003749_A1194NiFormal, T003749_A1180NiId
            }
            , new Object[] {
            T003750_A1449PaiNomEdu, T003750_A1448PaiIdEdu
            }
            , new Object[] {
            T003751_A1197ArDesc, T003751_A1196ArId
            }
            , new Object[] {
            T003752_A1174InsDesc, T003752_A1173InsId
            }
            , new Object[] {
            T003753_A1172CarrDesc, T003753_A1171CarrId
            }
            , new Object[] {
            T003754_A1181NiDesc, T003754_A1194NiFormal, T003754_A1180NiId
            }
            , new Object[] {
            T003755_A1181NiDesc, T003755_A1194NiFormal, T003755_A1195NiPideArea
            }
            , new Object[] {
            T003756_A1449PaiNomEdu, T003756_A1448PaiIdEdu
            }
            , new Object[] {
            T003757_A1449PaiNomEdu
            }
            , new Object[] {
            T003758_A1197ArDesc, T003758_A1196ArId
            }
            , new Object[] {
            T003759_A1197ArDesc
            }
            , new Object[] {
            T003760_A1174InsDesc, T003760_A1173InsId
            }
            , new Object[] {
            T003761_A1174InsDesc
            }
            , new Object[] {
            T003762_A1172CarrDesc, T003762_A1171CarrId
            }
            , new Object[] {
            T003763_A1172CarrDesc
            }
         }
         );
         // The stored and current function ids both start at zero.
         Z81FunId = 0;
         A81FunId = 0;
         // These four assignments replace the "" given earlier, so after initialize each of these
         // InsId fields holds "NI". The InsId buffer arrays still hold "", since they are separate
         // arrays.
         Z1173InsId = "NI";
         O1173InsId = "NI";
         i1173InsId = "NI";
         A1173InsId = "NI";
      }

   }

}
