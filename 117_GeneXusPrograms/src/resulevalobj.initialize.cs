/*
 * Gives every field of the resulevalobj page its starting value. Strings become empty, dates
 * become DateTime.MinValue, and the grids, rows, columns, form, message lists, collections and
 * file objects are created anew. The method also wires up the data layer, registering for each of
 * the two cursors of resulevalobj__default the one-slot arrays that its getResults fills. Finally
 * it sets the Enabled flag of twenty display fields and grid columns to 0.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each object made here replaces the one held before, so a call discards any objectives,
      /// grades and grid content collected earlier.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV50modo = "";
         wcpOAV83Puntaje = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV61guion = "";
         AV21EvNom = "";
         AV10EvDesc = "";
         // DateTime.MinValue stands for an empty date in these fields, and the GXt_date
         // temporaries below start the same way.
         AV13EvFecIni = DateTime.MinValue;
         AV12EvFecFin = DateTime.MinValue;
         AV19EvIngIni = DateTime.MinValue;
         AV18EvIngFin = DateTime.MinValue;
         AV72EvAutEDFecIng = DateTime.MinValue;
         AV73EvAutEHFecIng = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         // The objectives list starts empty, typed with SdtSDTEvObjRes_SDTEvObjResItem and given
         // the HumanoV2 namespace, like each item's Escalas list.
         AV57SDTEvObjRes = new GXBaseCollection<SdtSDTEvObjRes_SDTEvObjResItem>( context, "SDTEvObjResItem", "HumanoV2");
         AV42EvRecomendaciones = "";
         AV62EvFundExc = "";
         AV64EvPostFund = "";
         AV71EvUltFecModEvaluado = DateTime.MinValue;
         AV80EvFunPublicar = false;
         AV81EvPermEdicion = "";
         AV88EvObsPostulado = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridContainer = new GXWebGrid( context);
         sStyleString = "";
         GridescalasContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         OldCompnecev = "";
         WebComp_Compnecev_Component = "";
         GXDecQS = "";
         GXCCtl = "";
         AV24EvOFunApeNom = "";
         AV22EvOCarDesc1 = "";
         AV28EvRFunApeNom = "";
         AV78EVCFunApeNom = "";
         AV11EvFec = DateTime.MinValue;
         AV30EvRObs = "";
         AV26EvOObs = "";
         AV41EvPuntFuertes = "";
         AV40EvPuntDebiles = "";
         AV77EvJuiGlobal = "";
         hsh = "";
         AV33SdtGlobal = new SdtsdtGlobal(context);
         AV70EvFecIngDObsEv = DateTime.MinValue;
         AV68EvFecIngHObsEv = DateTime.MinValue;
         GXt_date1 = DateTime.MinValue;
         GXt_date2 = DateTime.MinValue;
         GXt_date4 = DateTime.MinValue;
         GXt_date5 = DateTime.MinValue;
         AV48llamador = "";
         AV49mal = "";
         // AV58SDTEvObjResItem and AV60EscalaItem are single working items of the two list types,
         // created here so they are never null.
         AV58SDTEvObjResItem = new SdtSDTEvObjRes_SDTEvObjResItem(context);
         GXt_char7 = "";
         scmdbuf = "";
         // Buffers for H008Q2, one slot each: the ids of evaluator, position, evaluated person and
         // evaluation, then the objective's id, name, description, scale id and name, weighting,
         // compliance, result, observations and EvCalifAEv.
         H008Q2_A1274EvRFunId = new int[1] ;
         H008Q2_A1277EvOCarId = new short[1] ;
         H008Q2_A1273EvOFunId = new int[1] ;
         H008Q2_A1265EvId = new int[1] ;
         H008Q2_A1396EvObId = new short[1] ;
         H008Q2_A1476EvObNom = new string[] {""} ;
         // Each n-prefixed bool array beside a value holds that column's null flag, so a null
         // EvObNom, EvObPond, EvObCump, EvObRes or EvObObs can be told apart from an empty string
         // or 0.
         H008Q2_n1476EvObNom = new bool[] {false} ;
         H008Q2_A1402EvObDesc = new string[] {""} ;
         H008Q2_A1394EsCOId = new short[1] ;
         H008Q2_A1397EsCONom = new string[] {""} ;
         H008Q2_A1403EvObPond = new short[1] ;
         H008Q2_n1403EvObPond = new bool[] {false} ;
         H008Q2_A1404EvObCump = new short[1] ;
         H008Q2_n1404EvObCump = new bool[] {false} ;
         H008Q2_A1405EvObRes = new short[1] ;
         H008Q2_n1405EvObRes = new bool[] {false} ;
         H008Q2_A1406EvObObs = new string[] {""} ;
         H008Q2_n1406EvObObs = new bool[] {false} ;
         H008Q2_A1295EvCalifAEv = new decimal[1] ;
         // The A-prefixed copies of the string columns start empty as well.
         A1476EvObNom = "";
         A1402EvObDesc = "";
         A1397EsCONom = "";
         A1406EvObObs = "";
         // Buffers for H008Q3: a scale id, a grade's text, its from and to values with their null
         // flags, and the grade id.
         H008Q3_A1394EsCOId = new short[1] ;
         H008Q3_A1399EsCoVAcl = new string[] {""} ;
         H008Q3_A1401EsCoVPorD = new short[1] ;
         H008Q3_n1401EsCoVPorD = new bool[] {false} ;
         H008Q3_A1400EsCoVPorH = new short[1] ;
         H008Q3_n1400EsCoVPorH = new bool[] {false} ;
         H008Q3_A1395EsCoVId = new short[1] ;
         A1399EsCoVAcl = "";
         AV60EscalaItem = new SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem(context);
         GXt_char8 = "";
         AV51rutafotos = "";
         // The directory and file objects are rooted at the application's physical path.
         AV7directory = new GxDirectory(context.GetPhysicalPath());
         AV34barra = "";
         AV31file = new GxFile(context.GetPhysicalPath());
         AV43ext = "";
         AV52rutaImagen = "";
         GXt_char12 = "";
         AV44foto = "";
         sImgUrl = "";
         GridRow = new GXWebRow();
         GridescalasRow = new GXWebRow();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblTxttitulo_Jsonclick = "";
         subGrid_Header = "";
         GridColumn = new GXWebColumn();
         lblTextblockevrecomendaciones_Jsonclick = "";
         bttBtnenter_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblockevrobs_Jsonclick = "";
         lblTextblockevoobs_Jsonclick = "";
         lblTextblockevpuntosfuertes_Jsonclick = "";
         lblTextblockevpuntosdebiles_Jsonclick = "";
         lblTextblockevjuiglobal_Jsonclick = "";
         lblTextblockevfecini3_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblockevfecini_Jsonclick = "";
         lblTextblockevingini_Jsonclick = "";
         lblTextblockevfecini2_Jsonclick = "";
         lblTextblockevcfunid_Jsonclick = "";
         lblTextblockevfecini9_Jsonclick = "";
         lblTextblockevfecfin2_Jsonclick = "";
         lblTextblockevfecfin_Jsonclick = "";
         lblTextblockevingini2_Jsonclick = "";
         lblTextblockevfecfin3_Jsonclick = "";
         lblTextblockevfecfin4_Jsonclick = "";
         lblTextblockevingini3_Jsonclick = "";
         lblTextblockevfecfin5_Jsonclick = "";
         lblTextblockevfecfin6_Jsonclick = "";
         lblTextblockevnom2_Jsonclick = "";
         lblTextblockevnom_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         subGridescalas_Linesclass = "";
         ROClassString = "";
         subGrid_Linesclass = "";
         lblTextblockevnomobj_Jsonclick = "";
         lblTextblockevrescla_Jsonclick = "";
         lblTextblockevobcump_Jsonclick = "";
         lblTextblockevobpond4_Jsonclick = "";
         GridescalasColumn = new GXWebColumn();
         lblTextblockevobpond2_Jsonclick = "";
         // The outer array is indexed by cursor number, and each inner array lists the buffers in
         // the order getResults writes them. A column added to a cursor needs its array added here
         // at the matching position.
         pr_default = new DataStoreProvider(context, new resulevalobj__default(),
            new Object[][] {
                new Object[] {
               H008Q2_A1274EvRFunId, H008Q2_A1277EvOCarId, H008Q2_A1273EvOFunId, H008Q2_A1265EvId, H008Q2_A1396EvObId, H008Q2_A1476EvObNom, H008Q2_n1476EvObNom, H008Q2_A1402EvObDesc, H008Q2_A1394EsCOId, H008Q2_A1397EsCONom,
               H008Q2_A1403EvObPond, H008Q2_n1403EvObPond, H008Q2_A1404EvObCump, H008Q2_n1404EvObCump, H008Q2_A1405EvObRes, H008Q2_n1405EvObRes, H008Q2_A1406EvObObs, H008Q2_n1406EvObObs, H008Q2_A1295EvCalifAEv
               }
               , new Object[] {
               H008Q3_A1394EsCOId, H008Q3_A1399EsCoVAcl, H008Q3_A1401EsCoVPorD, H008Q3_n1401EsCoVPorD, H008Q3_A1400EsCoVPorH, H008Q3_n1400EsCoVPorH, H008Q3_A1395EsCoVId
               }
            }
         );
         // A null component is set so the field refers to an object rather than null until another
         // component is assigned.
         WebComp_Compnecev = new GeneXus.Http.GXNullWebComponent();
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Enabled 0 disables input, so the evaluation's data, the names, the score, the objective
         // descriptions and the grade columns are shown but cannot be edited.
         edtavEvnom_Enabled = 0;
         edtavEvdesc_Enabled = 0;
         edtavEvfecini_Enabled = 0;
         edtavEvfecfin_Enabled = 0;
         edtavEvingini_Enabled = 0;
         edtavEvingfin_Enabled = 0;
         edtavEvautedfecing_Enabled = 0;
         edtavEvautehfecing_Enabled = 0;
         edtavEvofunapenom_Enabled = 0;
         edtavEvocardesc1_Enabled = 0;
         edtavEvrfunapenom_Enabled = 0;
         edtavEvcfunapenom_Enabled = 0;
         edtavPuntaje_Enabled = 0;
         edtavCtlevobdesc1_Enabled = 0;
         edtavCtlevobdesc_Enabled = 0;
         edtavCtlescovid_Enabled = 0;
         edtavCtlescovpord_Enabled = 0;
         edtavGuion_Enabled = 0;
         edtavCtlescovporh_Enabled = 0;
         edtavCtlescovacl_Enabled = 0;
      }
   }
}
