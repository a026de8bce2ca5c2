/*
 * Part of the evresultwc web component, covering the component's setup and teardown. initialize
 * resets every working field to an empty string, DateTime.MinValue, false, zero or a fresh object.
 * It allocates the one-element arrays the data provider fills and hands them, grouped per
 * statement, to a DataStoreProvider built on evresultwc__default. It then zeroes the context error
 * code and sets a fixed set of edit controls to Enabled 0. cleanup runs the reverse path: it
 * flushes output, calls the cursor-closing hook, and closes the context's connections only when
 * the component is the main object.
 */
using System;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Notifications;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Configuration;
using GxClasses.Web;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class evresultwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Teardown order is fixed: buffered output is flushed first, then cursors are closed, and
      /// only then, for a main object, are the context connections closed.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // When IsMain is false, this method leaves the context's connections open.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Puts every field into a known starting state and wires the query buffers into pr_default.
      /// Any field read later without being set elsewhere holds the value given here.
      /// </summary>
      public override void initialize( )
      {
         // String fields start as empty strings rather than null, so code that reads them before
         // any assignment gets "" and not a null reference.
         wcpOAV47modo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV82ObsEvaluado = "";
         AV77postulados = "";
         // Structured-data objects are built against the current context, so each call to
         // initialize replaces the previous instance.
         AV60SdtGlobal = new SdtsdtGlobal(context);
         AV50respuesta = "";
         AV87FunCCId100 = "";
         AV93ArchUpload = "";
         AV110PermisoEdicion = "";
         // DateTime is a value type and cannot be null, so DateTime.MinValue is the starting value
         // for every date field in this method.
         A151FunFecBaja = DateTime.MinValue;
         AV70GHSinLugarTra = "";
         AV8EvFecIni = DateTime.MinValue;
         AV10EvIngIni = DateTime.MinValue;
         AV9EvIngFin = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // Collections start empty rather than null; a later Add works without a null check.
         AV137col_FunEmail = new GxSimpleCollection<string>();
         AV134SDTPreferenciasCorreo = new SdtSDTPreferenciasCorreo(context);
         AV111asunto = "";
         AV113CuerpoMsgEvldo = "";
         AV112cuerpoHTML = "";
         A1281EvOFunNom1 = "";
         A1282EvOFunNom2 = "";
         A1283EvOFunApe1 = "";
         A1284EvOFunApe2 = "";
         A1285EvRFunNom1 = "";
         A1286EvRFunNom2 = "";
         A1287EvRFunApe1 = "";
         A1288EvRFunApe2 = "";
         A1453EVCFunNom1 = "";
         A1454EVCFunNom2 = "";
         A1455EVCFunApe1 = "";
         A1456EVCFunApe2 = "";
         GX_FocusControl = "";
         // The grid container, form, row and column objects are recreated on every initialize
         // call, discarding any earlier instances.
         GridevresultContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A1275EvOFunApeN = "";
         A1278EvOCarDesc = "";
         A1276EvRFunApeN = "";
         AV69EvrCarDesc = "";
         A1457EVCFunApeN = "";
         AV105btnCambiaCoEvaluador = "";
         AV146Btncambiacoevaluador_GXI = "";
         AV49Puntaje = "";
         AV55Requerido = "";
         AV98Publicado = "";
         AV148Publicado_GXI = "";
         AV21btnVer = "";
         AV143Btnver_GXI = "";
         AV97btnPublicar = "";
         AV145Btnpublicar_GXI = "";
         AV66btnImprimir = "";
         AV144Btnimprimir_GXI = "";
         AV20btnEliminar = "";
         AV142Btneliminar_GXI = "";
         A1383EvOFunActE = "";
         A1458EvPermEdic = "";
         GXDecQS = "";
         scmdbuf = "";
         A1280EvOObs = "";
         // Each H0077x array holds exactly one element, a single-row slot. The provider writes one
         // fetched value at index 0 of each array.
         H00772_A1273EvOFunId = new int[1] ;
         H00772_A1295EvCalifAEv = new decimal[1] ;
         H00772_A1294EvCalifREv = new short[1] ;
         // String buffers are created as one-element arrays already holding "", so index 0 is
         // never null before the first fetch.
         H00772_A1280EvOObs = new string[] {""} ;
         H00772_A1265EvId = new int[1] ;
         H00772_A1490EVODcArId = new short[1] ;
         // Each bool array in this group is listed right after its matching value array in the
         // provider group below. For example, H00772_n1490EVODcArId follows H00772_A1490EVODcArId,
         // so the two stay paired by position.
         H00772_n1490EVODcArId = new bool[] {false} ;
         H00772_A1497EVODcDepId = new short[1] ;
         H00772_n1497EVODcDepId = new bool[] {false} ;
         H00772_A1458EvPermEdic = new string[] {""} ;
         H00772_n1458EvPermEdic = new bool[] {false} ;
         H00772_A1383EvOFunActE = new string[] {""} ;
         H00772_n1383EvOFunActE = new bool[] {false} ;
         H00772_A1277EvOCarId = new short[1] ;
         H00772_A1425EvPostulad = new short[1] ;
         H00772_A1459EvFunPubli = new bool[] {false} ;
         H00772_A1475EvFeedback = new short[1] ;
         H00772_n1475EvFeedback = new bool[] {false} ;
         H00772_A1452EVCFunId = new int[1] ;
         H00772_n1452EVCFunId = new bool[] {false} ;
         H00772_A1274EvRFunId = new int[1] ;
         H00772_A1278EvOCarDesc = new string[] {""} ;
         H00772_n1278EvOCarDesc = new bool[] {false} ;
         H00772_A1284EvOFunApe2 = new string[] {""} ;
         H00772_n1284EvOFunApe2 = new bool[] {false} ;
         H00772_A1283EvOFunApe1 = new string[] {""} ;
         H00772_n1283EvOFunApe1 = new bool[] {false} ;
         H00772_A1282EvOFunNom2 = new string[] {""} ;
         H00772_n1282EvOFunNom2 = new bool[] {false} ;
         H00772_A1281EvOFunNom1 = new string[] {""} ;
         H00772_n1281EvOFunNom1 = new bool[] {false} ;
         H00772_A1288EvRFunApe2 = new string[] {""} ;
         H00772_n1288EvRFunApe2 = new bool[] {false} ;
         H00772_A1287EvRFunApe1 = new string[] {""} ;
         H00772_n1287EvRFunApe1 = new bool[] {false} ;
         H00772_A1286EvRFunNom2 = new string[] {""} ;
         H00772_n1286EvRFunNom2 = new bool[] {false} ;
         H00772_A1285EvRFunNom1 = new string[] {""} ;
         H00772_n1285EvRFunNom1 = new bool[] {false} ;
         H00772_A1456EVCFunApe2 = new string[] {""} ;
         H00772_n1456EVCFunApe2 = new bool[] {false} ;
         H00772_A1455EVCFunApe1 = new string[] {""} ;
         H00772_n1455EVCFunApe1 = new bool[] {false} ;
         H00772_A1454EVCFunNom2 = new string[] {""} ;
         H00772_n1454EVCFunNom2 = new bool[] {false} ;
         H00772_A1453EVCFunNom1 = new string[] {""} ;
         H00772_n1453EVCFunNom1 = new bool[] {false} ;
         // This long buffer is the only member of the second provider group.
         H00773_AGRIDEVRESULT_nRecordCount = new long[1] ;
         AV40EvOFunApeNomFiltro = "";
         AV42EvRFunApeNomFiltro = "";
         AV95EVCFunApeNomFiltro = "";
         AV86FunCCDesc100 = "";
         // The session object is taken from the context once here and kept in a field for later
         // use by the component.
         AV17webSession = context.GetSession();
         H00774_A1273EvOFunId = new int[1] ;
         H00774_A1274EvRFunId = new int[1] ;
         H00774_A1265EvId = new int[1] ;
         H00774_A1277EvOCarId = new short[1] ;
         H00774_A1278EvOCarDesc = new string[] {""} ;
         H00774_n1278EvOCarDesc = new bool[] {false} ;
         AV37EvOCarDesc1Aux = "";
         AV12EvNom = "";
         AV6EvDesc = "";
         AV7EvFecFin = DateTime.MinValue;
         AV79EvFecIngDObsEv = DateTime.MinValue;
         AV80EvFecIngHObsEv = DateTime.MinValue;
         AV83EvAutEDFecIng = DateTime.MinValue;
         AV84EvAutEHFecIng = DateTime.MinValue;
         AV100EvCNFecIni = DateTime.MinValue;
         AV101EvCNFecFin = DateTime.MinValue;
         AV103EvSegFecIni = DateTime.MinValue;
         AV104EvSegFecFin = DateTime.MinValue;
         Gx_msg = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         GXt_char9 = "";
         GXt_char12 = "";
         GXt_dtime14 = (DateTime)(DateTime.MinValue);
         GXt_char15 = "";
         GXt_char17 = "";
         imgImgpublicar_Jsonclick = "";
         imgImgnopublicar_Jsonclick = "";
         H00775_A82FunAL = new short[1] ;
         H00775_A81FunId = new int[1] ;
         H00775_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H00775_n151FunFecBaja = new bool[] {false} ;
         H00775_A129TraId = new short[1] ;
         H00775_n129TraId = new bool[] {false} ;
         AV72LugarTraPermiso = "";
         AV5CoCaFecVig = DateTime.MinValue;
         GXt_date5 = DateTime.MinValue;
         GridevresultRow = new GXWebRow();
         AV99EvFunPublicar = false;
         AV116FunEmail = "";
         AV18Window = new GXWindow();
         AV62Llamador = "";
         AV74urlVolver = "";
         AV75url = "";
         AV150Nomcoeval = "";
         AV152Permedicion = "";
         // Unlike the other buffers, this short array has a fixed length of 500. Indexes 0 to 499
         // are valid, and any write at 500 or beyond throws IndexOutOfRangeException.
         AV54VEvOCarId = new short [500] ;
         GXt_char19 = "";
         GXt_objcol_svchar20 = new GxSimpleCollection<string>();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         sImgUrl = "";
         imgImgimprimir2_Jsonclick = "";
         imgImgcopiar_Jsonclick = "";
         imgImgagregar_Jsonclick = "";
         imgImgimportar_Jsonclick = "";
         subGridevresult_Linesclass = "";
         GridevresultColumn = new GXWebColumn();
         imgImage1_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         imgImgbusevofunid_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         imgImgbusevofunid2_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         imgImgbusevcfunid_Jsonclick = "";
         lblTextblockcentrocosto_Jsonclick = "";
         imgImgbusccosto_Jsonclick = "";
         lblTextblockpostulados_Jsonclick = "";
         lblTextblocktotales_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblockpostulados2_Jsonclick = "";
         // Two separate msglist instances are created, so messages added to one do not appear in
         // the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV47modo = "";
         sCtrlAV35EvId = "";
         sCtrlAV11EvMetodo = "";
         ROClassString = "";
         GXCCtl = "";
         H00776_A1315DCArId = new short[1] ;
         H00776_A1316DCArDesc = new string[] {""} ;
         H00777_A1315DCArId = new short[1] ;
         H00777_A1316DCArDesc = new string[] {""} ;
         // The provider receives six object arrays, one per H00772 to H00777 group, each listing
         // that group's buffers in a fixed order. The provider keeps references to these exact
         // arrays. If a buffer field were reassigned after this call, the provider would go on
         // filling the old array while the field pointed at the new one. Moving or reordering
         // entries would also change which buffer receives which position.
         pr_default = new DataStoreProvider(context, new evresultwc__default(),
            new Object[][] {
                new Object[] {
               H00772_A1273EvOFunId, H00772_A1295EvCalifAEv, H00772_A1294EvCalifREv, H00772_A1280EvOObs, H00772_A1265EvId, H00772_A1490EVODcArId, H00772_n1490EVODcArId, H00772_A1497EVODcDepId, H00772_n1497EVODcDepId, H00772_A1458EvPermEdic,
               H00772_n1458EvPermEdic, H00772_A1383EvOFunActE, H00772_n1383EvOFunActE, H00772_A1277EvOCarId, H00772_A1425EvPostulad, H00772_A1459EvFunPubli, H00772_A1475EvFeedback, H00772_n1475EvFeedback, H00772_A1452EVCFunId, H00772_n1452EVCFunId,
               H00772_A1274EvRFunId, H00772_A1278EvOCarDesc, H00772_n1278EvOCarDesc, H00772_A1284EvOFunApe2, H00772_n1284EvOFunApe2, H00772_A1283EvOFunApe1, H00772_n1283EvOFunApe1, H00772_A1282EvOFunNom2, H00772_n1282EvOFunNom2, H00772_A1281EvOFunNom1,
               H00772_n1281EvOFunNom1, H00772_A1288EvRFunApe2, H00772_n1288EvRFunApe2, H00772_A1287EvRFunApe1, H00772_n1287EvRFunApe1, H00772_A1286EvRFunNom2, H00772_n1286EvRFunNom2, H00772_A1285EvRFunNom1, H00772_n1285EvRFunNom1, H00772_A1456EVCFunApe2,
               H00772_n1456EVCFunApe2, H00772_A1455EVCFunApe1, H00772_n1455EVCFunApe1, H00772_A1454EVCFunNom2, H00772_n1454EVCFunNom2, H00772_A1453EVCFunNom1, H00772_n1453EVCFunNom1
               }
               , new Object[] {
               H00773_AGRIDEVRESULT_nRecordCount
               }
               , new Object[] {
               H00774_A1273EvOFunId, H00774_A1274EvRFunId, H00774_A1265EvId, H00774_A1277EvOCarId, H00774_A1278EvOCarDesc, H00774_n1278EvOCarDesc
               }
               , new Object[] {
               H00775_A82FunAL, H00775_A81FunId, H00775_A151FunFecBaja, H00775_n151FunFecBaja, H00775_A129TraId, H00775_n129TraId
               }
               , new Object[] {
               H00776_A1315DCArId, H00776_A1316DCArDesc
               }
               , new Object[] {
               H00777_A1315DCArId, H00777_A1316DCArDesc
               }
            }
         );
         // Resets the context's error code to 0 after the provider is built.
         context.Gx_err = 0;
         // Eleven edit controls, from the three name filters through the totals field, are given
         // Enabled = 0 on every initialize.
         edtavEvofunapenomfiltro_Enabled = 0;
         edtavEvrfunapenomfiltro_Enabled = 0;
         edtavEvcfunapenomfiltro_Enabled = 0;
         edtavFunccdesc100_Enabled = 0;
         edtavEvrcardesc_Enabled = 0;
         edtavPuntaje_Enabled = 0;
         edtavRequerido_Enabled = 0;
         edtavSinevaluar_Enabled = 0;
         edtavAmedioevaluar_Enabled = 0;
         edtavEvaluados_Enabled = 0;
         edtavTotal_Enabled = 0;
      }
   }

}
