/*
 * Serves one interactive web page, run either directly or through execute, which takes a key, a
 * mode and a description passed by reference and hands the description back when the page run
 * ends. webExecute is the single driver: it creates the control objects once, lets INITWEB read
 * and classify the first request parameter, and renders through a master page unless the request
 * turned out to be an Ajax call. INITWEB answers the Ajax variants itself, either a dynamic call,
 * a new row for grid 40, or a refresh of that grid fed by dozens of string flags read from the
 * request, and returns early after each. The many fields hold the page state shared across the
 * partial class: request-derived flags, control names, grid paging counters and per-query result
 * buffers.
 */
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class abmperfiles : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry used when the page runs on its own: it builds a fresh context, registers all data
      /// stores in it before looking up the three it keeps, marks itself as the main program and
      /// sets the default theme.
      /// </summary>
      public abmperfiles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Entry used when another program embeds or calls this page: it reuses the caller's context,
      /// does not call LoadDataStores or set a theme, and so looks the three data stores up in
      /// whatever that context already holds; IsMain is false here.
      /// </summary>
      public abmperfiles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Copies the arguments into fields, runs the whole page, then writes AV75pPrfDesc back to
      /// the ref argument, so the caller sees any change made to the description during the run.
      /// </summary>
      public void execute( string aP0_Clave ,
                           string aP1_Gx_mode ,
                           ref string aP2_pPrfDesc )
      {
         this.AV20Clave = aP0_Clave;
         this.Gx_mode = aP1_Gx_mode;
         this.AV75pPrfDesc = aP2_pPrfDesc;
         executePrivate();
         // This copy-back must stay after executePrivate; moved earlier, the caller would only get
         // back the value it passed in.
         aP2_pPrfDesc=this.AV75pPrfDesc;
      }

      void executePrivate( )
      {
         // isStatic is cleared before webExecute so the run goes through the dynamic request
         // handling.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Instantiates the checkbox and combobox wrappers for the form's variables; webExecute calls
      /// it, followed by initialize, only while initialized is zero, so these objects exist before
      /// any request parameter is read.
      /// </summary>
      protected override void createObjects( )
      {
         chkavLugtrapermiso = new GXCheckbox();
         chkavGhsinlugtra = new GXCheckbox();
         chkavGhficfun = new GXCheckbox();
         cmbavGhdatgenerales = new GXCombobox();
         cmbavGheducacion = new GXCombobox();
         cmbavGhf3100 = new GXCombobox();
         cmbavGhdocumentos = new GXCombobox();
         cmbavGhlegajo = new GXCombobox();
         cmbavGhdatmedicos = new GXCombobox();
         cmbavGhfamiliares = new GXCombobox();
         cmbavGhcargo = new GXCombobox();
         cmbavGhtablas = new GXCombobox();
         cmbavAccion = new GXCombobox();
         chkavGhdesccargos = new GXCheckbox();
         cmbavGhdescripcion = new GXCombobox();
         cmbavGhcompetencias = new GXCombobox();
         cmbavGhdiccompetencias = new GXCombobox();
         cmbavGhtablasdescripcion = new GXCombobox();
         chkavGhevdesep = new GXCheckbox();
         cmbavGhevanalisis = new GXCombobox();
         cmbavGhevtablas = new GXCombobox();
         chkavUsuarios = new GXCheckbox();
         chkavImpdatos = new GXCheckbox();
         chkavSustdatos = new GXCheckbox();
      }

      /// <summary>
      /// Classifies the request from its first parameter and handles the Ajax variants on the spot;
      /// any early return leaves webExecute to skip rendering because Ajax call mode or GxWebError
      /// has been set.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameter parsing only happens while nGotPars is zero; the local-storage check at the
         // end runs either way.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false ;
            gxfirstwebparm = GetFirstPar( "Clave");
            // The undecrypted value is kept so that a plain page request can restore it after
            // validation at the end of the chain.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // SPA requests start with JavaScript output off; it is switched back on near the end
            // only if it was enabled on entry (toggleJsOutput) and the request is still an SPA
            // one.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Dynamic call: after validation the next parameter names the call to run, and the
            // method returns at once, so the JavaScript toggle below is not restored on this path;
            // a failed validation only sets GxWebError to 1.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  dyncall( GetNextPar( ));
               }
               else
               {
                  GxWebError = (short)(1) ;
               }
               return  ;
            }
            // Ajax event: event mode is set and, once validated, Clave is re-read as the first
            // parameter; control then falls through to the JavaScript restore instead of
            // returning.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetFirstPar( "Clave");
               }
               else
               {
                  GxWebError = (short)(1) ;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Full Ajax event: same validation and re-read of Clave as the plain Ajax event,
               // but event mode is not set here.
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetFirstPar( "Clave");
               }
               else
               {
                  GxWebError = (short)(1) ;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdlugtra") == 0 )
            {
               // New row for grid 40: the row count and row index are parsed with "." as decimal
               // separator and truncated to int, e.g. "12" gives 12, while the index is also kept
               // in its string form as sent, e.g. "0003".
               nRC_GXsfl_40 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_40"), "."));
               nGXsfl_40_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_40_idx"), "."));
               sGXsfl_40_idx = GetPar( "sGXsfl_40_idx");
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxnrGrdlugtra_newrow ( ) ;
               }
               else
               {
                  GxWebError = (short)(1) ;
               }
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdlugtra") == 0 )
            {
               // Grid refresh: every value the refresh needs arrives as its own request parameter;
               // only the page size and PrfCorrelativo are numeric, parsed with NumberUtil.Val and
               // cast, e.g. "5" gives 5, while all other flags stay raw strings.
               subGrdlugtra_Rows = (int)(NumberUtil.Val( GetPar( "subGrdlugtra_Rows"), "."));
               AV78PrfCorrelativo = (short)(NumberUtil.Val( GetPar( "PrfCorrelativo"), "."));
               AV54GHSinLugTra = GetPar( "GHSinLugTra");
               AV52GHFicFun = GetPar( "GHFicFun");
               AV42GHDescCargos = GetPar( "GHDescCargos");
               AV48GHEvDesep = GetPar( "GHEvDesep");
               AV89usuarios = GetPar( "usuarios");
               AV120ImpDatos = GetPar( "ImpDatos");
               AV121SustDatos = GetPar( "SustDatos");
               // The Mode parameter overwrites any Gx_mode set earlier through execute, so a
               // refresh works with the mode the client reports.
               Gx_mode = GetPar( "Mode");
               AV66MantFuncionarios = GetPar( "MantFuncionarios");
               AV70Movimientos = GetPar( "Movimientos");
               AV63Liquidacion = GetPar( "Liquidacion");
               AV23ConfirmaLiq = GetPar( "ConfirmaLiq");
               AV31ElimLiqConf = GetPar( "ElimLiqConf");
               AV81RestRespaldo = GetPar( "RestRespaldo");
               AV21Conceptos = GetPar( "Conceptos");
               AV71Otrastablas = GetPar( "Otrastablas");
               AV62Informes = GetPar( "Informes");
               AV22Configuracion = GetPar( "Configuracion");
               AV7Auditoria = GetPar( "Auditoria");
               AV80ProgExternos = GetPar( "ProgExternos");
               AV33Fichas = GetPar( "Fichas");
               AV74PlanillaMovs = GetPar( "PlanillaMovs");
               AV67Marcas = GetPar( "Marcas");
               AV30ElimEmpresa = GetPar( "ElimEmpresa");
               AV25CopiarEmpresa = GetPar( "CopiarEmpresa");
               AV95VerImporte = GetPar( "VerImporte");
               AV68MarcasxDia = GetPar( "MarcasxDia");
               AV27CronoTurnos = GetPar( "CronoTurnos");
               AV26CronoFuncionario = GetPar( "CronoFuncionario");
               AV60Horarios = GetPar( "Horarios");
               AV88Turnos = GetPar( "Turnos");
               AV24ControlVista = GetPar( "ControlVista");
               AV37GenMov = GetPar( "GenMov");
               AV35Funcionarios = GetPar( "Funcionarios");
               AV86Tarjetas = GetPar( "Tarjetas");
               AV29EliMar = GetPar( "EliMar");
               AV36GenInformes = GetPar( "GenInformes");
               AV10Cat0 = GetPar( "Cat0");
               AV11Cat1 = GetPar( "Cat1");
               AV12Cat2 = GetPar( "Cat2");
               AV13Cat3 = GetPar( "Cat3");
               AV14Cat4 = GetPar( "Cat4");
               AV15Cat5 = GetPar( "Cat5");
               AV16Cat6 = GetPar( "Cat6");
               AV17Cat7 = GetPar( "Cat7");
               AV18Cat8 = GetPar( "Cat8");
               AV19Cat9 = GetPar( "Cat9");
               AV69MovEliMod = GetPar( "MovEliMod");
               AV82Scarh = GetPar( "Scarh");
               AV28Dec3100 = GetPar( "Dec3100");
               AV34Fonasa = GetPar( "Fonasa");
               AV84Supervisa = GetPar( "Supervisa");
               AV6AnotLeidas = GetPar( "AnotLeidas");
               AV9CambElimTodo = GetPar( "CambElimTodo");
               AV61IncConsolidacion = GetPar( "IncConsolidacion");
               AV112AGHFicFun = GetPar( "AGHFicFun");
               AV100AGHDatGenerales = GetPar( "AGHDatGenerales");
               AV105AGHDocumentos = GetPar( "AGHDocumentos");
               AV111AGHFamiliares = GetPar( "AGHFamiliares");
               AV106AGHEducacion = GetPar( "AGHEducacion");
               AV113AGHLegajo = GetPar( "AGHLegajo");
               AV98AGHCargo = GetPar( "AGHCargo");
               AV110AGHF3100 = GetPar( "AGHF3100");
               AV101AGHDatMedicos = GetPar( "AGHDatMedicos");
               AV115AGHTablas = GetPar( "AGHTablas");
               AV114AGHSinLugTra = GetPar( "AGHSinLugTra");
               AV108AGHEvDesep = GetPar( "AGHEvDesep");
               AV107AGHEvAnalisis = GetPar( "AGHEvAnalisis");
               AV109AGHEvTablas = GetPar( "AGHEvTablas");
               AV102AGHDescCargos = GetPar( "AGHDescCargos");
               AV103AGHDescripcion = GetPar( "AGHDescripcion");
               AV99AGHCompetencias = GetPar( "AGHCompetencias");
               AV104AGHDicCompetencias = GetPar( "AGHDicCompetencias");
               AV116AGHTablasDescripcion = GetPar( "AGHTablasDescripcion");
               AV118AGHImpDatos = GetPar( "AGHImpDatos");
               AV119AGHSustDatos = GetPar( "AGHSustDatos");
               // Clave is taken from the request too, replacing the key passed to execute for the
               // duration of this refresh.
               AV20Clave = GetPar( "Clave");
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  // Arguments are positional and follow the same order as the reads above; adding
                  // or moving a flag means changing both lists in step, or values land in the
                  // wrong parameters.
                  gxgrGrdlugtra_refresh ( subGrdlugtra_Rows, AV78PrfCorrelativo, AV54GHSinLugTra, AV52GHFicFun, AV42GHDescCargos, AV48GHEvDesep, AV89usuarios, AV120ImpDatos, AV121SustDatos, Gx_mode, AV66MantFuncionarios, AV70Movimientos, AV63Liquidacion, AV23ConfirmaLiq, AV31ElimLiqConf, AV81RestRespaldo, AV21Conceptos, AV71Otrastablas, AV62Informes, AV22Configuracion, AV7Auditoria, AV80ProgExternos, AV33Fichas, AV74PlanillaMovs, AV67Marcas, AV30ElimEmpresa, AV25CopiarEmpresa, AV95VerImporte, AV68MarcasxDia, AV27CronoTurnos, AV26CronoFuncionario, AV60Horarios, AV88Turnos, AV24ControlVista, AV37GenMov, AV35Funcionarios, AV86Tarjetas, AV29EliMar, AV36GenInformes, AV10Cat0, AV11Cat1, AV12Cat2, AV13Cat3, AV14Cat4, AV15Cat5, AV16Cat6, AV17Cat7, AV18Cat8, AV19Cat9, AV69MovEliMod, AV82Scarh, AV28Dec3100, AV34Fonasa, AV84Supervisa, AV6AnotLeidas, AV9CambElimTodo, AV61IncConsolidacion, AV112AGHFicFun, AV100AGHDatGenerales, AV105AGHDocumentos, AV111AGHFamiliares, AV106AGHEducacion, AV113AGHLegajo, AV98AGHCargo, AV110AGHF3100, AV101AGHDatMedicos, AV115AGHTablas, AV114AGHSinLugTra, AV108AGHEvDesep, AV107AGHEvAnalisis, AV109AGHEvTablas, AV102AGHDescCargos, AV103AGHDescripcion, AV99AGHCompetencias, AV104AGHDicCompetencias, AV116AGHTablasDescripcion, AV118AGHImpDatos, AV119AGHSustDatos, AV20Clave) ;
                  // The refresh result reaches the client only through the JSON response appended
                  // here.
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  GxWebError = (short)(1) ;
               }
               return  ;
            }
            else
            {
               // Any other first parameter is a normal page request, validated with false instead
               // of true; on success the encrypted form saved earlier is restored, so later code
               // sees the parameter as it arrived.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = (short)(1) ;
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
         // Without local storage support the current URL is pushed on every request, even when
         // parameters were already read.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs the page once per request; only non-Ajax-call requests reach the master page, and
      /// cleanup runs on every path.
      /// </summary>
      public override void webExecute( )
      {
         // initialized guards the one-time setup, so a reused instance does not rebuild its
         // controls.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader with the same context, then
            // given this object as its data area before it executes, so this panel's content is
            // rendered inside it.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Post-render handling only applies when no error was flagged and the request is an
            // Ajax one: the client receives either the JSON response or a redirect.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AddString("<!DOCTYPE html>\r\n<html "+"lang=\""+"en"+"\">") ;
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  // Redirect path: Ajax output is silenced first, headers are rendered, the
                  // redirect goes to context.wjLoc, and pending Ajax commands are dispatched after
                  // it.
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Cleanup is reached after every branch, including the Ajax-call paths where INITWEB
         // already wrote the response.
         cleanup();
      }

      private short GRDLUGTRA_nEOF ;
      /// <summary>
      /// Record-exists and modified flags in pairs, numbered 7, 6, 4, 5 and 3.
      /// </summary>
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Zero means request parameters still have to be read; INITWEB only parses when it is zero.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 whenever an Ajax call fails validation; webExecute checks for zero before sending
      /// any Ajax response.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Parsed from the PrfCorrelativo request parameter during a grid refresh and truncated to
      /// short.
      /// </summary>
      private short AV78PrfCorrelativo ;
      /// <summary>
      /// Zero until the one-time setup has run; webExecute checks it before calling createObjects
      /// and initialize.
      /// </summary>
      private short initialized ;
      private short gxajaxcallmode ;
      private short AV85tabActual ;
      private short wbEnd ;
      private short wbStart ;
      private short A129TraId ;
      private short nDonePA ;
      private short subGrdlugtra_Backcolorstyle ;
      private short A919PrfCorrela ;
      private short GXt_int1 ;
      private short subGrdlugtra_Titlebackstyle ;
      private short subGrdlugtra_Allowselection ;
      private short subGrdlugtra_Allowhovering ;
      private short subGrdlugtra_Allowcollapsing ;
      private short subGrdlugtra_Collapsed ;
      private short nGXWrapped ;
      private short subGrdlugtra_Backstyle ;
      /// <summary>
      /// Row count for grid 40 as sent by the client on a new-row request.
      /// </summary>
      private int nRC_GXsfl_40 ;
      /// <summary>
      /// Page size for the Grdlugtra grid, parsed from subGrdlugtra_Rows on a refresh request and
      /// passed as the first refresh argument.
      /// </summary>
      private int subGrdlugtra_Rows ;
      private int subGrdlugtra_Islastpage ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int edtavPrfclave_Enabled ;
      private int bttBtnfichafuncional_Backcolor ;
      private int bttBtndesccargos_Backcolor ;
      private int bttBtnevaluaciones_Backcolor ;
      private int bttBtnotrospermisos_Backcolor ;
      private int tblTablefichafuncional_Visible ;
      private int tblTableaccesofuncionarios_Visible ;
      private int tblTabledesccargos_Visible ;
      private int tblTableevaluacion_Visible ;
      private int tblTableotrospermisos_Visible ;
      private int subGrdlugtra_Titlebackcolor ;
      private int subGrdlugtra_Allbackcolor ;
      private int subGrdlugtra_Selectedindex ;
      private int subGrdlugtra_Selectioncolor ;
      private int subGrdlugtra_Hoveringcolor ;
      private int idxLst ;
      private int subGrdlugtra_Backcolor ;
      /// <summary>
      /// Paging counters for the Grdlugtra grid, held as long.
      /// </summary>
      private long GRDLUGTRA_nFirstRecordOnPage ;
      private long GRDLUGTRA_nCurrentRecord ;
      private long GRDLUGTRA_nRecordCount ;
      /// <summary>
      /// Key passed to execute; a grid refresh replaces it with the Clave request parameter.
      /// </summary>
      private String AV20Clave ;
      /// <summary>
      /// Mode passed to execute; a grid refresh replaces it with the Mode request parameter.
      /// </summary>
      private String Gx_mode ;
      private String AV75pPrfDesc ;
      private String wcpOAV20Clave ;
      private String wcpOGx_mode ;
      private String wcpOAV75pPrfDesc ;
      /// <summary>
      /// First request parameter after decryption; the _bkp field keeps the value as received so a
      /// plain page request can get it back.
      /// </summary>
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// Permission flags kept as raw strings; a grid refresh fills each from the request parameter
      /// of the same name and forwards it unchanged.
      /// </summary>
      private String AV54GHSinLugTra ;
      private String AV52GHFicFun ;
      private String AV42GHDescCargos ;
      private String AV48GHEvDesep ;
      private String AV89usuarios ;
      private String AV120ImpDatos ;
      private String AV121SustDatos ;
      private String AV66MantFuncionarios ;
      private String AV70Movimientos ;
      private String AV63Liquidacion ;
      private String AV23ConfirmaLiq ;
      private String AV31ElimLiqConf ;
      private String AV81RestRespaldo ;
      private String AV21Conceptos ;
      private String AV71Otrastablas ;
      private String AV62Informes ;
      private String AV22Configuracion ;
      private String AV7Auditoria ;
      private String AV80ProgExternos ;
      private String AV33Fichas ;
      private String AV74PlanillaMovs ;
      private String AV67Marcas ;
      private String AV30ElimEmpresa ;
      private String AV25CopiarEmpresa ;
      private String AV95VerImporte ;
      private String AV68MarcasxDia ;
      private String AV27CronoTurnos ;
      private String AV26CronoFuncionario ;
      private String AV60Horarios ;
      private String AV88Turnos ;
      private String AV24ControlVista ;
      private String AV37GenMov ;
      private String AV35Funcionarios ;
      private String AV86Tarjetas ;
      private String AV29EliMar ;
      private String AV36GenInformes ;
      /// <summary>
      /// Ten flags read from parameters Cat0 to Cat9, in that order.
      /// </summary>
      private String AV10Cat0 ;
      private String AV11Cat1 ;
      private String AV12Cat2 ;
      private String AV13Cat3 ;
      private String AV14Cat4 ;
      private String AV15Cat5 ;
      private String AV16Cat6 ;
      private String AV17Cat7 ;
      private String AV18Cat8 ;
      private String AV19Cat9 ;
      private String AV69MovEliMod ;
      private String AV82Scarh ;
      private String AV28Dec3100 ;
      private String AV34Fonasa ;
      private String AV84Supervisa ;
      private String AV6AnotLeidas ;
      private String AV9CambElimTodo ;
      private String AV61IncConsolidacion ;
      /// <summary>
      /// Second group of string flags, filled from the AGH-prefixed request parameters on a refresh
      /// and forwarded in the same order.
      /// </summary>
      private String AV112AGHFicFun ;
      private String AV100AGHDatGenerales ;
      private String AV105AGHDocumentos ;
      private String AV111AGHFamiliares ;
      private String AV106AGHEducacion ;
      private String AV113AGHLegajo ;
      private String AV98AGHCargo ;
      private String AV110AGHF3100 ;
      private String AV101AGHDatMedicos ;
      private String AV115AGHTablas ;
      private String AV114AGHSinLugTra ;
      private String AV108AGHEvDesep ;
      private String AV107AGHEvAnalisis ;
      private String AV109AGHEvTablas ;
      private String AV102AGHDescCargos ;
      private String AV103AGHDescripcion ;
      private String AV99AGHCompetencias ;
      private String AV104AGHDicCompetencias ;
      private String AV116AGHTablasDescripcion ;
      private String AV118AGHImpDatos ;
      private String AV119AGHSustDatos ;
      /// <summary>
      /// Form and page rendering state shared across the partial class.
      /// </summary>
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String GXEncryptionTmp ;
      private String A1300TraPerfile ;
      private String AV65mal ;
      private String AV73Permisos ;
      private String A917PrfClave ;
      private String A1066UsuDatos ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String sStyleString ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtTraId_Internalname ;
      private String A130TraDesc ;
      private String edtTraDesc_Internalname ;
      /// <summary>
      /// Per-row checkbox value for grid 40, rendered through chkavLugtrapermiso.
      /// </summary>
      private String AV64LugTraPermiso ;
      private String chkavLugtrapermiso_Internalname ;
      private String GXDecQS ;
      /// <summary>
      /// Combobox values, each paired with the internal control name declared next to it.
      /// </summary>
      private String AV40GHDatGenerales ;
      private String cmbavGhdatgenerales_Internalname ;
      private String AV46GHEducacion ;
      private String cmbavGheducacion_Internalname ;
      private String AV50GHF3100 ;
      private String cmbavGhf3100_Internalname ;
      private String AV45GHDocumentos ;
      private String cmbavGhdocumentos_Internalname ;
      private String AV53GHLegajo ;
      private String cmbavGhlegajo_Internalname ;
      private String AV41GHDatMedicos ;
      private String cmbavGhdatmedicos_Internalname ;
      private String AV51GHFamiliares ;
      private String cmbavGhfamiliares_Internalname ;
      private String AV38GHCargo ;
      private String cmbavGhcargo_Internalname ;
      private String AV55GHTablas ;
      private String cmbavGhtablas_Internalname ;
      private String AV96Accion ;
      private String cmbavAccion_Internalname ;
      private String AV43GHDescripcion ;
      private String cmbavGhdescripcion_Internalname ;
      private String AV39GHCompetencias ;
      private String cmbavGhcompetencias_Internalname ;
      private String AV44GHDicCompetencias ;
      private String cmbavGhdiccompetencias_Internalname ;
      private String AV56GHTablasDescripcion ;
      private String cmbavGhtablasdescripcion_Internalname ;
      private String AV47GHEvAnalisis ;
      private String cmbavGhevanalisis_Internalname ;
      private String AV49GHEvTablas ;
      private String cmbavGhevtablas_Internalname ;
      private String subGrdlugtra_Titlefont ;
      private String scmdbuf ;
      /// <summary>
      /// Key and description values shown in the edit fields whose internal names follow them.
      /// </summary>
      private String AV76PrfClave ;
      private String edtavPrfclave_Internalname ;
      private String AV79PrfDesc ;
      private String edtavPrfdesc_Internalname ;
      private String chkavGhsinlugtra_Internalname ;
      private String chkavGhficfun_Internalname ;
      private String chkavGhdesccargos_Internalname ;
      private String chkavGhevdesep_Internalname ;
      private String chkavUsuarios_Internalname ;
      private String chkavImpdatos_Internalname ;
      private String chkavSustdatos_Internalname ;
      private String AV93UsuNombreConectado ;
      private String AV32Error ;
      private String AV87TraPerfiles ;
      /// <summary>
      /// Tab buttons and tab tables: each button has a class and background color, each table a
      /// visibility flag, switched together as a group.
      /// </summary>
      private String bttBtnfichafuncional_Class ;
      private String bttBtnfichafuncional_Internalname ;
      private String bttBtndesccargos_Class ;
      private String bttBtndesccargos_Internalname ;
      private String bttBtnevaluaciones_Class ;
      private String bttBtnevaluaciones_Internalname ;
      private String bttBtnotrospermisos_Class ;
      private String bttBtnotrospermisos_Internalname ;
      private String tblTablefichafuncional_Internalname ;
      private String tblTableaccesofuncionarios_Internalname ;
      private String tblTabledesccargos_Internalname ;
      private String tblTableevaluacion_Internalname ;
      private String tblTableotrospermisos_Internalname ;
      private String AV77PrfClaveEnc ;
      private String AV59HayPerfil ;
      private String AV8Aux ;
      private String AV91UsuDatosAux ;
      private String AV94UsuPerfil ;
      private String A79UsuNombre ;
      private String AV92UsuNombre ;
      private String AV90UsuDatos ;
      private String AV72PerfilUsuario ;
      private String AV117TextoAudita ;
      /// <summary>
      /// Internal names and click handlers of layout tables, labels and buttons used while
      /// rendering.
      /// </summary>
      private String tblTablemain_Internalname ;
      private String tblTable4_Internalname ;
      private String ClassString ;
      private String StyleString ;
      private String tblTable5_Internalname ;
      private String TempTags ;
      private String bttBtn_enter3_Internalname ;
      private String bttBtn_enter3_Jsonclick ;
      private String bttBtn_cancel3_Internalname ;
      private String bttBtn_cancel3_Jsonclick ;
      private String tblTabletabs_Internalname ;
      private String bttBtnfichafuncional_Jsonclick ;
      private String bttBtndesccargos_Jsonclick ;
      private String bttBtnevaluaciones_Jsonclick ;
      private String bttBtnotrospermisos_Jsonclick ;
      private String cmbavGhevanalisis_Jsonclick ;
      private String lblTextblock17_Internalname ;
      private String lblTextblock17_Jsonclick ;
      private String cmbavGhevtablas_Jsonclick ;
      private String lblTextblock18_Internalname ;
      private String lblTextblock18_Jsonclick ;
      private String cmbavGhdescripcion_Jsonclick ;
      private String lblTextblock13_Internalname ;
      private String lblTextblock13_Jsonclick ;
      private String cmbavGhcompetencias_Jsonclick ;
      private String lblTextblock16_Internalname ;
      private String lblTextblock16_Jsonclick ;
      private String cmbavGhdiccompetencias_Jsonclick ;
      private String lblTextblock14_Internalname ;
      private String lblTextblock14_Jsonclick ;
      private String cmbavGhtablasdescripcion_Jsonclick ;
      private String lblTextblock15_Internalname ;
      private String lblTextblock15_Jsonclick ;
      private String cmbavGhdatgenerales_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String cmbavGheducacion_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String cmbavGhf3100_Jsonclick ;
      private String lblTextblock9_Internalname ;
      private String lblTextblock9_Jsonclick ;
      private String cmbavGhdocumentos_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String cmbavGhlegajo_Jsonclick ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String cmbavGhdatmedicos_Jsonclick ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock10_Jsonclick ;
      private String cmbavGhfamiliares_Jsonclick ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String cmbavGhcargo_Jsonclick ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock8_Jsonclick ;
      private String cmbavGhtablas_Jsonclick ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock11_Jsonclick ;
      private String tblTable3_Internalname ;
      private String lblTextblock19_Internalname ;
      private String lblTextblock19_Jsonclick ;
      private String cmbavAccion_Jsonclick ;
      private String lblTextblock12_Internalname ;
      private String lblTextblock12_Jsonclick ;
      private String subGrdlugtra_Internalname ;
      private String subGrdlugtra_Class ;
      private String subGrdlugtra_Linesclass ;
      private String subGrdlugtra_Header ;
      private String tblTable1_Internalname ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavPrfclave_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavPrfdesc_Jsonclick ;
      private String ROClassString ;
      private String edtTraId_Jsonclick ;
      private String edtTraDesc_Jsonclick ;
      private String GXCCtl ;
      /// <summary>
      /// True once the entry point has run; INITWEB resets it to false before parsing.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Whether JavaScript output was enabled when INITWEB started, used to decide whether to
      /// switch it back on for SPA requests.
      /// </summary>
      private bool toggleJsOutput ;
      private bool AV58Habilitado ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n130TraDesc ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool n1066UsuDatos ;
      private String A918PrfDatos ;
      /// <summary>
      /// Container, current row and column objects used to build the grid 40 output.
      /// </summary>
      private GXWebGrid GrdlugtraContainer ;
      private GXWebRow GrdlugtraRow ;
      private GXWebColumn GrdlugtraColumn ;
      /// <summary>
      /// Data stores looked up by name in both constructors.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private String aP2_pPrfDesc ;
      private GXCheckbox chkavLugtrapermiso ;
      private GXCheckbox chkavGhsinlugtra ;
      private GXCheckbox chkavGhficfun ;
      private GXCombobox cmbavGhdatgenerales ;
      private GXCombobox cmbavGheducacion ;
      private GXCombobox cmbavGhf3100 ;
      private GXCombobox cmbavGhdocumentos ;
      private GXCombobox cmbavGhlegajo ;
      private GXCombobox cmbavGhdatmedicos ;
      private GXCombobox cmbavGhfamiliares ;
      private GXCombobox cmbavGhcargo ;
      private GXCombobox cmbavGhtablas ;
      private GXCombobox cmbavAccion ;
      private GXCheckbox chkavGhdesccargos ;
      private GXCombobox cmbavGhdescripcion ;
      private GXCombobox cmbavGhcompetencias ;
      private GXCombobox cmbavGhdiccompetencias ;
      private GXCombobox cmbavGhtablasdescripcion ;
      private GXCheckbox chkavGhevdesep ;
      private GXCombobox cmbavGhevanalisis ;
      private GXCombobox cmbavGhevtablas ;
      private GXCheckbox chkavUsuarios ;
      private GXCheckbox chkavImpdatos ;
      private GXCheckbox chkavSustdatos ;
      /// <summary>
      /// Data provider for the Default store.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers, grouped by query prefix; each boolean array travels with the column array
      /// of the same number.
      /// </summary>
      private String[] H007X2_A1300TraPerfile ;
      private String[] H007X2_A130TraDesc ;
      private bool[] H007X2_n130TraDesc ;
      private short[] H007X2_A129TraId ;
      private long[] H007X3_AGRDLUGTRA_nRecordCount ;
      private String[] H007X4_A917PrfClave ;
      private String[] H007X4_A918PrfDatos ;
      private String[] H007X5_A917PrfClave ;
      private String[] H007X5_A918PrfDatos ;
      private String[] H007X6_A79UsuNombre ;
      private String[] H007X6_A1066UsuDatos ;
      private bool[] H007X6_n1066UsuDatos ;
      private String[] H007X7_A917PrfClave ;
      private String[] H007X7_A918PrfDatos ;
      private short[] H007X7_A919PrfCorrela ;
      private String[] H007X8_A79UsuNombre ;
      private String[] H007X8_A1066UsuDatos ;
      private bool[] H007X8_n1066UsuDatos ;
      /// <summary>
      /// Message lists kept as a backup copy and a local copy.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Request, session and global structure objects used by the page.
      /// </summary>
      private GxHttpRequest AV97httpRequest ;
      private IGxSession AV5WebSession ;
      private GXWebForm Form ;
      private SdtsdtGlobal AV83sdtGlobal ;
      /// <summary>
      /// Current row index of grid 40, starting at 1; the string field holds the same position
      /// zero-padded to four digits, e.g. 1 and "0001", and a new-row request overwrites both.
      /// </summary>
      private int nGXsfl_40_idx=1 ;
      /// <summary>
      /// A second index pair for the same grid, kept in the same int and zero-padded string forms.
      /// </summary>
      private int nGXsfl_40_fel_idx=1 ;
      private String sGXsfl_40_idx="0001" ;
      private String sGXsfl_40_fel_idx="0001" ;
      /// <summary>
      /// False outside a grid refresh of grid 40.
      /// </summary>
      private bool bGXsfl_40_Refreshing=false ;
   }

}
