/*
 * Gives the page class resulevalext_u its starting state: strings become empty, dates become
 * DateTime.MinValue, and grids, forms, collections and SDT objects are created. One-element fetch
 * arrays are allocated and handed, in fixed groups, to a DataStoreProvider that the page's queries
 * read through. Two embedded component slots get placeholder components, the error code is
 * cleared, and a set of display fields is disabled. The order matters where objects depend on each
 * other. The fetch arrays must exist before the provider is built, because the provider is given
 * those same array references.
 */
using System;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Security.Cryptography;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base GXDataArea initialization. Each field is given a usable value here so
      /// later page code can read it without meeting null.
      /// </summary>
      public override void initialize( )
      {
         // These wcpO-prefixed strings sit beside the AV37modo, AV51llamador and AV72Puntaje
         // variables. They start empty so the first comparison against them finds no earlier
         // value.
         wcpOAV37modo = "";
         wcpOAV51llamador = "";
         wcpOAV72Puntaje = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Typed collection of SdtSDTResEvalExt_Competencias items, built with the context and the
         // names "Competencias" and "HumanoV2". It starts with no items.
         AV33SDTResEval = new GXBaseCollection<SdtSDTResEvalExt_Competencias>( context, "Competencias", "HumanoV2");
         A1248ConEGrado = "";
         AV15EvNom = "";
         AV7EvDesc = "";
         // DateTime.MinValue serves as the empty date for every date variable below, so a date
         // that was never loaded reads as MinValue rather than a real day.
         AV10EvFecIni = DateTime.MinValue;
         AV9EvFecFin = DateTime.MinValue;
         AV13EvIngIni = DateTime.MinValue;
         AV12EvIngFin = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // forbiddenHiddens starts as an empty property set. Hidden values are added to it later
         // in the request.
         forbiddenHiddens = new GXProperties();
         AV40EvRecomendaciones = "";
         AV97EvFunPublicar = false;
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ucGxui_message1 = new GXUserControl();
         GrdcompetenciasContainer = new GXWebGrid( context);
         sStyleString = "";
         GrdescalasContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         OldCompnecev = "";
         WebComp_Compnecev_Component = "";
         OldEvsegreu = "";
         WebComp_Evsegreu_Component = "";
         GXDecQS = "";
         AV100EvPermEdicion = "";
         GXCCtl = "";
         AV18EvOFunApeNom = "";
         AV16EvOCarDesc1 = "";
         AV22EvRFunApeNom = "";
         AV98EVCFunApeNom = "";
         AV8EvFec = DateTime.MinValue;
         AV71EvFundExc = "";
         AV24EvRObs = "";
         AV38EvPuntFuertes = "";
         AV39EvPuntDebiles = "";
         AV96EvJuiGlobal = "";
         AV79EvPostFund = "";
         AV115EvObsPostulado = "";
         AV20EvOObs = "";
         AV89EvUltFecModEvaluado = DateTime.MinValue;
         hsh = "";
         // The global SDT is built with the request context, like the other SDT instances here, so
         // it is bound to the current request.
         AV52SdtGlobal = new SdtsdtGlobal(context);
         AV87EvFecIngDObsEv = DateTime.MinValue;
         AV88EvFecIngHObsEv = DateTime.MinValue;
         AV90EvAutEDFecIng = DateTime.MinValue;
         AV91EvAutEHFecIng = DateTime.MinValue;
         AV105EvCNFecIni = DateTime.MinValue;
         AV106EvCNFecFin = DateTime.MinValue;
         AV103EvSegFecIni = DateTime.MinValue;
         AV107EvSegFecFin = DateTime.MinValue;
         scmdbuf = "";
         // Fetch buffers for the first query group, H004O2. Each is a single-element array, one
         // slot per column, into which a fetched row's value is written.
         H004O2_A1422EEGId = new short[1] ;
         H004O2_A1429EEGDesc = new string[] {""} ;
         H004O2_A1428EEGId1 = new short[1] ;
         A1429EEGDesc = "";
         AV57AEvFec = DateTime.MinValue;
         AV58AEvOObs = "";
         AV60AEvPuntFuertes = "";
         AV61AEvPuntDebiles = "";
         AV69AEvFundExc = "";
         // The session object is taken from the context once here and kept in AV27webSession for
         // the rest of the request.
         AV27webSession = context.GetSession();
         AV26mal = "";
         // Working instances of a competency item and of its scale item. They are constructed with
         // the context and start empty.
         AV35SDTResEvalCompetencias = new SdtSDTResEvalExt_Competencias(context);
         AV36SDTResEvalEscalas = new SdtSDTResEvalExt_Competencias_Escalas(context);
         H004O3_A1428EEGId1 = new short[1] ;
         H004O3_A1422EEGId = new short[1] ;
         H004O3_A1430EEGPostula = new short[1] ;
         AV92EvIngComentario = "";
         AV31hayEval = "";
         AV5CoCaFecVig = DateTime.MinValue;
         GXt_date4 = DateTime.MinValue;
         H004O4_A95CarId = new short[1] ;
         // Date buffers start at DateTime.MinValue, and string buffers start at an empty string
         // inside a one-element array. A buffer read before any fetch therefore yields an empty
         // value instead of null.
         H004O4_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         H004O4_A1315DCArId = new short[1] ;
         H004O4_A1317DCDepId = new short[1] ;
         H004O4_A1582CoVisuHU = new string[] {""} ;
         // The bool arrays with an n after the group prefix sit next to the matching column
         // buffer, as with H004O4_n1582CoVisuHU beside H004O4_A1582CoVisuHU. They hold that
         // column's null flag.
         H004O4_n1582CoVisuHU = new bool[] {false} ;
         H004O4_A1253CoCId = new int[1] ;
         H004O4_A1254CoCNom = new string[] {""} ;
         H004O4_A1256CoCDes = new string[] {""} ;
         H004O4_A1416CoCCompTip = new short[1] ;
         H004O4_A1243ConEId = new short[1] ;
         H004O4_n1243ConEId = new bool[] {false} ;
         H004O4_A1264CoCaOrden = new short[1] ;
         A1261CoCaFecVig = DateTime.MinValue;
         A1582CoVisuHU = "";
         A1254CoCNom = "";
         A1256CoCDes = "";
         H004O5_A1407CoEId = new short[1] ;
         H004O5_n1407CoEId = new bool[] {false} ;
         H004O5_A1246CoENA = new string[] {""} ;
         H004O5_A1253CoCId = new int[1] ;
         H004O5_A1408CoEId1 = new short[1] ;
         H004O5_A1411CoEGrado = new string[] {""} ;
         H004O5_A1260CoCGDes = new string[] {""} ;
         A1246CoENA = "";
         A1411CoEGrado = "";
         A1260CoCGDes = "";
         H004O6_A1407CoEId = new short[1] ;
         H004O6_n1407CoEId = new bool[] {false} ;
         H004O6_A1253CoCId = new int[1] ;
         H004O6_A1408CoEId1 = new short[1] ;
         H004O6_A1411CoEGrado = new string[] {""} ;
         H004O6_A1260CoCGDes = new string[] {""} ;
         AV74texto1 = "";
         H004O7_A1247ConEId1 = new short[1] ;
         H004O7_A1243ConEId = new short[1] ;
         H004O7_n1243ConEId = new bool[] {false} ;
         H004O7_A1250ConEPuntaj = new short[1] ;
         H004O7_A1249ConEAclara = new string[] {""} ;
         H004O7_A1248ConEGrado = new string[] {""} ;
         A1249ConEAclara = "";
         GXt_char1 = "";
         AV48rutafotos = "";
         // The directory and file helpers are both rooted at the application's physical path from
         // the context.
         AV41directory = new GxDirectory(context.GetPhysicalPath());
         AV45barra = "";
         AV44file = new GxFile( context.GetPhysicalPath());
         AV46ext = "";
         AV49rutaTomcat = "";
         GXt_char6 = "";
         AV50foto = "";
         // Row objects for the two grids are created here, each a single reusable GXWebRow per
         // grid.
         GrdcompetenciasRow = new GXWebRow();
         H004O8_A1243ConEId = new short[1] ;
         H004O8_n1243ConEId = new bool[] {false} ;
         H004O8_A1248ConEGrado = new string[] {""} ;
         H004O8_A1247ConEId1 = new short[1] ;
         GrdescalasRow = new GXWebRow();
         TempTags = "";
         subGrdcompetencias_Header = "";
         GrdcompetenciasColumn = new GXWebColumn();
         ClassString = "";
         StyleString = "";
         bttBtnenter_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblockevfundexc_Jsonclick = "";
         lblTextblockevrobs_Jsonclick = "";
         lblTextblockevpuntosfuertes_Jsonclick = "";
         lblTextblockevpuntosdebiles_Jsonclick = "";
         lblTextblockevjuiglobal_Jsonclick = "";
         lblTextblockeegid1_Jsonclick = "";
         lblTextblockevpostulado_Jsonclick = "";
         lblTextblockevpostfund_Jsonclick = "";
         lblTextblockevobspostu_Jsonclick = "";
         lblTextblockevrecomendaciones_Jsonclick = "";
         lblTextblockevseguimiento_Jsonclick = "";
         lblTextblockevultfecmodevaluado_Jsonclick = "";
         lblTextblockevoobs_Jsonclick = "";
         lblTextblockevnom_Jsonclick = "";
         lblTextblockevnom2_Jsonclick = "";
         lblTextblockevfecini9_Jsonclick = "";
         lblTextblockevfecfin2_Jsonclick = "";
         lblTextblockevfecfin_Jsonclick = "";
         sImgUrl = "";
         lblTextblockevingini2_Jsonclick = "";
         lblTextblockevfecfin3_Jsonclick = "";
         lblTextblockevfecfin4_Jsonclick = "";
         lblTextblockevfecini_Jsonclick = "";
         lblTextblockevingini_Jsonclick = "";
         lblTextblockevfecini2_Jsonclick = "";
         lblTextblockevcfunid_Jsonclick = "";
         lblTextblockpermedicion_Jsonclick = "";
         lblTextblockevfecini3_Jsonclick = "";
         lblTextblockcaliftotal_Jsonclick = "";
         lblTxttitulo_Jsonclick = "";
         // Two separate message lists are created, BackMsgLst and LclMsgLst. They start empty.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGrdescalas_Linesclass = "";
         ROClassString = "";
         imgHelpescalaconducta_Jsonclick = "";
         subGrdcompetencias_Linesclass = "";
         subGrdescalas_Header = "";
         GrdescalasColumn = new GXWebColumn();
         lblTextblockevcalif_Jsonclick = "";
         lblTbcomentarios_Jsonclick = "";
         // The provider receives seven buffer groups, in order H004O2 through H004O8. Its position
         // in the outer array is how each group is matched to a statement in
         // resulevalext_u__default. Inserting, removing or reordering a group would pair a
         // statement with the wrong buffers. The same arrays allocated above are passed, so values
         // fetched through pr_default appear in those fields.
         pr_default = new DataStoreProvider(context, new resulevalext_u__default(),
            new Object[][] {
                new Object[] {
               H004O2_A1422EEGId, H004O2_A1429EEGDesc, H004O2_A1428EEGId1
               }
               , new Object[] {
               H004O3_A1428EEGId1, H004O3_A1422EEGId, H004O3_A1430EEGPostula
               }
               , new Object[] {
               H004O4_A95CarId, H004O4_A1261CoCaFecVig, H004O4_A1315DCArId, H004O4_A1317DCDepId, H004O4_A1582CoVisuHU, H004O4_n1582CoVisuHU, H004O4_A1253CoCId, H004O4_A1254CoCNom, H004O4_A1256CoCDes, H004O4_A1416CoCCompTip,
               H004O4_A1243ConEId, H004O4_n1243ConEId, H004O4_A1264CoCaOrden
               }
               , new Object[] {
               H004O5_A1407CoEId, H004O5_n1407CoEId, H004O5_A1246CoENA, H004O5_A1253CoCId, H004O5_A1408CoEId1, H004O5_A1411CoEGrado, H004O5_A1260CoCGDes
               }
               , new Object[] {
               H004O6_A1407CoEId, H004O6_n1407CoEId, H004O6_A1253CoCId, H004O6_A1408CoEId1, H004O6_A1411CoEGrado, H004O6_A1260CoCGDes
               }
               , new Object[] {
               H004O7_A1247ConEId1, H004O7_A1243ConEId, H004O7_A1250ConEPuntaj, H004O7_A1249ConEAclara, H004O7_A1248ConEGrado
               }
               , new Object[] {
               H004O8_A1243ConEId, H004O8_A1248ConEGrado, H004O8_A1247ConEId1
               }
            }
         );
         // Both embedded component slots start as GXNullWebComponent placeholders. Code that uses
         // WebComp_Compnecev or WebComp_Evsegreu therefore finds an object even before a real
         // component is loaded. Their name strings were set to empty earlier.
         WebComp_Compnecev = new GeneXus.Http.GXNullWebComponent();
         WebComp_Evsegreu = new GeneXus.Http.GXNullWebComponent();
         // The context error code is reset to 0, so no earlier value is left for the page logic to
         // read.
         context.Gx_err = 0;
         // An Enabled value of 0 makes each control read-only. These evaluation header fields are
         // shown but cannot be edited by the user.
         edtavEvnom_Enabled = 0;
         edtavEvdesc_Enabled = 0;
         edtavEvfecini_Enabled = 0;
         edtavEvfecfin_Enabled = 0;
         edtavEvingini_Enabled = 0;
         edtavEvingfin_Enabled = 0;
         edtavEvofunapenom_Enabled = 0;
         edtavEvocardesc1_Enabled = 0;
         edtavEvrfunapenom_Enabled = 0;
         edtavEvcfunapenom_Enabled = 0;
         // The combo box is disabled through its own Enabled property, unlike the edit fields,
         // which use separate integer fields.
         cmbavEvpermedicion.Enabled = 0;
         // The edtavCtl fields belong to the grid cell controls for the competency name and
         // description, grade, grade description and score. Disabling them keeps the grid columns
         // display-only.
         edtavCtlcocnom_Enabled = 0;
         edtavCtlcocdes_Enabled = 0;
         edtavCtlcoegrado_Enabled = 0;
         edtavCtlcocgdes_Enabled = 0;
         edtavCtlpuntaje_Enabled = 0;
         // The last-modified date of the evaluated party is also fixed as read-only. It ends the
         // list of controls disabled at startup.
         edtavEvultfecmodevaluado_Enabled = 0;
      }

   }

}
