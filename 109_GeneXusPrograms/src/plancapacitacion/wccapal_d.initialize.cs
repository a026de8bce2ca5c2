/*
 * Holds the teardown and the field setup of the wccapal_d web component. initialize gives the
 * string fields an empty value and the dates DateTime.MinValue. It then allocates the one-element
 * buffers that five cursors fill and binds them into pr_default. It creates the grid, form, window
 * and message objects, and last of all disables the line's edit, combo and check box controls.
 * cleanup flushes the response buffer before anything is closed, and closes connections only when
 * the component owns its context.
 */
using System;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Encryption;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapal_d : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      public override void cleanup( )
      {
         // The output is flushed first, while the context and its connections are still open.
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
         // Strings start as empty, not null, so later comparisons and concatenations on them meet
         // no null.
         wcpOAV15CapaLinTipo = "";
         wcpOAV24Llamador = "";
         wcpOAV20Modo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV22respuesta = "";
         AV19FlagRefresh = "";
         // DateTime.MinValue serves as the empty date for the employee dates that cursor 4 also
         // reads into H009F6_A147FunFecReco and H009F6_A151FunFecBaja.
         A151FunFecBaja = DateTime.MinValue;
         A147FunFecReco = DateTime.MinValue;
         A126FunCarDesc = "";
         A1487AreaIdRelD = "";
         A1489DeptoRelDe = "";
         scmdbuf = "";
         // Each bool array prefixed n sits beside the value array of the same column and is filled
         // from the same cursor row.
         H009F2_A1523CapaLinDep = new short[1] ;
         H009F2_n1523CapaLinDep = new bool[] {false} ;
         H009F2_A1521CapaLinArI = new short[1] ;
         H009F2_n1521CapaLinArI = new bool[] {false} ;
         H009F2_A1500EstadoOrde = new short[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         // The grid, form and window objects are created here, so later code can use them without
         // building them first.
         GridcurdocContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV21NomGen = "";
         AV6AreaIdRelDesc = "";
         AV17DeptoRelDesc = "";
         AV16CarDesc1 = "";
         AV8BtnModificar = "";
         AV29Btnmodificar_GXI = "";
         AV7BtnEliminar = "";
         AV28Btneliminar_GXI = "";
         GXDecQS = "";
         // These are the buffers for cursor 1, the grid read, which has thirteen arrays per row,
         // counting the n-prefixed ones.
         H009F3_A1512CapaCabId = new long[1] ;
         H009F3_A1517CapaLinId = new long[1] ;
         H009F3_A1523CapaLinDep = new short[1] ;
         H009F3_n1523CapaLinDep = new bool[] {false} ;
         H009F3_A1521CapaLinArI = new short[1] ;
         H009F3_n1521CapaLinArI = new bool[] {false} ;
         H009F3_A1540CapaIdRCD = new long[1] ;
         H009F3_A1531CapaLinGen = new long[1] ;
         H009F3_A1534CapaLinAsi = new bool[] {false} ;
         H009F3_n1534CapaLinAsi = new bool[] {false} ;
         H009F3_A1500EstadoOrde = new short[1] ;
         H009F3_A1533CapaLinTip = new string[] {""} ;
         H009F3_n1533CapaLinTip = new bool[] {false} ;
         A1533CapaLinTip = "";
         // Cursor 2 returns one count value into this single-slot array.
         H009F4_AGRIDCURDOC_nRecordCount = new long[1] ;
         H009F5_A1523CapaLinDep = new short[1] ;
         H009F5_n1523CapaLinDep = new bool[] {false} ;
         H009F5_A1521CapaLinArI = new short[1] ;
         H009F5_n1521CapaLinArI = new bool[] {false} ;
         H009F5_A1500EstadoOrde = new short[1] ;
         GXt_char1 = "";
         GridcurdocRow = new GXWebRow();
         AV23Window = new GXWindow();
         Gx_msg = "";
         // These are the buffers for cursor 4, sixteen arrays in all, covering the employee's
         // position, area, department, descriptions and the two dates.
         H009F6_A125FunCarId = new short[1] ;
         H009F6_n125FunCarId = new bool[] {false} ;
         H009F6_A1485AreaIdRel = new short[1] ;
         H009F6_n1485AreaIdRel = new bool[] {false} ;
         H009F6_A1484DeptoIdRel = new short[1] ;
         H009F6_n1484DeptoIdRel = new bool[] {false} ;
         H009F6_A81FunId = new int[1] ;
         H009F6_A126FunCarDesc = new string[] {""} ;
         H009F6_n126FunCarDesc = new bool[] {false} ;
         H009F6_A1487AreaIdRelD = new string[] {""} ;
         H009F6_A1489DeptoRelDe = new string[] {""} ;
         H009F6_A82FunAL = new short[1] ;
         H009F6_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
         H009F6_n147FunFecReco = new bool[] {false} ;
         H009F6_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H009F6_n151FunFecBaja = new bool[] {false} ;
         ClassString = "";
         StyleString = "";
         subGridcurdoc_Linesclass = "";
         GridcurdocColumn = new GXWebColumn();
         lblTextblock11_Jsonclick = "";
         TempTags = "";
         sImgUrl = "";
         imgBtnagregar_Jsonclick = "";
         imgBtnasistencia_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         sCtrlA1512CapaCabId = "";
         sCtrlA1517CapaLinId = "";
         sCtrlA1521CapaLinArI = "";
         sCtrlA1523CapaLinDep = "";
         sCtrlAV15CapaLinTipo = "";
         sCtrlAV5CurInterno = "";
         sCtrlAV18EstadoOrden = "";
         sCtrlAV24Llamador = "";
         sCtrlAV20Modo = "";
         ROClassString = "";
         GXCCtl = "";
         // The position of each inner array sets the cursor number, from 0 to 4, and the arrays
         // inside each one are filled by position. Reordering either one would map columns onto
         // the wrong fields.
         pr_default = new DataStoreProvider(context, new wccapal_d__default(),
            new Object[][] {
                new Object[] {
               H009F2_A1523CapaLinDep, H009F2_n1523CapaLinDep, H009F2_A1521CapaLinArI, H009F2_n1521CapaLinArI, H009F2_A1500EstadoOrde
               }
               , new Object[] {
               H009F3_A1512CapaCabId, H009F3_A1517CapaLinId, H009F3_A1523CapaLinDep, H009F3_n1523CapaLinDep, H009F3_A1521CapaLinArI, H009F3_n1521CapaLinArI, H009F3_A1540CapaIdRCD, H009F3_A1531CapaLinGen, H009F3_A1534CapaLinAsi, H009F3_n1534CapaLinAsi,
               H009F3_A1500EstadoOrde, H009F3_A1533CapaLinTip, H009F3_n1533CapaLinTip
               }
               , new Object[] {
               H009F4_AGRIDCURDOC_nRecordCount
               }
               , new Object[] {
               H009F5_A1523CapaLinDep, H009F5_n1523CapaLinDep, H009F5_A1521CapaLinArI, H009F5_n1521CapaLinArI, H009F5_A1500EstadoOrde
               }
               , new Object[] {
               H009F6_A125FunCarId, H009F6_n125FunCarId, H009F6_A1485AreaIdRel, H009F6_n1485AreaIdRel, H009F6_A1484DeptoIdRel, H009F6_n1484DeptoIdRel, H009F6_A81FunId, H009F6_A126FunCarDesc, H009F6_n126FunCarDesc, H009F6_A1487AreaIdRelD,
               H009F6_A1489DeptoRelDe, H009F6_A82FunAL, H009F6_A147FunFecReco, H009F6_n147FunFecReco, H009F6_A151FunFecBaja, H009F6_n151FunFecBaja
               }
            }
         );
         context.Gx_err = 0;
         // The provider exists by this point; these fields of the line are then shown but set
         // read-only, with Enabled 0 on every edit, combo and check box control listed.
         edtavCapaidrcd_Enabled = 0;
         edtavCapalinid_Enabled = 0;
         edtavCapacabid_Enabled = 0;
         edtavCapalingen_Enabled = 0;
         edtavNomgen_Enabled = 0;
         edtavAreaidreldesc_Enabled = 0;
         edtavDeptoreldesc_Enabled = 0;
         edtavCardesc1_Enabled = 0;
         cmbavCapalintipo.Enabled = 0;
         chkavCapalinasist.Enabled = 0;
         edtavEstadoorden_Enabled = 0;
      }
   }

}
