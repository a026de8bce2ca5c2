/*
 * Serves a web component that is opened with five values (CarId, a validity date, DCArId, DCDepId
 * and a mode string) and shows a grid of rows built from them. It runs either as a top-level page,
 * where it creates its own context, or embedded under a prefix, where it shares its host's
 * context. execute copies the five values into fields and calls webExecute. webExecute builds the
 * controls on the first run and then calls INITWEB, which reads the first request parameter and
 * either answers an ajax call (dyncall, dynamic component, new grid row, grid refresh) and
 * returns, or lets the normal render continue. On the normal path webExecute runs PA732, disables
 * the grid's read-only columns, runs WS732 and WE732, writes the ajax JSON response or redirect,
 * and always ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web;
using System.Security;
using System.Web.Services;
using System.Drawing.Imaging;
using GeneXus.Drawing;
using GeneXus.Htmlcss;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Xml;
using GeneXus.Json;
using GeneXus.Programs;
using GeneXus.Programs.seguridad;
namespace GeneXus.Programs
{
   public partial class dcatrvalores : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Parameters of the component: filled by execute or, on a dynamic-component request, parsed
      /// from the request by name.
      /// </summary>
      short AV5CarId ;
      short AV37DCArId ;
      short AV38DCDepId ;
      short wcpOAV5CarId ;
      short wcpOAV37DCArId ;
      short wcpOAV38DCDepId ;
      short nRcdExists_3 ;
      short nIsMod_3 ;
      short nRcdExists_4 ;
      short nIsMod_4 ;
      /// <summary>
      /// INITWEB reads the first web parameter and dispatches on it only while this is zero and no
      /// prefix is set.
      /// </summary>
      short nGotPars ;
      /// <summary>
      /// Set to 1 whenever an ajax call fails validation; webExecute then skips PA732/WS732
      /// rendering and the JSON response.
      /// </summary>
      short GxWebError ;
      /// <summary>
      /// Set to 1 on a dyncomponent request; webExecute then skips WE732.
      /// </summary>
      short nDynComponent ;
      /// <summary>
      /// webExecute calls createObjects and initialize only while this is zero.
      /// </summary>
      short initialized ;
      short wbEnd ;
      short wbStart ;
      short nDraw ;
      short nDoneStart ;
      short nDonePA ;
      short subGridreqadicionales_Backcolorstyle ;
      short subGridreqadicionales_Sortable ;
      short AV10FunADecimales ;
      short AV12FunAId ;
      short AV13FunALongitud ;
      short A1136FunAId ;
      short A1134FunADecima ;
      short A1137FunALongit ;
      short AV60GXLvl86 ;
      short A1317DCDepId ;
      short A1315DCArId ;
      short A95CarId ;
      short GXt_int2 ;
      short subGridreqadicionales_Titlebackstyle ;
      short subGridreqadicionales_Allowselection ;
      short subGridreqadicionales_Allowhovering ;
      short subGridreqadicionales_Allowcollapsing ;
      short subGridreqadicionales_Collapsed ;
      short nGXWrapped ;
      short subGridreqadicionales_Backstyle ;
      short GRIDREQADICIONALES_nEOF ;
      int edtavBtnhelp_Visible ;
      /// <summary>
      /// Row count of grid 5, read from the request when a new grid row is requested.
      /// </summary>
      int nRC_GXsfl_5 ;
      int edtavCtlfunadescripcion_Enabled ;
      int edtavCtlfunavalorant_Enabled ;
      int edtavCtlfunavalidacion_Enabled ;
      int edtavCtlfunaid_Enabled ;
      int edtavCtlfunalongitud_Enabled ;
      int edtavCtlfunadecimales_Enabled ;
      int edtavCtlfunaclasif_Enabled ;
      int edtavCtlfunaayuda_Enabled ;
      int edtavCtlfunavalinicializacion_Enabled ;
      int edtavCtlvalores_Enabled ;
      int Gxui_message1_Duration ;
      int AV41GXV1 ;
      int gxdynajaxindex ;
      int subGridreqadicionales_Islastpage ;
      int subGridreqadicionales_Titlebackcolor ;
      int bttButton1_Visible ;
      int tblOcultas_Visible ;
      int tblTblbuttons_Visible ;
      int edtavCtlfunavalor_Enabled ;
      int AV56GXV16 ;
      int AV57GXV17 ;
      int subGridreqadicionales_Allbackcolor ;
      int subGridreqadicionales_Selectedindex ;
      int subGridreqadicionales_Selectioncolor ;
      int subGridreqadicionales_Hoveringcolor ;
      int idxLst ;
      int subGridreqadicionales_Backcolor ;
      int edtavCtlfunavalor_Visible ;
      int edtavBtnhelp_Enabled ;
      long GRIDREQADICIONALES_nCurrentRecord ;
      long GRIDREQADICIONALES_nFirstRecordOnPage ;
      decimal AV6DCAValN ;
      decimal A1373DCAValN ;
      /// <summary>
      /// Mode string, the fifth parameter of execute and of componentprepare.
      /// </summary>
      string AV26Modo ;
      string wcpOAV26Modo ;
      /// <summary>
      /// First request parameter after DecryptAjaxCall; the bkp field keeps the raw value so a
      /// plain request can restore it.
      /// </summary>
      string gxfirstwebparm ;
      string gxfirstwebparm_bkp ;
      /// <summary>
      /// Empty for a top-level page; when it has no length the constructor sets the theme, INITWEB
      /// parses the URL and webExecute validates SPA requests.
      /// </summary>
      string sPrefix ;
      string sCompPrefix ;
      string sSFPrefix ;
      string edtavBtnhelp_Internalname ;
      string AV14FunAMayusculas ;
      string AV15FunAObligatorio ;
      string edtavCtlfunadescripcion_Internalname ;
      string edtavCtlfunavalorant_Internalname ;
      string edtavCtlfunavalidacion_Internalname ;
      string edtavCtlfunaid_Internalname ;
      string cmbavCtlfunatipo_Internalname ;
      string edtavCtlfunalongitud_Internalname ;
      string edtavCtlfunadecimales_Internalname ;
      string edtavCtlfunaclasif_Internalname ;
      string edtavCtlfunaayuda_Internalname ;
      string chkavCtlfunamayusculas_Internalname ;
      string chkavCtlfunaobligatorio_Internalname ;
      string edtavCtlfunavalinicializacion_Internalname ;
      string edtavCtlvalores_Internalname ;
      string sDynURL ;
      string FormProcess ;
      string bodyStyle ;
      string GXKey ;
      string GXEncryptionTmp ;
      string AV7DCAValor ;
      string AV21DCAValorAnt ;
      string AV24FunAAyudaPant ;
      string Gxui_message1_Type ;
      string Gxui_message1_Position ;
      string GX_FocusControl ;
      string Gxui_message1_Title ;
      string Gxui_message1_Internalname ;
      string sStyleString ;
      string sXEvt ;
      string sEvt ;
      string EvtGridId ;
      string EvtRowId ;
      string sEvtType ;
      string GXDecQS ;
      string gxwrpcisep ;
      string scmdbuf ;
      string dynavDcarid_Internalname ;
      string AV16FunATipo ;
      string cmbavFunatipo_Internalname ;
      string edtavCocafecvig_Internalname ;
      string AV23FechaStr ;
      string edtavFechastr_Internalname ;
      string AV8FunAAyuda ;
      string edtavFunaayuda_Internalname ;
      string AV9FunAClasif ;
      string edtavFunaclasif_Internalname ;
      string edtavFunadecimales_Internalname ;
      string AV11FunADescripcion ;
      string edtavFunadescripcion_Internalname ;
      string edtavFunaid_Internalname ;
      string edtavFunalongitud_Internalname ;
      string chkavFunamayusculas_Internalname ;
      string chkavFunaobligatorio_Internalname ;
      string AV17FunAValidacion ;
      string edtavFunavalidacion_Internalname ;
      string AV18FunAValInicializacion ;
      string edtavFunavalinicializacion_Internalname ;
      string bttButton1_Internalname ;
      string tblOcultas_Internalname ;
      string tblTblbuttons_Internalname ;
      string edtavCtlfunavalor_Internalname ;
      string AV25Mal ;
      string AV36auxiliar ;
      string A1141FunATipo ;
      string A1140FunATabla ;
      string A1135FunADescri ;
      string A1144FunAValIni ;
      string A1143FunAValida ;
      string A1132FunAAyuda ;
      string A1133FunAClasif ;
      string A1138FunAMayusc ;
      string A1139FunAObliga ;
      string A1371DCAValor ;
      string GXt_char1 ;
      string Gx_mode ;
      string AV35AudDescripcion ;
      string Gx_msg ;
      string TempTags ;
      string edtavCocafecvig_Jsonclick ;
      string edtavCarid_Internalname ;
      string edtavCarid_Jsonclick ;
      string edtavFechastr_Jsonclick ;
      string edtavDcdepid_Internalname ;
      string edtavDcdepid_Jsonclick ;
      string dynavDcarid_Jsonclick ;
      string tblTable1_Internalname ;
      string ClassString ;
      string StyleString ;
      string edtavFunaclasif_Jsonclick ;
      string edtavFunadecimales_Jsonclick ;
      string edtavFunadescripcion_Jsonclick ;
      string edtavFunaid_Jsonclick ;
      string edtavFunalongitud_Jsonclick ;
      string cmbavFunatipo_Jsonclick ;
      string edtavFunavalidacion_Jsonclick ;
      string tblTable5_Internalname ;
      string subGridreqadicionales_Internalname ;
      string subGridreqadicionales_Class ;
      string subGridreqadicionales_Linesclass ;
      string subGridreqadicionales_Header ;
      string bttButton1_Jsonclick ;
      string bttButton2_Internalname ;
      string bttButton2_Jsonclick ;
      string sCtrlAV5CarId ;
      string sCtrlAV32CoCaFecVigAux ;
      string sCtrlAV37DCArId ;
      string sCtrlAV38DCDepId ;
      string sCtrlAV26Modo ;
      string ROClassString ;
      string edtavCtlfunadescripcion_Jsonclick ;
      string edtavCtlfunavalor_Jsonclick ;
      string sImgUrl ;
      string edtavBtnhelp_Jsonclick ;
      string edtavCtlfunavalorant_Jsonclick ;
      string edtavCtlfunavalidacion_Jsonclick ;
      string edtavCtlfunaid_Jsonclick ;
      string GXCCtl ;
      string cmbavCtlfunatipo_Jsonclick ;
      string edtavCtlfunalongitud_Jsonclick ;
      string edtavCtlfunadecimales_Jsonclick ;
      string edtavCtlfunaclasif_Jsonclick ;
      string edtavCtlfunaayuda_Jsonclick ;
      string edtavCtlfunavalinicializacion_Jsonclick ;
      string edtavCtlvalores_Jsonclick ;
      /// <summary>
      /// Date parameter; on a dynamic-component request it is parsed with ParseDateParm and echoed
      /// back formatted as 99/99/99.
      /// </summary>
      DateTime AV32CoCaFecVigAux ;
      DateTime wcpOAV32CoCaFecVigAux ;
      DateTime AV19CoCaFecVig ;
      DateTime AV22FechaAux ;
      DateTime A1261CoCaFecVig ;
      DateTime A1372DCAValF ;
      bool entryPointCalled ;
      /// <summary>
      /// Remembers whether JS output was on before an SPA request turned it off, so INITWEB can
      /// turn it back on afterwards.
      /// </summary>
      bool toggleJsOutput ;
      bool wbLoad ;
      bool Rfr0gs ;
      bool wbErr ;
      bool gxdyncontrolsrefreshing ;
      bool returnInSub ;
      bool AV27primero ;
      bool gx_BV5 ;
      bool n1141FunATipo ;
      bool n1134FunADecima ;
      bool n1140FunATabla ;
      bool n1135FunADescri ;
      bool n1144FunAValIni ;
      bool n1143FunAValida ;
      bool n1132FunAAyuda ;
      bool n1133FunAClasif ;
      bool n1137FunALongit ;
      bool n1138FunAMayusc ;
      bool n1139FunAObliga ;
      bool n1373DCAValN ;
      bool n1372DCAValF ;
      bool n1371DCAValor ;
      bool AV34btnHelp_IsBlob ;
      string AV58Btnhelp_GXI ;
      string AV34btnHelp ;
      IGxSession AV33Websession ;
      GxStringCollection gxdynajaxctrlcodr ;
      GxStringCollection gxdynajaxctrldescr ;
      GXWebGrid GridreqadicionalesContainer ;
      GXWebRow GridreqadicionalesRow ;
      GXWebColumn GridreqadicionalesColumn ;
      GXUserControl ucGxui_message1 ;
      GXWebForm Form ;
      /// <summary>
      /// The three named data stores are looked up in both constructors, so each instance holds its
      /// own references from its context.
      /// </summary>
      IGxDataStore dsTELLAVIO_MASTER ;
      IGxDataStore dsMaster ;
      IGxDataStore dsDefault ;
      GXCombobox cmbavCtlfunatipo ;
      GXCheckbox chkavCtlfunamayusculas ;
      GXCheckbox chkavCtlfunaobligatorio ;
      GXCombobox dynavDcarid ;
      GXCheckbox chkavFunamayusculas ;
      GXCheckbox chkavFunaobligatorio ;
      GXCombobox cmbavFunatipo ;
      IDataStoreProvider pr_default ;
      short[] H00732_A1315DCArId ;
      string[] H00732_A1316DCArDesc ;
      short[] H00733_A1315DCArId ;
      string[] H00733_A1316DCArDesc ;
      short[] H00734_A1136FunAId ;
      string[] H00734_A1141FunATipo ;
      bool[] H00734_n1141FunATipo ;
      short[] H00734_A1134FunADecima ;
      bool[] H00734_n1134FunADecima ;
      string[] H00734_A1140FunATabla ;
      bool[] H00734_n1140FunATabla ;
      string[] H00734_A1135FunADescri ;
      bool[] H00734_n1135FunADescri ;
      string[] H00734_A1144FunAValIni ;
      bool[] H00734_n1144FunAValIni ;
      string[] H00734_A1143FunAValida ;
      bool[] H00734_n1143FunAValida ;
      string[] H00734_A1132FunAAyuda ;
      bool[] H00734_n1132FunAAyuda ;
      string[] H00734_A1133FunAClasif ;
      bool[] H00734_n1133FunAClasif ;
      short[] H00734_A1137FunALongit ;
      bool[] H00734_n1137FunALongit ;
      string[] H00734_A1138FunAMayusc ;
      bool[] H00734_n1138FunAMayusc ;
      string[] H00734_A1139FunAObliga ;
      bool[] H00734_n1139FunAObliga ;
      short[] H00735_A1136FunAId ;
      short[] H00735_A1317DCDepId ;
      short[] H00735_A1315DCArId ;
      DateTime[] H00735_A1261CoCaFecVig ;
      short[] H00735_A95CarId ;
      decimal[] H00735_A1373DCAValN ;
      bool[] H00735_n1373DCAValN ;
      DateTime[] H00735_A1372DCAValF ;
      bool[] H00735_n1372DCAValF ;
      string[] H00735_A1371DCAValor ;
      bool[] H00735_n1371DCAValor ;
      msglist BackMsgLst ;
      msglist LclMsgLst ;
      short[] H00736_A1315DCArId ;
      string[] H00736_A1316DCArDesc ;
      /// <summary>
      /// Current row index of grid 5, starting at 1; the string twin holds the same index
      /// zero-padded to four digits, as in "0001". The ajax new-row path overwrites both from the
      /// request.
      /// </summary>
      int nGXsfl_5_idx=1 ;
      int nGXsfl_5_fel_idx=1 ;
      string sGXsfl_5_idx="0001" ;
      string sGXsfl_5_fel_idx="0001" ;
      /// <summary>
      /// AssignProp receives the negation of this flag, so property changes are queued for the
      /// client while the grid is not refreshing.
      /// </summary>
      bool bGXsfl_5_Refreshing=false ;
      /// <summary>
      /// Collection that the grid-refresh ajax path fills from a hidden field and passes to
      /// gxgrGridreqadicionales_refresh.
      /// </summary>
      SdtSDTFunAtrValores AV29SDTFunAtrValores ;
      SdtSDTFunAtrValores_SDTFunAtrValoresItems AV20CurrentItem ;
      SdtSDTFunAtrValores_SDTFunAtrValoresItems AV30SDTFunAtrValoresItem ;
      SdtsdtGlobal AV31sdtGlobal ;

      /// <summary>
      /// Standalone constructor: creates a fresh context, loads all data stores into it and marks
      /// the instance as main; the theme is set only when no prefix is present.
      /// </summary>
      public dcatrvalores( )
      {
         context = (GeneXus.Application.IGxContext) (new GxContext( )) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context) ;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER") ;
         dsMaster = context.GetDataStore( "Master") ;
         dsDefault = context.GetDataStore( "Default") ;
         IsMain = true ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
      }

      /// <summary>
      /// Embedded constructor: reuses the host's context, marks the instance as not main and sets
      /// no theme, since the host page owns it.
      /// </summary>
      public dcatrvalores( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER") ;
         dsMaster = context.GetDataStore( "Master") ;
         dsDefault = context.GetDataStore( "Default") ;
      }

      /// <summary>
      /// Stores the five arguments in the same order that componentprepare receives them on the
      /// dyncomponent path, then runs the page.
      /// </summary>
      public void execute( short aP0_CarId ,
                           DateTime aP1_CoCaFecVigAux ,
                           short aP2_DCArId ,
                           short aP3_DCDepId ,
                           string aP4_Modo )
      {
         this.AV5CarId = aP0_CarId;
         this.AV32CoCaFecVigAux = aP1_CoCaFecVigAux;
         this.AV37DCArId = aP2_DCArId;
         this.AV38DCDepId = aP3_DCDepId;
         this.AV26Modo = aP4_Modo;
         executePrivate();
      }

      /// <summary>
      /// Marks the run as non-static before starting the web lifecycle.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// A non-empty prefix makes INITWEB skip URL parsing and makes webExecute skip SPA
      /// validation, so it must be set before webExecute runs.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Creates the combo boxes and check boxes that initialize and the rendering steps use;
      /// webExecute calls this only on the first run.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCtlfunatipo = new GXCombobox();
         chkavCtlfunamayusculas = new GXCheckbox();
         chkavCtlfunaobligatorio = new GXCheckbox();
         dynavDcarid = new GXCombobox();
         chkavFunamayusculas = new GXCheckbox();
         chkavFunaobligatorio = new GXCheckbox();
         cmbavFunatipo = new GXCombobox();
      }

      /// <summary>
      /// Reads the request and handles the ajax entry points; each handled ajax case returns early,
      /// and a failed validation sets GxWebError and returns without serving anything.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // The first parameter is read under the name CarId but may instead be an ajax
               // command keyword, so it is decrypted and compared with those keywords below.
               gxfirstwebparm = GetFirstPar( "CarId");
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               toggleJsOutput = isJsOutputEnabled( );
               // JS output is turned off for SPA requests during dispatch and turned back on at
               // the end only if it had been on.
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // dyncall: switch to ajax call mode, validate, hand the next positional parameter
               // to dyncall and stop.
               if ( ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 ) )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  dyncall( GetNextPar( )) ;
                  return  ;
               }
               else if ( ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 ) )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  nDynComponent = 1 ;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  // Each value is parsed and echoed through AssignAttri; ids are formatted with at
                  // most 4 digits and no decimals, so 12 is sent as "12".
                  AV5CarId = (short)(NumberUtil.Val( GetPar( "CarId"), "."));
                  AssignAttri(sPrefix, false, "AV5CarId", StringUtil.LTrimStr( (decimal)(AV5CarId), 4, 0));
                  AV32CoCaFecVigAux = context.localUtil.ParseDateParm( GetPar( "CoCaFecVigAux"));
                  AssignAttri(sPrefix, false, "AV32CoCaFecVigAux", context.localUtil.Format(AV32CoCaFecVigAux, "99/99/99"));
                  AV37DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
                  AssignAttri(sPrefix, false, "AV37DCArId", StringUtil.LTrimStr( (decimal)(AV37DCArId), 4, 0));
                  AV38DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
                  AssignAttri(sPrefix, false, "AV38DCDepId", StringUtil.LTrimStr( (decimal)(AV38DCDepId), 4, 0));
                  AV26Modo = GetPar( "Modo");
                  AssignAttri(sPrefix, false, "AV26Modo", AV26Modo);
                  // The order matters: mark as just created, prepare with prefix, SF prefix and
                  // the five values, start, then draw between ajax_rspStartCmp and ajax_rspEndCmp
                  // so the output is framed as this component's block.
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,AV5CarId,AV32CoCaFecVigAux,AV37DCArId,AV38DCDepId,AV26Modo});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 ) )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "CarId");
               }
               else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 ) )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "CarId");
               }
               else
               {
                  // New grid row: the row counters, prefix and help-button visibility are read
                  // first, then the call is validated before the row is produced.
                  if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridreqadicionales") == 0 ) )
                  {
                     nRC_GXsfl_5 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_5"), "."));
                     nGXsfl_5_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_5_idx"), "."));
                     sGXsfl_5_idx = GetPar( "sGXsfl_5_idx");
                     sPrefix = GetPar( "sPrefix");
                     edtavBtnhelp_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignProp(sPrefix, false, edtavBtnhelp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnhelp_Visible), 5, 0), !bGXsfl_5_Refreshing);
                     setAjaxCallMode();
                     if ( ! IsValidAjaxCall( true) )
                     {
                        GxWebError = 1 ;
                        return  ;
                     }
                     gxnrGridreqadicionales_newrow();
                     return  ;
                  }
                  else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridreqadicionales") == 0 ) )
                  {
                     edtavBtnhelp_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignProp(sPrefix, false, edtavBtnhelp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnhelp_Visible), 5, 0), !bGXsfl_5_Refreshing);
                     dynavDcarid.FromJSonString( GetNextPar( ));
                     AV37DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
                     AV14FunAMayusculas = GetPar( "FunAMayusculas");
                     AV15FunAObligatorio = GetPar( "FunAObligatorio");
                     ajax_req_read_hidden_sdt(GetNextPar( ), AV29SDTFunAtrValores);
                     sPrefix = GetPar( "sPrefix");
                     init_default_properties( ) ;
                     setAjaxCallMode();
                     if ( ! IsValidAjaxCall( true) )
                     {
                        GxWebError = 1 ;
                        return  ;
                     }
                     // Refreshes the grid with the values just read and returns its JSON as the
                     // whole response.
                     gxgrGridreqadicionales_refresh(AV37DCArId, AV14FunAMayusculas, AV15FunAObligatorio, AV29SDTFunAtrValores, sPrefix);
                     AddString( context.getJSONResponse( )) ;
                     return  ;
                  }
                  else if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         // For a top-level page without local-storage support the current URL is pushed onto the
         // context's URL stack.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Main lifecycle; when INITWEB has put the request into ajax call mode the rendering block
      /// is skipped and only cleanup runs.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            PA732( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // Clears the context error before rendering; the following lines disable thirteen
               // grid row controls, while the value column is left untouched, and send each
               // Enabled change as "0".
               context.Gx_err = 0 ;
               edtavCtlfunadescripcion_Enabled = 0;
               AssignProp(sPrefix, false, edtavCtlfunadescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunadescripcion_Enabled), 5, 0), !bGXsfl_5_Refreshing);
               edtavCtlfunavalorant_Enabled = 0;
               AssignProp(sPrefix, false, edtavCtlfunavalorant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalorant_Enabled), 5, 0), !bGXsfl_5_Refreshing);
               edtavCtlfunavalidacion_Enabled = 0;
               AssignProp(sPrefix, false, edtavCtlfunavalidacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalidacion_Enabled), 5, 0), !bGXsfl_5_Refreshing);
               edtavCtlfunaid_Enabled = 0;
               AssignProp(sPrefix, false, edtavCtlfunaid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaid_Enabled), 5, 0), !bGXsfl_5_Refreshing);
               cmbavCtlfunatipo.Enabled = 0;
               AssignProp(sPrefix, false, cmbavCtlfunatipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlfunatipo.Enabled), 5, 0), !bGXsfl_5_Refreshing);
               edtavCtlfunalongitud_Enabled = 0;
               AssignProp(sPrefix, false, edtavCtlfunalongitud_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunalongitud_Enabled), 5, 0), !bGXsfl_5_Refreshing);
               edtavCtlfunadecimales_Enabled = 0;
               AssignProp(sPrefix, false, edtavCtlfunadecimales_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunadecimales_Enabled), 5, 0), !bGXsfl_5_Refreshing);
               edtavCtlfunaclasif_Enabled = 0;
               AssignProp(sPrefix, false, edtavCtlfunaclasif_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaclasif_Enabled), 5, 0), !bGXsfl_5_Refreshing);
               edtavCtlfunaayuda_Enabled = 0;
               AssignProp(sPrefix, false, edtavCtlfunaayuda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunaayuda_Enabled), 5, 0), !bGXsfl_5_Refreshing);
               chkavCtlfunamayusculas.Enabled = 0;
               AssignProp(sPrefix, false, chkavCtlfunamayusculas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlfunamayusculas.Enabled), 5, 0), !bGXsfl_5_Refreshing);
               chkavCtlfunaobligatorio.Enabled = 0;
               AssignProp(sPrefix, false, chkavCtlfunaobligatorio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlfunaobligatorio.Enabled), 5, 0), !bGXsfl_5_Refreshing);
               edtavCtlfunavalinicializacion_Enabled = 0;
               AssignProp(sPrefix, false, edtavCtlfunavalinicializacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunavalinicializacion_Enabled), 5, 0), !bGXsfl_5_Refreshing);
               edtavCtlvalores_Enabled = 0;
               AssignProp(sPrefix, false, edtavCtlvalores_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlvalores_Enabled), 5, 0), !bGXsfl_5_Refreshing);
               // WS732 renders; WE732 runs only when the request is not in ajax mode and the
               // instance is not a dynamic component.
               WS732( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     WE732( ) ;
                  }
               }
            }
            // For ajax requests that hit no error, output is enabled and the response is either
            // the JSON payload or, if a redirect is pending, the headers, the redirect to wjLoc
            // and the queued ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs at the end of every call to webExecute, including after the ajax answers made in
         // INITWEB.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML headers from the form's meta and meta-equiv collections; webExecute calls
      /// it just before a redirect.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }
   }

}
