/*
 * Sets up and tears down the per-request state of the selevaluados page, which implements
 * IRequiresSessionState. initialize resets its string fields to empty and its date fields to
 * DateTime.MinValue, and builds the collections, form, grid, window and message objects. It also
 * allocates single-element row buffers for the cursors H004G2 through H004G11 and registers them,
 * in that order, with one DataStoreProvider. It then clears the error code and disables a fixed
 * set of edit, check and combo controls. cleanup flushes output, calls CloseOpenCursors and closes
 * connections only when the page runs as the main program.
 */
using System;
using System.Web;
using System.Web.Compilation;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class selevaluados : GXDataArea ,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Does three steps in a fixed order: flush, cursors, then connections. When IsMain is false
      /// the connections held by context are left open here.
      /// </summary>
      public override void cleanup( )
      {
         // The buffer is flushed before anything is closed, so pending output is written while the
         // context is still fully open.
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty, so the call from cleanup closes no cursor itself.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before any event or cursor code on this page, because the buffers, collections,
      /// provider and grid objects it creates are dereferenced elsewhere without being created
      /// again.
      /// </summary>
      public override void initialize( )
      {
         // The first web parameter and its backup both start empty, so a comparison between them
         // starts from equal values.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV30FunCCId = "";
         AV33GHId = "";
         AV18comenzando = "";
         AV56Seleccion = "";
         AV15carga = "";
         A87FunApe1 = "";
         A88FunApe2 = "";
         A85FunNom1 = "";
         A86FunNom2 = "";
         A84FunApeNom = "";
         AV44terminando = "";
         A118FunActEgr = "";
         A395GHId = "";
         // DateTime is a value type and cannot be null, so date fields start at DateTime.MinValue
         // as their empty value.
         A151FunFecBaja = DateTime.MinValue;
         AV49EvFecIni = DateTime.MinValue;
         AV59GHSinLugarTra = "";
         A126FunCarDesc = "";
         A213FunCCId = "";
         // The item type name "SDTEvResultItem" and namespace "HumanoV2" match the arguments used
         // for AV40SDTEvResultAnt further down, so both lists hold the same item type.
         AV39SDTEvResult = new GXBaseCollection<SdtSDTEvResult_SDTEvResultItem>( context, "SDTEvResultItem", "HumanoV2");
         AV45TraDesc = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         AV50fecNull = DateTime.MinValue;
         AV64EvUltFecModEvaluado = DateTime.MinValue;
         AV68EvFunPublicar = false;
         AV71EvObsPostulado = "";
         GX_FocusControl = "";
         // The form object and the grid container are created here rather than at declaration. The
         // grid container takes context, like the provider below.
         Form = new GXWebForm();
         sPrefix = "";
         GridevaluadosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV69EvPermEdicion = "";
         AV21EvRFunApeNom = "";
         AV66EVCFunApeNom = "";
         AV25FunCarDesc1 = "";
         AV29FunCCDesc = "";
         AV35LocDesc = "";
         AV32GHDesc = "";
         AV16CobDesc = "";
         AV57imgSeleccionar = "";
         AV19comenzandoAnt = "";
         AV34GHIdAnt = "";
         AV31FunCCIdAnt = "";
         hsh = "";
         AV58sdtGlobal = new SdtsdtGlobal(context);
         // The page implements IRequiresSessionState, so ASP.NET provides read and write session
         // state for the request. The session is taken from context once and kept in
         // AV11webSession.
         AV11webSession = context.GetSession();
         scmdbuf = "";
         // Each cursor buffer is a one-element array and so holds one value at a time. The H004G2
         // buffers are int, DateTime and short, the same order in which they are registered with
         // pr_default.
         H004G2_A1265EvId = new int[1] ;
         H004G2_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
         H004G2_A1272EvMetodo = new short[1] ;
         A1267EvFecIni = DateTime.MinValue;
         AV83Imgseleccionar_GXI = "";
         GridevaluadosRow = new GXWebRow();
         AV10mal = "";
         AV12window = new GXWindow();
         // AV41SDTEvResultItem is a single item of the element type used by AV39SDTEvResult. It is
         // created non-null here, like AV42SDTEvResultItemAnt further down.
         AV41SDTEvResultItem = new SdtSDTEvResult_SDTEvResultItem(context);
         // These temporary char holders are reset to empty along with the rest of the page state.
         GXt_char15 = "";
         GXt_char13 = "";
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char1 = "";
         GXt_char16 = "";
         AV40SDTEvResultAnt = new GXBaseCollection<SdtSDTEvResult_SDTEvResultItem>( context, "SDTEvResultItem", "HumanoV2");
         lV44terminando = "";
         // Most H004G3 columns come as a pair: a value array followed by an n-prefixed bool array,
         // for example H004G3_A118FunActEgr then H004G3_n118FunActEgr. A84FunApeNom, A81FunId and
         // A82FunAL have no flag array.
         H004G3_A118FunActEgr = new string[] {""} ;
         H004G3_n118FunActEgr = new bool[] {false} ;
         H004G3_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H004G3_n151FunFecBaja = new bool[] {false} ;
         H004G3_A522LocId = new short[1] ;
         H004G3_n522LocId = new bool[] {false} ;
         H004G3_A395GHId = new string[] {""} ;
         H004G3_n395GHId = new bool[] {false} ;
         H004G3_A524CobId = new short[1] ;
         H004G3_n524CobId = new bool[] {false} ;
         H004G3_A129TraId = new short[1] ;
         H004G3_n129TraId = new bool[] {false} ;
         H004G3_A125FunCarId = new short[1] ;
         H004G3_n125FunCarId = new bool[] {false} ;
         H004G3_A84FunApeNom = new string[] {""} ;
         H004G3_A81FunId = new int[1] ;
         H004G3_A82FunAL = new short[1] ;
         H004G3_A1484DeptoIdRel = new short[1] ;
         H004G3_n1484DeptoIdRel = new bool[] {false} ;
         H004G3_A1485AreaIdRel = new short[1] ;
         H004G3_n1485AreaIdRel = new bool[] {false} ;
         H004G3_A126FunCarDesc = new string[] {""} ;
         H004G3_n126FunCarDesc = new bool[] {false} ;
         H004G3_A86FunNom2 = new string[] {""} ;
         H004G3_n86FunNom2 = new bool[] {false} ;
         H004G3_A85FunNom1 = new string[] {""} ;
         H004G3_n85FunNom1 = new bool[] {false} ;
         H004G3_A88FunApe2 = new string[] {""} ;
         H004G3_n88FunApe2 = new bool[] {false} ;
         H004G3_A87FunApe1 = new string[] {""} ;
         H004G3_n87FunApe1 = new bool[] {false} ;
         AV61LugarTraPermiso = "";
         AV43selecc = "";
         AV42SDTEvResultItemAnt = new SdtSDTEvResult_SDTEvResultItem(context);
         // The H004G4 cursor has a single short buffer, H004G4_AV20cont.
         H004G4_AV20cont = new short[1] ;
         // H004G5, H004G6 and H004G7 each take the same four columns, but H004G5 declares them in
         // a different order from the other two. Each cursor's registration entry repeats that
         // cursor's own order.
         H004G5_A1277EvOCarId = new short[1] ;
         H004G5_A1273EvOFunId = new int[1] ;
         H004G5_A1265EvId = new int[1] ;
         H004G5_A1274EvRFunId = new int[1] ;
         H004G6_A1274EvRFunId = new int[1] ;
         H004G6_A1277EvOCarId = new short[1] ;
         H004G6_A1273EvOFunId = new int[1] ;
         H004G6_A1265EvId = new int[1] ;
         H004G7_A1274EvRFunId = new int[1] ;
         H004G7_A1277EvOCarId = new short[1] ;
         H004G7_A1273EvOFunId = new int[1] ;
         H004G7_A1265EvId = new int[1] ;
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         subGridevaluados_Linesclass = "";
         GridevaluadosColumn = new GXWebColumn();
         sImgUrl = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         imgImgbuscargo_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         imgImgbuslugtrab_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         imgImgbusccosto_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         imgImgbuslocal_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         imgImgbusturno_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         imgImgbuslugcobro_Jsonclick = "";
         bttBtnrenovar_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         imgImgbusevaluador_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         imgImgbuscoevaluador_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GXCCtl = "";
         ROClassString = "";
         // H004G8 and H004G10 have the same shape: a short id and a string description. H004G9 and
         // H004G11 also match each other, with two short ids and a description.
         H004G8_A1315DCArId = new short[1] ;
         H004G8_A1316DCArDesc = new string[] {""} ;
         H004G9_A1315DCArId = new short[1] ;
         H004G9_A1317DCDepId = new short[1] ;
         H004G9_A1318DCDepDesc = new string[] {""} ;
         H004G10_A1315DCArId = new short[1] ;
         H004G10_A1316DCArDesc = new string[] {""} ;
         H004G11_A1315DCArId = new short[1] ;
         H004G11_A1317DCDepId = new short[1] ;
         H004G11_A1318DCDepDesc = new string[] {""} ;
         // The outer array has ten entries with no keys, listed in cursor order from H004G2 to
         // H004G11. An entry's position and the order of its buffers are what tie it to a cursor's
         // columns. Moving an entry or a buffer would make a cursor write into the wrong arrays.
         pr_default = new DataStoreProvider(context, new selevaluados__default(),
            new Object[][] {
                new Object[] {
               H004G2_A1265EvId, H004G2_A1267EvFecIni, H004G2_A1272EvMetodo
               }
               , new Object[] {
               H004G3_A118FunActEgr, H004G3_n118FunActEgr, H004G3_A151FunFecBaja, H004G3_n151FunFecBaja, H004G3_A522LocId, H004G3_n522LocId, H004G3_A395GHId, H004G3_n395GHId, H004G3_A524CobId, H004G3_n524CobId,
               H004G3_A129TraId, H004G3_n129TraId, H004G3_A125FunCarId, H004G3_n125FunCarId, H004G3_A84FunApeNom, H004G3_A81FunId, H004G3_A82FunAL, H004G3_A1484DeptoIdRel, H004G3_n1484DeptoIdRel, H004G3_A1485AreaIdRel,
               H004G3_n1485AreaIdRel, H004G3_A126FunCarDesc, H004G3_n126FunCarDesc, H004G3_A86FunNom2, H004G3_n86FunNom2, H004G3_A85FunNom1, H004G3_n85FunNom1, H004G3_A88FunApe2, H004G3_n88FunApe2, H004G3_A87FunApe1,
               H004G3_n87FunApe1
               }
               , new Object[] {
               H004G4_AV20cont
               }
               , new Object[] {
               H004G5_A1277EvOCarId, H004G5_A1273EvOFunId, H004G5_A1265EvId, H004G5_A1274EvRFunId
               }
               , new Object[] {
               H004G6_A1274EvRFunId, H004G6_A1277EvOCarId, H004G6_A1273EvOFunId, H004G6_A1265EvId
               }
               , new Object[] {
               H004G7_A1274EvRFunId, H004G7_A1277EvOCarId, H004G7_A1273EvOFunId, H004G7_A1265EvId
               }
               , new Object[] {
               H004G8_A1315DCArId, H004G8_A1316DCArDesc
               }
               , new Object[] {
               H004G9_A1315DCArId, H004G9_A1317DCDepId, H004G9_A1318DCDepDesc
               }
               , new Object[] {
               H004G10_A1315DCArId, H004G10_A1316DCArDesc
               }
               , new Object[] {
               H004G11_A1315DCArId, H004G11_A1317DCDepId, H004G11_A1318DCDepDesc
               }
            }
         );
         // The error code is cleared once the provider exists, so checks made later in the request
         // do not see an error left from earlier.
         context.Gx_err = 0;
         // Both standalone fields (edtav names) and grid column controls (Ctl in the name) are
         // disabled here.
         edtavEvrfunapenom_Enabled = 0;
         edtavEvcfunapenom_Enabled = 0;
         edtavFuncardesc1_Enabled = 0;
         edtavTradesc_Enabled = 0;
         edtavFunccdesc_Enabled = 0;
         edtavLocdesc_Enabled = 0;
         edtavGhdesc_Enabled = 0;
         edtavCobdesc_Enabled = 0;
         edtavCantseleccionados_Enabled = 0;
         // The check box and the two dynamic combos are objects whose Enabled property is set,
         // unlike the int fields around them. initialize does not create these objects, so they
         // must already exist when it runs.
         chkavCtlselecc.Enabled = 0;
         edtavCtlevofunapenom_Enabled = 0;
         edtavCtlevofunid_Enabled = 0;
         edtavCtlevocarid_Enabled = 0;
         edtavCtlevocardesc1_Enabled = 0;
         dynavCtlevodcarid.Enabled = 0;
         dynavCtlevodcdepid.Enabled = 0;
      }

      /// <summary>
      /// The *_Enabled fields hold the enabled state that is rendered for each control. 0 means
      /// disabled. initialize sets all of them to 0, so anything that should be editable must be
      /// enabled again after initialize runs.
      /// </summary>
      /// <summary>
      /// lV44terminando is kept apart from AV44terminando. The l-prefixed copy is the value bound
      /// into a query, so it can be changed without altering the value shown on screen.
      /// </summary>
      /// <summary>
      /// AV50fecNull starts at DateTime.MinValue and serves as the empty date to compare against or
      /// assign.
      /// </summary>
      /// <summary>
      /// This single provider runs every cursor on the page. All the H004G* buffers below belong to
      /// it and are only valid after its fetch.
      /// </summary>
      /// <summary>
      /// These are the per-cursor row buffers registered with pr_default in initialize. Their
      /// element types must match the column types of the cursor that fills them.
      /// </summary>
      /// <summary>
      /// These message lists are created fresh in initialize, so messages from an earlier request
      /// are not carried into this one.
      /// </summary>
      /// <summary>
      /// AV39SDTEvResult is the working list of chosen evaluees, and AV40SDTEvResultAnt is the one
      /// it is compared with. Both must stay non-null because initialize always creates them.
      /// </summary>
   }

}
