/*
 * Sets up and tears down the state of the wccapalin web component. initialize puts every string,
 * date and flag at an empty default and gives each fetch buffer its own one-element array. It then
 * hands those buffers to a data store built on wccapalin__default, and finally makes the grid's
 * fields display-only. cleanup flushes the page output and closes the context's database
 * connections only when this component is the main object.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System;
using System.Runtime;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The output is flushed before anything else is closed. Only the main object closes the
      /// context's connections; an embedded instance leaves them open for the rest of the request.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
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
         wcpOGx_mode = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV30respuesta = "";
         AV28Llamador = "";
         AV36respuesta2 = "";
         AV27FLAGREFRESH = "";
         AV41ArchivoServidor = "";
         AV38ErrImpPath = "";
         AV40ArchivoCliente = "";
         AV51Modalidad = "";
         A1533CapaLinTip = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         A1532CapaLinGDe = "";
         GX_FocusControl = "";
         GridcapalinContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // DateTime.MinValue serves as the empty value for a date.
         AV57CapaLinFRD = DateTime.MinValue;
         AV24CurNom = "";
         AV19CapaLinDesCar = "";
         AV14CapaLinArDesc = "";
         AV33AreaDepto = "";
         AV17CapaLinDDep = "";
         AV23CurModalidad = "";
         AV25EstadoDescripcion = "";
         AV46CapaLinAlcance = "";
         AV48CapaLinPresup = "";
         AV5CurInterno = false;
         AV12BtnModificar = "";
         AV66Btnmodificar_GXI = "";
         AV9BtnEliminar = "";
         AV65Btneliminar_GXI = "";
         AV8BtnActa = "";
         AV67Btnacta_GXI = "";
         AV10BtnImprimir = "";
         AV68Btnimprimir_GXI = "";
         AV11BtnLegajo = "";
         AV69Btnlegajo_GXI = "";
         GXDecQS = "";
         scmdbuf = "";
         // Each buffer has exactly one element because getResults always writes to index 0. Each
         // fetch therefore overwrites the previous row, and a row must be used before the next one
         // is read.
         H009C2_A1512CapaCabId = new long[1] ;
         H009C2_A1501EstadoDesc = new string[] {""} ;
         H009C2_A1503CurNom = new string[] {""} ;
         H009C2_A1507CurModalid = new string[] {""} ;
         H009C2_A1574CapaLinFRD = new DateTime[] {DateTime.MinValue} ;
         // The n-prefixed arrays hold the null flags that getResults writes after each nullable
         // column.
         H009C2_n1574CapaLinFRD = new bool[] {false} ;
         H009C2_A1522CapaLinArD = new string[] {""} ;
         H009C2_A1524CapaLinDDe = new string[] {""} ;
         H009C2_A1502CurId = new long[1] ;
         H009C2_A1500EstadoOrde = new short[1] ;
         H009C2_A1535CapaLinAlc = new decimal[1] ;
         H009C2_n1535CapaLinAlc = new bool[] {false} ;
         H009C2_A1536CapaLinPre = new decimal[1] ;
         H009C2_n1536CapaLinPre = new bool[] {false} ;
         H009C2_A1523CapaLinDep = new short[1] ;
         H009C2_n1523CapaLinDep = new bool[] {false} ;
         H009C2_A1521CapaLinArI = new short[1] ;
         H009C2_n1521CapaLinArI = new bool[] {false} ;
         H009C2_A1517CapaLinId = new long[1] ;
         A1501EstadoDesc = "";
         A1503CurNom = "";
         A1507CurModalid = "";
         A1574CapaLinFRD = DateTime.MinValue;
         A1522CapaLinArD = "";
         A1524CapaLinDDe = "";
         // This receives the total from H009C3, the count of lines that match the current filters.
         H009C3_AGRIDCAPALIN_nRecordCount = new long[1] ;
         GXt_char1 = "";
         H009C4_A1502CurId = new long[1] ;
         H009C5_A1500EstadoOrde = new short[1] ;
         // The count of people on a line is kept in an int array, which matches the getInt read in
         // case 4.
         H009C6_AV34CantidadDestinatarios = new int[1] ;
         H009C7_A1540CapaIdRCD = new long[1] ;
         H009C7_A1531CapaLinGen = new long[1] ;
         H009C7_A1533CapaLinTip = new string[] {""} ;
         H009C7_n1533CapaLinTip = new bool[] {false} ;
         H009C7_A1517CapaLinId = new long[1] ;
         H009C7_A1512CapaCabId = new long[1] ;
         GridcapalinRow = new GXWebRow();
         Gx_msg = "";
         AV71Caption = "";
         AV31Cancela = "";
         AV39ArchAux = "";
         AV42SepCampo = "";
         AV43SepDeci = "";
         GXt_char2 = "";
         H009C8_A1316DCArDesc = new string[] {""} ;
         H009C8_A1315DCArId = new short[1] ;
         A1316DCArDesc = "";
         H009C9_A1315DCArId = new short[1] ;
         H009C9_A1318DCDepDesc = new string[] {""} ;
         H009C9_A1317DCDepId = new short[1] ;
         A1318DCDepDesc = "";
         H009C10_A1501EstadoDesc = new string[] {""} ;
         H009C10_A1500EstadoOrde = new short[1] ;
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgImage2_Jsonclick = "";
         imgImage1_Jsonclick = "";
         imgBtnagregar_Jsonclick = "";
         subGridcapalin_Linesclass = "";
         GridcapalinColumn = new GXWebColumn();
         lblTextblockmodalidad_Jsonclick = "";
         lblTextblockestado_Jsonclick = "";
         lblTextblockarea_Jsonclick = "";
         lblTextblockdepa_Jsonclick = "";
         lblTextblockresp_Jsonclick = "";
         imgImage3_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlA1512CapaCabId = "";
         sCtrlGx_mode = "";
         ROClassString = "";
         GXCCtl = "";
         H009C11_A1315DCArId = new short[1] ;
         H009C11_A1316DCArDesc = new string[] {""} ;
         H009C12_A1315DCArId = new short[1] ;
         H009C12_A1316DCArDesc = new string[] {""} ;
         // The outer array must list the cursors in order 0 to 10, and each inner array must
         // follow the buf indices used in getResults. For example, the sixth entry of the first
         // array, H009C2_n1574CapaLinFRD, receives wasNull(5). Reordering these arrays would put
         // values into the wrong fields.
         pr_default = new DataStoreProvider(context, new wccapalin__default(),
            new Object[][] {
                new Object[] {
               H009C2_A1512CapaCabId, H009C2_A1501EstadoDesc, H009C2_A1503CurNom, H009C2_A1507CurModalid, H009C2_A1574CapaLinFRD, H009C2_n1574CapaLinFRD, H009C2_A1522CapaLinArD, H009C2_A1524CapaLinDDe, H009C2_A1502CurId, H009C2_A1500EstadoOrde,
               H009C2_A1535CapaLinAlc, H009C2_n1535CapaLinAlc, H009C2_A1536CapaLinPre, H009C2_n1536CapaLinPre, H009C2_A1523CapaLinDep, H009C2_n1523CapaLinDep, H009C2_A1521CapaLinArI, H009C2_n1521CapaLinArI, H009C2_A1517CapaLinId
               }
               , new Object[] {
               H009C3_AGRIDCAPALIN_nRecordCount
               }
               , new Object[] {
               H009C4_A1502CurId
               }
               , new Object[] {
               H009C5_A1500EstadoOrde
               }
               , new Object[] {
               H009C6_AV34CantidadDestinatarios
               }
               , new Object[] {
               H009C7_A1540CapaIdRCD, H009C7_A1531CapaLinGen, H009C7_A1533CapaLinTip, H009C7_n1533CapaLinTip, H009C7_A1517CapaLinId, H009C7_A1512CapaCabId
               }
               , new Object[] {
               H009C8_A1316DCArDesc, H009C8_A1315DCArId
               }
               , new Object[] {
               H009C9_A1315DCArId, H009C9_A1318DCDepDesc, H009C9_A1317DCDepId
               }
               , new Object[] {
               H009C10_A1501EstadoDesc, H009C10_A1500EstadoOrde
               }
               , new Object[] {
               H009C11_A1315DCArId, H009C11_A1316DCArDesc
               }
               , new Object[] {
               H009C12_A1315DCArId, H009C12_A1316DCArDesc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Setting Enabled to 0 makes these grid columns and controls display-only. Their values
         // come from the query buffers rather than from user input.
         edtavCapalinfrd_Enabled = 0;
         edtavCapacabid_Enabled = 0;
         edtavCapalinid_Enabled = 0;
         edtavCurid_Enabled = 0;
         edtavCurnom_Enabled = 0;
         edtavCapalincarid_Enabled = 0;
         edtavCapalindescar_Enabled = 0;
         dynavCapalinarid.Enabled = 0;
         edtavCapalinardesc_Enabled = 0;
         edtavAreadepto_Enabled = 0;
         edtavCapalindepid_Enabled = 0;
         edtavCapalinddep_Enabled = 0;
         cmbavCurmodalidad.Enabled = 0;
         edtavEstadoorden_Enabled = 0;
         edtavEstadodescripcion_Enabled = 0;
         edtavCantidaddestinatarios_Enabled = 0;
         edtavCapalinalcance_Enabled = 0;
         edtavCapalinpresup_Enabled = 0;
         chkavCurinterno.Enabled = 0;
         edtavCuranotacion_Enabled = 0;
      }

   }

}
