/*
 * Supplies the teardown and reset steps of the selfuncionarios web page class, a GXDataArea that
 * also asks for session state. initialize puts every field into a known starting state: strings
 * become empty, dates become DateTime.MinValue, and collections, items, grid objects and session
 * and request handles are created from context. It then registers five groups of single-slot
 * buffer arrays with a DataStoreProvider, resets the context error code and turns off eighteen
 * edit controls. cleanup runs the other way: it flushes buffered output, calls CloseOpenCursors
 * and closes the context connections only when the page is the main one.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class selfuncionarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Flushes the output buffer first, then calls CloseOpenCursors, then closes connections, so
      /// anything still buffered is sent before the data connections go away.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // When IsMain is false, the context connections are left open and only the buffer flush
         // and the cursor call take place.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every field gets a concrete value here, so strings start as empty strings rather than
      /// null. Comparisons or concatenations that run later therefore need no null checks, provided
      /// this method has run first.
      /// </summary>
      public override void initialize( )
      {
         // The first web parameter and its backup copy both start empty, so they compare equal
         // until one of them is assigned.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The Desde and Hasta strings start empty, and so do the matching Ant copies set further
         // down. A Desde value and its Ant value therefore compare equal until either one changes.
         AV22CCIdDesde = "";
         AV24CCIdHasta = "";
         AV14GHIdDesde = "";
         AV34GHIdHasta = "";
         AV53Carga = "";
         // Five collections share this constructor, each taking context, the item type name
         // SDTFuncionariosItem and the same namespace string. They are all of the same item type,
         // so items can be moved between them without conversion.
         AV49SDTFuncionarios = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>(context, "SDTFuncionariosItem", "Humanogxxe3");
         A84FunApeNom = "";
         A118FunActEgr = "";
         AV19FunActEgr = "";
         A121FunAdmObr = "";
         AV20FunAdmObr = "";
         A122FunMenJor = "";
         AV21FunMenJor = "";
         A395GHId = "";
         AV107FuncionarioVa = "";
         A126FunCarDesc = "";
         AV102SDTFuncionariosExistentes = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>(context, "SDTFuncionariosItem", "Humanogxxe3");
         AV109SDTFuncionariosPosibles = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>(context, "SDTFuncionariosItem", "Humanogxxe3");
         // DateTime is a value type and cannot hold null, so DateTime.MinValue is the starting
         // date here and in every date buffer below.
         A151FunFecBaja = DateTime.MinValue;
         A147FunFecReco = DateTime.MinValue;
         A213FunCCId = "";
         AV9TraDescDesde = "";
         AV31TraDescHasta = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GrdfuncionariosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV23CCDescDesde = "";
         AV25CCDescHasta = "";
         AV28CarDescDesde = "";
         AV29CarDescHasta = "";
         AV17CobDescDesde = "";
         AV33CobDescHasta = "";
         AV15GHDescDesde = "";
         AV35GHDescHasta = "";
         AV13LocDescDesde = "";
         AV37LocDescHasta = "";
         AV115imgSeleccionar = "";
         AV61FunActEgrAnt = "";
         AV62FunAdmObrAnt = "";
         AV63FunMenJorAnt = "";
         AV64CCIdDesdeAnt = "";
         AV65CCIdHastaAnt = "";
         AV72GHIdDesdeAnt = "";
         AV73GHIdHastaAnt = "";
         hsh = "";
         // The session and the HTTP request wrapper are taken from context once, here, and later
         // code uses these fields instead of fetching them again.
         AV55Session = context.GetSession();
         AV91httpRequest = new GxHttpRequest( context);
         GXt_char1 = "";
         AV125Imgseleccionar_GXI = "";
         // Single working items are built with context, apart from the collections they may later
         // be added to.
         AV50SDTFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
         AV92Mal = "";
         AV103SDTFuncionariosExistentesItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
         AV112SDTSelFuncionarios = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>(context, "SDTFuncionariosItem", "Humanogxxe3");
         AV113SDTSelFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
         AV38window = new GXWindow();
         AV88SDTFuncionariosAnt = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>(context, "SDTFuncionariosItem", "Humanogxxe3");
         scmdbuf = "";
         // Each H0053x field is an array of length one, so it holds exactly one value at a time.
         // Each n-prefixed bool array follows the value array it is named after and starts as
         // false.
         H00532_A82FunAL = new short[1] ;
         H00532_A522LocId = new short[1] ;
         H00532_n522LocId = new bool[] {false} ;
         H00532_A395GHId = new string[] {""} ;
         H00532_n395GHId = new bool[] {false} ;
         H00532_A524CobId = new short[1] ;
         H00532_n524CobId = new bool[] {false} ;
         H00532_A122FunMenJor = new string[] {""} ;
         H00532_n122FunMenJor = new bool[] {false} ;
         H00532_A121FunAdmObr = new string[] {""} ;
         H00532_n121FunAdmObr = new bool[] {false} ;
         H00532_A118FunActEgr = new string[] {""} ;
         H00532_n118FunActEgr = new bool[] {false} ;
         H00532_A125FunCarId = new short[1] ;
         H00532_n125FunCarId = new bool[] {false} ;
         H00532_A126FunCarDesc = new string[] {""} ;
         H00532_n126FunCarDesc = new bool[] {false} ;
         H00532_A84FunApeNom = new string[] {""} ;
         H00532_A81FunId = new int[1] ;
         AV111repite = "";
         AV58HayCargo = "";
         AV59HayCentroCosto = "";
         AV89SDTFuncionariosItemAnt = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
         H00533_A81FunId = new int[1] ;
         H00533_A82FunAL = new short[1] ;
         // Date buffers start with DateTime.MinValue in their single slot, matching the scalar
         // date fields above.
         H00533_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
         H00533_n147FunFecReco = new bool[] {false} ;
         H00533_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H00533_n151FunFecBaja = new bool[] {false} ;
         H00534_A82FunAL = new short[1] ;
         H00534_A213FunCCId = new string[] {""} ;
         H00534_A81FunId = new int[1] ;
         H00535_A81FunId = new int[1] ;
         H00535_A125FunCarId = new short[1] ;
         H00535_n125FunCarId = new bool[] {false} ;
         H00535_A82FunAL = new short[1] ;
         H00535_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
         H00535_n147FunFecReco = new bool[] {false} ;
         H00535_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H00535_n151FunFecBaja = new bool[] {false} ;
         H00536_A81FunId = new int[1] ;
         H00536_A129TraId = new short[1] ;
         H00536_n129TraId = new bool[] {false} ;
         H00536_A82FunAL = new short[1] ;
         H00536_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
         H00536_n147FunFecReco = new bool[] {false} ;
         H00536_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H00536_n151FunFecBaja = new bool[] {false} ;
         AV110SDTFuncionariosPosiblesItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
         // The grid row and grid column objects are created once here, apart from the grid
         // container built earlier.
         GrdfuncionariosRow = new GXWebRow();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         sImgUrl = "";
         subGrdfuncionarios_Linesclass = "";
         GrdfuncionariosColumn = new GXWebColumn();
         lblTextblock2_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock30_Jsonclick = "";
         imgImgbusccosto_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         imgImgbusccosto2_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock29_Jsonclick = "";
         imgImgbuscargo_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         imgImgbuscargo2_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock28_Jsonclick = "";
         imgImgbuslugtrab_Jsonclick = "";
         lblTextblock21_Jsonclick = "";
         imgImgbuslugtrab2_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock27_Jsonclick = "";
         imgImgbuslugcobro_Jsonclick = "";
         lblTextblock22_Jsonclick = "";
         imgImgbuslugcobro2_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock26_Jsonclick = "";
         imgImgbusturno_Jsonclick = "";
         lblTextblock23_Jsonclick = "";
         imgImgbusturno2_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock25_Jsonclick = "";
         imgImgbuslocal_Jsonclick = "";
         lblTextblock24_Jsonclick = "";
         imgImgbuslocal2_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         imgImage1_Jsonclick = "";
         bttBtnrenovar_Jsonclick = "";
         // Two separate message lists are created, named BackMsgLst and LclMsgLst.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GXCCtl = "";
         ROClassString = "";
         // The provider receives five groups of buffers in a fixed order, H00532 through H00536,
         // and each group lists its arrays in a fixed order. Reordering, adding or removing an
         // entry changes which buffer each position in a group points to. Any new buffer must
         // therefore go into the group and the position where the query helper expects it. For
         // example, H00533 passes six arrays: FunId, FunAL, FunFecReco with its n array, and
         // FunFecBaja with its n array.
         pr_default = new DataStoreProvider(context, new selfuncionarios__default(),
            new Object[][] {
                new Object[] {
               H00532_A82FunAL, H00532_A522LocId, H00532_n522LocId, H00532_A395GHId, H00532_n395GHId, H00532_A524CobId, H00532_n524CobId, H00532_A122FunMenJor, H00532_n122FunMenJor, H00532_A121FunAdmObr,
               H00532_n121FunAdmObr, H00532_A118FunActEgr, H00532_n118FunActEgr, H00532_A125FunCarId, H00532_n125FunCarId, H00532_A126FunCarDesc, H00532_n126FunCarDesc, H00532_A84FunApeNom, H00532_A81FunId
               }
               , new Object[] {
               H00533_A81FunId, H00533_A82FunAL, H00533_A147FunFecReco, H00533_n147FunFecReco, H00533_A151FunFecBaja, H00533_n151FunFecBaja
               }
               , new Object[] {
               H00534_A82FunAL, H00534_A213FunCCId, H00534_A81FunId
               }
               , new Object[] {
               H00535_A81FunId, H00535_A125FunCarId, H00535_n125FunCarId, H00535_A82FunAL, H00535_A147FunFecReco, H00535_n147FunFecReco, H00535_A151FunFecBaja, H00535_n151FunFecBaja
               }
               , new Object[] {
               H00536_A81FunId, H00536_A129TraId, H00536_n129TraId, H00536_A82FunAL, H00536_A147FunFecReco, H00536_n147FunFecReco, H00536_A151FunFecBaja, H00536_n151FunFecBaja
               }
            }
         );
         // The context error code is set to 0 after the provider is built, so an initialized page
         // starts with no error recorded.
         context.Gx_err = 0;
         // This line and the seventeen after it set Enabled to 0 on eighteen edit controls: the
         // six Desde and Hasta description pairs, five grid-column controls and the selected-count
         // field. These controls start as display-only, and only code that sets a flag back to a
         // nonzero value makes its control editable again.
         edtavCcdescdesde_Enabled = 0;
         edtavCcdeschasta_Enabled = 0;
         edtavCardescdesde_Enabled = 0;
         edtavCardeschasta_Enabled = 0;
         edtavTradescdesde_Enabled = 0;
         edtavTradeschasta_Enabled = 0;
         edtavCobdescdesde_Enabled = 0;
         edtavCobdeschasta_Enabled = 0;
         edtavGhdescdesde_Enabled = 0;
         edtavGhdeschasta_Enabled = 0;
         edtavLocdescdesde_Enabled = 0;
         edtavLocdeschasta_Enabled = 0;
         edtavCtlfunapenom2_Enabled = 0;
         edtavCtlfunid2_Enabled = 0;
         edtavCtlfuncardesc1_Enabled = 0;
         edtavCtlfuncarid_Enabled = 0;
         edtavCtlfunidstr_Enabled = 0;
         edtavCantseleccionados_Enabled = 0;
      }

   }

}
