/*
 * Sets up and tears down the state of the consolidadoevaluaciones2 web page. initialize gives the
 * fields their starting values and allocates the one-element buffers that the data store provider
 * fills for each row of cursors H00912 and H00913. It also disables the filter and grid edit
 * controls. cleanup flushes buffered output and closes the connections only when this page runs as
 * the main program.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class consolidadoevaluaciones2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Flushes buffered output before anything is closed, so the page's pending output is written
      /// while the context is still usable; connections are closed only when IsMain is true.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Has an empty body, so cleanup's call to it does nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives each field a non-null starting value (empty strings, new structured values, new grid
      /// and form objects) before any event handling reads them.
      /// </summary>
      public override void initialize( )
      {
         // Starts as an empty consolidation value of the same structured type as
         // AV27SdtConsolidarFormulariosAux and AV10EvaluacionItem's parent.
         AV26SdtConsolidarFormularios = new SdtSDTConsolidarFormularios(context);
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV47postulados = "";
         A1275EvOFunApeN = "";
         A1278EvOCarDesc = "";
         A1276EvRFunApeN = "";
         A1457EVCFunApeN = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV6mal = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridformulariosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV38EvOFunApeNomFiltro = "";
         AV40EvRFunApeNomFiltro = "";
         AV34EVCFunApeNomFiltro = "";
         // The session is taken once from the context and kept in a field for later reads and
         // writes.
         AV7WebSession = context.GetSession();
         AV10EvaluacionItem = new SdtSDTConsolidarFormularios_EvaluacionesItem(context);
         scmdbuf = "";
         // One-element row buffers for cursor H00912: getResults overwrites element 0 for each
         // fetched row, so they hold only the current row.
         H00912_A1273EvOFunId = new int[1] ;
         H00912_A1274EvRFunId = new int[1] ;
         H00912_A1265EvId = new int[1] ;
         H00912_A1277EvOCarId = new short[1] ;
         H00912_A1278EvOCarDesc = new string[] {""} ;
         // The n-prefixed bool arrays record whether the matching column was SQL NULL; here it
         // flags a missing position description from the LEFT JOIN on Cargos.
         H00912_n1278EvOCarDesc = new bool[] {false} ;
         AV36EvOCarDesc1Aux = "";
         GridformulariosRow = new GXWebRow();
         AV28FormularioItem = new SdtSDTConsolidarFormularios_FormulariosItem(context);
         GXEncryptionTmp = "";
         AV29FormulariosItem = new SdtSDTConsolidarFormularios_FormulariosItem(context);
         AV27SdtConsolidarFormulariosAux = new SdtSDTConsolidarFormularios(context);
         // Row buffers for cursor H00913, one value array per selected column plus a null flag
         // after each nullable column (EVCFunId and every name and description column).
         H00913_A1265EvId = new int[1] ;
         H00913_A1272EvMetodo = new short[1] ;
         H00913_A1273EvOFunId = new int[1] ;
         H00913_A1295EvCalifAEv = new decimal[1] ;
         H00913_A1277EvOCarId = new short[1] ;
         H00913_A1274EvRFunId = new int[1] ;
         H00913_A1452EVCFunId = new int[1] ;
         H00913_n1452EVCFunId = new bool[] {false} ;
         H00913_A1425EvPostulad = new short[1] ;
         H00913_A1278EvOCarDesc = new string[] {""} ;
         H00913_n1278EvOCarDesc = new bool[] {false} ;
         H00913_A1456EVCFunApe2 = new string[] {""} ;
         H00913_n1456EVCFunApe2 = new bool[] {false} ;
         H00913_A1455EVCFunApe1 = new string[] {""} ;
         H00913_n1455EVCFunApe1 = new bool[] {false} ;
         H00913_A1454EVCFunNom2 = new string[] {""} ;
         H00913_n1454EVCFunNom2 = new bool[] {false} ;
         H00913_A1453EVCFunNom1 = new string[] {""} ;
         H00913_n1453EVCFunNom1 = new bool[] {false} ;
         H00913_A1288EvRFunApe2 = new string[] {""} ;
         H00913_n1288EvRFunApe2 = new bool[] {false} ;
         H00913_A1287EvRFunApe1 = new string[] {""} ;
         H00913_n1287EvRFunApe1 = new bool[] {false} ;
         H00913_A1286EvRFunNom2 = new string[] {""} ;
         H00913_n1286EvRFunNom2 = new bool[] {false} ;
         H00913_A1285EvRFunNom1 = new string[] {""} ;
         H00913_n1285EvRFunNom1 = new bool[] {false} ;
         H00913_A1284EvOFunApe2 = new string[] {""} ;
         H00913_n1284EvOFunApe2 = new bool[] {false} ;
         H00913_A1283EvOFunApe1 = new string[] {""} ;
         H00913_n1283EvOFunApe1 = new bool[] {false} ;
         H00913_A1282EvOFunNom2 = new string[] {""} ;
         H00913_n1282EvOFunNom2 = new bool[] {false} ;
         H00913_A1281EvOFunNom1 = new string[] {""} ;
         H00913_n1281EvOFunNom1 = new bool[] {false} ;
         A1456EVCFunApe2 = "";
         A1455EVCFunApe1 = "";
         A1454EVCFunNom2 = "";
         A1453EVCFunNom1 = "";
         A1288EvRFunApe2 = "";
         A1287EvRFunApe1 = "";
         A1286EvRFunNom2 = "";
         A1285EvRFunNom1 = "";
         A1284EvOFunApe2 = "";
         A1283EvOFunApe1 = "";
         A1282EvOFunNom2 = "";
         A1281EvOFunNom1 = "";
         GXt_char1 = "";
         AV42FormularioItemAux = new SdtSDTConsolidarFormularios_FormulariosItem(context);
         // A fixed 500-element array of position ids.
         AV50VEvOCarId = new short [500] ;
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtnevaluaciones_Jsonclick = "";
         bttBtnformularios_Jsonclick = "";
         bttBtndatos_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         subGridformularios_Linesclass = "";
         GridformulariosColumn = new GXWebColumn();
         sImgUrl = "";
         imgImgmarcadesmarca_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         imgImgbusevofunid2_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         imgImgbusevcfunid_Jsonclick = "";
         lblTextblockpostulados_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         imgImgbusevofunid_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         // Two separate message lists are created: BackMsgLst and LclMsgLst.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GXCCtl = "";
         ROClassString = "";
         // The order of arrays in each inner Object[] must match the buf indexes that
         // consolidadoevaluaciones2__default.getResults writes. For example, for cursor 0, buf[3]
         // must be H00912_A1277EvOCarId because getResults casts it to short[] and stores column 4
         // there. Swapping it with an int[] would make that cast throw InvalidCastException.
         pr_default = new DataStoreProvider(context, new consolidadoevaluaciones2__default(),
            new Object[][] {
                new Object[] {
               H00912_A1273EvOFunId, H00912_A1274EvRFunId, H00912_A1265EvId, H00912_A1277EvOCarId, H00912_A1278EvOCarDesc, H00912_n1278EvOCarDesc
               }
               , new Object[] {
               H00913_A1265EvId, H00913_A1272EvMetodo, H00913_A1273EvOFunId, H00913_A1295EvCalifAEv, H00913_A1277EvOCarId, H00913_A1274EvRFunId, H00913_A1452EVCFunId, H00913_n1452EVCFunId, H00913_A1425EvPostulad, H00913_A1278EvOCarDesc,
               H00913_n1278EvOCarDesc, H00913_A1456EVCFunApe2, H00913_n1456EVCFunApe2, H00913_A1455EVCFunApe1, H00913_n1455EVCFunApe1, H00913_A1454EVCFunNom2, H00913_n1454EVCFunNom2, H00913_A1453EVCFunNom1, H00913_n1453EVCFunNom1, H00913_A1288EvRFunApe2,
               H00913_n1288EvRFunApe2, H00913_A1287EvRFunApe1, H00913_n1287EvRFunApe1, H00913_A1286EvRFunNom2, H00913_n1286EvRFunNom2, H00913_A1285EvRFunNom1, H00913_n1285EvRFunNom1, H00913_A1284EvOFunApe2, H00913_n1284EvOFunApe2, H00913_A1283EvOFunApe1,
               H00913_n1283EvOFunApe1, H00913_A1282EvOFunNom2, H00913_n1282EvOFunNom2, H00913_A1281EvOFunNom1, H00913_n1281EvOFunNom1
               }
            }
         );
         // Clears the context's error code after setup.
         context.Gx_err = 0;
         // Enabled = 0 disables the three name-filter inputs and the grid's edit columns that
         // follow.
         edtavEvofunapenomfiltro_Enabled = 0;
         edtavEvrfunapenomfiltro_Enabled = 0;
         edtavEvcfunapenomfiltro_Enabled = 0;
         edtavCtlevid_Enabled = 0;
         edtavCtlevocarid_Enabled = 0;
         edtavCtlevofunapenom_Enabled = 0;
         edtavCtlevofunid_Enabled = 0;
         edtavCtlevocardesc1_Enabled = 0;
         edtavCtlevrfunapenom_Enabled = 0;
         edtavCtlevrfunid_Enabled = 0;
         edtavCtlevcfunapenom_Enabled = 0;
         edtavCtlevcfunid_Enabled = 0;
      }

   }

}
