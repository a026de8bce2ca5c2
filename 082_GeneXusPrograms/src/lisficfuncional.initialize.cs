/*
 * Resets the state of the lisficfuncional web page before it handles a request, and releases that
 * state afterwards. initialize gives each string field an empty value and Gx_date a placeholder
 * date. It creates the filter and global objects, the grid, the form and the message lists, and
 * allocates one-element buffers for four query cursors. It then registers those buffers with a
 * DataStoreProvider, so that query results land in them. Finally it stamps today's date and
 * disables several form fields. cleanup flushes the page output, then closes connections only when
 * this page owns its context.
 */
using System;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Data.NTier;
using System.Web;
using System.Web.SessionState;
using System.Runtime.Remoting;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class lisficfuncional : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void cleanup( )
      {
         // Flushing first sends any buffered page output before cursors and connections are shut
         // down.
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV6FunApeNom = "";
         AV8FunDocumNro = "";
         AV12FunActEgr = "";
         // Gx_date holds DateTime.MinValue only briefly; it is overwritten with today's date near
         // the end of initialize.
         Gx_date = DateTime.MinValue;
         AV15SDTLisFicFunFiltros = new SdtSDTLisFicFunFiltros(context);
         AV10TraDesc = "";
         AV21CarDesc1 = "";
         A151FunFecBaja = DateTime.MinValue;
         AV31GHSinLugarTra = "";
         A130TraDesc = "";
         A126FunCarDesc = "";
         A1487AreaIdRelD = "";
         A1489DeptoRelDe = "";
         AV29SdtGlobal = new SdtsdtGlobal(context);
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblJs_Jsonclick = "";
         GrdfichafuncContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A84FunApeNom = "";
         AV22FunCarDesc1Grid = "";
         AV19TraDescGrid = "";
         AV41AreaIdRelDesc = "";
         AV42DeptoRelDesc = "";
         AV32btnImprimir = "";
         AV45Btnimprimir_GXI = "";
         AV18BtnEliminar = "";
         AV47Btneliminar_GXI = "";
         scmdbuf = "";
         lV7FunApeNomAux = "";
         AV7FunApeNomAux = "";
         A120FunDocumNr = "";
         A118FunActEgr = "";
         // Each cursor buffer has exactly one element, because the provider writes each fetched
         // row into element 0, as the getResults of perlugtrabajo__default does. The buffers must
         // exist before pr_default is built over them.
         H00142_A81FunId = new int[1] ;
         H00142_A118FunActEgr = new string[] {""} ;
         H00142_n118FunActEgr = new bool[] {false} ;
         H00142_A120FunDocumNr = new string[] {""} ;
         H00142_n120FunDocumNr = new bool[] {false} ;
         H00142_A84FunApeNom = new string[] {""} ;
         AV33OK = "";
         // The web session is taken from the context once here and kept in a field for the page's
         // later use.
         AV16webSession = context.GetSession();
         GXEncryptionTmp = "";
         H00143_A82FunAL = new short[1] ;
         H00143_A81FunId = new int[1] ;
         H00143_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H00143_n151FunFecBaja = new bool[] {false} ;
         H00143_A129TraId = new short[1] ;
         H00143_n129TraId = new bool[] {false} ;
         H00143_A125FunCarId = new short[1] ;
         H00143_n125FunCarId = new bool[] {false} ;
         H00143_A130TraDesc = new string[] {""} ;
         H00143_n130TraDesc = new bool[] {false} ;
         H00143_A126FunCarDesc = new string[] {""} ;
         H00143_n126FunCarDesc = new bool[] {false} ;
         H00143_A1485AreaIdRel = new short[1] ;
         H00143_n1485AreaIdRel = new bool[] {false} ;
         H00143_A1487AreaIdRelD = new string[] {""} ;
         H00143_A1484DeptoIdRel = new short[1] ;
         H00143_n1484DeptoIdRel = new bool[] {false} ;
         H00143_A1489DeptoRelDe = new string[] {""} ;
         AV26LugarTraPermiso = "";
         GrdfichafuncRow = new GXWebRow();
         GXt_char1 = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblTextblock7_Jsonclick = "";
         sImgUrl = "";
         imgImgagregar_Jsonclick = "";
         subGrdfichafunc_Linesclass = "";
         GrdfichafuncColumn = new GXWebColumn();
         lblTextblock8_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         imgImgbuscacargo_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         imgImgbuscalugar_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         imgImage1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         ROClassString = "";
         GXCCtl = "";
         H00144_A1315DCArId = new short[1] ;
         H00144_A1316DCArDesc = new string[] {""} ;
         H00145_A1315DCArId = new short[1] ;
         H00145_A1316DCArDesc = new string[] {""} ;
         // Each inner array is the buffer list for one cursor, in cursor index order. Within it,
         // the arrays follow the order in which getResults fills buf, the same pattern as the
         // single cursor in perlugtrabajo. Since arrays are reference types, rows fetched later
         // are visible through the H0014x fields themselves.
         pr_default = new DataStoreProvider(context, new lisficfuncional__default(),
            new Object[][] {
                new Object[] {
               H00142_A81FunId, H00142_A118FunActEgr, H00142_n118FunActEgr, H00142_A120FunDocumNr, H00142_n120FunDocumNr, H00142_A84FunApeNom
               }
               , new Object[] {
               H00143_A82FunAL, H00143_A81FunId, H00143_A151FunFecBaja, H00143_n151FunFecBaja, H00143_A129TraId, H00143_n129TraId, H00143_A125FunCarId, H00143_n125FunCarId, H00143_A130TraDesc, H00143_n130TraDesc,
               H00143_A126FunCarDesc, H00143_n126FunCarDesc, H00143_A1485AreaIdRel, H00143_n1485AreaIdRel, H00143_A1487AreaIdRelD, H00143_A1484DeptoIdRel, H00143_n1484DeptoIdRel, H00143_A1489DeptoRelDe
               }
               , new Object[] {
               H00144_A1315DCArId, H00144_A1316DCArDesc
               }
               , new Object[] {
               H00145_A1315DCArId, H00145_A1316DCArDesc
               }
            }
         );
         // Today's date comes from the context, replacing the MinValue placeholder assigned above.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_err = 0;
         // Setting Enabled to 0 leaves these description and relation fields, and the area list
         // below, not editable by the user.
         edtavCardesc1_Enabled = 0;
         edtavTradesc_Enabled = 0;
         edtavFuncardesc1grid_Enabled = 0;
         edtavTradescgrid_Enabled = 0;
         edtavAreaidreldesc_Enabled = 0;
         edtavDeptoreldesc_Enabled = 0;
         edtavDeptoidrel_Enabled = 0;
         dynavAreaidrel.Enabled = 0;
      }
   }

}
