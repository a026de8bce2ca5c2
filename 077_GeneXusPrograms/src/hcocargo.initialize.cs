/*
 * Sets every field of the hcocargo page to its starting value before a request is handled. Strings
 * become empty, dates become DateTime.MinValue, and the page gets new collections, grid objects,
 * message lists and one-element cursor buffers. The buffers are handed to a DataStoreProvider over
 * hcocargo__default by cursor index. The method ends by disabling several edit and dropdown
 * controls.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Data.SqlTypes;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Net.Security;
using System.Threading;
using GeneXus.WebStream;
using GeneXus.WebComponents;
using Jayrock.Json;
namespace GeneXus.Programs {
   public partial class hcocargo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize( )
      {
         wcpOAV16modo = "";
         wcpOAV17pCoCaFecVig = DateTime.MinValue;
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The collection holds SdtSDTCoCargo_SDTCoCargoItem values; the two strings give its item
         // name and namespace.
         AV19SDTCoCargo = new GXBaseCollection<SdtSDTCoCargo_SDTCoCargoItem>( context, "SDTCoCargoItem", "HumanoV2");
         AV8CarDesc1 = "";
         AV12CoCNom = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         A1261CoCaFecVig = DateTime.MinValue;
         A1254CoCNom = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GridgradosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Each H0047n_ array has one element and holds one column of its cursor's current row.
         H00472_A1315DCArId = new short[1] ;
         H00472_A1316DCArDesc = new string[] {""} ;
         H00473_A1317DCDepId = new short[1] ;
         H00473_A1318DCDepDesc = new string[] {""} ;
         H00473_A1315DCArId = new short[1] ;
         AV10CoCaFecVig = DateTime.MinValue;
         hsh = "";
         H00474_A1253CoCId = new int[1] ;
         H00474_A1416CoCCompTip = new short[1] ;
         AV23httpRequest = new GxHttpRequest( context);
         AV22sdtGlobal = new SdtsdtGlobal(context);
         AV20SDTCoCargoItem = new SdtSDTCoCargo_SDTCoCargoItem(context);
         GXt_char1 = "";
         AV15mal = "";
         H00475_A1259CoCActiva = new bool[] {false} ;
         H00475_A1253CoCId = new int[1] ;
         H00476_A1317DCDepId = new short[1] ;
         H00476_A1315DCArId = new short[1] ;
         H00476_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         H00476_A1253CoCId = new int[1] ;
         H00476_A95CarId = new short[1] ;
         H00476_A1254CoCNom = new string[] {""} ;
         AV25AudDescripcion = "";
         GridgradosRow = new GXWebRow();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         subGridgrados_Linesclass = "";
         GridgradosColumn = new GXWebColumn();
         bttBtn_enter3_Jsonclick = "";
         bttBtn_cancel3_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTextblockcarid_Jsonclick = "";
         lblTextblockarea_Jsonclick = "";
         lblTextblockdepto_Jsonclick = "";
         lblTextblockcocid_Jsonclick = "";
         lblTextblockcocafecvig_Jsonclick = "";
         lblTextblockcocapondera_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         ROClassString = "";
         GXCCtl = "";
         // The inner arrays follow cursor indexes 0 to 4: DCArId and DCArDesc; DCDepId, DCDepDesc
         // and DCArId; CoCId and CoCCompTip; CoCActiva and CoCId; then DCDepId, DCArId,
         // CoCaFecVig, CoCId, CarId and CoCNom. Position within each array is the column position
         // the helper writes into.
         pr_default = new DataStoreProvider(context, new hcocargo__default(),
            new Object[][] {
                new Object[] {
               H00472_A1315DCArId, H00472_A1316DCArDesc
               }
               , new Object[] {
               H00473_A1317DCDepId, H00473_A1318DCDepDesc, H00473_A1315DCArId
               }
               , new Object[] {
               H00474_A1253CoCId, H00474_A1416CoCCompTip
               }
               , new Object[] {
               H00475_A1259CoCActiva, H00475_A1253CoCId
               }
               , new Object[] {
               H00476_A1317DCDepId, H00476_A1315DCArId, H00476_A1261CoCaFecVig, H00476_A1253CoCId, H00476_A95CarId, H00476_A1254CoCNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // With Enabled set to 0, these controls start out showing their values without accepting
         // edits.
         edtavCarid_Enabled = 0;
         edtavCardesc1_Enabled = 0;
         dynavPdcarid.Enabled = 0;
         dynavPdcdepid.Enabled = 0;
         edtavCocnom_Enabled = 0;
         edtavCtlcoeid1_Enabled = 0;
         edtavCtlcoegrado_Enabled = 0;
         edtavCtlcocgdes_Enabled = 0;
      }
   }
}
